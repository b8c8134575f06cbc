namespace appSistemas.Formularios
{
    partial class frmListaMarcas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaMarcas));
            sfDgListaMarcas = new appSistemas.CustomClass.mcDataGrid();
            ((System.ComponentModel.ISupportInitialize)sfDgListaMarcas).BeginInit();
            SuspendLayout();
            // 
            // sfDgListaMarcas
            // 
            sfDgListaMarcas.AccessibleName = "Table";
            sfDgListaMarcas.AllowDraggingColumns = true;
            sfDgListaMarcas.AllowEditing = false;
            sfDgListaMarcas.AllowFiltering = true;
            sfDgListaMarcas.AllowResizingColumns = true;
            sfDgListaMarcas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sfDgListaMarcas.AutoGenerateColumns = false;
            sfDgListaMarcas.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            sfDgListaMarcas.Location = new System.Drawing.Point(0, 41);
            sfDgListaMarcas.Name = "sfDgListaMarcas";
            sfDgListaMarcas.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            sfDgListaMarcas.ShowRowHeader = true;
            sfDgListaMarcas.Size = new System.Drawing.Size(800, 374);
            sfDgListaMarcas.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            sfDgListaMarcas.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaMarcas.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaMarcas.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaMarcas.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            sfDgListaMarcas.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(29, 29, 29);
            sfDgListaMarcas.Style.HeaderStyle.Font.Bold = true;
            sfDgListaMarcas.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaMarcas.TabIndex = 2;
            sfDgListaMarcas.Tag = "dgv";
            sfDgListaMarcas.Text = "mcDataGrid1";
            sfDgListaMarcas.DrawCell += new Syncfusion.WinForms.DataGrid.Events.DrawCellEventHandler(sfDgListaMarcas_DrawCell);
            sfDgListaMarcas.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(sfDgListaMarcas_QueryRowStyle);
            sfDgListaMarcas.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(sfDgListaMarcas_CellClick);
            sfDgListaMarcas.CellDoubleClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(sfDgListaMarcas_CellDoubleClick);
            // 
            // frmListaMarcas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(sfDgListaMarcas);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmListaMarcas";
            Text = "Lista de Marcas";
            Load += new System.EventHandler(frmListaMarcas_Load);
            Controls.SetChildIndex(sfDgListaMarcas, 0);
            ((System.ComponentModel.ISupportInitialize)sfDgListaMarcas).EndInit();
            ResumeLayout(false);
        }

        private appSistemas.CustomClass.mcDataGrid sfDgListaMarcas;
    }
}
