namespace appSistemas.Formularios;

partial class frmModelo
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
        pbModelo = new appSistemas.CustomClass.mcPictureBox();
        lblComentarios = new appSistemas.CustomClass.mcLabel();
        lblMarca = new appSistemas.CustomClass.mcLabel();
        txtComentarios = new appSistemas.CustomClass.mcTextBox();
        txtCodModelo = new appSistemas.CustomClass.mcTextBox();
        cboMarca = new appSistemas.CustomClass.mcComboBox();
        lblCodModelo = new appSistemas.CustomClass.mcLabel();
        txtModelo = new appSistemas.CustomClass.mcTextBox();
        lblModelo = new appSistemas.CustomClass.mcLabel();
        txtMarca = new appSistemas.CustomClass.mcTextBox();
        chkImpresora = new appSistemas.CustomClass.mcCheckBox();
        chkTelefono = new appSistemas.CustomClass.mcCheckBox();
        chkOrdenador = new appSistemas.CustomClass.mcCheckBox();
        ((System.ComponentModel.ISupportInitialize)pbModelo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtComentarios).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCodModelo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboMarca).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtModelo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtMarca).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkImpresora).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkTelefono).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chkOrdenador).BeginInit();
        SuspendLayout();
        // 
        // pbModelo
        // 
        pbModelo.Image = appSistemas.Properties.Resources.image_icon_153794;
        pbModelo.InitialImage = appSistemas.Properties.Resources.image_icon_153794;
        pbModelo.Location = new Point(12, 51);
        pbModelo.Name = "pbModelo";
        pbModelo.Size = new Size(100, 100);
        pbModelo.SizeMode = PictureBoxSizeMode.Zoom;
        pbModelo.TabIndex = 6;
        pbModelo.TabStop = false;
        // 
        // lblComentarios
        // 
        lblComentarios.AutoSize = true;
        lblComentarios.Location = new Point(140, 179);
        lblComentarios.Name = "lblComentarios";
        lblComentarios.Size = new Size(75, 15);
        lblComentarios.TabIndex = 9;
        lblComentarios.Tag = "lbl";
        lblComentarios.Text = "Comentarios";
        // 
        // lblMarca
        // 
        lblMarca.AutoSize = true;
        lblMarca.Location = new Point(140, 85);
        lblMarca.Name = "lblMarca";
        lblMarca.Size = new Size(40, 15);
        lblMarca.TabIndex = 10;
        lblMarca.Tag = "lbl";
        lblMarca.Text = "Marca";
        // 
        // txtComentarios
        // 
        txtComentarios.BackColor = Color.Azure;
        txtComentarios.BeforeTouchSize = new Size(195, 23);
        txtComentarios.FocusBorderColor = Color.BlueViolet;
        txtComentarios.Location = new Point(230, 176);
        txtComentarios.Multiline = true;
        txtComentarios.Name = "txtComentarios";
        txtComentarios.Size = new Size(364, 59);
        txtComentarios.TabIndex = 7;
        txtComentarios.Tag = "txt";
        // 
        // txtCodModelo
        // 
        txtCodModelo.BackColor = Color.Azure;
        txtCodModelo.BeforeTouchSize = new Size(195, 23);
        txtCodModelo.CharacterCasing = CharacterCasing.Upper;
        txtCodModelo.FocusBorderColor = Color.BlueViolet;
        txtCodModelo.Location = new Point(230, 108);
        txtCodModelo.Name = "txtCodModelo";
        txtCodModelo.Size = new Size(195, 23);
        txtCodModelo.TabIndex = 8;
        txtCodModelo.Tag = "txt";
        // 
        // cboMarca
        // 
        cboMarca.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
        cboMarca.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
        cboMarca.Location = new Point(230, 75);
        cboMarca.Name = "cboMarca";
        cboMarca.Size = new Size(195, 23);
        cboMarca.Style.TokenStyle.CloseButtonBackColor = Color.FromArgb(255, 255, 255);
        cboMarca.TabIndex = 11;
        cboMarca.Tag = "cbo";
        cboMarca.Visible = false;
        cboMarca.SelectedIndexChanged += cboMarca_SelectedIndexChanged;
        // 
        // lblCodModelo
        // 
        lblCodModelo.AutoSize = true;
        lblCodModelo.Location = new Point(140, 111);
        lblCodModelo.Name = "lblCodModelo";
        lblCodModelo.Size = new Size(76, 15);
        lblCodModelo.TabIndex = 10;
        lblCodModelo.Tag = "lbl";
        lblCodModelo.Text = "Cód. Modelo";
        // 
        // txtModelo
        // 
        txtModelo.BackColor = Color.Azure;
        txtModelo.BeforeTouchSize = new Size(195, 23);
        txtModelo.CharacterCasing = CharacterCasing.Upper;
        txtModelo.FocusBorderColor = Color.BlueViolet;
        txtModelo.Location = new Point(230, 142);
        txtModelo.Name = "txtModelo";
        txtModelo.Size = new Size(195, 23);
        txtModelo.TabIndex = 8;
        txtModelo.Tag = "txt";
        // 
        // lblModelo
        // 
        lblModelo.AutoSize = true;
        lblModelo.Location = new Point(140, 150);
        lblModelo.Name = "lblModelo";
        lblModelo.Size = new Size(48, 15);
        lblModelo.TabIndex = 10;
        lblModelo.Tag = "lbl";
        lblModelo.Text = "Modelo";
        // 
        // txtMarca
        // 
        txtMarca.BackColor = Color.Azure;
        txtMarca.BeforeTouchSize = new Size(195, 23);
        txtMarca.CharacterCasing = CharacterCasing.Upper;
        txtMarca.FocusBorderColor = Color.BlueViolet;
        txtMarca.Location = new Point(230, 75);
        txtMarca.Name = "txtMarca";
        txtMarca.Size = new Size(195, 23);
        txtMarca.TabIndex = 12;
        txtMarca.Tag = "txt";
        txtMarca.Visible = false;
        // 
        // chkImpresora
        // 
        chkImpresora.BeforeTouchSize = new Size(86, 21);
        chkImpresora.Location = new Point(420, 43);
        chkImpresora.Name = "chkImpresora";
        chkImpresora.ReadOnlyMode = true;
        chkImpresora.Size = new Size(86, 21);
        chkImpresora.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
        chkImpresora.TabIndex = 13;
        chkImpresora.Tag = "chk";
        chkImpresora.Text = "Impresora";
        chkImpresora.ThemeName = "Metro";
        // 
        // chkTelefono
        // 
        chkTelefono.BeforeTouchSize = new Size(76, 21);
        chkTelefono.Location = new Point(321, 43);
        chkTelefono.Name = "chkTelefono";
        chkTelefono.ReadOnlyMode = true;
        chkTelefono.Size = new Size(76, 21);
        chkTelefono.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
        chkTelefono.TabIndex = 14;
        chkTelefono.Tag = "chk";
        chkTelefono.Text = "Teléfono";
        chkTelefono.ThemeName = "Metro";
        // 
        // chkOrdenador
        // 
        chkOrdenador.BeforeTouchSize = new Size(86, 21);
        chkOrdenador.Location = new Point(229, 43);
        chkOrdenador.Name = "chkOrdenador";
        chkOrdenador.ReadOnlyMode = true;
        chkOrdenador.Size = new Size(86, 21);
        chkOrdenador.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
        chkOrdenador.TabIndex = 15;
        chkOrdenador.Tag = "chk";
        chkOrdenador.Text = "Ordenador";
        chkOrdenador.ThemeName = "Metro";
        // 
        // frmModelo
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(640, 291);
        Controls.Add(chkImpresora);
        Controls.Add(chkTelefono);
        Controls.Add(chkOrdenador);
        Controls.Add(txtMarca);
        Controls.Add(cboMarca);
        Controls.Add(lblComentarios);
        Controls.Add(lblCodModelo);
        Controls.Add(lblModelo);
        Controls.Add(lblMarca);
        Controls.Add(txtComentarios);
        Controls.Add(txtModelo);
        Controls.Add(txtCodModelo);
        Controls.Add(pbModelo);
        Name = "frmModelo";
        Text = "frmModelo";
        Load += frmModelo_Load;
        Controls.SetChildIndex(pbModelo, 0);
        Controls.SetChildIndex(txtCodModelo, 0);
        Controls.SetChildIndex(txtModelo, 0);
        Controls.SetChildIndex(txtComentarios, 0);
        Controls.SetChildIndex(lblMarca, 0);
        Controls.SetChildIndex(lblModelo, 0);
        Controls.SetChildIndex(lblCodModelo, 0);
        Controls.SetChildIndex(lblComentarios, 0);
        Controls.SetChildIndex(cboMarca, 0);
        Controls.SetChildIndex(txtMarca, 0);
        Controls.SetChildIndex(chkOrdenador, 0);
        Controls.SetChildIndex(chkTelefono, 0);
        Controls.SetChildIndex(chkImpresora, 0);
        ((System.ComponentModel.ISupportInitialize)pbModelo).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtComentarios).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCodModelo).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboMarca).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtModelo).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtMarca).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkImpresora).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkTelefono).EndInit();
        ((System.ComponentModel.ISupportInitialize)chkOrdenador).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private appSistemas.CustomClass.mcPictureBox pbModelo;
    private appSistemas.CustomClass.mcLabel lblComentarios;
    private appSistemas.CustomClass.mcLabel lblMarca;
    private appSistemas.CustomClass.mcTextBox txtComentarios;
    private appSistemas.CustomClass.mcTextBox txtCodModelo;
    private appSistemas.CustomClass.mcComboBox cboMarca;
    private appSistemas.CustomClass.mcLabel lblCodModelo;
    private appSistemas.CustomClass.mcTextBox txtModelo;
    private appSistemas.CustomClass.mcLabel lblModelo;
    private appSistemas.CustomClass.mcTextBox txtMarca;
    private appSistemas.CustomClass.mcCheckBox chkImpresora;
    private appSistemas.CustomClass.mcCheckBox chkTelefono;
    private appSistemas.CustomClass.mcCheckBox chkOrdenador;
}
