/*
 * Lists phones in a grid, lets the user open, add, delete or print a phone and view its movement
 * history, and keeps the list in step after each dialog closes. getData loads all phones through
 * IConsultasInformatica and, for each phone, copies the user, location, department and state from
 * its active movement into display fields. Those fields are what the last three grid columns show.
 * The Load handler must run getData before loadColumns, because the grid builds no columns of its
 * own. The selected phone is shared through telefonoActual, which the grid events update and the
 * record actions read.
 */
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using Configuracion;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using System.Collections.ObjectModel;

namespace appSistemas.Formularios
{
    public partial class frmListaTelefonos : frmBaseLista
    {
        /// <summary>
        /// The token of this source goes to every service call in getData.
        /// </summary>
        private CancellationTokenSource source = new CancellationTokenSource();
        private readonly IConsultasInformatica consultasInformatica;
        private readonly log4net.ILog? log;

        /// <summary>
        /// Grid data source; it is replaced as a whole on each reload, not edited in place.
        /// </summary>
        ObservableCollection<dtoTelefonos>? lTelefonos;
        private IServiceProvider? serviceProvider;
        /// <summary>
        /// Phone the record actions work on; the grid's row-style, click and double-click events
        /// set it, and so does ImprimirRegistro.
        /// </summary>
        private dtoTelefonos? telefonoActual;
        private int actualrow = 0;

        private RowAutoFitOptions autoFitOptions = new RowAutoFitOptions();
        /// <summary>
        /// Output target of GetAutoRowHeight, kept as a field so each QueryRowHeight call reuses
        /// it.
        /// </summary>
        int autoHeight;

        public frmListaTelefonos(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            // GetService returns null when the service is not registered, so the form needs
            // IConsultasInformatica and the log registered in the provider it is given.
            this.consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            this.serviceProvider = _serviceProvider;
            this.log = _serviceProvider.GetService<log4net.ILog>();
        }

