/*
 * Shows the movements of one computer in a grid and lets the user add a new one, switching between
 * a view mode and a new mode held in the base form's modoTrabajo. On load, the columns are built,
 * the movement-type combo is filled from the enum, and ConfigureGUI fetches the list through
 * IConsultasInformatica. Grid clicks and selection keep movActual pointing at a row, and
 * loadControls copies it into the editors. Saving copies the editors back into movActual, checks
 * fields by movement type, sends it to the service and returns to view mode, which reloads the
 * list. ordenador must be set before the form loads.
 */
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using appSistemas.Properties;
using Configuracion;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;

namespace appSistemas.Formularios
{
    public partial class frmMovOrdenador : frmBaseLista
    {
        #region Propiedades Privadas

        /// <summary>
        /// Service used both to read the movement list and to create a new movement.
        /// </summary>
        readonly IConsultasInformatica consultasInformatica;
        readonly ILog log;
        /// <summary>
        /// Last list loaded by getData; loadControls and the movement-type combo handler read it.
        /// </summary>
        IEnumerable<dtoMovOrdenador> lMov;
        IServiceProvider serviceProvider;
        /// <summary>
        /// Movement currently shown or being built; grid selection, clicks, user selection and
        /// saving all write to it.
        /// </summary>
        dtoMovOrdenador movActual;
        /// <summary>
        /// Only written by btnSelUser_Click.
        /// </summary>
        dtoUsuarios usuario;

        #endregion

        #region Propiedades Publicas
        /// <summary>
        /// Computer whose movements are shown; getData and ConfigureGUI dereference its Id, so it
        /// must be assigned before Load runs.
        /// </summary>
        public dtoOrdenadores ordenador { get; set; }
        /// <summary>
        /// Set to true once a movement has been saved.
        /// </summary>
        public bool refreshList { get; set; }
        #endregion

        /// <summary>
        /// Its token is passed to the movement query in getData.
        /// </summary>
        readonly CancellationTokenSource source = new();

        /// <summary>
        /// Resolves the query service and logger from the provider and keeps the provider so
        /// btnSelUser_Click can build the user selection form.
        /// </summary>
        public frmMovOrdenador(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            this.consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            this.log = _serviceProvider.GetService<ILog>();
            this.serviceProvider = _serviceProvider;
        }

        private void frmMovOrdenador_Load(object sender, EventArgs e)
        {
            // Layout is suspended while columns, combo and buttons are changed, and resumed after
            // ConfigureGUI has been started.
            SuspendLayout();

            loadColumns();
            cargaCombos();

            // Both checkboxes end up unchecked and hidden by the lines below.
            chkFiltros.Visible = chkGrouping.Visible = true;
            chkFiltros.Checked = chkGrouping.Checked = false;
            btnNew.ToolTipText = "Crear nuevo movimiento para el ordenador seleccionado";
            btnDelete.ToolTipText = "Borrar el movimiento seleccionado";

            chkFiltros.Visible = false;
            chkGrouping.Visible = false;

            // Not awaited, so Load finishes while getData is still pending in view mode.
            ConfigureGUI();

            ResumeLayout();
        }

        /// <summary>
        /// Callers that do not await it carry on as soon as getData first yields; Cancelar awaits
        /// it, so its loadControls sees the reloaded list.
        /// </summary>
        private async Task ConfigureGUI()
        {
            btnNavFirst.Visible = false;
            btnNavLast.Visible = false;
            btnNavNext.Visible = false;
            btnNavPrevious.Visible = false;
            StatusLblAddMov.Text = "CTRL+N (Nuevo Mov.)";
            StatusLblGuardar.Text = "CTRL+G (Guardar)";
            switch (modoTrabajo)
            {
                case enmModoTrabajo.viewMode:

                    // View mode keeps the editors enabled but read-only; combos and the user
                    // button stay enabled.
                    habilitarEditores(true, true);
                    // The title below uses ordenador, so it is set only after the list has been
                    // reloaded.
                    await getData();
                    this.Text = $"Movimientos del ordenador Nº.{ordenador.Id} - {ordenador.NSerie}";

                    btnCancel.Visible = false;
                    btnNew.Visible = true;
                    btnSave.Visible = false;
                    btnDelete.Visible = true;
                    StatusLblAddMov.Visible = true;
                    StatusLblDelete.Visible = true;
                    StatusLblGuardar.Visible = false;

                    btnSelUser.Visible = false;
                    cboTipoMov.Visible = false;

                    CaptionBarColor = configuracion.estilos.captionBarColorViewMode;

                   

                    break;

                case enmModoTrabajo.newMode:
                    // A new movement starts active and tied to the current computer; the other
                    // fields are filled in btnSave_Click.
                    movActual = new dtoMovOrdenador()
                    {
                        activo = true,
                        Ordenador = ordenador.Id,

                    };

                    btnCancel.Visible = true;
                    btnNew.Visible = false;
                    btnSave.Visible = true;
                    btnDelete.Visible = false;
                    StatusLblAddMov.Visible = false;
                    StatusLblDelete.Visible = false;
                    StatusLblGuardar.Visible = true;
                    habilitarEditores(true, false);

                    btnSelUser.Visible = true;
                    cboTipoMov.Visible = true;

                    // Selecting index 0 fires cboTipoMov_SelectedIndexChanged with the first enum
                    // name, then the text is cleared so no type appears chosen.
                    cboTipoMov.SelectedIndex = 0;
                    cboTipoMov.Text = "";
                    this.Text = $"Crear Movimiento para el ordenador Nº.{ordenador.Id} - {ordenador.NSerie}";

                    CaptionBarColor = configuracion.estilos.captionBarColorNewMode;

                    cboTipoMov.Select();


                    break;

                default:
                    break;
            }
        }

