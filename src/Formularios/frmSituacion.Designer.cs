using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;

namespace appSistemas.Formularios
{
    partial class frmSituacion : frmBaseModal
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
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
            lblTexto = new mcLabel();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(319, 156);
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(247, 156);
            // 
            // lblTexto
            // 
            lblTexto.AutoSize = true;
            lblTexto.Location = new System.Drawing.Point(36, 35);
            lblTexto.Name = "lblTexto";
            lblTexto.Size = new System.Drawing.Size(33, 15);
            lblTexto.TabIndex = 11;
            lblTexto.Tag = "lbl";
            lblTexto.Text = "texto";
            // 
            // frmSituacion
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(398, 196);
            Controls.Add(lblTexto);
            Name = "frmSituacion";
            Text = "frmSituacion";
            Load += frmSituacion_Load;
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(lblTexto, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        mcLabel lblTexto;
    }
}
