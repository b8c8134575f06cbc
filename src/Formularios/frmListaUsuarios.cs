/*
 * Shows users in a Syncfusion grid and keeps them in step with the AQCC system. getData loads
 * lUsuarios from consultasInformatica, numbers each row and binds the collection to the grid;
 * chkBajas decides whether users that are no longer active are included. Grid events keep
 * usuarioActual and actualrow pointing at the selection, and the view and edit dialogs read them,
 * then reload and reselect by position on OK. The AQCC sync compares recent changes against the
 * loaded lUsuarios, so a list must already be loaded. It keeps only new joiners and new leavers,
 * confirms them in frmCambiosUsuarios and saves each one before reloading.
 */
using appSistemas.CustomClass;
using appSistemas.Properties;
using Configuracion;
using Datos;
using Datos.DTOs;
using Datos.DTOs.AQCC;
using Datos.DTOs.Informatica;
using Datos.Servicios.AQCC;
using Datos.Servicios.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Interactivity;
using System.Collections.ObjectModel;

namespace appSistemas.Formularios
{
    public partial class frmListaUsuarios : Bases.frmBaseLista
    {
        /// <summary>
        /// Resolved once in the constructor and shared by the load, save and sync paths.
        /// </summary>
        private readonly IConsultasInformatica consultasInformatica;
        private readonly IConsultasAQCC consultasAQCC;
        private readonly ILog log;
        /// <summary>
        /// Record index computed by the navigation buttons from the grid's current selected index.
        /// </summary>
        private int recordIndex;
        /// <summary>
        /// Passed as isBajas to GetAllUsuariosAsync; chkBajas_Click sets it, and ConfigureGUI
        /// unchecks the box so the first load uses false.
        /// </summary>
        private bool bajas;
        /// <summary>
        /// Replaced by every getData call. It is both the grid's DataSource and the lookup table
        /// the AQCC sync searches by CodEmpleado.
        /// </summary>
        private ObservableCollection<dtoUsuarios> lUsuarios = new ObservableCollection<dtoUsuarios>();
        /// <summary>
        /// Its token goes to both the Informatica and the AQCC queries.
        /// </summary>
        private CancellationTokenSource source = new CancellationTokenSource();
        /// <summary>
        /// Snapshots of the cache taken at the start of each sync; actualizarListaUsuarios uses
        /// them to turn AQCC department and zone codes into local Ids.
        /// </summary>
        IEnumerable<dtoDepartamentos> lDeps;
        IEnumerable<dtoZonas> lZonas;
        /// <summary>
        /// Set by cell click, double click and row styling, and read by verDetalle and
        /// EditarRegistro. A null value is reported to the user as no selection.
        /// </summary>
        dtoUsuarios usuarioActual;
        IServiceProvider serviceProvider;
        /// <summary>
        /// Selected index saved before a detail dialog opens, so the same position can be
        /// reselected after the reload.
        /// </summary>
        private int actualrow;

        /// <summary>
        /// GetService returns null for an unregistered service. The provider itself is kept because
        /// every frmUsuario is built from it.
        /// </summary>
        public frmListaUsuarios(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            consultasAQCC = _serviceProvider.GetService<IConsultasAQCC>();
            log = _serviceProvider.GetService<ILog>();
            serviceProvider = _serviceProvider;
        }

        /// <summary>
        /// The await means ResumeLayout runs only after the data has arrived. Columns are built
        /// after binding, and the column chooser is created last so it sees the final column set.
        /// </summary>
        private async void frmListaUsuarios_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();

            ConfigureGUI();
            //
            // Solicitamos La Lista de Usuarios a la BD
            await getData();
            //
            // Cargamos las Columnas Predefinidas en el DataGrid
            loadColumns();

            this.ResumeLayout();
            columnSelector = new ColumnChooserPopup(sfDgListaUsuarios);
        }
        /// <summary>
        /// Makes the base list form's toolbar controls visible for this screen.
        /// </summary>
        private void ConfigureGUI()
        {
            this.btnGetFromDatabase.Visible = true;
            this.btnCancelFilter.Visible = true;
            this.btnRefresh.Visible = true;
            this.btnPrintReg.Visible = true;

            this.StatusLblEdit.Visible = true;

            this.chkBajas.Visible = true;
            this.chkBajas.Checked = false;

        }