        private async Task getData()
        {
             // Replaces the whole list on every call, for example after a save or a cancel.
             lMov = await this.consultasInformatica.GetMovOrdenadorAsync(ordenador.Id, source.Token);
       
            // Newest first by Id, which is why loadControls treats row 0 as the latest movement; a
            // null list leaves the grid with no data source.
            sfDgListMov.DataSource = lMov?.OrderByDescending(f => f.Id);
            sfDgListMov.Refresh();

        }
        /// <summary>
        /// Works only on direct children of the form and identifies them by their Tag string, so a
        /// "txt" tag must only be put on an mcTextBox and a "cbo" tag only on an mcComboBox, or the
        /// casts throw.
        /// </summary>
        private void habilitarEditores(bool enable, bool readOnly)
        {
            foreach (Control c in Controls)
            {
                if ((string)c.Tag == "txt") //texboxes
                {
                    mcTextBox txt = (mcTextBox)c;
                    txt.Enabled = enable;
                    txt.ReadOnly = readOnly;

                }
                else if ((string)c.Tag == "cbo") //combos
                {
                    mcComboBox combo = (mcComboBox)c;
                    combo.Enabled = enable;
                   
                }
                else if ((string)c.Tag == "btn") //boton
                {
                    c.Enabled = enable;

                }
            }
        }
        /// <summary>
        /// Fills the editors from movActual in view mode and clears them in new mode; dtFechaDev is
        /// set to null so no date is preselected.
        /// </summary>
        private void loadControls()
        {
            if (modoTrabajo == enmModoTrabajo.viewMode)
            {
                // A movement that is not in the list (the one abandoned by Cancelar) gives way to the
                // first row, the newest movement, before the fields are filled; a clicked row stays.
                if (lMov != null && lMov.Count() > 0 && !lMov.Contains(movActual))
                {
                    sfDgListMov.SelectedIndex = 0; // First row selected
                    movActual = sfDgListMov.SelectedItem as dtoMovOrdenador;
                }

                txtAveria.Text = movActual.Averia;
                txtComentarios.Text = movActual.Comentarios;
                txtReparacion.Text = movActual.Reparacion;
                dtFechaDev.Value = movActual.FechaMov;
                txtCodOrdenador.Text = movActual.CodOrdenador;
                txtUsuario.Text = movActual.UsuarioNavigation?.Nombre;


            }
            else if (modoTrabajo == enmModoTrabajo.newMode)
            {
                txtAveria.Text = string.Empty;
                txtComentarios.Text = string.Empty;
                txtReparacion.Text = string.Empty;
                dtFechaDev.Value = null;
                txtCodOrdenador.Text = string.Empty;
                txtUsuario.Text = string.Empty;
            }


        }
        private void cargaCombos()
        {
            // The combo items are the enum values, so its Text is an enum name that Enum.Parse can
            // turn back in btnSave_Click and cboTipoMov_SelectedIndexChanged.
            cboTipoMov.DataSource = Enum.GetValues(typeof(enmTiposMovimiento));
        }

        public override void NuevoRegistro()
        {
            modoTrabajo = enmModoTrabajo.newMode;
            // Not awaited; in new mode ConfigureGUI has no await, so it has finished before
            // loadControls clears the editors.
            ConfigureGUI();
            loadControls();
        }

