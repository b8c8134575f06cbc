namespace appSistemas.Formularios {
    partial class frmCambiosUsuarios {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            sfDgListaCambios = new appSistemas.CustomClass.mcDataGrid();
            ((System.ComponentModel.ISupportInitialize)sfDgListaCambios).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(671, 399);
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(599, 399);
            // 
            // sfDgListaCambios
            // 
            sfDgListaCambios.AccessibleName = "Table";
            sfDgListaCambios.AllowDraggingColumns = true;
            sfDgListaCambios.AllowEditing = false;
            sfDgListaCambios.AllowFiltering = true;
            sfDgListaCambios.AllowResizingColumns = true;
            sfDgListaCambios.AutoGenerateColumns = false;
            sfDgListaCambios.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            sfDgListaCambios.Location = new System.Drawing.Point(3, 12);
            sfDgListaCambios.Name = "sfDgListaCambios";
            sfDgListaCambios.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            sfDgListaCambios.ShowGroupDropArea = true;
            sfDgListaCambios.ShowRowHeader = true;
            sfDgListaCambios.Size = new System.Drawing.Size(745, 369);
            sfDgListaCambios.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            sfDgListaCambios.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaCambios.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaCambios.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaCambios.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            sfDgListaCambios.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(29, 29, 29);
            sfDgListaCambios.Style.HeaderStyle.Font.Bold = true;
            sfDgListaCambios.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaCambios.TabIndex = 11;
            sfDgListaCambios.Tag = "dgv";
            sfDgListaCambios.Text = "mcDataGrid1";
            sfDgListaCambios.QueryCellStyle += sfDgListaCambios_QueryCellStyle;
            // 
            // frmCambiosUsuarios
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(752, 450);
            Controls.Add(sfDgListaCambios);
            Name = "frmCambiosUsuarios";
            Text = "Altas / Bajas Usuarios desde AQCC";
            Load += frmCambiosUsuarios_Load;
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(sfDgListaCambios, 0);
            ((System.ComponentModel.ISupportInitialize)sfDgListaCambios).EndInit();
            ResumeLayout(false);
        }

        private appSistemas.CustomClass.mcDataGrid sfDgListaCambios;
    }
}
