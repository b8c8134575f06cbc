/*
 * Lists the movements of one phone, held in the telefono property, and creates new ones.
 * modoTrabajo picks the mode: in Visualizar, ConfigureGUI fetches the list through
 * IConsultasInformatica into the grid and the editors are read-only; in Insertar, a fresh
 * dtoMovTelefono becomes movActual and the editors open for input. movActual is the shared state:
 * grid selection and row clicks replace it, loadControls copies it into the editors, and
 * btnSave_Click writes the editors back into it before storing it. After a save, or a cancel with
 * a phone set, the form returns to Visualizar and reloads the list.
 */
using appSistemas.CustomClass;
using Configuracion;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Interactivity;
using Syncfusion.WinForms.ListView;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Syncfusion.WinForms.DataGrid.SfDataGrid;

namespace appSistemas.Formularios
{
    public partial class frmMovTelefono : appSistemas.Formularios.Bases.frmBaseLista
    {
        private IConsultasInformatica consultasInformatica;
        private readonly ILog log;
        /// <summary>
        /// Movements in the order the service returned them; the grid shows a sorted copy, while
        /// cboTipoMov_SelectedIndexChanged searches this original order.
        /// </summary>
        IEnumerable<dtoMovTelefono> lMov;
        private IServiceProvider serviceProvider;
        /// <summary>
        /// Both branches of ConfigureGUI read Id, and most also Imei, so this must be set before
        /// the form loads; Cancelar closes the form when it is null.
        /// </summary>
        public dtoTelefonos telefono { get; set; }
        /// <summary>
        /// Set to true after each successful save; it is public so it can be read from outside the
        /// form.
        /// </summary>
        public bool refreshList { get; set; }
        /// <summary>
        /// The movement shown in the editors and the one btnSave_Click fills and stores; selection
        /// changes, row clicks and Insertar mode each replace it.
        /// </summary>
        dtoMovTelefono movActual;
        dtoUsuarios usuario = null;
        /// <summary>
        /// Its token is passed to each list fetch in getData.
        /// </summary>
        private CancellationTokenSource source = new CancellationTokenSource();


        public frmMovTelefono(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            // GetService returns null for an unregistered service; the ! only suppresses the
            // nullable warning, so a missing registration shows up later as a
            // NullReferenceException on first use.
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>()!;
            log = _serviceProvider.GetService<ILog>()!;
            serviceProvider = _serviceProvider;
        }

        private void frmMovTelefono_Load(object sender, EventArgs e)
        {
            SuspendLayout();
            loadColumns();
            cargaCombos();
            chkFiltros.Visible = true;
            chkGrouping.Visible = true;
            chkFiltros.Checked = false;
            chkGrouping.Checked = false;
            btnNew.ToolTipText = "Crear nuevo movimiento para el telefono seleccionado";
            btnDelete.ToolTipText = "Borrar el movimiento seleccionado";
            // These overrides leave the filter and grouping toggles hidden; the Visible = true
            // above is replaced before layout resumes.
            this.chkFiltros.Visible = false;
            this.chkGrouping.Visible = false;
            // Not awaited: in Insertar the switch branch has no await, so ConfigureGUI finishes
            // before returning; in Visualizar it returns at the first await inside getData.
            ConfigureGUI();
            ResumeLayout();
          
        }



