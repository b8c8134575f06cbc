namespace appSistemas.Formularios {
    partial class frmComentario {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            txtNewComentario = new appSistemas.CustomClass.mcTextBox();
            ((System.ComponentModel.ISupportInitialize)txtNewComentario).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(377, 186);
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(305, 186);
            btnOk.Click += btnOk_Click;
            // 
            // txtNewComentario
            // 
            txtNewComentario.BackColor = System.Drawing.Color.Azure;
            txtNewComentario.BeforeTouchSize = new System.Drawing.Size(420, 149);
            txtNewComentario.FocusBorderColor = System.Drawing.Color.BlueViolet;
            txtNewComentario.Location = new System.Drawing.Point(12, 22);
            txtNewComentario.Multiline = true;
            txtNewComentario.Name = "txtNewComentario";
            txtNewComentario.Size = new System.Drawing.Size(420, 149);
            txtNewComentario.TabIndex = 11;
            txtNewComentario.Tag = "txt";
            // 
            // frmComentario
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(445, 226);
            Controls.Add(txtNewComentario);
            Name = "frmComentario";
            Text = "frmComentario";
            Load += frmComentario_Load;
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(txtNewComentario, 0);
            ((System.ComponentModel.ISupportInitialize)txtNewComentario).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private appSistemas.CustomClass.mcTextBox txtNewComentario;
    }
}