        /// <summary>
        /// Rows are numbered in the order the query returns them; for example, three users get
        /// rowindex 0, 1 and 2. A null result skips the numbering loop and binds the grid to null,
        /// and the user is then shown an error popup.
        /// </summary>
        private async Task getData()
        {
            //
            // Solicitamos La Lista de Usuarios a la BD
            lUsuarios = await consultasInformatica.GetAllUsuariosAsync(isBajas: this.bajas, source.Token);
            //
            //inicializamos el rowindex
            int i = 0;
            foreach (dtoUsuarios u in lUsuarios ?? Enumerable.Empty<dtoUsuarios>())
            {
                u.rowindex = i++;
            }
            // Se Indica al DataGrid el origen de Datos, Ya no es necesario la Clase BindingNavigator

            sfDgListaUsuarios.DataSource = lUsuarios;

            // Se fuerza el Redibujado del DataGrid
            this.sfDgListaUsuarios.Refresh();

            //
            // En caso de que la colección Usuarios devuelva null , indicamos que no se ha podido realizar la consulta.
            if (lUsuarios == null)
            {
                // The popup is only a notice; lUsuarios stays null until a later successful
                // reload.
                showPopUp("Usuarios", "Ha ocurrido un error al obtener la lista de usuarios . \r\n Para más información , consulte el Log", 5, Resources.Error_64x64);
            }

        }