        /// <summary>
        /// Runs while layout is suspended so the grid is bound and its columns built before the
        /// first repaint; after each await, the rest runs back on the UI thread.
        /// </summary>
        private async void frmListaTelefonos_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            ConfigureGUI();
            await getData();
            sfDgListaTelefonos.DataSource = this.lTelefonos;
            // The designer turns AutoGenerateColumns off, so without this call the bound grid
            // would show no columns.
            loadColumns();
            this.ResumeLayout();

        }
        /// <summary>
        /// Turns on the base-list toolbar buttons and status labels this list uses, and starts with
        /// filtering and grouping off.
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
            btnUserHist.ToolTipText = "Mostrar / Editar Movimientos  del teléfono seleccionado";
            chkFiltros.Checked = false;
            chkGrouping.Checked = false;
            StatusLblMovs.Margin = new Padding(50, 0, 0, 0);
        }
        private void sfDgListaTelefonos_QueryRowHeight(object sender, QueryRowHeightEventArgs e)
        {
            // Rows grow only when their content needs more than 24 pixels; for example, a wrapped
            // user name that needs 40 gets a 40-pixel row, while one needing 20 keeps the default
            // height.
            if (sfDgListaTelefonos.AutoSizeController.GetAutoRowHeight(e.RowIndex, autoFitOptions, out autoHeight))
            {
                if (autoHeight > 24)
                {
                    e.Height = autoHeight;
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Loads every phone and fills its derived display fields; any failure, including a null
        /// list, ends in a popup rather than reaching the caller, so callers carry on with whatever
        /// list they had.
        /// </summary>
        private async Task getData()
        {
            try
            {
                // Obtener teléfonos
                lTelefonos = await consultasInformatica.GetAllTelefonosAsync(source.Token);

                if (lTelefonos == null)
                {
                    throw new Exception("Error al obtener la lista de teléfonos");
                }
                // También obtner los últimos movimientos del teléfono
                foreach (var telefono in lTelefonos)
                {
                    // Takes the first movement flagged active, in collection order; a phone with
                    // no movements or no active one keeps its display fields as the service
                    // returned them.
                    var ultmov = telefono.MovTelefono?.FirstOrDefault(f => f.activo == true);

                    if (ultmov != null)
                    {
                        if (ultmov.Usuario != null)
                        {
                            // One awaited lookup per phone whose active movement has a user, so a
                            // reload makes one extra call for each assigned phone.
                            var usuario = await consultasInformatica.GetUsuarioAsync(ultmov.Usuario.Value, source.Token);
                            if (usuario != null)
                            {
                                telefono.usuario = usuario.Nombre;
                                telefono.Localizacion = usuario.LocalizacionNavigation?.Localizacion;
                                telefono.centro = usuario.DepartamentoNavigation?.CodDepartamento;
                            }
                        }
                        // State and date come from the movement even when the user lookup returns
                        // null.
                        telefono.estadoactual = ultmov.TipoMovimiento;
                        telefono.fechaestado = ultmov.FechaMov;
                    }
                }
                // Forzar refresco del grid
                sfDgListaTelefonos.DataSource = this.lTelefonos;
                // Rebinding the same collection and refreshing makes the grid show the fields just
                // filled in.
                sfDgListaTelefonos.Refresh();
            }
            catch (Exception ex)
            {
                showPopUp("Error al obtener la lista de Ordenadores", ex.Message, 3, Properties.Resources.Info_64x64);
            }
        }
        /// <summary>
        /// Opens the selected phone read-only in a modal dialog through the MDI parent, then
        /// reloads the list if the dialog reports changes.
        /// </summary>
        private async void verDetalle()
        {
            try
            {
                if (telefonoActual == null)
                {
                    throw new Exception("Seleccione un envio de la lista");
                }
                using frmTelefono frmTelefonos = new frmTelefono(serviceProvider);
                {
                    // The form is run as an MDI child: the dialog opens through
                    // MDIMain.openDialogForm, and a null parent ends in the catch below.
                    MDIMain? mdiPadre = (MDIMain)this.MdiParent;
                    frmTelefonos.modoTrabajo = enmModoTrabajo.Ver;
                    frmTelefonos.telefono = telefonoActual;
                    mdiPadre.openDialogForm(frmTelefonos);
                    if (frmTelefonos.refreshList)
                    {
                        await getData();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Teléfonos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Deletes the selected phone after a Yes/No prompt whose default is No, then reloads and
        /// moves the selection back one row.
        /// </summary>
        public override async void EliminarRegistro()
        {
            // The index is read before the reload, which may change what the grid selects.
            int rw = sfDgListaTelefonos.SelectedIndex;
            if (telefonoActual == null)
            {
                throw new Exception("Seleccione un teléfono de la lista");
            }
            actualrow = sfDgListaTelefonos.SelectedIndex;
            if (MessageBox.Show($"Deseas Borrar el teléfono {telefonoActual.Id} ", "Borrar teléfono",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            try
            {
                if (await consultasInformatica.DeleteTelefonoAsync(telefonoActual.Id) == true)
                {
                    await getData();
                    if (rw - 1 <= 0) rw = 0;
                    // Keeps rw at one less than its old value, but not below 0: rw 5 becomes 4,
                    // and rw 1 or 0 becomes 0.
                    rw = rw - 1 <= 0 ? 0 : rw - 1;
                    sfDgListaTelefonos.SelectedIndex = rw;
                }
            }
            catch (Exception ex)
            {
                showPopUp("Teléfonos", ex.Message, 3, Properties.Resources.Warning_64x64);
            }
        }
        public override void ImprimirRegistro()
        {
            // Reads the grid selection directly instead of trusting telefonoActual, then shows the
            // report for that phone modally.
            telefonoActual = sfDgListaTelefonos.SelectedItem as dtoTelefonos;
            if (telefonoActual == null)
            {
                throw new Exception("Seleccione un envio de la lista");
            }
            using (var frmImpresion = new frmReportViewer())
            {
                var mdiPadre = (MDIMain)this.MdiParent;
                frmImpresion.registro = telefonoActual;
                frmImpresion.ShowDialog();
            }
        }
        /// <summary>
        /// Uses the current grid selection, not telefonoActual; with nothing selected it shows a
        /// popup and returns before any dialog opens.
        /// </summary>
        public override async void VerMovimientos()
        {
            var telefono = sfDgListaTelefonos.SelectedItem as dtoTelefonos;

            if (telefono == null)
            {
                showPopUp("Movimientos", "Debe seleccionar un ordenador de la lista", 3, Properties.Resources.Info_64x64);
                return;
            }
            try
            {

                using (frmMovTelefono frmMovtelefono = new frmMovTelefono(serviceProvider))
                {
                    var mdiPadre = (MDIMain)this.MdiParent;
                    frmMovtelefono.telefono = telefono;
                    frmMovtelefono.modoTrabajo = enmModoTrabajo.Ver;
                    mdiPadre.openDialogForm(frmMovtelefono);
                    if (frmMovtelefono.refreshList)
                    {
                        await getData();
                    }
                }
            }
            catch (Exception ex)
            {
                showPopUp("Teléfonos", ex.Message, 3, Properties.Resources.Info_64x64);
            }
        }
        /// <summary>
        /// Opens the phone dialog in new-record mode, passing the current selection, which may be
        /// null, and flagging that it was opened from the list.
        /// </summary>
        public override async void NuevoRegistro()
        {
            try
            {
                using (frmTelefono frmTelefono = new frmTelefono(this.serviceProvider))
                {
                    MDIMain? mdiPadre = (MDIMain)this.MdiParent;
                    frmTelefono.modoTrabajo = enmModoTrabajo.Nuevo;
                    frmTelefono.telefono = telefonoActual;
                    frmTelefono.fromList = true;
                    mdiPadre.openDialogForm(frmTelefono);
                    if (frmTelefono.refreshList)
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
        /// Rebuilds the column set from scratch and changes the header colours the designer set;
        /// this must run after binding so the property paths resolve against dtoTelefonos.
        /// </summary>
        private void loadColumns()
        {
            sfDgListaTelefonos.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            sfDgListaTelefonos.Style.HeaderStyle.TextColor = Color.White;
            sfDgListaTelefonos.EnableDataVirtualization = true;
            sfDgListaTelefonos.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;
            sfDgListaTelefonos.Columns.Clear();

            // Columns bind to property paths, some nested through navigation objects such as
            // MarcaNavigation.Marca.
            mcGridNumericColumn clmId = new mcGridNumericColumn(50, "No.", "Id", "0");
            sfDgListaTelefonos.Columns.Add(clmId);
            mcGridTextColumn clmtipo = new mcGridTextColumn(100, "Tipo telf.", "TipoTelefonoNavigation.TipoTelefono");
            sfDgListaTelefonos.Columns.Add(clmtipo);
            mcGridTextColumn clmmarca = new mcGridTextColumn(100, "Marca", "MarcaNavigation.Marca");
            sfDgListaTelefonos.Columns.Add(clmmarca);
            mcGridTextColumn clmmodelo = new mcGridTextColumn(150, "Modelo", "ModeloNavigation.Modelo");
            sfDgListaTelefonos.Columns.Add(clmmodelo);
            mcGridTextColumn clmImei = new mcGridTextColumn(150, "No. IMEI", "Imei");
            sfDgListaTelefonos.Columns.Add(clmImei);
            // fechaestado, usuario and estadoactual are the values getData copies from the active
            // movement.
            mcGridDateTimeColumn clmfechamov = new mcGridDateTimeColumn(100, "Fecha Mov.", "fechaestado", "dd/MM/yyyy");
            sfDgListaTelefonos.Columns.Add(clmfechamov);
            mcGridTextColumn clmusuario = new mcGridTextColumn(220, "Usuario actual", "usuario");
            // Wrapping lets long names take extra lines, which sfDgListaTelefonos_QueryRowHeight
            // turns into taller rows.
            clmusuario.AllowTextWrapping = true;
            sfDgListaTelefonos.Columns.Add(clmusuario);
            mcGridTextColumn clmEstado = new mcGridTextColumn(200, "Estado", "estadoactual");
            sfDgListaTelefonos.Columns.Add(clmEstado);
        }
        private void sfDgListaTelefonos_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Row index 0 is the header row, so double-clicking it opens nothing.
            if (e.DataRow.RowIndex <= 0) return;
            telefonoActual = e.DataRow.RowData as dtoTelefonos;
            verDetalle();
        }

        private void sfDgListaTelefonos_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.DataRow.RowIndex <= 0) return;
            telefonoActual = e.DataRow.RowData as dtoTelefonos;
            actualrow = e.DataRow.RowIndex;
        }


        private void sfDgListaTelefonos_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            // Row styling is queried for every row as the grid draws, so this keeps telefonoActual
            // and actualrow on the selected row no matter which row is being styled.
            actualrow = sfDgListaTelefonos.SelectedIndex;
            this.telefonoActual = sfDgListaTelefonos.SelectedItem as dtoTelefonos;
        }
        #region Toolbar Events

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
            EditarRegistro();
        }
        /// <summary>
        /// Reloads the list in place without rebuilding columns.
        /// </summary>
        public override async void btnRefresh_Click(object sender, EventArgs e)
        {
            await getData();
        }
        public override void btnNewMov_Click(object sender, EventArgs e)
        {
            NuevoMovimiento();
        }
        public override void btnUserHist_Click(object sender, EventArgs e)
        {
            VerMovimientos();
        }
        public override void btnCancelFilter_Click(object sender, EventArgs e)
        {
            sfDgListaTelefonos.ClearFilters();
        }

        public override void chkGrouping_Click(object sender, EventArgs e)
        {
            sfDgListaTelefonos.ShowGroupDropArea = chkGrouping.Checked;
        }

        public override void chkFiltros_Click(object sender, EventArgs e)
        {
            if (chkFiltros.Checked == true)
            {
                // A fixed filter row plus one frozen row keeps the filter boxes visible while
                // scrolling; turning filters off undoes both.
                this.sfDgListaTelefonos.FilterRowPosition = RowPosition.Fixed;
                this.sfDgListaTelefonos.FrozenRowCount = 1;
            }
            else
            {
                this.sfDgListaTelefonos.FilterRowPosition = RowPosition.None;
                this.sfDgListaTelefonos.FrozenRowCount = 0;
            }
        }
        internal override void btnNavFirst_Click(object sender, EventArgs e)
        {
            sfDgListaTelefonos.SelectedIndex = 0;
        }
        internal override void btnNavNext_Click(object sender, EventArgs e)
        {
            // With just a header row above 10 records, RowCount is 11, the last row resolves to
            // record 9, and Next from record 9 sets 10, which the clamp brings back to 9.
            sfDgListaTelefonos.SelectedIndex = sfDgListaTelefonos.SelectedIndex + 1;
            // SelectedIndex is clamped so that Next on the last record stays on it.
            int ultimo = DataGridIndexResolver.ResolveToRecordIndex(sfDgListaTelefonos.TableControl, sfDgListaTelefonos.RowCount - 1);
            if (sfDgListaTelefonos.SelectedIndex > ultimo)
            {
                sfDgListaTelefonos.SelectedIndex = ultimo;
            }
        }
        internal override void btnNavPrevious_Click(object sender, EventArgs e)
        {
            // Previous from the first record would give -1, so it is clamped to 0.
            sfDgListaTelefonos.SelectedIndex = sfDgListaTelefonos.SelectedIndex - 1;
            if (sfDgListaTelefonos.SelectedIndex < 0)
            {
                sfDgListaTelefonos.SelectedIndex = 0;
            }
        }
        internal override void btnNavLast_Click(object sender, EventArgs e)
        {
            // With just a header row, RowCount is the record count plus one, so RowCount - 2 is
            // the last record index: 11 rows select record 9.
            sfDgListaTelefonos.SelectedIndex = sfDgListaTelefonos.RowCount - 2;
        }


        #endregion

        #region CONTEXT MENU EVENTS

        private void ctxMnDataGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Opens the movement history of the selected phone, the same action as the history toolbar
        /// button.
        /// </summary>
        private void mnxHistMovs_Click(object sender, EventArgs e)
        {
            VerMovimientos();
        }

        #endregion

    }
}
