namespace appSistemas.Formularios
{
    partial class frmConfiguracion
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
            lblTecnico = new Label();
            numTecnico = new NumericUpDown();
            lblMDUser = new Label();
            txtMDUser = new TextBox();
            lblMDPass = new Label();
            txtMDPass = new TextBox();
            lblMDVersDll = new Label();
            txtMDVersDll = new TextBox();
            lblColorView = new Label();
            pnlColorView = new Panel();
            lblColorEdit = new Label();
            pnlColorEdit = new Panel();
            lblColorNew = new Label();
            pnlColorNew = new Panel();
            ((System.ComponentModel.ISupportInitialize)numTecnico).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(377, 270);
            // 
            // btnOk
            // 
            btnOk.Location = new Point(305, 270);
            // 
            // lblTecnico
            // 
            lblTecnico.AutoSize = true;
            lblTecnico.Location = new Point(20, 24);
            lblTecnico.Name = "lblTecnico";
            lblTecnico.TabIndex = 20;
            lblTecnico.Text = "Técnico actual (Id)";
            // 
            // numTecnico
            // 
            numTecnico.Location = new Point(200, 20);
            numTecnico.Name = "numTecnico";
            numTecnico.Size = new Size(220, 23);
            numTecnico.TabIndex = 11;
            numTecnico.Maximum = 100000;
            // 
            // lblMDUser
            // 
            lblMDUser.AutoSize = true;
            lblMDUser.Location = new Point(20, 56);
            lblMDUser.Name = "lblMDUser";
            lblMDUser.TabIndex = 21;
            lblMDUser.Text = "Usuario admin. correo";
            // 
            // txtMDUser
            // 
            txtMDUser.Location = new Point(200, 52);
            txtMDUser.Name = "txtMDUser";
            txtMDUser.Size = new Size(220, 23);
            txtMDUser.TabIndex = 12;
            // 
            // lblMDPass
            // 
            lblMDPass.AutoSize = true;
            lblMDPass.Location = new Point(20, 88);
            lblMDPass.Name = "lblMDPass";
            lblMDPass.TabIndex = 22;
            lblMDPass.Text = "Contraseña admin. correo";
            // 
            // txtMDPass
            // 
            txtMDPass.Location = new Point(200, 84);
            txtMDPass.Name = "txtMDPass";
            txtMDPass.Size = new Size(220, 23);
            txtMDPass.TabIndex = 13;
            txtMDPass.UseSystemPasswordChar = true;
            // 
            // lblMDVersDll
            // 
            lblMDVersDll.AutoSize = true;
            lblMDVersDll.Location = new Point(20, 120);
            lblMDVersDll.Name = "lblMDVersDll";
            lblMDVersDll.TabIndex = 23;
            lblMDVersDll.Text = "Versión DLL correo";
            // 
            // txtMDVersDll
            // 
            txtMDVersDll.Location = new Point(200, 116);
            txtMDVersDll.Name = "txtMDVersDll";
            txtMDVersDll.Size = new Size(220, 23);
            txtMDVersDll.TabIndex = 14;
            // 
            // lblColorView
            // 
            lblColorView.AutoSize = true;
            lblColorView.Location = new Point(20, 152);
            lblColorView.Name = "lblColorView";
            lblColorView.TabIndex = 24;
            lblColorView.Text = "Color cabecera consulta";
            // 
            // pnlColorView
            // 
            pnlColorView.Location = new Point(200, 148);
            pnlColorView.Name = "pnlColorView";
            pnlColorView.Size = new Size(60, 23);
            pnlColorView.TabIndex = 15;
            pnlColorView.BorderStyle = BorderStyle.FixedSingle;
            pnlColorView.Cursor = Cursors.Hand;
            pnlColorView.Click += pnlColor_Click;
            // 
            // lblColorEdit
            // 
            lblColorEdit.AutoSize = true;
            lblColorEdit.Location = new Point(20, 184);
            lblColorEdit.Name = "lblColorEdit";
            lblColorEdit.TabIndex = 25;
            lblColorEdit.Text = "Color cabecera edición";
            // 
            // pnlColorEdit
            // 
            pnlColorEdit.Location = new Point(200, 180);
            pnlColorEdit.Name = "pnlColorEdit";
            pnlColorEdit.Size = new Size(60, 23);
            pnlColorEdit.TabIndex = 16;
            pnlColorEdit.BorderStyle = BorderStyle.FixedSingle;
            pnlColorEdit.Cursor = Cursors.Hand;
            pnlColorEdit.Click += pnlColor_Click;
            // 
            // lblColorNew
            // 
            lblColorNew.AutoSize = true;
            lblColorNew.Location = new Point(20, 216);
            lblColorNew.Name = "lblColorNew";
            lblColorNew.TabIndex = 26;
            lblColorNew.Text = "Color cabecera nuevo";
            // 
            // pnlColorNew
            // 
            pnlColorNew.Location = new Point(200, 212);
            pnlColorNew.Name = "pnlColorNew";
            pnlColorNew.Size = new Size(60, 23);
            pnlColorNew.TabIndex = 17;
            pnlColorNew.BorderStyle = BorderStyle.FixedSingle;
            pnlColorNew.Cursor = Cursors.Hand;
            pnlColorNew.Click += pnlColor_Click;
            // 
            // frmConfiguracion
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(455, 310);
            Controls.Add(lblTecnico);
            Controls.Add(numTecnico);
            Controls.Add(lblMDUser);
            Controls.Add(txtMDUser);
            Controls.Add(lblMDPass);
            Controls.Add(txtMDPass);
            Controls.Add(lblMDVersDll);
            Controls.Add(txtMDVersDll);
            Controls.Add(lblColorView);
            Controls.Add(pnlColorView);
            Controls.Add(lblColorEdit);
            Controls.Add(pnlColorEdit);
            Controls.Add(lblColorNew);
            Controls.Add(pnlColorNew);
            Name = "frmConfiguracion";
            Text = "frmConfiguracion";
            Load += frmConfiguracion_Load;
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(lblTecnico, 0);
            Controls.SetChildIndex(numTecnico, 0);
            Controls.SetChildIndex(lblMDUser, 0);
            Controls.SetChildIndex(txtMDUser, 0);
            Controls.SetChildIndex(lblMDPass, 0);
            Controls.SetChildIndex(txtMDPass, 0);
            Controls.SetChildIndex(lblMDVersDll, 0);
            Controls.SetChildIndex(txtMDVersDll, 0);
            Controls.SetChildIndex(lblColorView, 0);
            Controls.SetChildIndex(pnlColorView, 0);
            Controls.SetChildIndex(lblColorEdit, 0);
            Controls.SetChildIndex(pnlColorEdit, 0);
            Controls.SetChildIndex(lblColorNew, 0);
            Controls.SetChildIndex(pnlColorNew, 0);
            ((System.ComponentModel.ISupportInitialize)numTecnico).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label lblTecnico;
        private NumericUpDown numTecnico;
        private Label lblMDUser;
        private TextBox txtMDUser;
        private Label lblMDPass;
        private TextBox txtMDPass;
        private Label lblMDVersDll;
        private TextBox txtMDVersDll;
        private Label lblColorView;
        private Panel pnlColorView;
        private Label lblColorEdit;
        private Panel pnlColorEdit;
        private Label lblColorNew;
        private Panel pnlColorNew;
    }
}