        /// <summary>
        /// Callers that do not await it go on as soon as getData first yields, before the list has
        /// reloaded; Cancelar awaits it, so its loadControls sees the reloaded list.
        /// </summary>
        private async Task ConfigureGUI()
        {

            this.btnNavFirst.Visible = false;
            this.btnNavLast.Visible = false;
            this.btnNavNext.Visible = false;
            this.btnNavPrevious.Visible = false;

            this.StatusLblAddMov.Text = "CTRL+N (Nuevo Mov.)";
            this.StatusLblGuardar.Text = "CTRL+G (Guardar)";

            switch (modoTrabajo)
            {
                case Configuracion.enmModoTrabajo.Visualizar:
                    // Editors are enabled but read-only; the date picker is tagged "dtp", so
                    // habilitarEditores leaves it as it is.
                    habilitarEditores(true, true);
                    await getData();
                    // Runs only after the list has arrived, so the title and buttons change once
                    // the grid is filled.
                    this.Text = $"Movimientos del telefono Nº.{telefono.Id} - {telefono.Imei}";
                    btnCancel.Visible = false;
                    btnNew.Visible = true;
                    btnSave.Visible = false;
                    btnDelete.Visible = true;
                    this.StatusLblAddMov.Visible = true;
                    this.StatusLblDelete.Visible = true;
                    this.StatusLblGuardar.Visible = false;
                    this.btnSelUser.Visible = false;
                    this.cboTipoMov.Visible = false;

                    this.CaptionBarColor = Configuracion.configuracion.estilos.captionBarColorViewMode;

                    break;
                case Configuracion.enmModoTrabajo.Insertar:
                    // A new, active movement tied to the current phone; btnSave_Click later fills
                    // in the remaining fields from the editors.
                    movActual = new dtoMovTelefono();
                    movActual.activo = true;
                    movActual.Telefono = telefono.Id;
                    btnCancel.Visible = true;
                    btnNew.Visible = false;
                    btnSave.Visible = true;
                    btnDelete.Visible = false;
                    this.StatusLblAddMov.Visible = false;
                    this.StatusLblDelete.Visible = false;
                    this.StatusLblGuardar.Visible = true;
                    habilitarEditores(true, false);
                    this.btnSelUser.Visible = true;
                    this.cboTipoMov.Visible = true;
                    // btnSave_Click reads cboTipoMov.Text rather than SelectedIndex, so the type
                    // saved is whatever text the box holds at save time.
                    cboTipoMov.SelectedIndex = 0;
                    this.cboTipoMov.Text = "";
                    this.Text = $"Crear Movimiento para el telefono Nº.{telefono.Id} - {telefono.Imei}";
                    this.CaptionBarColor = Configuracion.configuracion.estilos.captionBarColorNewMode;
                    cboTipoMov.Select();
                    break;
                
            }
        }

        private void loadControls()
        {
            // Visualizar fills the editors from movActual; Insertar blanks them for a new entry.
            if (modoTrabajo == Configuracion.enmModoTrabajo.Visualizar)
            {
                // A movement that is not in the list (the one abandoned by Cancelar) gives way to the
                // first row before the fields are filled; a clicked row stays.
                if (lMov != null && lMov.Count() > 0 && !lMov.Contains(movActual))
                {
                    sfDgListMov.SelectedIndex = 0;
                    movActual = sfDgListMov.SelectedItem as dtoMovTelefono;
                }
                txtAveria.Text = movActual.Averia;
                txtComentarios.Text = movActual.Comentarios;
                txtReparacion.Text = movActual.Reparacion;
                dtFechaDev.Value = movActual.FechaMov;
                txtUsuario.Text = movActual.UsuarioNavigation != null ? movActual.UsuarioNavigation.Nombre : null;
            }
            else if (modoTrabajo == Configuracion.enmModoTrabajo.Insertar)
            {
                this.txtAveria.Text = string.Empty;
                this.txtComentarios.Text = string.Empty;
                this.txtReparacion.Text = string.Empty;
                // A null Value leaves the picker without a date.
                this.dtFechaDev.Value = null;
                this.txtUsuario.Text = string.Empty;
            }
        }
        private void cargaCombos()
        {
            // Each item is an enum value whose text is its name, which btnSave_Click and
            // cboTipoMov_SelectedIndexChanged turn back into the enum with Enum.Parse.
            cboTipoMov.DataSource = Enum.GetValues(typeof(enmTiposMovimiento));
        }

        public override void NuevoRegistro()
        {
            // The Insertar branch of ConfigureGUI runs synchronously, so loadControls below runs
            // after movActual has been replaced and clears the editors.
            modoTrabajo = enmModoTrabajo.Insertar;
            ConfigureGUI();
            loadControls();

        }
        /// <summary>
        /// Awaits ConfigureGUI so loadControls sees the reloaded list and can fall back to its
        /// first row.
        /// </summary>
        public override async void Cancelar()
        {
            if (telefono != null)
            {
                modoTrabajo = enmModoTrabajo.Visualizar;
                await ConfigureGUI();
                loadControls();
            }
            else
            {
                // With no phone there is no list to return to, so cancelling closes the form.
                this.Close();           
            }
            
        }
        public override void GuardarCAmbios()
        {
            // Saving only applies while creating a movement; in Visualizar this does nothing.
            if (modoTrabajo == enmModoTrabajo.Insertar)
            {
                btnSave_Click(null, null);
            }   
            
        }
        private async Task getData()
        {
            lMov = await consultasInformatica.GetMovTelefonoAsync(telefono.Id, this.source.Token);
            // Newest Fecha first; for equal dates the active row comes first, since true sorts
            // after false and the order is descending. A null result leaves the grid without a
            // source.
            sfDgListMov.DataSource = lMov?.OrderByDescending(f => f.Fecha).ThenByDescending(a => a.activo);
            sfDgListMov.Refresh();
        }

