namespace appSistemas.Formularios
{
    partial class frmListaModelos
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
            this.sfDgListaModelos = new appSistemas.CustomClass.mcDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListaModelos)).BeginInit();
            this.SuspendLayout();
            // 
            // sfDgListaModelos
            // 
            this.sfDgListaModelos.AccessibleName = "Table";
            this.sfDgListaModelos.AllowDraggingColumns = true;
            this.sfDgListaModelos.AllowEditing = false;
            this.sfDgListaModelos.AllowFiltering = true;
            this.sfDgListaModelos.AllowResizingColumns = true;
            this.sfDgListaModelos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfDgListaModelos.AutoGenerateColumns = false;
            this.sfDgListaModelos.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            this.sfDgListaModelos.Location = new System.Drawing.Point(0, 38);
            this.sfDgListaModelos.Name = "sfDgListaModelos";
            this.sfDgListaModelos.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.sfDgListaModelos.ShowRowHeader = true;
            this.sfDgListaModelos.Size = new System.Drawing.Size(800, 374);
            this.sfDgListaModelos.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.sfDgListaModelos.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.sfDgListaModelos.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.sfDgListaModelos.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.sfDgListaModelos.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.sfDgListaModelos.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.sfDgListaModelos.Style.HeaderStyle.Font.Bold = true;
            this.sfDgListaModelos.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
            this.sfDgListaModelos.TabIndex = 3;
            this.sfDgListaModelos.Tag = "dgv";
            this.sfDgListaModelos.Text = "mcDataGrid1";
            this.sfDgListaModelos.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.sfDgListaModelos_QueryRowStyle);
            this.sfDgListaModelos.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.sfDgListaModelos_CellClick);
            this.sfDgListaModelos.CellDoubleClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.sfDgListaModelos_CellDoubleClick);
            // 
            // frmListaModelos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.sfDgListaModelos);
            this.Name = "frmListaModelos";
            this.Text = "Lista de Modelos";
            this.Load += new System.EventHandler(this.frmListaModelos_Load);
            this.Controls.SetChildIndex(this.sfDgListaModelos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListaModelos)).EndInit();
            this.ResumeLayout(false);
        }

        private appSistemas.CustomClass.mcDataGrid sfDgListaModelos;
    }
}
