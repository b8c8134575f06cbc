namespace appSistemas.Formularios
{
    partial class frmListaTelefonos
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaTelefonos));
            sfDgListaTelefonos = new appSistemas.CustomClass.mcDataGrid();
            ctxListaTelefonos = new System.Windows.Forms.ContextMenuStrip(components);
            mnxBaja = new System.Windows.Forms.ToolStripMenuItem();
            mnxAlta = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnxAsignar = new System.Windows.Forms.ToolStripMenuItem();
            gerenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            jefeDeVentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gerenteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            tiendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            supervisorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            mnxSincroVELLEREX = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)sfDgListaTelefonos).BeginInit();
            ctxListaTelefonos.SuspendLayout();
            SuspendLayout();
            // 
            // sfDgListaTelefonos
            // 
            sfDgListaTelefonos.AccessibleName = "Table";
            sfDgListaTelefonos.AllowDraggingColumns = true;
            sfDgListaTelefonos.AllowEditing = false;
            sfDgListaTelefonos.AllowFiltering = true;
            sfDgListaTelefonos.AllowResizingColumns = true;
            sfDgListaTelefonos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sfDgListaTelefonos.AutoExpandGroups = true;
            sfDgListaTelefonos.AutoGenerateColumns = false;
            sfDgListaTelefonos.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            sfDgListaTelefonos.Location = new System.Drawing.Point(0, 38);
            sfDgListaTelefonos.Name = "sfDgListaTelefonos";
            sfDgListaTelefonos.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            sfDgListaTelefonos.ShowRowHeader = true;
            sfDgListaTelefonos.Size = new System.Drawing.Size(800, 374);
            sfDgListaTelefonos.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            sfDgListaTelefonos.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaTelefonos.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaTelefonos.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaTelefonos.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            sfDgListaTelefonos.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaTelefonos.TabIndex = 3;
            sfDgListaTelefonos.Tag = "dgv";
            sfDgListaTelefonos.Text = "sfDataGrid1";
            sfDgListaTelefonos.QueryRowStyle += sfDgListaTelefonos_QueryRowStyle;
            sfDgListaTelefonos.CellDoubleClick += sfDgListaTelefonos_CellDoubleClick;
            // 
            // ctxListaTelefonos
            // 
            ctxListaTelefonos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnxBaja, mnxAlta, toolStripSeparator1, mnxAsignar, toolStripSeparator2, mnxSincroVELLEREX });
            ctxListaTelefonos.Name = "ctxUsuarios";
            ctxListaTelefonos.Size = new System.Drawing.Size(134, 104);
            // 
            // mnxBaja
            // 
            mnxBaja.Image = Properties.Resources.arrowdown_flech_1539;
            mnxBaja.Name = "mnxBaja";
            mnxBaja.Size = new System.Drawing.Size(133, 22);
            mnxBaja.Text = "Dar de &Baja";
            // 
            // mnxAlta
            // 
            mnxAlta.Image = Properties.Resources.uparrow_arriba_1538;
            mnxAlta.Name = "mnxAlta";
            mnxAlta.Size = new System.Drawing.Size(133, 22);
            mnxAlta.Text = "&Rehabilitar";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(130, 6);
            // 
            // mnxAsignar
            // 
            mnxAsignar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gerenteToolStripMenuItem, tiendasToolStripMenuItem });
            mnxAsignar.Name = "mnxAsignar";
            mnxAsignar.Size = new System.Drawing.Size(133, 22);
            mnxAsignar.Text = "&Asignar ";
            // 
            // gerenteToolStripMenuItem
            // 
            gerenteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { jefeDeVentasToolStripMenuItem, gerenteToolStripMenuItem1 });
            gerenteToolStripMenuItem.Name = "gerenteToolStripMenuItem";
            gerenteToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            gerenteToolStripMenuItem.Text = "Pymes";
            // 
            // jefeDeVentasToolStripMenuItem
            // 
            jefeDeVentasToolStripMenuItem.Name = "jefeDeVentasToolStripMenuItem";
            jefeDeVentasToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            jefeDeVentasToolStripMenuItem.Text = "Jefe de Ventas";
            // 
            // gerenteToolStripMenuItem1
            // 
            gerenteToolStripMenuItem1.Name = "gerenteToolStripMenuItem1";
            gerenteToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
            gerenteToolStripMenuItem1.Text = "Gerente";
            // 
            // tiendasToolStripMenuItem
            // 
            tiendasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { supervisorToolStripMenuItem });
            tiendasToolStripMenuItem.Name = "tiendasToolStripMenuItem";
            tiendasToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            tiendasToolStripMenuItem.Text = "Tiendas";
            // 
            // supervisorToolStripMenuItem
            // 
            supervisorToolStripMenuItem.Name = "supervisorToolStripMenuItem";
            supervisorToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            supervisorToolStripMenuItem.Text = "Supervisor";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(130, 6);
            // 
            // mnxSincroVELLEREX
            // 
            mnxSincroVELLEREX.Image = Properties.Resources.procesar;
            mnxSincroVELLEREX.Name = "mnxSincroVELLEREX";
            mnxSincroVELLEREX.Size = new System.Drawing.Size(133, 22);
            mnxSincroVELLEREX.Text = "&Sincronizar";
            // 
            // frmListaTelefonos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(sfDgListaTelefonos);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmListaTelefonos";
            Text = "Lista de Teléfonos";
            Load += frmListaTelefonos_Load;
            Controls.SetChildIndex(sfDgListaTelefonos, 0);
            ((System.ComponentModel.ISupportInitialize)sfDgListaTelefonos).EndInit();
            ctxListaTelefonos.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private appSistemas.CustomClass.mcDataGrid sfDgListaTelefonos;
        private System.Windows.Forms.ContextMenuStrip ctxListaTelefonos;
        private System.Windows.Forms.ToolStripMenuItem mnxBaja;
        private System.Windows.Forms.ToolStripMenuItem mnxAlta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnxAsignar;
        private System.Windows.Forms.ToolStripMenuItem gerenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jefeDeVentasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerenteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tiendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supervisorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnxSincroVELLEREX;
    }
}
