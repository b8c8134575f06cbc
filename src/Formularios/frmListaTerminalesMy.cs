/*
 * Shows a list of active terminals, fetched asynchronously from the MySQL service, in a read-only
 * Syncfusion grid with hand-defined columns. The base form's navigation buttons move the grid's
 * selected record. The constructor first builds the designer controls, then resolves the services
 * and defines the columns. That order matters because the designer turns off automatic column
 * generation, so only these columns will display. Load then creates the column chooser and starts
 * the data load. The context-menu item needs that chooser, so it only works after Load has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid;
using Datos.Servicios;
using Configuracion;
using appSistemas.Formularios.Bases;
using Microsoft.Extensions.DependencyInjection;
using Datos.DTOs.Dalvazo;
using log4net;
using Syncfusion.WinForms.DataGrid.Interactivity;

namespace appSistemas.Formularios
{
    public partial class frmListaTerminalesMy : frmBaseDetalle
    {
        /// <summary>
        /// Resolved once in the constructor and used only by getData. GetService returns null when
        /// nothing is registered, and no null check is made here.
        /// </summary>
        private readonly IMySqlServices consultasMySql;
        private readonly ILog log;
        /// <summary>
        /// Created in Load rather than the constructor, so mnSeleccionarColumnas_Click depends on
        /// Load having run first.
        /// </summary>
        private ColumnChooserPopup columnSelector;
        public frmListaTerminalesMy(IServiceProvider _serviceProvider)
        {
            // Must run first: it creates SfDgListTerms, which loadColums configures straight
            // afterwards.
            InitializeComponent();
            consultasMySql = _serviceProvider.GetService<IMySqlServices>();
            log = _serviceProvider.GetService<ILog>();
            // Columns are added before any DataSource is set, so binding in getData maps data onto
            // these columns by MappingName.
            loadColums();
        }


        private void frmListaTerminalesMy_Load(object sender, EventArgs e)
        {
            columnSelector = new ColumnChooserPopup(SfDgListTerms);
            // getData is async void, so Load returns before the rows arrive. Its failures are
            // caught and reported inside getData and never reach this handler.
            getData();
            // **         Ajustar la barra de menú     **
            btnFirst.Visible = true; btnLast.Visible = true;
            btnNext.Visible = true; btnPrevious.Visible = true; 
        }


        private async void getData()
        {
            try
            {
                // The await resumes on the UI synchronization context, so the later DataSource
                // assignment runs on the UI thread.
                List<dtoPymesTerminales> listDatos = await consultasMySql.getMyTerminalesActivos(null);
                // A null result is treated as a failure. Throwing sends it through the same
                // log-and-popup path as any other exception. An empty list is not null and simply
                // leaves the grid empty.
                if (listDatos == null)
                {
                    throw new Exception("Ha ocurrido un error en la obtención de datos desdela bbdd MySql.Dalvazo.");
                }

                // Runs before binding, so if this call throws, the grid keeps its previous data
                // and the error path runs instead.
                Program.crearXMLTest(listDatos);

                SfDgListTerms.DataSource = listDatos;
                SfDgListTerms.Refresh();
            }
            catch (Exception ex)
            {
                // The null-coalescing operator passes an empty string instead of null to the
                // logger.
                log.Error(ex.Message??"");
                showPopUp("ERROR ", "Ha ocurrido un error al obtener datos de las tarifas en la BBDD Dalvazo (pymes_terminales)",3,Properties.Resources.Error_64x64);
            }
        }

        protected override void btnFirst_Click(object sender, EventArgs e)
        {
            // Index 0 is the first record in the grid's current view.
            SfDgListTerms.SelectedIndex = 0;
            
        }

        protected override void btnPrevious_Click(object sender, EventArgs e)
        {
            // At the first record this produces -1, which clears the selection. The next line then
            // puts it back on record 0.
            SfDgListTerms.SelectedIndex -= 1;
            if (SfDgListTerms.SelectedIndex < 0) { SfDgListTerms.SelectedIndex = 0; }
        }

        protected override void btnNext_Click(object sender, EventArgs e)
        {
            // Increments first and clamps afterwards, so pressing Next on the last record leaves
            // the selection unchanged.
            SfDgListTerms.SelectedIndex += 1;
            // The new index is checked against the last record.
            int ultimo = DataGridIndexResolver.ResolveToRecordIndex(SfDgListTerms.TableControl, SfDgListTerms.RowCount - 1);
            if (SfDgListTerms.SelectedIndex > ultimo) { SfDgListTerms.SelectedIndex = ultimo;  }
        }

        protected override void btnLast_Click(object sender, EventArgs e)
        {
            // Sets the index directly from RowCount, without the row-to-record resolution that
            // btnNext_Click uses.
            SfDgListTerms.SelectedIndex = SfDgListTerms.RowCount - 3;
        }

        /// <summary>
        /// Opens the chooser bound to SfDgListTerms. Any column hidden in loadColums, such as Ruta
        /// Imagen, can be switched on here.
        /// </summary>
        private void mnSeleccionarColumnas_Click(object sender, EventArgs e)
        {
            //  Mostrar columnas
            columnSelector.Show();
        }


        /// <summary>
        /// Configurar los datos que se van a presentar en las columnas del los datagridview.
        /// </summary>
        private void loadColums()
        {
           // Header colours are set in code, on top of the designer styles.
           SfDgListTerms.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            SfDgListTerms.Style.HeaderStyle.TextColor = Color.White;
           SfDgListTerms.EnableDataVirtualization = true;
           // Shows the area where users drag headers to group rows. Only columns created with
           // AllowGrouping = true can be dropped there.
           SfDgListTerms.ShowGroupDropArea = true;

            // Every column below sets AllowEditing = false, so the grid is read-only. Each
            // MappingName must match a property name of dtoPymesTerminales, or the column stays
            // blank.
            GridNumericColumn ivId = new GridNumericColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,

                HeaderText = "Id",
                MappingName = "id",
                Format = "0",
                Width = 80
            };
            // Columns appear left to right in the order they are added here, unless the user drags
            // them, which the designer allows.
            SfDgListTerms.Columns.Add(ivId);


            GridTextColumn ivTipo = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,

                HeaderText = "Tipo",
                MappingName = "tipo",
                Width = 100
            };
            SfDgListTerms.Columns.Add(ivTipo);

            GridTextColumn ivCod = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Cód",
                MappingName = "cod",
                Width = 100,
                ShowFilterRowOptions = true
            };
            SfDgListTerms.Columns.Add(ivCod);

            GridTextColumn ivCodSap = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "cod. SAP",
                MappingName = "cod_sap",
                Width = 100
            };
            SfDgListTerms.Columns.Add(ivCodSap);

            GridTextColumn ivDesc = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderText = "Descripción",
                MappingName = "descripcion",
                Width = 500
            };
            SfDgListTerms.Columns.Add(ivDesc);

            GridNumericColumn ivPvp = new GridNumericColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderText = "PVP",
                MappingName = "pvp",
                Width = 100,
                ShowFilterRowOptions = true
            };
            SfDgListTerms.Columns.Add(ivPvp);

            GridNumericColumn ivCuota = new GridNumericColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderText = "Cuota",
                MappingName = "cuota",
                Width = 100
            };
            SfDgListTerms.Columns.Add(ivCuota);

            GridCheckBoxColumn ivHabilitado = new GridCheckBoxColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Habilitado",
                MappingName = "habilitado",
                Width = 100
            };
            SfDgListTerms.Columns.Add(ivHabilitado);

            GridTextColumn ivCodEqp = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Cod. Eqp.",
                MappingName = "cod_equipo",
                Width = 100
            };
            SfDgListTerms.Columns.Add(ivCodEqp);

            GridTextColumn ivGama = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Gama",
                MappingName = "gama",
                Width = 80
            };
            SfDgListTerms.Columns.Add(ivGama);

            GridTextColumn ivDesc_siac = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderText = "Desc. SIAC",
                MappingName = "desc_siac",
                Width = 350
            };
            SfDgListTerms.Columns.Add(ivDesc_siac);

            GridTextColumn ivTipoVenta = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Tipo Vta.",
                MappingName = "tipo_venta",
                Width = 120
            };
            SfDgListTerms.Columns.Add(ivTipoVenta);

            GridTextColumn ivDurPerman = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Permanencia",
                MappingName = "duracion_permanencia",
                Width = 120
            };
            SfDgListTerms.Columns.Add(ivDurPerman);


            GridTextColumn ivCodPromocion = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderText = "Cod. Promo AQUA",
                MappingName = "cod_promocion_aqua",
                Width = 150
            };
            SfDgListTerms.Columns.Add(ivCodPromocion);



            GridTextColumn ivAgrupInterna = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                HeaderText = "Agrup.Interna",
                MappingName = "agrup_interna",
                Width = 120
            };
            SfDgListTerms.Columns.Add(ivAgrupInterna);


            // NullDisplayText shows null terminal types as empty cells.
            GridTextColumn ivTipoTerminal = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = true,
                AllowResizing = true,
                NullDisplayText = "",
                HeaderText = "Tipo Term.",
                MappingName = "tipo_terminal",
                Width = 120
            };
            SfDgListTerms.Columns.Add(ivTipoTerminal);

            GridTextColumn ivRutaImg = new GridTextColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                Visible =false,
                HeaderText = "Ruta Imagen",
                MappingName = "ruta_imagen",
                Width = 120
            };
            SfDgListTerms.Columns.Add(ivRutaImg);

            GridDateTimeColumn ivFecha = new GridDateTimeColumn()
            {
                AllowEditing = false,
                AllowGrouping = false,
                AllowResizing = true,
                HeaderText = "Updated",
                MappingName = "updated",
                Width = 120,
                Format = "dd/MM/yyyy HH:mm"
            };
            SfDgListTerms.Columns.Add(ivFecha);

        }

        /// <summary>
        /// Liberar los recursos no utilizados cuando el formulario se cierra.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns contextMenuStrip1, which the designer created with this.components.
            // Disposing it releases the menu, while base.Dispose handles the controls on the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
