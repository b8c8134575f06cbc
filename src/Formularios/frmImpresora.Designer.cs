namespace appSistemas.Formularios;

partial class frmImpresora
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        lblMarca = new appSistemas.CustomClass.mcLabel();
        cboMarca = new appSistemas.CustomClass.mcComboBox();
        lblModelo = new appSistemas.CustomClass.mcLabel();
        cboModelo = new appSistemas.CustomClass.mcComboBox();
        lblCentro = new appSistemas.CustomClass.mcLabel();
        cboCentro = new appSistemas.CustomClass.mcComboBox();
        lblNoSerie = new appSistemas.CustomClass.mcLabel();
        txtNoSerie = new appSistemas.CustomClass.mcTextBox();
        lblDireccionIP = new appSistemas.CustomClass.mcLabel();
        txtDireccionIP = new appSistemas.CustomClass.mcTextBox();
        lblPuertaEnlace = new appSistemas.CustomClass.mcLabel();
        txtPuertaEnlace = new appSistemas.CustomClass.mcTextBox();
        lblMascaraSubred = new appSistemas.CustomClass.mcLabel();
        txtMascaraSubred = new appSistemas.CustomClass.mcTextBox();
        ((System.ComponentModel.ISupportInitialize)cboMarca).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboModelo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboCentro).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNoSerie).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtDireccionIP).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtPuertaEnlace).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtMascaraSubred).BeginInit();
        SuspendLayout();
        // 
        // lblMarca
        // 
        lblMarca.AutoSize = true;
        lblMarca.Location = new Point(28, 54);
        lblMarca.Name = "lblMarca";
        lblMarca.TabIndex = 30;
        lblMarca.Tag = "lbl";
        lblMarca.Text = "Marca";
        // 
        // cboMarca
        // 
        cboMarca.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
        cboMarca.Location = new Point(146, 50);
        cboMarca.Name = "cboMarca";
        cboMarca.Size = new Size(220, 23);
        cboMarca.TabIndex = 11;
        cboMarca.Tag = "cbo";
        cboMarca.SelectedIndexChanged += cboMarca_SelectedIndexChanged;
        // 
        // lblModelo
        // 
        lblModelo.AutoSize = true;
        lblModelo.Location = new Point(28, 86);
        lblModelo.Name = "lblModelo";
        lblModelo.TabIndex = 31;
        lblModelo.Tag = "lbl";
        lblModelo.Text = "Modelo";
        // 
        // cboModelo
        // 
        cboModelo.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
        cboModelo.Location = new Point(146, 82);
        cboModelo.Name = "cboModelo";
        cboModelo.Size = new Size(220, 23);
        cboModelo.TabIndex = 12;
        cboModelo.Tag = "cbo";
        // 
        // lblCentro
        // 
        lblCentro.AutoSize = true;
        lblCentro.Location = new Point(28, 118);
        lblCentro.Name = "lblCentro";
        lblCentro.TabIndex = 32;
        lblCentro.Tag = "lbl";
        lblCentro.Text = "Centro";
        // 
        // cboCentro
        // 
        cboCentro.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
        cboCentro.Location = new Point(146, 114);
        cboCentro.Name = "cboCentro";
        cboCentro.Size = new Size(220, 23);
        cboCentro.TabIndex = 13;
        cboCentro.Tag = "cbo";
        // 
        // lblNoSerie
        // 
        lblNoSerie.AutoSize = true;
        lblNoSerie.Location = new Point(28, 150);
        lblNoSerie.Name = "lblNoSerie";
        lblNoSerie.TabIndex = 33;
        lblNoSerie.Tag = "lbl";
        lblNoSerie.Text = "No. serie";
        // 
        // txtNoSerie
        // 
        txtNoSerie.BackColor = Color.Azure;
        txtNoSerie.BeforeTouchSize = new Size(220, 23);
        txtNoSerie.FocusBorderColor = Color.BlueViolet;
        txtNoSerie.Location = new Point(146, 146);
        txtNoSerie.Name = "txtNoSerie";
        txtNoSerie.Size = new Size(220, 23);
        txtNoSerie.TabIndex = 14;
        txtNoSerie.Tag = "txt";
        // 
        // lblDireccionIP
        // 
        lblDireccionIP.AutoSize = true;
        lblDireccionIP.Location = new Point(28, 182);
        lblDireccionIP.Name = "lblDireccionIP";
        lblDireccionIP.TabIndex = 34;
        lblDireccionIP.Tag = "lbl";
        lblDireccionIP.Text = "Direcc. IP";
        // 
        // txtDireccionIP
        // 
        txtDireccionIP.BackColor = Color.Azure;
        txtDireccionIP.BeforeTouchSize = new Size(220, 23);
        txtDireccionIP.FocusBorderColor = Color.BlueViolet;
        txtDireccionIP.Location = new Point(146, 178);
        txtDireccionIP.Name = "txtDireccionIP";
        txtDireccionIP.Size = new Size(220, 23);
        txtDireccionIP.TabIndex = 15;
        txtDireccionIP.Tag = "txt";
        // 
        // lblPuertaEnlace
        // 
        lblPuertaEnlace.AutoSize = true;
        lblPuertaEnlace.Location = new Point(28, 214);
        lblPuertaEnlace.Name = "lblPuertaEnlace";
        lblPuertaEnlace.TabIndex = 35;
        lblPuertaEnlace.Tag = "lbl";
        lblPuertaEnlace.Text = "Puerta enlace";
        // 
        // txtPuertaEnlace
        // 
        txtPuertaEnlace.BackColor = Color.Azure;
        txtPuertaEnlace.BeforeTouchSize = new Size(220, 23);
        txtPuertaEnlace.FocusBorderColor = Color.BlueViolet;
        txtPuertaEnlace.Location = new Point(146, 210);
        txtPuertaEnlace.Name = "txtPuertaEnlace";
        txtPuertaEnlace.Size = new Size(220, 23);
        txtPuertaEnlace.TabIndex = 16;
        txtPuertaEnlace.Tag = "txt";
        // 
        // lblMascaraSubred
        // 
        lblMascaraSubred.AutoSize = true;
        lblMascaraSubred.Location = new Point(28, 246);
        lblMascaraSubred.Name = "lblMascaraSubred";
        lblMascaraSubred.TabIndex = 36;
        lblMascaraSubred.Tag = "lbl";
        lblMascaraSubred.Text = "Máscara Subred";
        // 
        // txtMascaraSubred
        // 
        txtMascaraSubred.BackColor = Color.Azure;
        txtMascaraSubred.BeforeTouchSize = new Size(220, 23);
        txtMascaraSubred.FocusBorderColor = Color.BlueViolet;
        txtMascaraSubred.Location = new Point(146, 242);
        txtMascaraSubred.Name = "txtMascaraSubred";
        txtMascaraSubred.Size = new Size(220, 23);
        txtMascaraSubred.TabIndex = 17;
        txtMascaraSubred.Tag = "txt";
        // 
        // frmImpresora
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(420, 310);
        Controls.Add(lblMarca);
        Controls.Add(cboMarca);
        Controls.Add(lblModelo);
        Controls.Add(cboModelo);
        Controls.Add(lblCentro);
        Controls.Add(cboCentro);
        Controls.Add(lblNoSerie);
        Controls.Add(txtNoSerie);
        Controls.Add(lblDireccionIP);
        Controls.Add(txtDireccionIP);
        Controls.Add(lblPuertaEnlace);
        Controls.Add(txtPuertaEnlace);
        Controls.Add(lblMascaraSubred);
        Controls.Add(txtMascaraSubred);
        Name = "frmImpresora";
        Text = "frmImpresora";
        Load += frmImpresora_Load;
        Controls.SetChildIndex(lblMarca, 0);
        Controls.SetChildIndex(cboMarca, 0);
        Controls.SetChildIndex(lblModelo, 0);
        Controls.SetChildIndex(cboModelo, 0);
        Controls.SetChildIndex(lblCentro, 0);
        Controls.SetChildIndex(cboCentro, 0);
        Controls.SetChildIndex(lblNoSerie, 0);
        Controls.SetChildIndex(txtNoSerie, 0);
        Controls.SetChildIndex(lblDireccionIP, 0);
        Controls.SetChildIndex(txtDireccionIP, 0);
        Controls.SetChildIndex(lblPuertaEnlace, 0);
        Controls.SetChildIndex(txtPuertaEnlace, 0);
        Controls.SetChildIndex(lblMascaraSubred, 0);
        Controls.SetChildIndex(txtMascaraSubred, 0);
        ((System.ComponentModel.ISupportInitialize)cboMarca).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboModelo).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboCentro).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNoSerie).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtDireccionIP).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtPuertaEnlace).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtMascaraSubred).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private appSistemas.CustomClass.mcLabel lblMarca;
    private appSistemas.CustomClass.mcComboBox cboMarca;
    private appSistemas.CustomClass.mcLabel lblModelo;
    private appSistemas.CustomClass.mcComboBox cboModelo;
    private appSistemas.CustomClass.mcLabel lblCentro;
    private appSistemas.CustomClass.mcComboBox cboCentro;
    private appSistemas.CustomClass.mcLabel lblNoSerie;
    private appSistemas.CustomClass.mcTextBox txtNoSerie;
    private appSistemas.CustomClass.mcLabel lblDireccionIP;
    private appSistemas.CustomClass.mcTextBox txtDireccionIP;
    private appSistemas.CustomClass.mcLabel lblPuertaEnlace;
    private appSistemas.CustomClass.mcTextBox txtPuertaEnlace;
    private appSistemas.CustomClass.mcLabel lblMascaraSubred;
    private appSistemas.CustomClass.mcTextBox txtMascaraSubred;
}