        private void habilitarEditores(bool enable, bool readOnly)
        {
            // Only direct children of the form are visited; the tag decides the control type.
            // Labels ("lbl"), the grid ("dgv") and the date picker ("dtp") are skipped.
            foreach (Control c in this.Controls)
            {
                if ((string)c.Tag == "txt")
                {
                    mcTextBox txt = (mcTextBox)c;
                    txt.Enabled = enable;
                    txt.ReadOnly = readOnly;
                }
                else if ((string)c.Tag == "cbo")
                {
                    mcComboBox cbo = (mcComboBox)c;
                    cbo.Enabled = enable;

                }
                else if ((string)c.Tag == "btn")
                {
                    c.Enabled = enable;
                }
            }
        }
        private void loadColumns()
        {
            sfDgListMov.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            sfDgListMov.Style.HeaderStyle.TextColor = Color.White;
            sfDgListMov.EnableDataVirtualization = true;
            sfDgListMov.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;
            sfDgListMov.ShowGroupDropArea = false;
            // Overrides the designer's AllowFiltering = true; with sorting also off, rows keep the
            // order set in getData.
            sfDgListMov.AllowFiltering = false;
            sfDgListMov.AllowGrouping = false;
            sfDgListMov.AllowSorting = false;

            // AutoGenerateColumns is false in the designer, so only the columns added here appear,
            // each bound to a dtoMovTelefono property by name.
            var colId = new mcGridNumericColumn(50, "No.", "Id", "0");
            sfDgListMov.Columns.Add(colId);

            var colFecha = new mcGridDateTimeColumn(110, "Fecha", "Fecha", "dd/MM/yyyy");
            sfDgListMov.Columns.Add(colFecha);

            // A nested property path, so the user's name is read through UsuarioNavigation.
            var colUsuario = new mcGridTextColumn(200, "Usuario", "UsuarioNavigation.Nombre");
            sfDgListMov.Columns.Add(colUsuario);


            var colTipoMov = new mcGridTextColumn(120, "Tipo Mov.", "TipoMovimiento");
            sfDgListMov.Columns.Add(colTipoMov);

            var colFechaMov = new mcGridDateTimeColumn(110, "Fecha Tipo Mov.", "FechaMov", "dd/MM/yyyy");
            sfDgListMov.Columns.Add(colFechaMov);

            var colEstado = new mcGridCheckBoxColumn(100, "Mov. actual", "activo");
            sfDgListMov.Columns.Add(colEstado);


        }

        private void sfDgListMov_CellClick(object sender, CellClickEventArgs e)
        {
            // Row index 0 is the header row, so clicks there are ignored.
            if (e.DataRow.RowIndex > 0)
            {
                movActual = e.DataRow.RowData as dtoMovTelefono;
                loadControls();
            }
        }

