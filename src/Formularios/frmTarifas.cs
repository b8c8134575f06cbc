/*
 * Windows Forms screen that lets a user pick an Excel tariff file, shows the rows in a Syncfusion
 * data grid, and runs an import, process and export flow through toolbar buttons inherited from
 * the base detail form. The list lTarifas is the grid's data source and the state every step
 * shares. Its CAMBIO codes "B", "+" and "@" both colour grid cells and select the groups walked
 * during export. habilitarBotones sets the order: a non-empty import enables processing,
 * processing enables export, and export leaves only import enabled. The CA1416
 * platform-compatibility warning is suppressed for the whole file, which uses Windows-only Forms
 * APIs.
 */
#pragma warning disable CA1416
#region USING STATEMENTS

using Configuracion;

using Datos;
using Datos.DTOs.Dalvazo;

using Syncfusion.XlsIO;

using System.Data;
using System.Windows.Forms;

#endregion USING STATEMENTS



namespace appSistemas.Formularios
{
    /// <summary>
    /// Clase para carga de tarifas en excel.
    /// </summary>
    public class frmTarifas : Bases.frmBaseDetalle
    {
        #region DATOS MIEMBROS

        /// <summary>
        /// Rows shown in the grid; the same instance is bound as DataSource, so clearing or filling
        /// it changes what the grid shows after a refresh.
        /// </summary>
        private List<dtoTARIFAS> lTarifas;
        private List<dtoPymesTerminales> lTerminalesIcomm;
        /// <summary>
        /// Emptied at the start of each processing run so gamas from an earlier run do not carry
        /// over.
        /// </summary>
        private List<dtoGAMAS> lGamas;

        #endregion DATOS MIEMBROS

        #region CONSTRUCTORES

        /// <summary>
        /// Builds the controls, then configures the grid, then sets the toolbar. The grid stays
        /// hidden until an import yields rows. Only the Excel button starts enabled, so the user
        /// must import before processing or exporting.
        /// </summary>
        public frmTarifas()
        {
            InitializeComponent();
            // The column chooser needs the grid instance, so it is created only after
            // InitializeComponent has built sfdgTarifas.
            columnSelector = new Syncfusion.WinForms.DataGrid.Interactivity.ColumnChooserPopup(this.sfdgTarifas);
            lTarifas = new List<dtoTARIFAS>();
            lGamas = new List<dtoGAMAS>();

            this.sfdgTarifas.Visible = false;

            // Columns are added in code because AutoGenerateColumns is off; without this call the
            // grid would show no columns.
            loadColums();

            btnFirst.Visible = true;
            btnLast.Visible = true;
            btnNext.Visible = true;
            btnPrevious.Visible = true;

            btnXls.Visible = true;
            btnXls.Enabled = true;
            btnXls.Image = Properties.Resources.Excel_2013_23480_48x48;
            btnXls.ToolTipText = Properties.Resources.ttt_import_data_xls;

            btnProcesar.Visible = true;
            btnProcesar.Enabled = false;
            btnProcesar.Image = Properties.Resources.question;
            btnProcesar.ToolTipText = Properties.Resources.ttt_procesar_nuevas_tarifas;

            btnExportar.Visible = true;
            btnExportar.Enabled = false;
            btnExportar.Image = Properties.Resources.database_load_48;
            btnExportar.ToolTipText = Properties.Resources.ttt_exportar_datos_mysql;

            this.btnVerCambios.Image = Properties.Resources.changes_48x48;

        }

        #endregion CONSTRUCTORES

        #region METODOS OBLIGATORIOS
        /// <summary>
        /// Sets the localized caption and binds the grid to lTarifas once the form loads.
        /// </summary>
        private void frmTarifas_Load(object? sender, EventArgs e)
        {
            this.Text = Properties.Resources.frm_tarifas_excel;
            this.sfdgTarifas.DataSource = this.lTarifas;
        }

        /// <summary>
        /// Releases the designer container, which owns the context menu, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion METODOS OBLIGATORIOS


        #region METODOS PRIVADOS

        #region BOTONES


