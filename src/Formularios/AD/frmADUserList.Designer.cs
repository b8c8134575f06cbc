namespace appSistemas.Formularios.AD
{
    partial class frmADUserList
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
            sfDgListaAD = new appSistemas.CustomClass.mcDataGrid();
            ((System.ComponentModel.ISupportInitialize)sfDgListaAD).BeginInit();
            SuspendLayout();
            // 
            // sfDgListaAD
            // 
            sfDgListaAD.AllowEditing = false;
            sfDgListaAD.AllowFiltering = true;
            sfDgListaAD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            sfDgListaAD.AutoGenerateColumns = false;
            sfDgListaAD.Location = new Point(0, 38);
            sfDgListaAD.Name = "sfDgListaAD";
            sfDgListaAD.Size = new Size(800, 374);
            sfDgListaAD.TabIndex = 3;
            sfDgListaAD.Tag = "dgv";
            // 
            // frmADUserList
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(sfDgListaAD);
            Name = "frmADUserList";
            Text = "Usuarios del directorio";
            Load += frmADUserList_Load;
            Controls.SetChildIndex(sfDgListaAD, 0);
            ((System.ComponentModel.ISupportInitialize)sfDgListaAD).EndInit();
            ResumeLayout(false);
        }

        private appSistemas.CustomClass.mcDataGrid sfDgListaAD;
    }
}