        private void sfDgListMov_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            // Only data rows are styled; header and other row types are left alone.
            if (e.RowType == RowType.DefaultRow)
            {
                dtoMovTelefono movtel = e.RowData as dtoMovTelefono;

                if (movtel != null)
                {
                    if (movtel.activo)
                    {
                        // Active movements are highlighted; the others keep the default style.
                        e.Style.BackColor = Color.LightGreen;
                    }
                }


            }
        }
        private void sfDgListMov_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null when no row is selected, so movActual can become null here.
            movActual = sfDgListMov.SelectedItem as dtoMovTelefono;
        }
        public override void chkGrouping_Click(object sender, EventArgs e)
        {
            sfDgListMov.ShowGroupDropArea = chkGrouping.Checked;
        }



        public override void chkFiltros_Click(object sender, EventArgs e)
        {
            if (this.chkFiltros.Checked)
            {
                // Freezing one row keeps the filter row visible at the top while the grid scrolls.
                this.sfDgListMov.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Top;
                this.sfDgListMov.FrozenRowCount = 1;
            }
            else
            {
                this.sfDgListMov.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.None;
                this.sfDgListMov.FrozenRowCount = 0;

            }
        }
        public override void btnNew_Click(object sender, EventArgs e)
        {
            NuevoRegistro();
        }

        private void btnSelUser_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog after it is read, whatever its result.
                using (frmSelUsuario frmSelUsuario = new frmSelUsuario(serviceProvider))
                {
                    if (frmSelUsuario.ShowDialog() == DialogResult.OK)
                    {
                        txtUsuario.Text = frmSelUsuario.usuarioSeleccionado.Nombre;
                        // Stored on movActual so the Entrega check in btnSave_Click sees a user.
                        movActual.Usuario = frmSelUsuario.usuarioSeleccionado.Id;
                        usuario = frmSelUsuario.usuarioSeleccionado;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or reading the dialog is shown as a popup instead of
                // being thrown.
                showPopUp("Usuarios", ex.Message, 3, appSistemas.Properties.Resources.Info_64x64);
            }

        }

        public override void btnCancel_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        /// <summary>
        /// async void, so errors must be caught inside; the catch below turns each failure into a
        /// popup.
        /// </summary>
        public override async void btnSave_Click(object sender, EventArgs e)
        {
            try 
            {
                movActual.Telefono = telefono.Id;
                // The record date is today's date without the time; FechaMov keeps the date chosen
                // in the picker.
                movActual.Fecha = DateTime.Now.Date;
                movActual.TipoMovimiento = cboTipoMov.Text;
                movActual.Averia = txtAveria.Text;
                movActual.Reparacion = txtReparacion.Text;
                movActual.Comentarios = txtComentarios.Text;
                movActual.Usuario = movActual.Usuario;
                movActual.FechaMov = dtFechaDev.Value;
                // A new movement is always saved as the active one.
                movActual.activo = true;

                // Enum.Parse throws on empty or unknown text, for example when no type was picked;
                // the catch below reports it.
                switch ((enmTiposMovimiento)Enum.Parse(typeof(enmTiposMovimiento), movActual.TipoMovimiento))
                {
                    case enmTiposMovimiento.Entrega:
                        // A nullable with no value gives an empty string from ToString, so Entrega
                        // without a selected user goes to the exception below.
                        if (!string.IsNullOrEmpty(movActual.Usuario.ToString()))
                        {
                            // After storing, the form returns to Visualizar and ConfigureGUI
                            // reloads the list before the success popup.
                            await consultasInformatica.createNewMovTelefonoAsync(telefono, movActual);
                            refreshList = true;
                            modoTrabajo = enmModoTrabajo.Visualizar;
                            await ConfigureGUI();
                            showPopUp("Movimientos", "Movimiento creado correctamente", 5, appSistemas.Properties.Resources.Info_64x64);
                        }
                        else
                        {                            
                            // Caught below and shown inside the error popup text.
                            throw new Exception("El campo : \r\n  <Usuario> debe ser cubierto para realizar este movimiento");

                        }                        
                        break;
                    default:
                        // Types other than Entrega are stored without checking the user.
                        await consultasInformatica.createNewMovTelefonoAsync(telefono, movActual);
                        refreshList = true;
                        modoTrabajo = enmModoTrabajo.Visualizar;
                        await ConfigureGUI();
                        showPopUp("Movimientos", "Movimiento creado correctamente", 5, appSistemas.Properties.Resources.Info_64x64);
                        break;
                }                
            }
            catch (Exception ex)
            {
                showPopUp("Movimientos", "Ha ocurrido un error al crear el nuevo movimiento \r\n " + ex.Message, 5, appSistemas.Properties.Resources.Error_64x64);

            }



        }

        private void cboTipoMov_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the combo text the same way btnSave_Click does; only Devolucion triggers any
            // action.
            switch ((enmTiposMovimiento)Enum.Parse(typeof(enmTiposMovimiento), cboTipoMov.Text))
            {
                case enmTiposMovimiento.Devolucion:
                    // The first active movement in the order the service returned; its user is
                    // copied so the new movement names the same person.
                    var entrega = lMov.FirstOrDefault(m => m.activo == true);
                    if (entrega != null)
                    {
                        if (entrega.Usuario.HasValue)
                        {
                            this.txtUsuario.Text = entrega.UsuarioNavigation.Nombre;
                            movActual.Usuario = entrega.Usuario;

                        }
                    }
                    break;
          
            }

        }

        
    }
}