        public override async void Cancelar()
        {
            // Without a computer there is no list to go back to, so cancelling closes the form.
            if (ordenador != null)
            {
                modoTrabajo = enmModoTrabajo.viewMode;
                await ConfigureGUI();
                loadControls();
            }
            else
            {
                this.Close();
            }
        }

        public override void GuardarCAmbios()
        {
            // Saving is ignored outside new mode, so the keyboard shortcut does nothing while only
            // viewing.
            if (modoTrabajo != enmModoTrabajo.newMode) return;

            btnSave_Click(null, null);
        }

        /// <summary>
        /// The designer turns off AutoGenerateColumns, so only the columns added here are shown;
        /// each mapping name must match a property of dtoMovOrdenador, and
        /// "UsuarioNavigation.Nombre" reads a nested property.
        /// </summary>
        private void loadColumns()
        {

            //Styling header.
            sfDgListMov.Style.HeaderStyle.BackColor = System.Drawing.SystemColors.MenuHighlight;
            sfDgListMov.Style.HeaderStyle.TextColor = Color.White;
            sfDgListMov.EnableDataVirtualization = true;
            sfDgListMov.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;
            sfDgListMov.ShowGroupDropArea = false;
            sfDgListMov.AllowFiltering = false;
            sfDgListMov.AllowGrouping = false;
            sfDgListMov.AllowSorting = false;

            //Id
            CustomClass.mcGridNumericColumn colId = new(50, "No.", "Id", "0");
            colId.AllowFiltering = false;
            colId.AllowSorting = false;
            sfDgListMov.Columns.Add(colId);

            //Fecha del Mov
            CustomClass.mcGridDateTimeColumn colFecha = new(110, "Fecha", "Fecha", "dd/MM/yyyy");
            // Fecha holds the save date set in btnSave_Click and stays hidden; the visible date is
            // FechaMov.
            colFecha.Visible = false;
            sfDgListMov.Columns.Add(colFecha);


            //tipo del movimiento.
            CustomClass.mcGridTextColumn colTipoMov = new(120, "Tipo Mov.", "TipoMovimiento");
            sfDgListMov.Columns.Add(colTipoMov);

            //fecha del movimiento
            CustomClass.mcGridDateTimeColumn colFechaMov = new(110, "Fecha Mov.", "FechaMov", "dd/MM/yyyy");
            sfDgListMov.Columns.Add(colFechaMov);

            //Usuario del movimiento
            CustomClass.mcGridTextColumn colUsuario = new(200, "Usuario", "UsuarioNavigation.Nombre");
            sfDgListMov.Columns.Add(colUsuario);

            //COdigo del Ordenador
            CustomClass.mcGridTextColumn colCodOrdenador = new(100, "Cód. Ordenador", "CodOrdenador");
            sfDgListMov.Columns.Add(colCodOrdenador);

            //Mov Activo
            CustomClass.mcGridCheckBoxColumn colActivo = new(100, "Mov. actual", "activo");
            sfDgListMov.Columns.Add(colActivo);


        }
        private void sfDgListMov_CellClick(object sender, CellClickEventArgs e)
        {
            // Index 0 and below are ignored, so a click there leaves movActual and the editors
            // unchanged.
            if (e.DataRow.RowIndex <= 0) return;
            
            movActual = e.DataRow.RowData as dtoMovOrdenador;
            loadControls();

        }

