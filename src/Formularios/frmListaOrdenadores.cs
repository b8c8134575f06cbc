/*
 * Shows the computer list returned by IConsultasInformatica in a Syncfusion grid and routes the
 * base list form's toolbar, navigation and context-menu actions to dialogs for details, new
 * records, movements, printing and deletion. On Load, getData fetches the list and fills each
 * computer from its first active movement. When that movement names a user, getData makes one
 * extra query for the user's name, location and department code; loadColumns then builds the fixed
 * column set once. Clicks store the chosen computer in ordenadorActual, while deletion, printing
 * and movement actions read the grid's current selection instead. When a frmOrdenador or
 * frmMovOrdenador dialog reports refreshList, the form calls getData again, which replaces the
 * bound collection.
 */
using Configuracion;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using Syncfusion.Data;
using Syncfusion.Data.Extensions;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Enums;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ToolTip = System.Windows.Forms.ToolTip;
using Microsoft.Extensions.DependencyInjection;
using log4net;
using appSistemas.Formularios.Bases;
using static appSistemas.Properties.Resources;
using System.Collections.ObjectModel;
using System.Threading;
using appSistemas.CustomClass;
using System.Linq;

namespace appSistemas.Formularios
{
    public partial class frmListaOrdenadores : frmBaseLista
    {
        /// <summary>
        /// Source of the computer list, the user details and the delete call; every data access in
        /// this form goes through it.
        /// </summary>
        private readonly IConsultasInformatica consultasInformatica;
        private readonly ILog log;
        /// <summary>
        /// The bound collection; each getData call replaces it with the instance the service
        /// returns and rebinds the grid, so earlier references to it no longer reflect the grid.
        /// </summary>
        private ObservableCollection<dtoOrdenadores> lOrdenadores;
        private IServiceProvider serviceProvider;
        /// <summary>
        /// Its token is passed to the list query and to each per-user query in getData.
        /// </summary>
        private CancellationTokenSource source = new CancellationTokenSource();
        /// <summary>
        /// Computer last picked by a click, or set from the selection by EliminarRegistro and
        /// ImprimirRegistro; verDetalle requires it, and NuevoRegistro passes it to the form even
        /// when it is null.
        /// </summary>
        private dtoOrdenadores ordenadorActual;
        private int actualrow;
        /// <summary>
        /// Reused on every QueryRowHeight call; autoHeight below is only the out target of
        /// GetAutoRowHeight.
        /// </summary>
        private RowAutoFitOptions autoFitOptions = new RowAutoFitOptions();
        private int autoHeight;
        public frmListaOrdenadores(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            // GetService returns null instead of throwing for an unregistered service, so both
            // lookups depend on the container's configuration.
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            serviceProvider = _serviceProvider;
            log = _serviceProvider.GetService<ILog>();
            this.sfDgListaOrdenadores.QueryRowHeight += new Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventHandler(this.sfDgListaOrdenadores_QueryRowHeight);

        }
        /// <summary>
        /// Layout stays suspended across the await, so the form is not laid out until data and
        /// columns are in place. Columns are added only after binding; AutoGenerateColumns is off,
        /// so the grid shows only what loadColumns adds, and that happens only here.
        /// </summary>
        private async void frmListaOrdenadores_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            ConfigureGUI();
            await getData();
            sfDgListaOrdenadores.DataSource = lOrdenadores;