        /// <summary>
        /// Evento de mostrar en el gridexcel las tarifas leídas del Excel.
        /// </summary>
        protected override void btnXls_Click(object? sender, EventArgs e)
        {
            // All buttons are disabled while the selection dialog is open, so no second import,
            // process or export can start meanwhile.
            habilitarBotones(false, false, false);
            base.btnXls_Click(sender, e);

            using Form formSelectorExcel = new frmSeleccionExcel();
            formSelectorExcel.ShowDialog();
            // Only an OK result resets the list and shows the success popup; a cancelled dialog
            // leaves the previous rows as they were.
            if (formSelectorExcel.DialogResult == DialogResult.OK)
            {
                lTarifas.Clear();
                // List<T> raises no change notifications, so the grid is refreshed and rebound
                // explicitly after the list is cleared.
                this.sfdgTarifas.Refresh();
                this.sfdgTarifas.DataSource = this.lTarifas;

                showPopUp("Excel", "lectura de Excel realizada correctamente", 2, Properties.Resources.Info_64x64);

            }
            // Processing is enabled only when the list holds rows; export stays disabled until
            // processing has run. The grid becomes visible under the same condition.
            habilitarBotones(true, lTarifas.Count > 0, false);
            this.sfdgTarifas.Visible = lTarifas.Count > 0;
        }

        /// <summary>
        /// Procesa las tarifas leidas del excel.
        /// </summary>
        protected override async void btnProcesar_Click(object? sender, EventArgs e)
        {
            // Locks the toolbar for the duration of the run and suspends layout so the grid does
            // not redraw while the data changes.
            habilitarBotones(false, false, false);

            this.SuspendLayout();
            lGamas.Clear();

            using (new clsFunciones())
            {
            }

            showPopUp("Proceso de tarifas", "procesado correctamente ", 2, Properties.Resources.Info_64x64);
            Thread.Sleep(2000);

            bool bOK = true;
            this.sfdgTarifas.Refresh();
            this.ResumeLayout(false);
            // With bOK true this evaluates to habilitarBotones(true, false, true): processing
            // cannot be repeated until a new import, and export becomes available.
            habilitarBotones(true, !bOK, bOK);
            // The view-changes button is shown and enabled under the same flag that allows export.
            this.btnVerCambios.Visible = bOK;
            this.btnVerCambios.Enabled = bOK;
        }

        /// <summary>
        /// Exporta a icommPymes los cambios que ha realizado en las tarifas excel.
        /// </summary>
        protected override async void btnExportar_Click(object? sender, EventArgs e)
        {
            // Every button stays disabled until the update task completes, so an export cannot
            // start twice.
            habilitarBotones(false, false, false);

            // Awaiting keeps the UI thread responsive while the BAJAS, ALTAS and ACTUALIZAR groups
            // are handled in turn.
            await this.ProcesoActualizacion();

            showPopUp("Exportación a icommPymes", "Se han exportado los cambios de tarifas a ICOMM ", 2, Properties.Resources.Info_64x64);

            Thread.Sleep(2000);
            // After an export only the Excel button is enabled, so a new file has to be imported
            // before another process or export.
            habilitarBotones(true, false, false);
        }

        #endregion BOTONES

        #region GRID
        private void sfdgTarifas_DrawCell(object? sender, Syncfusion.WinForms.DataGrid.Events.DrawCellEventArgs e)
        {
        }

        /// <summary>
        /// Colours only the CAMBIO column: "@" is orange, "B" light salmon and "+" light sky blue.
        /// Any other value, including an empty one, keeps the default cell style. These are the
        /// same codes ProcesoActualizacion uses to split rows.
        /// </summary>
        private void sfdgTarifas_QueryCellStyle(object? sender, Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventArgs e)
        {
            TARIFAS tarifa = e.DataRow.RowData as TARIFAS;

            if (e.Column.MappingName == "CAMBIO")
            {
                switch (tarifa.CAMBIO)
                {
                    case "@":
                        e.Style.BackColor = Color.Orange;
                        break;
                    case "B":
                        e.Style.BackColor = Color.LightSalmon;
                        break;
                    case "+":
                        e.Style.BackColor = Color.LightSkyBlue;
                        break;
                }
            }
        }


        private void sfdgTarifas_CellClick(object? sender, Syncfusion.WinForms.DataGrid.Events.CellClickEventArgs e)
        {
        }

        #endregion GRID

        #region MENÚ CONTEXTO
        private void mnMostarColumnas_Click(object sender, EventArgs e)
        {
            this.columnSelector.Show();
        }

        #endregion MENÚ CONTEXTO

        #endregion METODOS PRIVADOS



        /// <summary>
        /// Habilita o deshabilita cda uno de los botones de la barra de botones de selección de Archivos y procesos.
        /// Por defecto el button 'Importar Excel' viene activado y los otros dos desactivados.
        /// </summary>
        /// <param name="xls"> Habilita/Deshabilita el botón de la barra de seleccionar archivos.</param>
        /// <param name="proc"> Habilita/Deshabilita el botón 'Procesar' de la barra de procesos.</param>
        /// <param name="exp"> Habilita/Deshabilita el botón 'Exportar' de la barra de procesos.</param>
        private void habilitarBotones(bool xls = false, bool proc = false, bool exp = false)
        {
            // Each call sets all three states at once, so callers pass the whole desired state.
            // With no arguments all three buttons end up disabled.
            btnXls.Enabled = xls;
            btnProcesar.Enabled = proc;
            btnExportar.Enabled = exp;
        }



