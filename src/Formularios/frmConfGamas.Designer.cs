namespace appSistemas.Formularios;

partial class frmConfGamas
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.sfdgGamas = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnEditarCelda = new System.Windows.Forms.ToolStripMenuItem();
            this.crearNuevaFila = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEliminarFila = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.sfdgGamas)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sfdgGamas
            // 
            this.sfdgGamas.AccessibleName = "Table";
            this.sfdgGamas.AllowFiltering = true;
            this.sfdgGamas.AllowResizingColumns = true;
            this.sfdgGamas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfdgGamas.AutoGenerateColumns = false;
            this.sfdgGamas.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.sfdgGamas.ContextMenuStrip = this.contextMenuStrip1;
            this.sfdgGamas.EnableDataVirtualization = true;
            this.sfdgGamas.LiveDataUpdateMode = Syncfusion.Data.LiveDataUpdateMode.AllowDataShaping;
            this.sfdgGamas.Location = new System.Drawing.Point(6, 7);
            this.sfdgGamas.Margin = new System.Windows.Forms.Padding(4);
            this.sfdgGamas.Name = "sfdgGamas";
            this.sfdgGamas.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Cell;
            this.sfdgGamas.NotifyEventsToParentDataGrid = true;
            this.sfdgGamas.ShowGroupDropArea = true;
            this.sfdgGamas.ShowRowHeader = true;
            this.sfdgGamas.ShowToolTip = true;
            this.sfdgGamas.Size = new System.Drawing.Size(1019, 619);
            this.sfdgGamas.SortClickAction = Syncfusion.WinForms.DataGrid.Enums.SortClickAction.DoubleClick;
            this.sfdgGamas.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.sfdgGamas.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfdgGamas.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfdgGamas.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfdgGamas.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfdgGamas.TabIndex = 3;
            this.sfdgGamas.Text = "sfdgGamas";
            this.sfdgGamas.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.sfdgGamas_CellClick);
            this.sfdgGamas.CurrentCellBeginEdit += new Syncfusion.WinForms.DataGrid.Events.CurrentCellBeginEditEventHandler(this.sfdgGamas_CurrentCellBeginEdit);
            this.sfdgGamas.RowValidating += new Syncfusion.WinForms.DataGrid.Events.RowValidatingEventHandler(this.sfdgGamas_RowValidating);
            this.sfdgGamas.AddNewRowInitiating += new Syncfusion.WinForms.DataGrid.Events.AddNewRowInitiatingEventHandler(sfdgGamas_AddNewRowInitiating);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnEditarCelda,
            this.crearNuevaFila,
            this.mnEliminarFila});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(172, 70);
            // 
            // mnEditarCelda
            // 
            this.mnEditarCelda.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mnEditarCelda.Name = "mnEditarCelda";
            this.mnEditarCelda.Size = new System.Drawing.Size(171, 22);
            this.mnEditarCelda.Text = "Editar Celda ";
            this.mnEditarCelda.Click += new System.EventHandler(this.mnEditarCelda_Click);
            // 
            // crearNuevaFila
            // 
            this.crearNuevaFila.BackColor = System.Drawing.SystemColors.ControlLight;
            this.crearNuevaFila.Name = "crearNuevaFila";
            this.crearNuevaFila.Size = new System.Drawing.Size(171, 22);
            this.crearNuevaFila.Text = "Crear nueva fila";
            this.crearNuevaFila.Click += new System.EventHandler(this.crearNuevaFila_Click);
            // 
            // mnEliminarFila
            // 
            this.mnEliminarFila.BackColor = System.Drawing.Color.MistyRose;
            this.mnEliminarFila.Name = "mnEliminarFila";
            this.mnEliminarFila.Size = new System.Drawing.Size(171, 22);
            this.mnEliminarFila.Text = "Eliminar fila actual";
            this.mnEliminarFila.Click += new System.EventHandler(this.mnEliminarFila_Click);
            // 
            // frmConfGamas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 661);
            this.Controls.Add(this.sfdgGamas);
            this.Margin = new System.Windows.Forms.Padding(6, 9, 6, 9);
            this.Name = "frmConfGamas";
            this.Text = "Equivalencias  de Gamas CC";
            this.Load += new System.EventHandler(this.frmConfGamas_Load);
            this.Controls.SetChildIndex(this.sfdgGamas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.sfdgGamas)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private Syncfusion.WinForms.DataGrid.SfDataGrid sfdgGamas;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem mnEditarCelda;
    private System.Windows.Forms.ToolStripMenuItem crearNuevaFila;
    private System.Windows.Forms.ToolStripMenuItem mnEliminarFila;

    // carga las columnas usadas en el formulario
    private void loadColums()
    {
        // styles
        sfdgGamas.Style.HeaderStyle.BackColor = System.Drawing.SystemColors.MenuHighlight;
        sfdgGamas.Style.HeaderStyle.TextColor = System.Drawing.Color.White;
        // setters
        sfdgGamas.ShowGroupDropArea = true;
        sfdgGamas.AutoGenerateColumns = false;
        sfdgGamas.AllowDeleting = true;
        sfdgGamas.AllowEditing = true;
        sfdgGamas.EditMode = Syncfusion.WinForms.DataGrid.Enums.EditMode.SingleClick;
        sfdgGamas.Style.HeaderStyle.Font.FontStyle = System.Drawing.FontStyle.Bold;
        sfdgGamas.EditorSelectionBehavior = Syncfusion.WinForms.DataGrid.Enums.EditorSelectionBehavior.SelectAll;
        sfdgGamas.LiveDataUpdateMode = Syncfusion.Data.LiveDataUpdateMode.AllowDataShaping;

        Syncfusion.WinForms.DataGrid.GridTextColumn colTipo = new Syncfusion.WinForms.DataGrid.GridTextColumn()
        {
            AllowEditing = true,
            AllowGrouping = true,
            AllowResizing = true,
            HeaderText = "Tipo",
            MappingName = "TIPO",
            HeaderStyle = { BackColor = System.Drawing.Color.Orange },
            Width = 70
        };
        sfdgGamas.Columns.Add(colTipo);

        Syncfusion.WinForms.DataGrid.GridTextColumn colGmaTme = new Syncfusion.WinForms.DataGrid.GridTextColumn()
        {
            AllowEditing = true,
            AllowGrouping = true,
            AllowResizing = true,
            CellStyle = {VerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center},
            HeaderStyle = { BackColor = System.Drawing.Color.Orange },
            HeaderText = "Gama TME",
            MappingName = "GAMA_TME",
            Width = 120
        }; 
        sfdgGamas.Columns.Add(colGmaTme);

        Syncfusion.WinForms.DataGrid.GridTextColumn colGmaCC = new Syncfusion.WinForms.DataGrid.GridTextColumn()
        {
            AllowEditing = true,
            AllowGrouping = true,
            AllowResizing = true,
            HeaderText = "Gama CC",
            MappingName = "GAMA_CC",
            Width = 100
        };
        sfdgGamas.Columns.Add(colGmaCC);

        Syncfusion.WinForms.DataGrid.GridTextColumn colTipoTerminalCC = new Syncfusion.WinForms.DataGrid.GridTextColumn()
        {
            AllowEditing = true,
            AllowGrouping = true,
            AllowResizing = true,
            HeaderText = "Tipo Terminal CC",
            MappingName = "TIPO_TERMINAL_CC",
            Width = 140
        };
        sfdgGamas.Columns.Add(colTipoTerminalCC);

        Syncfusion.WinForms.DataGrid.GridTextColumn colGrupoCC = new Syncfusion.WinForms.DataGrid.GridTextColumn()
        {
            AllowEditing = true,
            AllowGrouping = true,
            AllowResizing = true,
            HeaderText = "Agrup. Interna CC",
            MappingName = "AGRUP_INTERNA_CC",
            Width = 140
        };
        sfdgGamas.Columns.Add(colGrupoCC);

        Syncfusion.WinForms.DataGrid.GridTextColumn colTipoTVenta = new Syncfusion.WinForms.DataGrid.GridTextColumn()
        {
            AllowEditing = true,
            AllowGrouping = true,
            AllowResizing = true,
            HeaderText = "Tipo TVENTA",
            MappingName = "TIPO_TVENTA",
            Width = 140
        };
        sfdgGamas.Columns.Add(colTipoTVenta);


    }
}