            loadColumns();
            this.ResumeLayout();
        }
        /// <summary>
        /// Turns on the base-class toolbar buttons and status labels this list uses; the filter and
        /// grouping boxes start unchecked to match loadColumns, which hides the group drop area.
        /// </summary>
        private void ConfigureGUI()
        {
            btnDelete.Visible = true;
            btnCancelFilter.Visible = true;
            btnUserHist.Margin = new Padding(50, 0, 0, 0);
            btnUserHist.Visible = true;
            btnRefresh.Visible = true;
            StatusLblDelete.Visible = true;
            StatusLblAdd.Visible = true;
            StatusLblMovs.Visible = true;
            StatusLblDelete.Text = "Ctrl+X (baja)";

            btnUserHist.ToolTipText = "Mostrar / Editar Movimientos  del ordenador seleccionado";
            chkFiltros.Checked = false;
            chkGrouping.Checked = false;
            StatusLblMovs.Margin = new Padding(50, 0, 0, 0);
        }
        /// <summary>
        /// Errors, including a null list, are caught and shown as a pop-up, so awaiting callers
        /// carry on as if the load had succeeded.
        /// </summary>
        private async Task getData()
        {
            try
            {
                 
                lOrdenadores = await consultasInformatica.GetAllOrdenadoresAsync(source.Token);

                if(lOrdenadores is null)
                {
                    throw new Exception("Error al obtener la lista de ordenadores");
                }

                foreach (var item in lOrdenadores)
                {
                    // The first movement with activo true is taken as the current state; a
                    // computer with no movements, or none active, keeps whatever values the
                    // service returned for these fields.
                    dtoMovOrdenador ultmov = item.MovOrdenador?.Where(f => f.activo == true)?.FirstOrDefault();

                    if(ultmov is not null)
                    {
                        item.CodOrdenador = ultmov.CodOrdenador;
                        
                        
                        // One user query per computer with an assigned user, awaited one after
                        // another, so load time grows with the number of assigned machines. A user
                        // that isn't found leaves usuario, Localizacion and centro as they came.
                        if (ultmov.Usuario.HasValue)
                        {
                            var usuario = await consultasInformatica.GetUsuarioAsync(ultmov.Usuario.Value,source.Token);

                            if (usuario is not null)
                            {
                                item.usuario = usuario.Nombre;
                                item.Localizacion = usuario.LocalizacionNavigation?.Localizacion;
                                item.centro = usuario.DepartamentoNavigation?.CodDepartamento;
                            }
                        }

                        // estadoactual holds the movement type as text; QueryRowStyle parses it
                        // back to enmTiposMovimiento to color the row.
                        item.estadoactual = ultmov.TipoMovimiento;
                        item.fechaestado = ultmov.FechaMov;
                    }
                }
                // Binding and refreshing here lets the refresh button and the dialog paths update
                // the grid without going through Load.
                sfDgListaOrdenadores.DataSource = lOrdenadores;
                sfDgListaOrdenadores.Refresh();

            }
            catch (Exception ex)
            {
                showPopUp("Error al obtener la lista de Ordenadores", ex.Message, 3, Properties.Resources.Info_64x64);

            }
        }
        /// <summary>
        /// The form must be an MDI child of MDIMain: otherwise the cast gives null or throws, and
        /// the resulting exception is shown in the warning box like the missing-selection message.
        /// </summary>
        private async void verDetalle()
        {
            try
            {
                if (ordenadorActual is null)
                {
                    throw new Exception("Seleccione un ordenador de la lista");
                }

                using (var fOrdenador = new frmOrdenador(serviceProvider))
                {
                    var mdi = (MDIMain)MdiParent;
                    fOrdenador.modoTrabajo = enmModoTrabajo.Seleccion;
                    fOrdenador.ordenador = ordenadorActual;
                    fOrdenador.fromList = true;
                    mdi.openDialogForm(fOrdenador);

                    // refreshList is read after openDialogForm returns and before the dialog is
                    // disposed; only a true value reloads the list.
                    if (fOrdenador.refreshList)
                    {
                        await getData();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ordenadores", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The confirmation defaults to No (Button2). A false result from DeleteOrdenadorAsync
        /// leaves the list untouched and shows no message.
        /// </summary>
        public override async void EliminarRegistro()
        {
            // The index is read before the reload, because getData rebinds the grid. The machine is
            // the selected one, however the selection moved.
            int rw = sfDgListaOrdenadores.SelectedIndex;
            ordenadorActual = sfDgListaOrdenadores.SelectedItem as dtoOrdenadores;
            if (ordenadorActual is null)
            {
                throw new Exception("Seleccione un ordenador de la lista");
            }

            // The prompt shows Id, the same key that is passed to DeleteOrdenadorAsync.
            if (MessageBox.Show($"Deseas Borrar el ordenador {ordenadorActual.Id} ", "Borrar ordenador",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            try
            {
                bool ok = await consultasInformatica.DeleteOrdenadorAsync(ordenadorActual.Id);
                if (ok)
                {
                    await getData();
                    if (rw-1 <= 0)
                    {
                        rw = 0;
                    }
                    // Selects the row before the deleted one, clamped at 0: with index 5 selected,
                    // index 4 is selected after the reload; with index 0 or 1, index 0.
                    rw = rw-1 <= 0 ? 0 :rw-1;
                    sfDgListaOrdenadores.SelectedIndex = rw;                    
                }
            }
            catch (Exception ex)
            {
                showPopUp("Ordenadores", ex.Message, 3, Properties.Resources.Warning_64x64);
            }
        }
        /// <summary>
        /// The report viewer gets the whole dto and the report file name and is shown modally, so
        /// this returns only after it closes.
        /// </summary>
        public override void ImprimirRegistro()
        {
            ordenadorActual = sfDgListaOrdenadores.SelectedItem as dtoOrdenadores;
            if (ordenadorActual is null)
            {
                throw new Exception("Seleccione un ordenador de la lista");
            }

            using (var fReport = new frmReportViewer())
            {
                fReport.registro = ordenadorActual;
                fReport.nombreReport = "FichaOrdenador.rdlc";
                fReport.ShowDialog();
            }
        }
        /// <summary>
        /// Opens frmOrdenador in Insercion mode, still passing ordenadorActual, which is the last
        /// clicked computer or null; the list is reloaded only if the dialog sets refreshList.
        /// </summary>
        public override async void NuevoRegistro()
        {
            try
            {
                using (var fOrdenador = new frmOrdenador(serviceProvider))
                {
                    var mdi = (MDIMain)MdiParent;
                    fOrdenador.modoTrabajo = enmModoTrabajo.Insercion;
                    fOrdenador.ordenador = ordenadorActual;
                    fOrdenador.fromList = true;
                    mdi.openDialogForm(fOrdenador);
                    if (fOrdenador.refreshList)
                    {
                        await getData();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ordenadores", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Unlike verDetalle, this reads the grid's selection rather than ordenadorActual, and
        /// shows a pop-up instead of throwing when nothing is selected; the dialog opens in
        /// Seleccion mode.
        /// </summary>
        public override async void VerMovimientos()
        {
            dtoOrdenadores ordenador = sfDgListaOrdenadores.SelectedItem as dtoOrdenadores;
            if (ordenador is null)
            {
                showPopUp("Movimientos", "Debe seleccionar un ordenador de la lista", 3,
                    Properties.Resources.Info_64x64);
                return;
            }

            try
            {
                using (var fMvOrdenador = new frmMovOrdenador(serviceProvider))
                {
                    var mdi = (MDIMain)MdiParent;
                    fMvOrdenador.ordenador = ordenador;
                    fMvOrdenador.modoTrabajo = enmModoTrabajo.Seleccion;
                    mdi.openDialogForm(fMvOrdenador);
                    if (fMvOrdenador.refreshList)
                    {
                        await getData();
                    }
                }
            }
            catch (Exception ex)
            {
                showPopUp("Ordenadores", ex.Message, 3, Properties.Resources.Info_64x64);
            }

        }
        /// <summary>
        /// Same flow as VerMovimientos, but in Insercion mode, so the dialog starts a new movement.
        /// </summary>
        public override async void NuevoMovimiento()
        {
            // The movement is recorded against the selected machine, however the selection moved.
            if (sfDgListaOrdenadores.SelectedItem is not dtoOrdenadores ordenador)
            {
                showPopUp("Movimientos", "Debe seleccionar un ordenador de la lista", 3,
                    Properties.Resources.Info_64x64);
                return;
            }

            try
            {
                using (var fMvOrdenador = new frmMovOrdenador(serviceProvider))
                {
                    var mdi = (MDIMain)MdiParent;
                    fMvOrdenador.ordenador = ordenador;
                    fMvOrdenador.modoTrabajo = enmModoTrabajo.Insercion;
                    mdi.openDialogForm(fMvOrdenador);
                    if (fMvOrdenador.refreshList)
                    {
                        await getData();
                    }
                }
            }
            catch (Exception ex)
            {
                showPopUp("Ordenadores", ex.Message, 3, Properties.Resources.Info_64x64);
            }
        }
        /// <summary>
        /// Builds the grid's 15 columns; a second call would add a second set. Mapping names match
        /// dto properties, including those getData fills (CodOrdenador, estadoactual, fechaestado,
        /// usuario, Localizacion, centro); paths such as MarcaNavigation.Marca read through related
        /// objects.
        /// </summary>
        private void loadColumns()
        {
            // Overrides the designer's SkyBlue header color and its AllowFiltering setting.
            sfDgListaOrdenadores.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            sfDgListaOrdenadores.Style.HeaderStyle.TextColor = System.Drawing.Color.White;
            sfDgListaOrdenadores.EnableDataVirtualization = true;
            sfDgListaOrdenadores.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;
            sfDgListaOrdenadores.AllowFiltering = false;
            sfDgListaOrdenadores.ShowGroupDropArea = false;


            ////Columna del identificador del ordenador
            mcGridNumericColumn _col1 = new mcGridNumericColumn(50, "Id", "Id", "0");
            // The Id column opts out of the filter row.
            _col1.AllowFiltering = false;
            _col1.ShowFilterRowOptions = false;
            sfDgListaOrdenadores.Columns.Add(_col1);

            //Columna de la fecha de compra
            mcGridDateTimeColumn _col2 = new mcGridDateTimeColumn(100, "Fecha Compra", "FechaCompra", "dd/MM/yyyy");
            sfDgListaOrdenadores.Columns.Add(_col2);

            //Columna del ordenador
            mcGridTextColumn _col3 = new mcGridTextColumn(120, "Cod. Ordenador", "CodOrdenador");
            sfDgListaOrdenadores.Columns.Add(_col3);

            ////Columna de estado Actual
            mcGridTextColumn _col4 = new mcGridTextColumn(150, "Estado", "estadoactual");
            sfDgListaOrdenadores.Columns.Add(_col4);

            ////Columna de Fecha de cambio de estado ACtual
            mcGridDateTimeColumn _col5 = new mcGridDateTimeColumn(100, "Fecha Mov.", "fechaestado", "dd/MM/yyyy");
            sfDgListaOrdenadores.Columns.Add(_col5);

            //Columna de la marca
            mcGridTextColumn _col6 = new mcGridTextColumn(120, "Marca", "MarcaNavigation.Marca");
            // Coral headers set the brand and model columns apart.
            _col6.HeaderStyle.BackColor = System.Drawing.Color.Coral;
            sfDgListaOrdenadores.Columns.Add(_col6);

            //Columna del Modelo
            mcGridTextColumn _col7 = new mcGridTextColumn(200, "Modelo", "ModeloNavigation.Modelo");
            _col7.HeaderStyle.BackColor = System.Drawing.Color.Coral;
            sfDgListaOrdenadores.Columns.Add(_col7);

            ////Columna con el usuario
            mcGridTextColumn _col8 = new mcGridTextColumn(220, "Usuario actual", "usuario");
            // This column wraps and fills the remaining width; wrapped text here and in CPU is
            // what lets QueryRowHeight's auto height exceed the default.
            _col8.AllowTextWrapping = true;
            _col8.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
            sfDgListaOrdenadores.Columns.Add(_col8);

            //Columna de la RAM
            mcGridTextColumn _col9 = new mcGridTextColumn(100, "RAM", "RAM");
            sfDgListaOrdenadores.Columns.Add(_col9);

            ////Columna del Procesador
            mcGridTextColumn _col10 = new mcGridTextColumn(150, "CPU", "CPU");
            _col10.AllowTextWrapping = true;
            sfDgListaOrdenadores.Columns.Add(_col10);

            //Columna del Almacenamiento
            mcGridTextColumn _col11 = new mcGridTextColumn(100, "Disco", "Disco");
            sfDgListaOrdenadores.Columns.Add(_col11);

            //Columna del Nº Serie
            mcGridTextColumn _col12 = new mcGridTextColumn(150, "No. serie", "NSerie");
            sfDgListaOrdenadores.Columns.Add(_col12);

            //Columna del tipo de ordenador
            mcGridTextColumn _col13 = new mcGridTextColumn(100, "Tipo Ord.", "TipoOrdenadorNavigation.TipoOrdenador");
            // The computer type column gets a multi-select combo box in the filter row.
            _col13.FilterRowEditorType = "MultiSelectComboBox";
            sfDgListaOrdenadores.Columns.Add(_col13);

            ////Columna la localización
            mcGridTextColumn _colLocalizacion = new mcGridTextColumn(200, "Localización", "Localizacion");
            // Localización and Centro start hidden but still hold the values getData set.
            _colLocalizacion.Visible = false;
            sfDgListaOrdenadores.Columns.Add(_colLocalizacion);

            //Columnas centro y localizacion ocultas al principio
            mcGridTextColumn _colCentro = new mcGridTextColumn(200, "Centro", "centro");
            _colCentro.Visible = false;
            sfDgListaOrdenadores.Columns.Add(_colCentro);
        }

        private void sfDgListaOrdenadores_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Row index 0 is the header row, so header double-clicks do nothing. A row whose data
            // isn't a dtoOrdenadores sets ordenadorActual to null, and verDetalle then shows its
            // warning.
            if (e.DataRow.RowIndex > 0)
            {
                // ordenadorActual is set by clicks here and in CellClick. verDetalle and
                // NuevoRegistro work on this value; EliminarRegistro reads it from the selection.
                ordenadorActual = e.DataRow.RowData as dtoOrdenadores;
                actualrow = e.DataRow.RowIndex;
                verDetalle();
            }

        }
        private void sfDgListaOrdenadores_CellClick(object sender, CellClickEventArgs e)
        {
            // Only records the clicked computer; no dialog opens.
            if (e.DataRow.RowIndex > 0)
            {
                ordenadorActual = e.DataRow.RowData as dtoOrdenadores;
                actualrow = e.DataRow.RowIndex;
            }
        }
        /// <summary>
        /// Styles data rows only; header, filter and other row types keep their look.
        /// </summary>
        private void sfDgListaOrdenadores_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            if (e.RowType != RowType.DefaultRow)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }

            // actualrow is overwritten for every styled row, so it tracks the last painted row as
            // well as the last clicked one.
            actualrow = e.RowIndex;
            dtoOrdenadores ordenador = e.RowData as dtoOrdenadores;
            // The grid's own color is kept so the default case can restore it.
            System.Drawing.Color colorDefault = e.Style.BackColor;

            // No active movement leaves estadoactual null and the row uncolored.
            if (ordenador?.estadoactual is null)
            {
                return;
            }

            // Enum.Parse is case-sensitive and throws ArgumentException for text that is neither a
            // member name nor a number of enmTiposMovimiento.
            switch ((enmTiposMovimiento)Enum.Parse(typeof(enmTiposMovimiento), ordenador.estadoactual))
            {
                case enmTiposMovimiento.Averiado:
                    e.Style.BackColor = System.Drawing.Color.LightSteelBlue;
                    break;
                case enmTiposMovimiento.Reserva:
                    e.Style.BackColor = System.Drawing.Color.Orange;
                    break;
                case enmTiposMovimiento.Disponible:
                    e.Style.BackColor = System.Drawing.Color.LightSeaGreen;
                    break;
                default:
                    e.Style.BackColor = colorDefault;
                    break;
            }

        }

        /// <summary>
        /// Only heights above 24 replace the default: an auto height of 40 gives a 40-pixel row,
        /// while one of 20 leaves the row as the grid sizes it. Handled makes the grid use
        /// e.Height.
        /// </summary>
        private void sfDgListaOrdenadores_QueryRowHeight(object sender, Syncfusion.WinForms.DataGrid.Events.QueryRowHeightEventArgs e)
        {
            // Gets the row auto height using  AutoSizeController 
            if (this.sfDgListaOrdenadores.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight))
            {
                if (autoHeight > 24)
                {
                    e.Height = autoHeight;
                    e.Handled = true;
                }
            }

        }


        #region Eventos Toolbar Formulario
        /// <summary>
        /// Toolbar handlers from frmBaseLista forward to the methods above; those that call async
        /// void methods return before the work finishes.
        /// </summary>
        public override void btnNew_Click(object sender, EventArgs e)
        {
            NuevoRegistro();
        }
        public override void btnPrintReg_Click(object sender, EventArgs e)
        {
            ImprimirRegistro();
        }
        public override void btnDelete_Click(object sender, EventArgs e)
        {
            EliminarRegistro();
        }
        public override void btnEdit_Click(object sender, EventArgs e)
        {
        }
        public override void btnNewMov_Click(object sender, EventArgs e)
        {
            NuevoMovimiento();
        }
        /// <summary>
        /// Reloads and rebinds the data only; columns, filters and grouping stay as set.
        /// </summary>
        public override async void btnRefresh_Click(object sender, EventArgs e)
        {
            await getData();
        }
        public override void btnUserHist_Click(object sender, EventArgs e)
        {
           VerMovimientos();
        }
        public override void btnUserAct_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Clears the filter values; whether the filter row shows still depends on chkFiltros.
        /// </summary>
        public override void btnCancelFilter_Click(object sender, EventArgs e)
        {
            sfDgListaOrdenadores.ClearFilters();
        }
        public override void chkGrouping_Click(object sender, EventArgs e)
        {
            sfDgListaOrdenadores.ShowGroupDropArea = chkGrouping.Checked;
        }
        /// <summary>
        /// Puts the filter row at the top and freezes one row so it stays visible while the list
        /// scrolls; unchecking removes both.
        /// </summary>
        public override void chkFiltros_Click(object sender, EventArgs e)
        {
            if (chkFiltros.Checked)
            {
                sfDgListaOrdenadores.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Top;
                sfDgListaOrdenadores.FrozenRowCount = 1;
            }
            else
            {
                sfDgListaOrdenadores.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.None;
                sfDgListaOrdenadores.FrozenRowCount = 0;
            }

        }
        #endregion
        #region Eventos Navegacion
        internal override void btnNavFirst_Click(object sender, EventArgs e)
        {
            sfDgListaOrdenadores.SelectedIndex = 0;
        }
        /// <summary>
        /// SelectedIndex is a record index, so the last row index is resolved to its record index
        /// before clamping; pressing Next on the last record keeps it selected.
        /// </summary>
        internal override void btnNavNext_Click(object sender, EventArgs e)
        {
            sfDgListaOrdenadores.SelectedIndex = sfDgListaOrdenadores.SelectedIndex + 1;
            int ultimo = DataGridIndexResolver.ResolveToRecordIndex(sfDgListaOrdenadores.TableControl, sfDgListaOrdenadores.RowCount - 1);
            if (sfDgListaOrdenadores.SelectedIndex > ultimo)
            {
                sfDgListaOrdenadores.SelectedIndex = ultimo;
            }
        }
        /// <summary>
        /// Clamps at the first record.
        /// </summary>
        internal override void btnNavPrevious_Click(object sender, EventArgs e)
        {
            sfDgListaOrdenadores.SelectedIndex = sfDgListaOrdenadores.SelectedIndex - 1;
            if (sfDgListaOrdenadores.SelectedIndex < 0) {
                sfDgListaOrdenadores.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// With RowCount 12, this selects index 10.
        /// </summary>
        internal override void btnNavLast_Click(object sender, EventArgs e)
        {
            //Ultimo registro realmente es el penultimo ya que el ultimo es de resumen.
            sfDgListaOrdenadores.SelectedIndex = sfDgListaOrdenadores.RowCount - 2;
        }

        #endregion

        private void ctxMnDataGrid_Opening(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Context-menu entry that opens the same movement history dialog as the toolbar button.
        /// </summary>
        private void mnxHistMovs_Click(object sender, EventArgs e)
        {
            VerMovimientos();
        }
    }
}
