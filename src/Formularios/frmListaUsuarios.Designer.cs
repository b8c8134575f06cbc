namespace appSistemas.Formularios
{
    partial class frmListaUsuarios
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaUsuarios));
            sfDgListaUsuarios = new appSistemas.CustomClass.mcDataGrid();
            ctxUsuarios = new System.Windows.Forms.ContextMenuStrip(components);
            mnxBaja = new System.Windows.Forms.ToolStripMenuItem();
            mnxAlta = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mngAsignar = new System.Windows.Forms.ToolStripMenuItem();
            gerenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            jefeDeVentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gerenteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            tiendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            supervisorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            mngSincroAQCC = new System.Windows.Forms.ToolStripMenuItem();
            mnxSincronizarUsuarios = new System.Windows.Forms.ToolStripMenuItem();
            mnxSincronizarDatos = new System.Windows.Forms.ToolStripMenuItem();
            mngImprimir = new System.Windows.Forms.ToolStripMenuItem();
            mnxUsuario = new System.Windows.Forms.ToolStripMenuItem();
            mngLista = new System.Windows.Forms.ToolStripMenuItem();
            mnxTodos = new System.Windows.Forms.ToolStripMenuItem();
            Activos = new System.Windows.Forms.ToolStripMenuItem();
            selectorDeColumnasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)sfDgListaUsuarios).BeginInit();
            ctxUsuarios.SuspendLayout();
            SuspendLayout();
            // 
            // sfDgListaUsuarios
            // 
            sfDgListaUsuarios.AccessibleName = "Table";
            sfDgListaUsuarios.AllowDraggingColumns = true;
            sfDgListaUsuarios.AllowEditing = false;
            sfDgListaUsuarios.AllowFiltering = true;
            sfDgListaUsuarios.AllowResizingColumns = true;
            sfDgListaUsuarios.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sfDgListaUsuarios.AutoGenerateColumns = false;
            sfDgListaUsuarios.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            sfDgListaUsuarios.ContextMenuStrip = ctxUsuarios;
            sfDgListaUsuarios.Location = new System.Drawing.Point(0, 38);
            sfDgListaUsuarios.Name = "sfDgListaUsuarios";
            sfDgListaUsuarios.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            sfDgListaUsuarios.ShowRowHeader = true;
            sfDgListaUsuarios.ShowSortNumbers = true;
            sfDgListaUsuarios.ShowToolTip = true;
            sfDgListaUsuarios.Size = new System.Drawing.Size(800, 374);
            sfDgListaUsuarios.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            sfDgListaUsuarios.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaUsuarios.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaUsuarios.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaUsuarios.Style.FilterRowStyle.BackColor = System.Drawing.Color.Beige;
            sfDgListaUsuarios.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            sfDgListaUsuarios.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaUsuarios.TabIndex = 3;
            sfDgListaUsuarios.Tag = "dgv";
            sfDgListaUsuarios.Text = "sfDataGrid1";
            sfDgListaUsuarios.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(sfDgListaUsuarios_QueryRowStyle);
            sfDgListaUsuarios.SelectionChanged += new Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventHandler(sfDgListaUsuarios_SelectionChanged);
            sfDgListaUsuarios.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(sfDgListaUsuarios_CellClick);
            sfDgListaUsuarios.CellDoubleClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(sfDgListaUsuarios_CellDoubleClick);
            // 
            // ctxUsuarios
            // 
            ctxUsuarios.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnxBaja, mnxAlta, toolStripSeparator1, mngAsignar, toolStripSeparator2, mngSincroAQCC, mngImprimir, selectorDeColumnasToolStripMenuItem });
            ctxUsuarios.Name = "ctxUsuarios";
            ctxUsuarios.Size = new System.Drawing.Size(203, 148);
            // 
            // mnxBaja
            // 
            mnxBaja.Image = appSistemas.Properties.Resources.arrowdown_flech_1539;
            mnxBaja.Name = "mnxBaja";
            mnxBaja.Size = new System.Drawing.Size(202, 22);
            mnxBaja.Text = "Dar de &Baja";
            // 
            // mnxAlta
            // 
            mnxAlta.Image = appSistemas.Properties.Resources.uparrow_arriba_1538;
            mnxAlta.Name = "mnxAlta";
            mnxAlta.Size = new System.Drawing.Size(202, 22);
            mnxAlta.Text = "&Rehabilitar";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
            // 
            // mngAsignar
            // 
            mngAsignar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gerenteToolStripMenuItem, tiendasToolStripMenuItem });
            mngAsignar.Name = "mngAsignar";
            mngAsignar.Size = new System.Drawing.Size(202, 22);
            mngAsignar.Text = "&Asignar ";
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
            toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
            // 
            // mngSincroAQCC
            // 
            mngSincroAQCC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnxSincronizarUsuarios, mnxSincronizarDatos });
            mngSincroAQCC.Image = appSistemas.Properties.Resources.procesar;
            mngSincroAQCC.Name = "mngSincroAQCC";
            mngSincroAQCC.Size = new System.Drawing.Size(202, 22);
            mngSincroAQCC.Text = "&Sincronizar desde AQCC";
            // 
            // mnxSincronizarUsuarios
            // 
            mnxSincronizarUsuarios.Image = appSistemas.Properties.Resources.database_sync_icon_155524_512;
            mnxSincronizarUsuarios.Name = "mnxSincronizarUsuarios";
            mnxSincronizarUsuarios.Size = new System.Drawing.Size(209, 22);
            mnxSincronizarUsuarios.Text = "Usuarios (Altas/Bajas)";
            mnxSincronizarUsuarios.Click += new System.EventHandler(mnxSincronizarUsuarios_Click);
            // 
            // mnxSincronizarDatos
            // 
            mnxSincronizarDatos.Image = appSistemas.Properties.Resources._3592855_business_man_employee_general_human_member_office_tie_107745___copia;
            mnxSincronizarDatos.Name = "mnxSincronizarDatos";
            mnxSincronizarDatos.Size = new System.Drawing.Size(209, 22);
            mnxSincronizarDatos.Text = "Datos de usuarios Activos";
            mnxSincronizarDatos.Click += new System.EventHandler(mnxSincronizarDatos_Click);
            // 
            // mngImprimir
            // 
            mngImprimir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnxUsuario, mngLista });
            mngImprimir.Image = appSistemas.Properties.Resources.actions_document_print_15785_48;
            mngImprimir.Name = "mngImprimir";
            mngImprimir.Size = new System.Drawing.Size(202, 22);
            mngImprimir.Text = "Imprimir informe";
            // 
            // mnxUsuario
            // 
            mnxUsuario.Image = appSistemas.Properties.Resources._3592855_business_man_employee_general_human_member_office_tie_107745___copia;
            mnxUsuario.Name = "mnxUsuario";
            mnxUsuario.Size = new System.Drawing.Size(197, 22);
            mnxUsuario.Text = "Datos de usuario actual";
            mnxUsuario.Click += new System.EventHandler(mnxUsuario_Click);
            // 
            // mngLista
            // 
            mngLista.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnxTodos, Activos });
            mngLista.Image = appSistemas.Properties.Resources._3592853_align_employee_general_human_human_list_list_member_107786;
            mngLista.Name = "mngLista";
            mngLista.Size = new System.Drawing.Size(197, 22);
            mngLista.Text = "Lista de Usuarios";
            // 
            // mnxTodos
            // 
            mnxTodos.Image = appSistemas.Properties.Resources.todo_checklist_items_list_view_icon_260440;
            mnxTodos.Name = "mnxTodos";
            mnxTodos.Size = new System.Drawing.Size(113, 22);
            mnxTodos.Text = "Todos";
            mnxTodos.Click += new System.EventHandler(mnxTodos_Click);
            // 
            // Activos
            // 
            Activos.Image = appSistemas.Properties.Resources.Alias_Design_23609;
            Activos.Name = "Activos";
            Activos.Size = new System.Drawing.Size(113, 22);
            Activos.Text = "Activos";
            Activos.Click += new System.EventHandler(Activos_Click);
            // 
            // selectorDeColumnasToolStripMenuItem
            // 
            selectorDeColumnasToolStripMenuItem.Name = "selectorDeColumnasToolStripMenuItem";
            selectorDeColumnasToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            selectorDeColumnasToolStripMenuItem.Text = "selector de columnas";
            selectorDeColumnasToolStripMenuItem.Click += new System.EventHandler(selectorDeColumnasToolStripMenuItem_Click);
            // 
            // frmListaUsuarios
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(sfDgListaUsuarios);
            DoubleBuffered = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmListaUsuarios";
            Text = "Lista de Usuarios";
            Load += new System.EventHandler(frmListaUsuarios_Load);
            Controls.SetChildIndex(sfDgListaUsuarios, 0);
            ((System.ComponentModel.ISupportInitialize)sfDgListaUsuarios).EndInit();
            ctxUsuarios.ResumeLayout(false);
            ResumeLayout(false);
        }

        private appSistemas.CustomClass.mcDataGrid sfDgListaUsuarios;
        private System.Windows.Forms.ContextMenuStrip ctxUsuarios;
        private System.Windows.Forms.ToolStripMenuItem mnxBaja;
        private System.Windows.Forms.ToolStripMenuItem mnxAlta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mngAsignar;
        private System.Windows.Forms.ToolStripMenuItem gerenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jefeDeVentasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerenteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tiendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supervisorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnxSincroAQCC;
        private System.Windows.Forms.ToolStripMenuItem mngImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnxUsuario;
        private System.Windows.Forms.ToolStripMenuItem mngLista;
        private System.Windows.Forms.ToolStripMenuItem mnxTodos;
        private System.Windows.Forms.ToolStripMenuItem Activos;
        private System.Windows.Forms.ToolStripMenuItem mngSincroAQCC;
        private System.Windows.Forms.ToolStripMenuItem mnxSincronizarUsuarios;
        private System.Windows.Forms.ToolStripMenuItem mnxSincronizarDatos;
        private System.Windows.Forms.ToolStripMenuItem selectorDeColumnasToolStripMenuItem;
    }
}