        /// <summary>
        /// Opens frmUsuario read-only through the MDI parent's openDialogForm; an OK result
        /// triggers a reload and reselection. Any exception, including the no-selection one, ends
        /// up as a warning message box.
        /// </summary>
        private async Task verDetalle()
        {
            try
            {
                // Thrown on purpose so that the catch block below shows the no-selection message.
                if (usuarioActual == null) throw new Exception("Seleccione un usuario de la lista");

                actualrow = sfDgListaUsuarios.SelectedIndex;

                using (frmUsuario fUsuario = new frmUsuario(serviceProvider))
                {
                    // The cast requires the form to be a child of MDIMain. If it is not, the
                    // failure is caught and shown as a message.
                    MDIMain mdiMain = (MDIMain)MdiParent;
                    fUsuario.modoTrabajo = enmModoTrabajo.view;
                    fUsuario.idUsuario = usuarioActual.Id;
                    if (mdiMain.openDialogForm(fUsuario) == DialogResult.OK)
                    {
                        await getData();
                        // Reselection goes by position, so if the reload changes the order or the
                        // number of rows, a different user can end up selected.
                        sfDgListaUsuarios.SelectedIndex = actualrow;
                        showPopUp("Cambios en datos de usuario  " + usuarioActual.CodEmpleado, "Los cambios se han grabado correctamente", 3, Resources.Info_64x64);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Follows the same flow as verDetalle but opens the dialog in edit mode. Failures are
        /// logged through errorMng and shown as a popup, not as a message box.
        /// </summary>
        public override async void EditarRegistro()
        {
         try
            {
                if (usuarioActual == null) throw new Exception("Seleccione un usuario de la lista");

                actualrow = sfDgListaUsuarios.SelectedIndex;

                using (frmUsuario fusuario = new frmUsuario(serviceProvider))
                {
                    MDIMain mdiMain = (MDIMain)MdiParent;
                    fusuario.idUsuario = usuarioActual.Id;
                    fusuario.modoTrabajo = enmModoTrabajo.edit;
                    if (mdiMain.openDialogForm(fusuario) == DialogResult.OK)
                    {
                        await getData();
                        sfDgListaUsuarios.SelectedIndex = actualrow;
                        showPopUp("Cambios en datos de usuario  " + usuarioActual.CodEmpleado, "Los cambios se han grabado correctamente", 3, Resources.Info_64x64);
                    }
                }

            }
            catch (Exception ex)
            {
                log.Error(errorMng.mngError(ex));
                // The null-conditional handles a failure caused by having no selection, where
                // usuarioActual is null.
                showPopUp("Error el editar el usuario " + usuarioActual?.CodEmpleado, ex.Message, 3, Resources.Info_64x64);
            }
        }
        /// <summary>
        /// Gets AQCC changes from the last three months and sorts each one against lUsuarios. An
        /// inactive AQCC user whose local Estado is not 9 becomes nuevaBaja. An active AQCC user
        /// missing locally becomes nuevaAlta. Every other change has already been applied and is
        /// purged. Kept items get Ids 1..n in the order they are kept. For example, the changes
        /// A(active, known), B(inactive, Estado 1) and C(active, unknown) give B Id 1 and C Id 2,
        /// and A is removed.
        /// </summary>
        public override async void ObtenerDatosDesdeDB()
        {
            try
            {
                List<dtoV_SIS_USUARIOS>? lAltas;
                List<dtoV_SIS_USUARIOS> itemsToRemove = new List<dtoV_SIS_USUARIOS>();

                // Copied with ToList so that later changes to the cache cannot alter the lists
                // used while saving.
                lDeps = cache.clDepartamentos.ToList();
                lZonas = cache.clZonas.ToList();


                // The cut-off is three months before now.
                lAltas = await consultasAQCC.getUsersFromAQCC(DateTime.Now.AddMonths(-3), source.Token);
                if (lAltas == null || lAltas.Count == 0)
                {
                    this.showPopUp("Cambios en Usuarios", " No existen Altas o Bajas posteriores a " + DateTime.Now.AddMonths(-3).ToString("dd/MM/yyyy"), 5, Resources.Info_64x64);
                    return;
                }

                // Counts only the changes that are kept, so the Ids shown in the dialog run
                // without gaps.
                int idalta = 0;

                // verificamos que Alta usuarios ya existia , no incluiremos esos , porque los cambios ya se han grabado anteriormente.
                //
                // Seleccionar purgar entre los cambios detectados
                foreach (dtoV_SIS_USUARIOS? userCambio in lAltas)
                {
                    //buscamos en la lista de usuarios de la Informatica , para ver si conciden Usuario AQCC  vs Usuario en Lista.
                    dtoUsuarios u = lUsuarios.FirstOrDefault(u => u.CodEmpleado == userCambio.CODIGO);

                    if (u != null)
                    {
                        if (!userCambio.ACTIVO)
                        {

                            // Estado 9 is the value this form writes for a leaver, so such a user
                            // already shows the leave and is not marked again.
                            if (u.Estado != 9)
                            {
                                userCambio.Id = ++idalta;
                                userCambio.nuevaBaja = true;
                            }
                        }

                    }
                    else
                    {

                        if (userCambio.ACTIVO)
                        {
                            userCambio.Id = ++idalta;
                            userCambio.nuevaAlta = true;
                        }
                        else
                        {
                            // An inactive user with no local record needs no action. The check
                            // further down adds this item a second time, and the second Remove
                            // simply finds nothing.
                            itemsToRemove.Add(userCambio);
                        }
                    }
                    //
                    // tema 15-07 , formateo de fechas bajas

                    if (userCambio.BAJA < new DateTime(2000, 1, 1))
                    {
                        // A leave date earlier than the year 2000 is treated as no date. A null
                        // BAJA compares as false here and stays null.
                        userCambio.BAJA = null;

                    }
                    //
                    // Verificamos si existen nuevas Altas o Bajas ,
                    // Para purgar Lista , Extraer los cambios ya realizados
                    if (!userCambio.nuevaBaja && !userCambio.nuevaAlta)
                    {

                        // This catches every change with neither flag set, including active users
                        // that already exist locally.
                        itemsToRemove.Add(userCambio);
                    }
                }
                //
                // iteramos los elementos a eliminar
                if (itemsToRemove.Count > 0)
                {
                    // Removal happens after the loop because removing from a List while
                    // enumerating it with foreach throws InvalidOperationException.
                    foreach (dtoV_SIS_USUARIOS? item in itemsToRemove)
                    {
                        lAltas.Remove(item);
                    }
                }


                // Reached when every change was purged, which means all of them were already
                // reflected locally.
                if (lAltas == null || lAltas.Count == 0)
                {
                    this.showPopUp("Cambios en Usuarios", " Los cambios existentes , ya han sido procesados anteriormente", 5, Resources.Info_64x64);
                    return;
                }

                //
                //Si hemos llegado aquí , Significa que tenemos datos nuevos .
                // Mostrar lista de Altas usuarios con la posible coincidencia o no con nuestra tabla u.

                using (frmCambiosUsuarios fCambiousuario = new frmCambiosUsuarios())
                {
                    MDIMain mdiMain = (MDIMain)MdiParent;
                    // The dialog gets the purged list, and on OK whatever it leaves in lCambios is
                    // what gets saved.
                    fCambiousuario.lCambios = lAltas;
                    if (mdiMain.openDialogForm(fCambiousuario) == DialogResult.OK)
                    {
                        await actualizarListaUsuarios(fCambiousuario.lCambios);
                        await getData();
                        // Jumps to the last row after the reload; the null arguments are fine
                        // because the handler never reads them.
                        btnNavLast_Click(null,null);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(errorMng.mngError(ex));
                showPopUp("Error al obtener la lista de usuarios desde AQCC", ex.Message, 5, Resources.Error_64x64);
            }

        }
        /// <summary>
        /// Applies the confirmed changes one by one. Each item has its own try, so a failure is
        /// logged and shown, and the loop goes on with the next item. A leaver updates the existing
        /// dtoUsuarios in place; any item without nuevaBaja is built as a new user.
        /// </summary>
        private async Task actualizarListaUsuarios(IEnumerable<dtoV_SIS_USUARIOS> listaAct)
        {

            foreach (dtoV_SIS_USUARIOS act in listaAct)
            {
                try
                {


                    dtoUsuarios usuarioact = lUsuarios.FirstOrDefault(c => c.CodEmpleado == act.CODIGO);

                    if (act.nuevaBaja)
                    {
                        // A leaver with no local record is skipped and nothing is saved for it.
                        if (usuarioact == null) continue;
                        usuarioact.Baja = act.BAJA;
                        // Estado 9 is the value that row styling paints LightSteelBlue and that
                        // the sync treats as already removed.
                        usuarioact.Estado = 9;

                    }
                    else
                    {
                        usuarioact = new dtoUsuarios();
                        usuarioact.CodEmpleado = act.CODIGO;
                        // A null NOMBRE or MAIL throws here; the per-item catch reports it and the
                        // item is skipped.
                        usuarioact.Nombre = act.NOMBRE.ToUpper().Trim();
                        usuarioact.Email = act.MAIL.ToLower().Trim();
                        // The alias is the part of the email before '@', so "user@domain" gives
                        // "user"; an email without '@' is used whole.
                        usuarioact.Alias = usuarioact.Email.Split('@')[0].ToLower();
                        usuarioact.Alta = act.ALTA;
                        usuarioact.Baja = act.BAJA;
                        // A new user with no ESTADO from AQCC gets Estado 1.
                        usuarioact.Estado = act.ESTADO ?? 1;
                        usuarioact.Extension = (act.EXTENSION?.Trim()).getZeroValue();
                        usuarioact.Telefono1 = (act.TELEFONO1?.Trim()).getZeroValue();
                        usuarioact.ExtMovil = (act.CCEXTENSION?.Trim()).getZeroValue();
                        usuarioact.Movil = (act.MOVILE?.Trim()).getZeroValue();
                        usuarioact.idTipoUsuario = Convert.ToInt32(act.TIPOEMPLEADO);
                        // Stays 0 if no department snapshot is available.
                        usuarioact.Departamento = 0;
                        //
                        // Se ajusta zona y centro 
                        // Verificamos si el departamento existe en la Informática 


                        if (this.lDeps != null)
                        {

                            // el departamento existe , recuperamos Id , localización
                            dtoDepartamentos depExtraido = lDeps.FirstOrDefault(d => d.CodDepartamento == act.DEPARTAMENTO);
                            // A department code with no local match gives Departamento 0.
                            usuarioact.Departamento = depExtraido?.Id ?? 0;
                            // Without a matching department, or one with no location, Localizacion falls back to 5.
                            usuarioact.Localizacion = depExtraido?.Localizacion ?? 5;
                        }


                        // The zone is matched case-insensitively by upper-casing both sides. A
                        // missing DT or an unknown zone leaves Zona null.
                        usuarioact.Zona = null;
                        if (!String.IsNullOrEmpty(act.DT))
                        {
                            dtoZonas zone = lZonas.FirstOrDefault(z => z.Zona.ToUpper() == act.DT.ToUpper());
                            if (zone != null)
                            {
                                usuarioact.Zona = zone.Id;
                            }
                        }
                    }
                    // Both the leaver path and the new-user path go through this same save call.
                    await consultasInformatica.SaveUsuarioAsync(usuarioact);
                }
                catch (Exception e)
                {
                    log.Error(errorMng.mngError(e));
                    showPopUp("Error al actualizar usuarios", e.Message, 3, Resources.Error_64x64);
                }

            }
        }

        /// <summary>
        /// Sends the whole lUsuarios collection to the rpUsuario report, not just the selected
        /// user. Only a null list is refused; an empty list still opens the viewer.
        /// </summary>
        public override void ImprimirRegistro()
        {
            try
            {
                if (this.lUsuarios == null)
                {
                    this.showPopUp("Imprimir Lista", "La lista de Usuarios está vacia", 3, Resources.Info_64x64);
                    return;

                }
                //
                // Lanzamos Formulario en modo Dialog
                using (frmReportViewer formRepViewer = new frmReportViewer())
                {
                    formRepViewer.registro = lUsuarios;
                    formRepViewer.tipoRepor = enmTipoReport.rpUsuario;
                    formRepViewer.ShowDialog();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Imprimir Lista
        public override void ImprimirLista()
        {

            // Opens the same report on the same collection, without the null check.
            using (frmReportViewer formRepViewer = new frmReportViewer())
            {
                formRepViewer.registro = lUsuarios;
                formRepViewer.tipoRepor = enmTipoReport.rpUsuario;
                formRepViewer.ShowDialog();
            }

        }


        /// <summary>
        /// The toolbar overrides below just pass the base form's buttons on to this form's record
        /// operations.
        /// </summary>
        public override void btnNew_Click(object sender, EventArgs e)
        {
            this.NuevoRegistro();
        }

        // Evento Botón IMPRIMIR
        public override void btnPrintReg_Click(object sender, EventArgs e)
        {
            this.ImprimirRegistro();
        }

        public override void btnDelete_Click(object sender, EventArgs e)
        {
            this.EliminarRegistro();
        }

        public override void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditarRegistro();
        }

        /// <summary>
        /// Runs the same AQCC sync as the context menu item "Usuarios (Altas/Bajas)".
        /// </summary>
        public override void btnGetFromDatabase_Click(object sender, EventArgs e)
        {
            this.ObtenerDatosDesdeDB();
        }

        /// <summary>
        /// Reloads using the current value of bajas, so the checkbox filter is kept.
        /// </summary>
        public override async void btnRefresh_Click(object sender, EventArgs e)
        {
            await getData();
        }

        public override void btnCancelFilter_Click(object sender, EventArgs e)
        {
            // Removes every column filter but keeps the data as loaded.
            sfDgListaUsuarios.ClearFilters();
        }
        // Evento Mostrar Zona de Grupos
        public override void chkGrouping_Click(object sender, EventArgs e)
        {

            // Grouping by drag-and-drop is only possible while the group area is shown.
            sfDgListaUsuarios.ShowGroupDropArea = chkGrouping.Checked;
        }
        // Evento Mostrar Zona de Filtros

        public override void chkFiltros_Click(object sender, EventArgs e)
        {

            if (chkFiltros.Checked)
            {
                // The filter row is frozen so it stays visible while the rows scroll.
                this.sfDgListaUsuarios.FilterRowPosition = RowPosition.Top;
                this.sfDgListaUsuarios.FrozenRowCount = 1;
            }
            else
            {
                this.sfDgListaUsuarios.FilterRowPosition = RowPosition.None;
                this.sfDgListaUsuarios.FrozenRowCount = 0;
            }
        }

        public override async void chkBajas_Click(object sender, EventArgs e)
        {
            if (chkBajas.Checked)
            {
                // The flag is set before the reload because getData reads it for isBajas.
                bajas = true;

            }
            else
            {
                bajas = false;
            }

            await getData();
        }

        private void setRowindex()
        {
        }

        //
        // Evento Carga de Columnas
        private void loadColumns()
        {
            // Cambiar Fondo Columnas 
            sfDgListaUsuarios.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            // These settings override the SkyBlue header colour set when the grid was created.
            sfDgListaUsuarios.Style.HeaderStyle.TextColor = Color.White;
            sfDgListaUsuarios.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;
            //
            // Primero Borramos las columnas existentes
            sfDgListaUsuarios.Columns.Clear();

            // Columna Linea ( contador)
            GridNumericColumn colId = new GridNumericColumn();
            // Format "0" shows the Id as a plain integer.
            colId.HeaderText = "No.";
            colId.MappingName = "Id";
            colId.Format = "0";
            colId.Width = 80;
            this.sfDgListaUsuarios.Columns.Add(colId);


            mcGridTextColumn colCodEmpleado = new mcGridTextColumn(100, "Cód. empl", "CodEmpleado");
            this.sfDgListaUsuarios.Columns.Add(colCodEmpleado);

            //
            // Columna Nombre
            mcGridTextColumn colNombre = new mcGridTextColumn(250, "Nombre", "Nombre");
            colNombre.AllowTextWrapping = true;
            this.sfDgListaUsuarios.Columns.Add(colNombre);
            //
            // Tipo de usuario
            mcGridTextColumn colTipoUsuario = new mcGridTextColumn(100, "Tipo u.", "idTipoUsuarioNavigation.TipoUsuario");
            this.sfDgListaUsuarios.Columns.Add(colTipoUsuario);
            //
            // Departamento
            mcGridTextColumn colDepartamento = new mcGridTextColumn(120, "Departamento", "DepartamentoNavigation.Nombre");
            this.sfDgListaUsuarios.Columns.Add(colDepartamento);
            //
            // Zona 
            mcGridTextColumn colZona = new mcGridTextColumn(100, "Zona", "ZonaNavigation.Zona");
            this.sfDgListaUsuarios.Columns.Add(colZona);
            //
            // Tipo F.V
            mcGridTextColumn colTipoFV = new mcGridTextColumn(100, "Tipo F.V.", "TipoFVNavigation.TipoFV");
            this.sfDgListaUsuarios.Columns.Add(colTipoFV);
            // 
            // Centro 
            mcGridTextColumn colCentro = new mcGridTextColumn(150, "Centro", "idCentroNavigation.Nombre");
            // Hidden at start; the column chooser can show it.
            colCentro.Visible = false;
            this.sfDgListaUsuarios.Columns.Add(colCentro);
            //
            // Estado
            mcGridTextColumn colEstado = new mcGridTextColumn(100, "Estado", "EstadoNavigation.Estado");
            this.sfDgListaUsuarios.Columns.Add(colEstado);
            //
            // Telf
            mcGridTextColumn colTelefono1 = new mcGridTextColumn(150, "Teléfono 1", "Telefono1");
            this.sfDgListaUsuarios.Columns.Add(colTelefono1);
            mcGridTextColumn colMovil = new mcGridTextColumn(150, "Telf. Móvil", "Movil");
            this.sfDgListaUsuarios.Columns.Add(colMovil);
            //
            mcGridTextColumn colExtension = new mcGridTextColumn(100, "Extensión", "Extension");
            this.sfDgListaUsuarios.Columns.Add(colExtension);
            mcGridTextColumn colExtMovil = new mcGridTextColumn(100, "Ext. Móvil", "ExtMovil");
            this.sfDgListaUsuarios.Columns.Add(colExtMovil);
            //
            mcGridTextColumn colEmail = new mcGridTextColumn(250, "Correo Eléctrónico", "Email");
            this.sfDgListaUsuarios.Columns.Add(colEmail);





        }

        //
        // Navegación 

        internal override void btnNavFirst_Click(object sender, EventArgs e)
        {
            // Selects the first row, then stores the matching record index.
            this.sfDgListaUsuarios.SelectedIndex = 0;
            recordIndex = DataGridIndexResolver.ResolveToRecordIndex(sfDgListaUsuarios.TableControl,
                sfDgListaUsuarios.SelectedIndex);
        }

        internal override void btnNavNext_Click(object sender, EventArgs e)
        {
            //
            // Move to next row
            //
            this.sfDgListaUsuarios.SelectedIndex += 1;

            //
            // if reached last row
            //
            int ultimo = DataGridIndexResolver.ResolveToRecordIndex(sfDgListaUsuarios.TableControl, sfDgListaUsuarios.RowCount - 1);
            // Clamps the selection so that stepping past the end stays on the last record, which
            // is resolved from the last grid row.
            if (this.sfDgListaUsuarios.SelectedIndex > ultimo)
            {
                this.sfDgListaUsuarios.SelectedIndex = ultimo;
            }
            recordIndex = DataGridIndexResolver.ResolveToRecordIndex(sfDgListaUsuarios.TableControl,
                this.sfDgListaUsuarios.SelectedIndex);

        }

        internal override void btnNavPrevious_Click(
           object sender, EventArgs e)
        {
            //
            // if at the finst row, no need to movePrevious
            //
            if (this.sfDgListaUsuarios.SelectedIndex < 0)
            {
                // SelectedIndex is -1 when nothing is selected, so navigation starts from the
                // first record.
                this.sfDgListaUsuarios.SelectedIndex = 0;
            }
            recordIndex = DataGridIndexResolver.ResolveToRecordIndex(sfDgListaUsuarios.TableControl,
                           this.sfDgListaUsuarios.SelectedIndex);
            this.sfDgListaUsuarios.SelectedIndex = recordIndex;
        }

        internal override void btnNavLast_Click(object sender, System.EventArgs e)
        {
            // RowCount - 1 is the last grid row; the resolver turns it into a record index before
            // it is selected.
            recordIndex = DataGridIndexResolver.ResolveToRecordIndex(sfDgListaUsuarios.TableControl,
                sfDgListaUsuarios.RowCount - 1);
            this.sfDgListaUsuarios.SelectedIndex = recordIndex;
        }

        private void mnxUsuario_Click(object sender, EventArgs e)
        {
        }

        private void mnxTodos_Click(object sender, EventArgs e)
        {
        }

        private void Activos_Click(object sender, EventArgs e)
        {
        }


        private void mnxSincronizarUsuarios_Click(object sender, EventArgs e)
        {
            // Same flow as the toolbar's "get from database" button.
            this.ObtenerDatosDesdeDB();
        }

        private void mnxSincronizarDatos_Click(object sender, EventArgs e)
        {
        }

        private void selectorDeColumnasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the chooser that Load builds over the grid once the columns exist.
            this.columnSelector.ShowDialog();

        }

        private void sfDgListaUsuarios_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Row index 0 is the header row, so header double-clicks are ignored. A row whose data
            // is not a dtoUsuarios leaves usuarioActual null, and verDetalle reports that as no
            // selection.
            if (e.DataRow.RowIndex <= 0) return;

            this.usuarioActual = e.DataRow.RowData as dtoUsuarios;
            // Not awaited; verDetalle catches and shows its own errors.
            verDetalle();
        }

        private void sfDgListaUsuarios_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.DataRow.RowIndex <= 0) return;

            this.usuarioActual = e.DataRow.RowData as dtoUsuarios;
            // Stores the grid row index, which counts the header, whereas the dialogs store
            // SelectedIndex.
            this.actualrow = e.DataRow.RowIndex;
        }

        /// <summary>
        /// The grid raises this for each row it draws. Besides styling rows, it refreshes actualrow
        /// and usuarioActual from the current selection, so these also follow keyboard navigation.
        /// </summary>
        private void sfDgListaUsuarios_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            if (e.RowType != RowType.DefaultRow) return;
            if (e.RowIndex < 0) return;
            // almacenamos la linea seleccionada
            this.actualrow = sfDgListaUsuarios.SelectedIndex;
            //
            // obtenemos el usuario seleccionado
            this.usuarioActual = sfDgListaUsuarios.SelectedItem as dtoUsuarios;
            dtoUsuarios usuarioFila = e.RowData as dtoUsuarios;
            //
            // Cambiamos el color de fondo a azul claro.
            Color currentbackcolor = e.Style.BackColor;
            // Rows with no Estado keep the grid's default style.
            if (!usuarioFila.Estado.HasValue) return;
            if (usuarioFila.Estado.GetValueOrDefault() == 9)
            {
                // Users with Estado 9 are painted LightSteelBlue so leavers stand out when bajas
                // are listed.
                e.Style.BackColor = Color.LightSteelBlue;
                return;
            }
            else
            {
                e.Style.BackColor = currentbackcolor;
            }

            setRowindex();
        }

        private void sfDgListaUsuarios_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
