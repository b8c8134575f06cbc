namespace appSistemas.Formularios
{
    partial class frmListaOrdenadores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaOrdenadores));
            sfDgListaOrdenadores = new appSistemas.CustomClass.mcDataGrid();
            ctxMnDataGrid = new System.Windows.Forms.ContextMenuStrip(components);
            mnxQuien = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnxHistMovs = new System.Windows.Forms.ToolStripMenuItem();
            mnxAcciones = new System.Windows.Forms.ToolStripMenuItem();
            enviarANuevoUsuarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aCentralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            disponibleEnCentraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nODisponibleenCentralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnxBaja = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            mnxRehabilitar = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)sfDgListaOrdenadores).BeginInit();
            ctxMnDataGrid.SuspendLayout();
            SuspendLayout();
            // 
            // sfDgListaOrdenadores
            // 
            sfDgListaOrdenadores.AccessibleName = "Table";
            sfDgListaOrdenadores.AllowDraggingColumns = true;
            sfDgListaOrdenadores.AllowEditing = false;
            sfDgListaOrdenadores.AllowFiltering = true;
            sfDgListaOrdenadores.AllowResizingColumns = true;
            sfDgListaOrdenadores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sfDgListaOrdenadores.AutoGenerateColumns = false;
            sfDgListaOrdenadores.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            sfDgListaOrdenadores.ContextMenuStrip = ctxMnDataGrid;
            sfDgListaOrdenadores.EnableDataVirtualization = true;
            sfDgListaOrdenadores.Location = new System.Drawing.Point(0, 41);
            sfDgListaOrdenadores.Name = "sfDgListaOrdenadores";
            sfDgListaOrdenadores.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            sfDgListaOrdenadores.ShowRowHeader = true;
            sfDgListaOrdenadores.Size = new System.Drawing.Size(800, 374);
            sfDgListaOrdenadores.Style.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            sfDgListaOrdenadores.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaOrdenadores.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaOrdenadores.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaOrdenadores.Style.FilterRowStyle.BackColor = System.Drawing.Color.Beige;
            sfDgListaOrdenadores.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            sfDgListaOrdenadores.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(0, 120, 215);
            sfDgListaOrdenadores.TabIndex = 2;
            sfDgListaOrdenadores.Tag = "dgv";
            sfDgListaOrdenadores.Text = "sfDataGrid1";
            sfDgListaOrdenadores.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(sfDgListaOrdenadores_QueryRowStyle);
            sfDgListaOrdenadores.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(sfDgListaOrdenadores_QueryRowHeight);
            sfDgListaOrdenadores.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(sfDgListaOrdenadores_CellClick);
            sfDgListaOrdenadores.CellDoubleClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(sfDgListaOrdenadores_CellDoubleClick);
            // 
            // ctxMnDataGrid
            // 
            ctxMnDataGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnxQuien, toolStripSeparator1, mnxHistMovs, mnxAcciones, mnxBaja, toolStripSeparator2, mnxRehabilitar });
            ctxMnDataGrid.Name = "ctxMnDataGrid";
            ctxMnDataGrid.Size = new System.Drawing.Size(225, 126);
            ctxMnDataGrid.Opening += new System.ComponentModel.CancelEventHandler(ctxMnDataGrid_Opening);
            // 
            // mnxQuien
            // 
            mnxQuien.Image = appSistemas.Properties.Resources.customer_person_people_man_user_client_1630;
            mnxQuien.Name = "mnxQuien";
            mnxQuien.Size = new System.Drawing.Size(224, 22);
            mnxQuien.Text = "¿Quién lo tiene?";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(221, 6);
            // 
            // mnxHistMovs
            // 
            mnxHistMovs.Image = appSistemas.Properties.Resources.todo_checklist_items_list_view_icon_260440;
            mnxHistMovs.Name = "mnxHistMovs";
            mnxHistMovs.Size = new System.Drawing.Size(224, 22);
            mnxHistMovs.Text = "Ver historial de Movimientos";
            mnxHistMovs.Click += new System.EventHandler(mnxHistMovs_Click);
            // 
            // mnxAcciones
            // 
            mnxAcciones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { enviarANuevoUsuarioToolStripMenuItem, aCentralToolStripMenuItem, disponibleEnCentraToolStripMenuItem, nODisponibleenCentralToolStripMenuItem });
            mnxAcciones.Name = "mnxAcciones";
            mnxAcciones.Size = new System.Drawing.Size(224, 22);
            mnxAcciones.Text = "Acciones";
            // 
            // enviarANuevoUsuarioToolStripMenuItem
            // 
            enviarANuevoUsuarioToolStripMenuItem.Name = "enviarANuevoUsuarioToolStripMenuItem";
            enviarANuevoUsuarioToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            enviarANuevoUsuarioToolStripMenuItem.Text = "Enviar a nuevo usuario";
            // 
            // aCentralToolStripMenuItem
            // 
            aCentralToolStripMenuItem.Name = "aCentralToolStripMenuItem";
            aCentralToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            aCentralToolStripMenuItem.Text = "Envio a  Central";
            // 
            // disponibleEnCentraToolStripMenuItem
            // 
            disponibleEnCentraToolStripMenuItem.Name = "disponibleEnCentraToolStripMenuItem";
            disponibleEnCentraToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            disponibleEnCentraToolStripMenuItem.Text = "Disponible en Central";
            // 
            // nODisponibleenCentralToolStripMenuItem
            // 
            nODisponibleenCentralToolStripMenuItem.Name = "nODisponibleenCentralToolStripMenuItem";
            nODisponibleenCentralToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            nODisponibleenCentralToolStripMenuItem.Text = "NO Disponible (en Central)";
            // 
            // mnxBaja
            // 
            mnxBaja.Image = appSistemas.Properties.Resources.arrowdown_flech_1539;
            mnxBaja.Name = "mnxBaja";
            mnxBaja.Size = new System.Drawing.Size(224, 22);
            mnxBaja.Text = "Dar de Baja";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(221, 6);
            // 
            // mnxRehabilitar
            // 
            mnxRehabilitar.Image = appSistemas.Properties.Resources.uparrow_arriba_15381;
            mnxRehabilitar.Name = "mnxRehabilitar";
            mnxRehabilitar.Size = new System.Drawing.Size(224, 22);
            mnxRehabilitar.Text = "Rehabilitar";
            // 
            // frmListaOrdenadores
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(sfDgListaOrdenadores);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmListaOrdenadores";
            Text = "Lista de Ordenadores";
            Load += new System.EventHandler(frmListaOrdenadores_Load);
            Controls.SetChildIndex(sfDgListaOrdenadores, 0);
            ((System.ComponentModel.ISupportInitialize)sfDgListaOrdenadores).EndInit();
            ctxMnDataGrid.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private appSistemas.CustomClass.mcDataGrid sfDgListaOrdenadores;
        private System.Windows.Forms.ContextMenuStrip ctxMnDataGrid;
        private System.Windows.Forms.ToolStripMenuItem mnxBaja;
        private System.Windows.Forms.ToolStripMenuItem mnxRehabilitar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnxQuien;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnxHistMovs;
        private System.Windows.Forms.ToolStripMenuItem mnxAcciones;
        private System.Windows.Forms.ToolStripMenuItem enviarANuevoUsuarioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aCentralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disponibleEnCentraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nODisponibleenCentralToolStripMenuItem;
    }
}