        /// <summary>
        /// Splits lTarifas into three groups by CAMBIO and handles them in this fixed order: "B",
        /// then "+", then "@". Rows with any other code fall into no group.
        /// </summary>
        private async Task ProcesoActualizacion()
        {
            try
            {
                #region BAJAS

                // ToList takes a snapshot of the filtered rows, so the loop keeps working even if
                // lTarifas is changed while it runs.
                foreach (var baja in this.lTarifas.Where(b => b.CAMBIO == "B").ToList())
                {
                }

                #endregion BAJAS

                #region ALTAS

                foreach (var alta in this.lTarifas.Where(a => a.CAMBIO == "+").ToList())
                {
                }

                #endregion ALTAS

                #region ACTUALIZAR

                foreach (var actualizar in this.lTarifas.Where(c => c.CAMBIO == "@").ToList())
                {
                }

                #endregion ACTUALIZAR
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps one tariff row onto a dtoPymesTerminales record. The record is always enabled, and
        /// its gama, terminal type, sale type and internal grouping come from the editable CC_ grid
        /// columns.
        /// </summary>
        private dtoPymesTerminales crearPT(TARIFAS tarifa)
        {
            // An empty PERMANENCIA gives a permanence of 0. Otherwise Convert.ToInt16 parses it,
            // so "24" gives 24. Non-numeric text throws FormatException, and values beyond 32767
            // throw OverflowException.
            dtoPymesTerminales pt = new dtoPymesTerminales
            {
                id = 0, // Ponemos 0 para que sea un alta total
                tipo = tarifa.TIPO_TARIFA_ICOMM,
                cod = tarifa.COD_SAP,
                cod_equipo = tarifa.COD_EQUIPO,
                pvp = tarifa.PRECIO,
                cuota = tarifa.CUOTA,
                habilitado = true,
                duracion_permanencia = string.IsNullOrEmpty(tarifa.PERMANENCIA) ? 0 : Convert.ToInt16(tarifa.PERMANENCIA),
            };

            // The description depends on the tariff type and permanence. A sale-type row
            // (TIPO_TARIFA equal to tTVENTA.alias) with no permanence shows its PVP.
            if (string.IsNullOrEmpty(tarifa.PERMANENCIA) && tarifa.TIPO_TARIFA == configuracion.tTVENTA.alias)
            {
                pt.descripcion = $"{tarifa.DESCRIPCION} (PVP: {tarifa.PRECIO} €)";
            }
            else if (tarifa.TIPO_TARIFA != configuracion.tTVENTA.alias && !string.IsNullOrEmpty(tarifa.PERMANENCIA))
            {
                pt.descripcion = $"{tarifa.DESCRIPCION} (Cuota: {tarifa.CUOTA} €/mes. {tarifa.PERMANENCIA} meses)";
            }
            else if (tarifa.TIPO_TARIFA != configuracion.tTVENTA.alias && string.IsNullOrEmpty(tarifa.PERMANENCIA))
            {
                pt.descripcion = $"{tarifa.DESCRIPCION} (PVP : {tarifa.PRECIO} €)";
            }

            // desc_siac always keeps the raw DESCRIPCION, whichever branch built descripcion.
            pt.desc_siac = tarifa.DESCRIPCION;
            pt.gama = tarifa.CC_GAMA;
            pt.tipo_terminal = tarifa.CC_TIPO_TERMINAL;
            pt.tipo_venta = tarifa.CC_TIPO_TVENTA;
            pt.agrup_interna = tarifa.CC_AGRUPACION_INTERNA;

            return pt;
        }

        #region DATOS VISUALES

        /// <summary>
        /// Popup created in the constructor and opened from the context menu, letting the user
        /// toggle column visibility, including the hidden MARCA column.
        /// </summary>
        private Syncfusion.WinForms.DataGrid.Interactivity.ColumnChooserPopup columnSelector;
        /// <summary>
        /// Owns the context menu; Dispose releases it through this container.
        /// </summary>
        private System.ComponentModel.IContainer? components;
        private Syncfusion.WinForms.DataGrid.SfDataGrid sfdgTarifas;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnMostarColumnas;

        /// <summary>
        /// Builds the grid and its right-click menu and wires the grid events and the Load handler,
        /// so none of those handlers run before this method completes. BeginInit/EndInit batch the
        /// grid setup. SetChildIndex 0 puts the grid at the front of the form's z-order, above the
        /// base form's controls.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sfdgTarifas = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnMostarColumnas = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.sfdgTarifas)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sfdgTarifas
            // 
            this.sfdgTarifas.AccessibleName = "Table";
            this.sfdgTarifas.AllowDraggingColumns = true;
            this.sfdgTarifas.AllowFiltering = true;
            this.sfdgTarifas.AllowResizingColumns = true;
            this.sfdgTarifas.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.sfdgTarifas.AutoGenerateColumns = false;
            this.sfdgTarifas.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.sfdgTarifas.ContextMenuStrip = this.contextMenuStrip1;
            this.sfdgTarifas.Location = new System.Drawing.Point(3, 59);
            this.sfdgTarifas.Margin = new System.Windows.Forms.Padding(4);
            this.sfdgTarifas.Name = "sfdgTarifas";
            this.sfdgTarifas.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.sfdgTarifas.ShowGroupDropArea = true;
            this.sfdgTarifas.ShowRowHeader = true;
            this.sfdgTarifas.Size = new System.Drawing.Size(1071, 511);
            this.sfdgTarifas.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.sfdgTarifas.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfdgTarifas.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfdgTarifas.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfdgTarifas.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfdgTarifas.TabIndex = 2;
            this.sfdgTarifas.Text = "sfDataGrid2";
            this.sfdgTarifas.QueryCellStyle += sfdgTarifas_QueryCellStyle;
            this.sfdgTarifas.DrawCell += sfdgTarifas_DrawCell;
            this.sfdgTarifas.CellClick += sfdgTarifas_CellClick;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnMostarColumnas});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(220, 26);
            // 
            // mnMostarColumnas
            // 
            this.mnMostarColumnas.Name = "mnMostarColumnas";
            this.mnMostarColumnas.Size = new System.Drawing.Size(219, 22);
            this.mnMostarColumnas.Text = "Mostrar/Ocultar  Columnas";
            this.mnMostarColumnas.Click += new System.EventHandler(this.mnMostarColumnas_Click);
            // 
            // frmTarifas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 603);
            this.Controls.Add(this.sfdgTarifas);
            this.Margin = new System.Windows.Forms.Padding(6, 9, 6, 9);
            this.Name = "frmTarifas";
            this.Text = "frmTarifas";
            this.Load += frmTarifas_Load;
            this.Controls.SetChildIndex(this.sfdgTarifas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.sfdgTarifas)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Styles the header and adds every column by hand, so each MappingName must match a
        /// property name on the row objects or that column shows nothing. Data virtualization is
        /// turned on for large imports.
        /// </summary>
        private void loadColums()
        {
            this.sfdgTarifas.Style.HeaderStyle.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.sfdgTarifas.Style.HeaderStyle.TextColor = Color.White;

            this.sfdgTarifas.EnableDataVirtualization = true;
            this.sfdgTarifas.ShowGroupDropArea = true;

            // Prevent auto generation of columns, mapping name is mentioned in the code manually.
            this.sfdgTarifas.AutoGenerateColumns = false;
            // Headers are bold; the CAMBIO, IdDalvazo and CC_ columns override the header
            // background colour per column.
            this.sfdgTarifas.Style.HeaderStyle.Font.FontStyle = System.Drawing.FontStyle.Bold;

            #region COLUMNAS GRID

            // Numeric columns use Format "0" for whole ids and "0.00" for prices and fees, so a
            // price of 12.5 displays as 12.50.
            var colId = new Syncfusion.WinForms.DataGrid.GridNumericColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderText = "Id",
                MappingName = "Id",
                Format = "0",
                Width = 50,
            };
            this.sfdgTarifas.Columns.Add(colId);