        /// <summary>
        /// Colours active movements light green; only data rows are looked at, so header and filter
        /// rows keep their style.
        /// </summary>
        private void sfDgListMov_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            if (e.RowType == RowType.DefaultRow)
            {
                dtoMovOrdenador m = e.RowData as dtoMovOrdenador;

                if (m != null && m.activo)
                {
                    e.Style.BackColor = Color.LightGreen;
                }
               

            }
        }
        /// <summary>
        /// Also fires when loadControls sets SelectedIndex to 0, which keeps movActual in step with
        /// the selected row.
        /// </summary>
        private void sfDgListMov_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            movActual = sfDgListMov.SelectedItem as dtoMovOrdenador;
        }
        public override void chkGrouping_Click(object sender, EventArgs e)
        {
            sfDgListMov.ShowGroupDropArea = chkGrouping.Checked;
        }
        public override void chkFiltros_Click(object sender, EventArgs e)
        {
            if (chkFiltros.Checked)
            {
                sfDgListMov.FilterRowPosition = RowPosition.Top;
                sfDgListMov.FrozenRowCount = 1;

            }
            else
            {
                sfDgListMov.FilterRowPosition = RowPosition.None;
                sfDgListMov.FrozenRowCount = 0;
            }
        }

        public override void btnNew_Click(object sender, EventArgs e)
        {
            NuevoRegistro();
        }
        /// <summary>
        /// Only a dialog closed with OK changes the shown name, movActual.Usuario and usuario; any
        /// exception is shown as an error popup.
        /// </summary>
        private void btnSelUser_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSelUsuario frm = new frmSelUsuario(this.serviceProvider))
                {

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.txtUsuario.Text = frm.usuarioSeleccionado.Nombre;
                        this.movActual.Usuario = frm.usuarioSeleccionado.Id;
                        this.usuario = frm.usuarioSeleccionado;
                    }

                }

            }
            catch (Exception ex)
            {
                showPopUp("Usuarios", ex.Message, TipoMensaje.Error, Resources.Info_64x64);

            }


        }
        public override void btnCancel_Click(object sender, EventArgs e)
        {
            Cancelar();
        }
        /// <summary>
        /// Builds the movement from the editors, checks it, creates it through the service, then
        /// goes back to view mode and reloads the list; any exception, including one from the
        /// checks, ends in the popup in the catch block.
        /// </summary>
        public override async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                movActual.Ordenador = ordenador.Id;
                // Only the date part of the current time is stored.
                movActual.Fecha = DateTime.Now.Date;
                movActual.TipoMovimiento = cboTipoMov.Text;
                movActual.Averia = txtAveria.Text;
                movActual.Reparacion = txtReparacion.Text;
                movActual.Comentarios = txtComentarios.Text;
                movActual.CodOrdenador = txtCodOrdenador.Text;
                movActual.Usuario = movActual.Usuario;
                movActual.FechaMov = dtFechaDev.Value;
                movActual.activo = true;
                enmTiposMovimiento movimientoActual = (enmTiposMovimiento)Enum.Parse(typeof(enmTiposMovimiento), movActual.TipoMovimiento);
                switch (movimientoActual)
                {
                    case enmTiposMovimiento.Renting:

                        // Usuario is nullable, and its ToString gives an empty string when it has
                        // no value, so a Renting movement without a selected user or without a
                        // computer code is rejected.
                        if (string.IsNullOrEmpty(movActual.CodOrdenador) || (string.IsNullOrEmpty(movActual.Usuario.ToString())))
                        {
                            throw new Exception("Los campos : \r\n  <Usuario>  y  <Cód. Ordenador> \r\n deben ser cubiertos para realizar este movimiento");

                        }

                        break;
                }

                await this.consultasInformatica.createNewMovOrdenadorAsync(ordenador, movActual);
                modoTrabajo = enmModoTrabajo.viewMode;
                // Awaited so that getData has reloaded the list before the success message
                // appears.
                await ConfigureGUI();
                refreshList = true;
                showPopUp("Movimientos", "Movimiento creado correctamente", TipoMensaje.Information, Resources.Info_64x64);
            }
            catch (Exception ex)
            {
                showPopUp("Movimientos", "Ha ocurrido un error al crear el nuevo movimiento \r\n " + ex.Message, TipoMensaje.Information, Resources.Error_64x64);


            }
        }

        private void cboTipoMov_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including the one from SelectedIndex = 0 in
            // ConfigureGUI.
            enmTiposMovimiento movimientoActual = (enmTiposMovimiento)Enum.Parse(typeof(enmTiposMovimiento), cboTipoMov.Text);
            switch (movimientoActual)
            {
                case enmTiposMovimiento.Reparacion:
                    // For a repair, the user of the first active movement in the loaded list is
                    // copied into the editor and into movActual, so the user does not have to be
                    // selected again.
                    dtoMovOrdenador movimiento =  lMov?.FirstOrDefault(m => m.activo == true);
                    if (movimiento != null && movimiento.Usuario.HasValue)
                    {
                        txtUsuario.Text = movimiento.UsuarioNavigation.Nombre;
                        movActual.Usuario = movimiento.Usuario;

                    }
                 
                    break;

                case enmTiposMovimiento.Baja:
                    // A write-off puts the fixed code "BAJA" in the computer code box, which
                    // btnSave_Click then stores in CodOrdenador.
                    txtCodOrdenador.Text = "BAJA";
                    break;
                default:
                    break;
            }

        }
    }
}
