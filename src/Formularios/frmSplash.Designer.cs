using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using appSistemas.Properties;

namespace appSistemas.Formularios
{
    partial class frmSplash : frmBase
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
            mcPictureBox1 = new mcPictureBox();
            mcLabel1 = new mcLabel();
            mcLabel2 = new mcLabel();
            mcLabel3 = new mcLabel();
            ((System.ComponentModel.ISupportInitialize)mcPictureBox1).BeginInit();
            SuspendLayout();
            // 
            // mcPictureBox1
            // 
            mcPictureBox1.Image = Resources.avatar_hacker1;
            mcPictureBox1.Location = new System.Drawing.Point(12, 25);
            mcPictureBox1.Name = "mcPictureBox1";
            mcPictureBox1.Size = new System.Drawing.Size(146, 137);
            mcPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            mcPictureBox1.TabIndex = 1;
            mcPictureBox1.TabStop = false;
            mcPictureBox1.WaitOnLoad = true;
            // 
            // mcLabel1
            // 
            mcLabel1.AutoSize = true;
            mcLabel1.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            mcLabel1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            mcLabel1.Location = new System.Drawing.Point(192, 40);
            mcLabel1.Name = "mcLabel1";
            mcLabel1.Size = new System.Drawing.Size(277, 32);
            mcLabel1.TabIndex = 2;
            mcLabel1.Tag = "lbl";
            mcLabel1.Text = "Leyendo configuración";
            // 
            // mcLabel2
            // 
            mcLabel2.AutoSize = true;
            mcLabel2.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            mcLabel2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            mcLabel2.Location = new System.Drawing.Point(308, 72);
            mcLabel2.Name = "mcLabel2";
            mcLabel2.Size = new System.Drawing.Size(27, 32);
            mcLabel2.TabIndex = 2;
            mcLabel2.Tag = "lbl";
            mcLabel2.Text = "y";
            // 
            // mcLabel3
            // 
            mcLabel3.AutoSize = true;
            mcLabel3.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            mcLabel3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            mcLabel3.Location = new System.Drawing.Point(192, 111);
            mcLabel3.Name = "mcLabel3";
            mcLabel3.Size = new System.Drawing.Size(298, 32);
            mcLabel3.TabIndex = 2;
            mcLabel3.Tag = "lbl";
            mcLabel3.Text = "cargando datos  iniciales";
            // 
            // frmSplash
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(518, 189);
            ControlBox = false;
            Controls.Add(mcLabel3);
            Controls.Add(mcLabel2);
            Controls.Add(mcLabel1);
            Controls.Add(mcPictureBox1);
            KeyPreview = false;
            Name = "frmSplash";
            Text = "";
            TopMost = true;
            Load += frmSplash_Load;
            ((System.ComponentModel.ISupportInitialize)mcPictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private mcPictureBox mcPictureBox1;
        private mcLabel mcLabel1;
        private mcLabel mcLabel2;
        private mcLabel mcLabel3;
    }
}