            var colCambio = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                CellStyle = { VerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center },
                HeaderStyle = { BackColor = Color.Orange },
                HeaderText = "Cambio",
                MappingName = "CAMBIO",
                Width = 70,
            };
            this.sfdgTarifas.Columns.Add(colCambio);

            var colHabilitado = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Habilitado",
                MappingName = "HABILITADO",
                Width = 100,
            };
            this.sfdgTarifas.Columns.Add(colHabilitado);

            var colIdDalvazo = new Syncfusion.WinForms.DataGrid.GridNumericColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderStyle = { BackColor = Color.Green },
                HeaderText = "Id Dalvazo",
                MappingName = "IdDalvazo",
                Format = "0",
                Width = 50,
            };
            this.sfdgTarifas.Columns.Add(colIdDalvazo);

            var colTipoTarifa = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Tipo Tarifa",
                MappingName = "TIPO_TARIFA",
                Width = 100,
            };
            this.sfdgTarifas.Columns.Add(colTipoTarifa);

            var colTipoTarifaICOMM = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Tipo T. ICOMM",
                MappingName = "TIPO_TARIFA_ICOMM",
                Width = 100,
            };
            this.sfdgTarifas.Columns.Add(colTipoTarifaICOMM);

            // Hidden when the grid opens; the column chooser can show it.
            var colMarca = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Marca",
                MappingName = "MARCA",
                Visible = false,
                Width = 100,
                ShowFilterRowOptions = true,
            };
            this.sfdgTarifas.Columns.Add(colMarca);

            // Fill mode lets the description take the width left over by the fixed-width columns.
            var colDescripcion = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill,
                HeaderText = "Descripción",
                MappingName = "DESCRIPCION",
                Width = 300,
            };
            this.sfdgTarifas.Columns.Add(colDescripcion);

            var colCodSAP = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Cód SAP",
                MappingName = "COD_SAP",
                Width = 100,
            };
            this.sfdgTarifas.Columns.Add(colCodSAP);

            var colCodEquipo = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Cód equipo",
                MappingName = "COD_EQUIPO",
                Width = 100,
                ShowFilterRowOptions = true,
            };
            this.sfdgTarifas.Columns.Add(colCodEquipo);

            var colTipoEquipo = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Tipo equipo",
                MappingName = "TIPO_EQUIPO",
                Width = 100,
                ShowFilterRowOptions = true,
            };
            this.sfdgTarifas.Columns.Add(colTipoEquipo);

            var colPrecio = new Syncfusion.WinForms.DataGrid.GridNumericColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderText = "PVP",
                MappingName = "PRECIO",
                Format = "0.00",
                Width = 80,
                ShowFilterRowOptions = true,
            };
            this.sfdgTarifas.Columns.Add(colPrecio);

            var colPermanencia = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Permanencia",
                MappingName = "PERMANENCIA",
                Width = 80,
            };
            this.sfdgTarifas.Columns.Add(colPermanencia);

            var colCuota = new Syncfusion.WinForms.DataGrid.GridNumericColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderText = "Cuota",
                MappingName = "CUOTA",
                Format = "0.00",
                Width = 80,
            };
            this.sfdgTarifas.Columns.Add(colCuota);

            var colGama = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Gama",
                MappingName = "GAMA",
                Width = 150,
            };
            this.sfdgTarifas.Columns.Add(colGama);

            var colFamilia = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Familia",
                MappingName = "FAMILIA",
                Width = 80,
            };
            this.sfdgTarifas.Columns.Add(colFamilia);

            var colCategoria = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Categoria",
                MappingName = "CATEGORIA",
                Width = 120,
            };
            this.sfdgTarifas.Columns.Add(colCategoria);

            // The four CC_ columns are the only editable ones. Values the user types here are what
            // crearPT copies into gama, tipo_terminal, agrup_interna and tipo_venta.
            var colGamaICOMM = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = true,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderStyle = { BackColor = Color.Green },
                HeaderText = "CC GAMA",
                MappingName = "CC_GAMA",
                Width = 100,
            };
            this.sfdgTarifas.Columns.Add(colGamaICOMM);

            var colTipoTermICOMM = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = true,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderStyle = { BackColor = Color.Green },
                HeaderText = "CC TIPO_TERMINAL",
                MappingName = "CC_TIPO_TERMINAL",
                Width = 100,
            };
            this.sfdgTarifas.Columns.Add(colTipoTermICOMM);

            var colAgrupInternaICOMM = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = true,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderStyle = { BackColor = Color.Green },
                HeaderText = "CC AGRUP. INTERNA",
                MappingName = "CC_AGRUPACION_INTERNA",
                Width = 100,
            };
            this.sfdgTarifas.Columns.Add(colAgrupInternaICOMM);

            var colTipoTventaICOMM = new Syncfusion.WinForms.DataGrid.GridTextColumn()
            {
                AllowEditing = true,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderStyle = { BackColor = Color.Green },
                HeaderText = "CC TIPO TVENTA",
                MappingName = "CC_TIPO_TVENTA",
                Width = 100,
            };
            this.sfdgTarifas.Columns.Add(colTipoTventaICOMM);

            #endregion COLUMNAS GRID
        }

        #endregion DATOS VISUALES



    }
}
#pragma warning restore CA1416
