/*
 * Looks up one mail account by user name and the domain chosen in cboDominios, then shows its
 * details, forwarding settings and its alias, distribution-list and group grids from the returned
 * dtoUserDetail. From here the admin can change or copy the password, delete the account, remove
 * an alias or group, and switch the webmail type kept in the user database. Two pieces of state
 * are shared across the handlers: usuario, the currently loaded account, and tbcMDaemon.Tag, an
 * MDtagtab value that each tab's Enter handler sets. mostrarBotones, eliminarItem and
 * guardarCambios decide what to do from that tag. The constructor resolves the services before
 * building the GUI, and the Load handler checks the server before it sets up the grids and combos.
 */
using appSistemas.CustomClass;
using Configuracion;
using Datos.DTOs.MDAEMON;
using MDaemon.Funciones;
using Datos.Servicios.Intracomm;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.Input;
using Syncfusion.WinForms.ListView;
using Syncfusion.WinForms.ListView.Enums;
using Syncfusion.Windows.Forms.Tools;
using Tulpep.NotificationWindow;
using System.Threading.Tasks;
using System.Data;
using log4net;

namespace appSistemas.Formularios.MDaemon
{
    public partial class frmUsuariosMdaemon : appSistemas.Formularios.Bases.frmBaseDetalle
    {        
        #region "Constantes y Variables"
        /// <summary>
        /// Kept so the constructor can resolve the three services below.
        /// </summary>
        private readonly IServiceProvider serviceProvider;
        /// <summary>
        /// Server-side calls: version check, user lookup, password generation and change, deletion,
        /// alias and group removal, and the domain list.
        /// </summary>
        private readonly IMDconsultas mdconsultas;
        /// <summary>
        /// Database-side calls: the mail-directory check in cambiarPassword, and reading and
        /// writing the webmail flag.
        /// </summary>
        private readonly IConsultasDbIntracomm consultasDbIntracomm;
        private readonly ILog log;

        /// <summary>
        /// Fixed mask shown in txtEmailPass instead of the real password. MouseHover swaps in
        /// usuario.Password and MouseLeave puts the mask back.
        /// </summary>
        private const string cadenaPass = "################";
        private bool t_user = true, t_Alias = false, t_grupos = false, t_listas = false, t_reenvios = false, t_migracion = false;
        /// <summary>
        /// usuario is null until the first search. limpiarControles replaces it with an empty
        /// dtoUserDetail, not null, so later checks for null pass while Email and Password are
        /// empty.
        /// </summary>
        private dtoUserDetail usuario, originalUsuario;
        List<dominio> lDominios = new List<dominio>();
        #endregion

        #region "Metodos"
        /// <summary>
        /// GetService&lt;T&gt; returns null for an unregistered service, and the later calls would
        /// then fail. configureGUI must run after InitializeComponent because it moves toolstrip
        /// buttons that have to exist already.
        /// </summary>
        public frmUsuariosMdaemon(IServiceProvider _serviceProvider)
        {
            this.serviceProvider = _serviceProvider;
            this.mdconsultas = serviceProvider.GetService<IMDconsultas>();
            this.log = serviceProvider.GetService<ILog>();
            this.consultasDbIntracomm = serviceProvider.GetService<IConsultasDbIntracomm>();
            InitializeComponent();
            configureGUI();
        }

        private void frmUsuariosMdaemon_Load(object sender, EventArgs e)
        {
            // If the check fails the method returns early, so the grids get no columns and both
            // combos stay empty. The form itself stays open.
            if (checkStatusServer() == false)
            {
                MessageBox.Show("Ha ocurrido un error al conectar con Mdaemon Server .\r\n Revise :\r\n  - Credenciales -\r\n  - Url de Gestión \r\n  - Versión del Servidor", "Error de conexión ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Grid columns are set before any data is bound. CargarCombos is async void and is not
            // awaited, so the domain list can arrive after Load has returned.
            loadDataGrids();
            CargarCombos();
            tbUserDetail.Select();
            // Sets the tab marker directly, so the tag-driven methods treat the user-detail tab as
            // active before any Enter event has fired.
            tbcMDaemon.Tag = MDtagtab.userdetail;
            txtUser.Focus();
        }

        /// <summary>
        /// A null from getVersionInfo is the only failure signal. Any non-null reply counts as a
        /// reachable server.
        /// </summary>
        public bool checkStatusServer()
        {
            if (mdconsultas.getVersionInfo() == null)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Resets usuario, then clears each direct child of the form whose Tag matches one of the
        /// designer tag strings. Controls with any other tag, or no tag, are left alone.
        /// </summary>
        private void limpiarControles()
        {
            usuario = new dtoUserDetail();
            usuario.CleanUp();
            // limpiamos los controles de la pantalla
            foreach (Control item in this.Controls)
            {
                switch (item.Tag as string)
                {
                    case "txt":
                        item.Text = string.Empty;
                        break;
                    case "chk":
                        (item as mcCheckBox).Checked = false;
                        break;
                    case "dt":
                        (item as mcDateTimePicker).Value = new DateTime(2000, 1, 1);
                        break;
                    case "cbo":
                        (item as mcComboBox).SelectedIndex = 0;
                        break;
                    case "dgv":
                        (item as mcDataGrid).DataSource = null;
                        break;
                }
                txtUser.Focus();
            }
        }
        /// <summary>
        /// Reads txtUser plus the selected domain and asks the server for the account. It fills
        /// every tab from the result and then switches back to the user-detail tab. An empty user
        /// box or an unknown account throws, and the catch clears the screen.
        /// </summary>
        private async Task buscarUsuario()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (string.IsNullOrEmpty(txtUser.Text))
                {
                    throw new Exception("El campo <Usuario> no puede quedar vacio .");
                }
                // The user text is trimmed, but the domain text from cboDominios is passed exactly
                // as displayed.
                usuario = await mdconsultas.Getuser(txtUser.Text.Trim(), cboDominios.Text);
                if (usuario == null) { throw new Exception("No se ha encontrado el usuario indicado"); }
                txtNotas.Text = usuario.AdminNotes;
                txtEmailUserNombre.Text = usuario.FirstName;
                txtEmailUserApellidos.Text = usuario.LastName;
                chkCongelada.Checked = usuario.Frozen;
                chkBloqueada.Checked = usuario.Disabled;
                txtEmailFechaCreacion.Text = usuario.Created;
                txtEmailUser.Text = usuario.Email;
                txtMailDir.Text = usuario.MailDir;
                txtReenvioDomain.Text = usuario.userReenvio.hostFW;
                txtCtasReenvio.Text = usuario.userReenvio.addressesFW;
                txtFullNameLabel.Text = usuario.FullName;

                // A date is kept only if it parses and is later than 1 Jan 2000, which is also the
                // pickers' MinDateTime. Example: an empty startFW fails TryParse, and "2000-01-01"
                // parses but is not later, so both show 2000-01-01, which here means no date.
                if (DateTime.TryParse(usuario.userReenvio.startFW, out DateTime t_Desde) == true && t_Desde > new DateTime(2000, 1, 1))
                {
                    // Convert.ToDateTime parses the same string with the same culture, so it gives
                    // the same value as t_Desde.
                    dtReenvioDesde.Value = Convert.ToDateTime(usuario.userReenvio.startFW);
                }
                else
                { dtReenvioDesde.Value = new DateTime(2000, 1, 1); }

                if (DateTime.TryParse(usuario.userReenvio.endFW, out DateTime t_Hasta) == true && t_Hasta > new DateTime(2000, 1, 1))
                {
                    dtReenvioHasta.Value = Convert.ToDateTime(usuario.userReenvio.endFW);
                }
                else
                { dtReenvioHasta.Value = new DateTime(2000, 1, 1); }

                chkLunes.Checked = usuario.userReenvio.mondayFW;
                chkMartes.Checked = usuario.userReenvio.tuesdayFW;
                chkMiercoles.Checked = usuario.userReenvio.wednesdayFW;
                chkJueves.Checked = usuario.userReenvio.thursdayFW;
                chkViernes.Checked = usuario.userReenvio.fridayFW;
                chkSabado.Checked = usuario.userReenvio.saturdayFW;
                chkDomingo.Checked = usuario.userReenvio.sundayFW;
                // The mask appears only when the account has a mail directory. Otherwise
                // txtEmailPass keeps whatever text it had before.
                if (string.IsNullOrEmpty(txtMailDir.Text) == false)
                {
                    txtEmailPass.Text = cadenaPass;
                }

                // The button label is reset on every search, so a state from the previous account
                // never carries over.
                btnActualizarEstado.Text = "Estado Cta.";
                if (chkCongelada.Checked == true && string.IsNullOrEmpty(txtMailDir.Text) == false)
                {
                    btnActualizarEstado.Text = "Descongelar";
                }

                // Checked after the frozen case, so an account both frozen and disabled shows
                // "Desbloquear". An account in neither state keeps the designer's "Estado Cta.".
                if (chkBloqueada.Checked == true && string.IsNullOrEmpty(txtMailDir.Text) == false)
                {
                    btnActualizarEstado.Text = "Desbloquear";
                }

                // The grids bind straight to the lists on usuario. The get* methods below replace
                // those lists and rebind them.
                sfDgListaAlias.DataSource = usuario.listaAlias;
                sfDgListaDistrib.DataSource = usuario.listaEmail;
                sfDgListaGrupos.DataSource = usuario.listaGrupos;
                // A failed webmail lookup does not abort the search. It only shows a popup, and
                // cboSelWebMail keeps its previous selection.
                if(await getWebmailFormat() == false)
                {
                    showPopUp("Error", "No se ha podido obtener datos del usuario en la tabla de usuarios de IntraComm", 5, Properties.Resources.Warning_64x64);
                }
                tbcMDaemon.SelectedIndex = 0;
                tbcMDaemon.Tag = MDtagtab.userdetail;
                tbcMDaemon.Refresh();
            }
            catch (Exception ex)
            {
                // The failure path empties the user box, shows the exception text and resets the
                // other controls. The finally block still runs afterwards.
                txtUser.Text = string.Empty;
                txtUser.SelectAll();
                txtUser.SelectedText = txtUser.Text;
                showPopUp("Ha ocurrido un error", ex.Message, 5, Properties.Resources.Warning_64x64);
                limpiarControles();

            }
            finally
            {
                // Runs on success and on failure, so the wait cursor is always restored and focus
                // goes back to the user box for the next search.
                txtUser.SelectAll();
                txtUser.SelectedText = txtUser.Text;
                this.Cursor = Cursors.Default;
                txtUser.Focus();
            }
        }
        private async Task crearNuevoUsuario()
        {
        }

        /// <summary>
        /// With newPass null a password is generated; otherwise the given text is used. The default
        /// button is No (Button2), so pressing Enter at the prompt cancels.
        /// </summary>
        private async Task cambiarPassword(string? newPass = null)
        {
            if (usuario == null) { return; }
            if (MessageBox.Show("Quieres Cambiar la contraseña del Usuario " + usuario.Email + "?", "Password", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            string pass;
            try
            {
                // The change goes ahead only when the database lookup for the mail directory
                // returns non-zero. On zero the method ends with no message.
                if (consultasDbIntracomm.userIntra(txtMailDir.Text) != 0)
                {
                    if (newPass == null)
                    {
                        pass = mdconsultas.passWord();
                    }
                    else { pass = newPass; }

                    // cambiamos la pass en la cuenta.

                    await mdconsultas.updatePassUser(usuario, pass);

                    // The text box, usuario.Password and the notes take the new value once the
                    // server has it. If updatePassUser throws, the catch only shows the message.
                    txtEmailPass.Text = pass;
                    usuario.Password = pass;
                    // Builds a note with the admin user and the new password. Here it only fills
                    // the notes box.
                    txtNotas.Text = $"Usuario Actualizado via XML API,{Configuracion.configuracion.MDConfig.mdUserAdmin}. Contraseña:  {pass} ";

                    showPopUp("Cambio de contraseña", $"Se ha cambiado correctamente la contraseña al usuario :{usuario.Email} \r\n  Nueva Contraseña <{pass}>", 3, Properties.Resources.Info_64x64);
                }
            }
            catch (Exception ex)
            {
                showPopUp("Aviso", ex.Message, 3, Properties.Resources.Warning_64x64);
            }
        }

        /// <summary>
        /// Reads the database row for usuario.Email, which must be loaded first. Returns false when
        /// there is no row, and the caller turns that into a popup. Index 1 shows the second image
        /// in cboSelWebMail_SelectedIndexChanged.
        /// </summary>
        private async Task<bool> getWebmailFormat()
        {
            // Any O365 value other than 1 selects index 0.
            var result = await consultasDbIntracomm.getUserAsync(usuario.Email);
            if (result == null) { return false; }
            else
            {
                if (result.O365 == 1)
                { cboSelWebMail.SelectedIndex = 1; }
                else
                { cboSelWebMail.SelectedIndex = 0; }

                return true;
            }
        }

        /// <summary>
        /// The parameter picks the account to query. The result is always stored in
        /// usuario.listaEmail and rebound. getGrupos and getAlias follow the same pattern for their
        /// own lists and grids.
        /// </summary>
        private async Task getDistribucion(dtoUserDetail _usuario)
        {
            usuario.listaEmail = await mdconsultas.getUserListaCorreo(_usuario);
            sfDgListaDistrib.DataSource = usuario.listaEmail;
            sfDgListaDistrib.Refresh();
        }

        private async Task getGrupos(dtoUserDetail _usuario)
        {
            usuario.listaGrupos = await mdconsultas.getUserGroups(_usuario);
            sfDgListaGrupos.DataSource = usuario.listaGrupos;
            sfDgListaGrupos.Refresh();
        }

        private async Task getAlias(dtoUserDetail _usuario)
        {
            usuario.listaAlias = await mdconsultas.getUserAlias(_usuario);
            sfDgListaAlias.DataSource = usuario.listaAlias;
            sfDgListaAlias.Refresh();
        }

        /// <summary>
        /// Acts on the tab named by tbcMDaemon.Tag. User detail deletes the whole account after
        /// confirmation. Alias and groups remove the selected row on the server and then reload
        /// everything through buscarUsuario. Lists and any other tag do nothing.
        /// </summary>
        private async Task eliminarItem()
        {
            var t_Tab = tbcMDaemon.Tag;
            if (t_Tab is MDtagtab)
            {
                switch ((MDtagtab)t_Tab)
                {
                    case MDtagtab.userdetail:
                        if (MessageBox.Show("¿Seguro que deseas eliminar la cuenta de correo <" + usuario.Email + ">?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            showPopUp("Eliminar Cuenta", "se ha cancelado la eliminacion de la cuenta de correo", 3, Properties.Resources.Info_64x64);
                        }
                        else
                        {
                            try
                            {
                                // Errors are written to the log and shown. On success the form
                                // shows no message and keeps the deleted account's data on screen.
                                await mdconsultas.deleteUser(usuario);                                
                            }
                            catch (Exception ex)
                            {
                                log.Error("Error al eliminar la cuenta " + usuario.Email + " \r\n" + ex.Message);
                                showPopUp("Error", "Ha ocurrido un error al eliminar la cuenta de correo " + usuario.Email, 3, Properties.Resources.Error_64x64);
                            }
                        }
                        break;
                    case MDtagtab.listas:
                        break;
                    case MDtagtab.alias:
                        // The selected alias is captured before buscarUsuario rebinds the grid, so
                        // the log and popup still name the removed alias.
                        var itemAlias = sfDgListaAlias.SelectedItem as dtoAlias;
                        try
                        {
                            await mdconsultas.crudAlias(usuario, itemAlias.newAlias, Configuracion.mdAction.remove);
                            await buscarUsuario();
                            log.Info($"Se ha eliminado el alias {itemAlias.newAlias}  de la cuenta {usuario.MailDir}  por el admin -> { configuracion.MDConfig.mdUserAdmin}");
                            showPopUp("Eliminar alias", $"Se ha eliminado el alias {itemAlias.newAlias}  de la cuenta {usuario.MailDir} ", 3, Properties.Resources.Info_64x64);
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex.Message);
                            showPopUp("Error", "Ha ocurrido un error al el alias " + itemAlias.newAlias + " la cuenta " + usuario.MailDir, 3, Properties.Resources.Warning_64x64);
                        }
                        break;

                    case MDtagtab.grupos:
                        var itemGrupos = sfDgListaGrupos.SelectedItem as dtoGrupos;
                        try
                        {

                            // With no group selected the throw goes to the catch below, which
                            // shows this text as the popup message.
                            if (itemGrupos == null) { throw new Exception("Selecciona un grupo de la lista "); }
                            await mdconsultas.crudGroup(usuario, itemGrupos.idGroup, Configuracion.mdAction.remove);
                            await buscarUsuario();
                            log.Info($"Se ha eliminado el alias {itemGrupos.idGroup}  de la cuenta {usuario.MailDir}  por el admin -> { configuracion.MDConfig.mdUserAdmin}");
                            showPopUp("Eliminar alias", $"Se ha eliminado el alias {itemGrupos.idGroup}  de la cuenta {usuario.MailDir} ", 3, Properties.Resources.Info_64x64);
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex.Message);
                            showPopUp("Error", ex.Message, 3, Properties.Resources.Warning_64x64);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Dispatches on the tag of tbListDistrib, using the same MDtagtab values as the other
        /// dispatchers.
        /// </summary>
        private async Task additem()
        {
            var t_Tab = tbListDistrib.Tag;
            if (t_Tab is MDtagtab)
            {
                switch ((MDtagtab)t_Tab)
                {
                    case MDtagtab.userdetail:
                        break;
                    case MDtagtab.listas:
                        break;
                    case MDtagtab.alias:
                        var t_addAlias = string.Empty;

                        try
                        {
                            showPopUp("Alias de cuenta", "Se ha añadido el alias " + t_addAlias + " a la cuenta " + usuario.Email, 3, Properties.Resources.Info_64x64);
                        }
                        catch (Exception ex)
                        {
                            log.Error($"Error al al añadir el alias {t_addAlias} a la cuenta {usuario.Email} \r\n" + ex.Message);
                            showPopUp("Error", "Ha ocurrido un error al añadir el alias " + t_addAlias + "  a la cuenta de correo " + usuario.Email, 3, Properties.Resources.Error_64x64);
                        }
                        break;

                    case MDtagtab.grupos:
                        var t_addGrupo = string.Empty;

                        try
                        {
                            showPopUp("Alias de cuenta", $"Se ha añadido correctamente la cuenta {usuario.Email} en el grupo {t_addGrupo} ", 3, Properties.Resources.Info_64x64);
                        }
                        catch (Exception ex)
                        {
                            log.Error($"Error al añadir la cuenta {usuario.Email} en el grupo {t_addGrupo} \r\n" + ex.Message);
                            showPopUp("Error", $"Ha ocurrido un error al añadir la cuenta {usuario.Email} en el grupo {t_addGrupo} ", 3, Properties.Resources.Error_64x64);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Dispatches on the same tag as additem, and every branch is empty.
        /// </summary>
        private void modificarItem()
        {
            var t_Tab = tbListDistrib.Tag;
            if (t_Tab is MDtagtab)
            {
                switch ((MDtagtab)t_Tab)
                {
                    case MDtagtab.userdetail:
                        break;
                    case MDtagtab.listas:
                        break;
                    case MDtagtab.alias:
                        break;
                    case MDtagtab.grupos:
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Acts only when an account with a non-empty Email is loaded, so an empty form left by
        /// limpiarControles changes nothing. Buttons are made visible, and only btnEditar is ever
        /// hidden, so visibility builds up as the user moves between tabs.
        /// </summary>
        private void mostrarBotones()
        {
            if (usuario == null) { return; }
            if (string.IsNullOrEmpty(usuario.Email) == false)
            {
                var t_Tab = tbcMDaemon.Tag;
                if (t_Tab is MDtagtab)
                {
                    switch ((MDtagtab)t_Tab)
                    {
                        case MDtagtab.userdetail:
                            btnNuevo.Visible = true;
                            btnEditar.Visible = false;
                            btnCancel.Visible = true;
                            btnGuardar.Visible = true;
                            break;
                        case MDtagtab.listas:
                            btnCancel.Visible = true;
                            break;
                        case MDtagtab.grupos:
                            btnCancel.Visible = true;
                            break;
                        case MDtagtab.alias:
                            btnCancel.Visible = true;
                            break;
                        case MDtagtab.reenvios:
                            btnCancel.Visible = true;
                            break;
                        case MDtagtab.migracion:
                            btnGuardar.Visible = true;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Writes true to the flag when index 1 is selected. Being async void, guardarCambios
        /// cannot await it, so a save returns before this update has finished.
        /// </summary>
        private async void cambiarTipoCorreo()
        {
            try
            {
                var result = await consultasDbIntracomm.update_mysql_O365(usuario.Email, cboSelWebMail.SelectedIndex == 1);
                if (result)
                { showPopUp("Cambio de Webmail ", $"Se ha cambiado correctamente el tipo de correo en intracomm  ", 5, Properties.Resources.Info_64x64); }
                else
                {
                    // On a false result the selection is flipped back. Example: the admin picks
                    // index 1 and the update fails, so the index returns to 0 and the handler call
                    // restores the first image.
                    cboSelWebMail.SelectedIndex = cboSelWebMail.SelectedIndex == 0 ? 1 : 0;
                    cboSelWebMail_SelectedIndexChanged(null, null);
                    showPopUp("Error ", $"Se ha producido un error al marcar como MIGRADO al usuario " + usuario.FullName + ". ", 5, Properties.Resources.Error_64x64);
                }
            }
            catch (Exception)
            {
                throw;
            }

            
        }

        /// <summary>
        /// Uses the same tag dispatch as eliminarItem. Only the migration tab does anything, by
        /// calling cambiarTipoCorreo.
        /// </summary>
        private async Task guardarCambios()
        {
            var t_Tab = tbcMDaemon.Tag;
            if (t_Tab is MDtagtab)
            {
                switch ((MDtagtab)t_Tab)
                {
                    case MDtagtab.userdetail:                        
                        break;
                    case MDtagtab.listas:
                        break;
                    case MDtagtab.alias:
                        break;
                    case MDtagtab.grupos:
                        break;
                    case MDtagtab.reenvios:
                        break;
                    case MDtagtab.migracion:
                        cambiarTipoCorreo();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Each base toolstrip button is removed and then re-inserted, which moves it into the
        /// order Find, Nuevo, Guardar, Cancel at positions 0 to 3. The growing left padding (10,
        /// 40, 50, 60) spaces them apart. Suspending layout means the reordering is laid out in a
        /// single pass.
        /// </summary>
        private void configureGUI()
        {
            this.SuspendLayout();
            var t_Buscar = toolStripMenu.Items["btnFind"] as ToolStripButton;
            toolStripMenu.Items.Remove(t_Buscar);
            toolStripMenu.Items.Insert(0, t_Buscar);
            this.btnFind.Padding = new Padding(10, 0, 10, 0);

            var t_btnNuevo = toolStripMenu.Items["btnNuevo"] as ToolStripButton;
            toolStripMenu.Items.Remove(t_btnNuevo);
            toolStripMenu.Items.Insert(1, t_btnNuevo);
            this.btnNuevo.Padding = new Padding(40, 0, 10, 0);

            var t_btnGuardar = toolStripMenu.Items["btnGuardar"] as ToolStripButton;
            toolStripMenu.Items.Remove(t_btnGuardar);
            toolStripMenu.Items.Insert(2, t_btnGuardar);
            this.btnGuardar.Padding = new Padding(50, 0, 10, 0);

            var t_btnCancel = toolStripMenu.Items["btnCancel"] as ToolStripButton;
            toolStripMenu.Items.Remove(t_btnCancel);
            toolStripMenu.Items.Insert(3, t_btnCancel);
            this.btnCancel.Padding = new Padding(60, 0, 10, 0);

            this.btnNuevo.Visible = true;
            this.btnCancel.Visible = true;
            this.btnFind.Visible = true;
            this.btnGuardar.Visible = true;

            this.btnGuardar.ToolTipText = "Guardar cambios";
            this.btnNuevo.ToolTipText = "Crear nuevo usuario de correo";
            this.btnFind.ToolTipText = "Obtener datos de un usuario";
            this.btnRefresh.ToolTipText = "Actualizar datos del usuario indicado";
            // btnCancel_Click deletes the account on the server, which is why the Cancel button
            // gets this tooltip.
            this.btnCancel.ToolTipText = "Dar de BAJA el correo del usuario indicado";

            this.ResumeLayout();
        }

        /// <summary>
        /// Binding cboSelWebMail to the enum values makes its index order follow the order in which
        /// enmTipoWebmail is declared. getWebmailFormat and cambiarTipoCorreo depend on index 1
        /// being the second value.
        /// </summary>
        private async void CargarCombos()
        {
            var t_TiposWebmail = Enum.GetValues(typeof(enmTipoWebmail));
            this.cboSelWebMail.DataSource = t_TiposWebmail;
            var t_Dominios = await mdconsultas.getDomain();
            cboDominios.Items.AddRange(t_Dominios.ToArray());
            // Setting SelectedIndex to 0 on an empty ComboBox throws ArgumentOutOfRangeException,
            // so this line needs the server to return at least one domain.
            cboDominios.SelectedIndex = 0;
        }

        private async void frmUsuariosMdaemon_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees the key first (KeyPreview): the user box's own handler must not act on it again.
            e.Handled = e.KeyCode is Keys.F1 or Keys.F2 or Keys.F8;
            switch (e.KeyCode)
            {
                case Keys.N:
                    if (e.Modifiers == Keys.Control)
                    {

                    }
                    break;
                // F1 empties the user box and resets the rest of the screen for a new search.
                case Keys.F1:
                    txtUser.Clear();
                    limpiarControles();
                    break;
                case Keys.F2:
                    //copia la contraseña en la clipboard

                    if (usuario != null && string.IsNullOrEmpty(usuario.Password) == false)
                    {
                        Clipboard.SetText(usuario.Password);
                        showPopUp("Clipboard", "copiada la contraseña <" + usuario.Password + ">  al portapapeles", 1, Properties.Resources.Info_64x64);
                    }
                    break;
                // F8 runs only when a password is loaded. cambiarPassword still asks for
                // confirmation before it generates a new one.
                case Keys.F8:
                    //Genera una nueva contraseña
                    if (usuario != null && string.IsNullOrEmpty(usuario.Password) == false)
                    {
                        await cambiarPassword();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enter runs the search. F1, F2 and F8 repeat the form-level handling, which sets Handled
        /// first for those keys.
        /// </summary>
        private async void txtUser_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    await buscarUsuario();
                    break;
                case Keys.F1:
                    txtUser.Clear();
                    limpiarControles();
                    break;
                case Keys.F2:
                    //copia la contraseña en la clipboard
                    if (usuario != null && string.IsNullOrEmpty(usuario.Password) == false)
                    {
                        Clipboard.SetText(usuario.Password);
                        showPopUp("Clipboard", "copiada la contraseña <" + usuario.Password + ">  al portapapeles", 1, Properties.Resources.Info_64x64);
                    }
                    break;
                case Keys.F8:
                    //Genera uan nueva contraseña
                    if (usuario != null && string.IsNullOrEmpty(usuario.Password) == false)
                    {
                        await cambiarPassword();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the real password while the pointer hovers over the box. MouseLeave masks it
        /// again.
        /// </summary>
        private void txtEmailPass_MouseHover(object sender, EventArgs e)
        {
            if (usuario == null) { return; }
            txtEmailPass.Text = usuario.Password;
        }

        /// <summary>
        /// The mask returns only if the box has text. A null password leaves it empty, so an
        /// account with no password never shows the mask.
        /// </summary>
        private void txtEmailPass_MouseLeave(object sender, EventArgs e)
        {
            if (usuario == null) { return; }
            if (string.IsNullOrEmpty(txtEmailPass.Text) == false)
            {
                txtEmailPass.Text = cadenaPass;
            }
        }

        /// <summary>
        /// An OK from the input dialog passes its text to cambiarPassword, which still asks for
        /// confirmation and still requires the mail-directory check. The using declaration disposes
        /// the dialog whichever button closed it.
        /// </summary>
        private async void txtEmailPass_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            using var frm = new frmEntradaDatos();
            frm.labelText = "Introduce una contraseña válida";
            var dr = frm.ShowDialog(this);
            if (dr == DialogResult.Cancel)
            {
                frm.Close();
            }
            else if (dr == DialogResult.OK)
            {
                await cambiarPassword(frm.textResult);
            }
        }

        /// <summary>
        /// Copies without showing a popup, unlike the F2 key.
        /// </summary>
        private void btnCopiarPass_Click(object sender, EventArgs e)
        {
            if (usuario == null) { return; }
            if (string.IsNullOrEmpty(usuario.Password) == false)
            {
                Clipboard.SetText(usuario.Password);
            }
        }

        /// <summary>
        /// Always uses a generated password, because no text is passed.
        /// </summary>
        private async void btnCambioPass_Click(object sender, EventArgs e)
        {
            if (usuario == null) { return; }
            await cambiarPassword();
        }
        protected override async void btnNuevo_Click(object sender, EventArgs e)
        {
            await crearNuevoUsuario();
        }

        protected override async void btnGuardar_Click(object sender, EventArgs e)
        {
            await guardarCambios();
        }

        protected override void btnEditar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refresh and Find both repeat the search using whatever is currently in txtUser.
        /// </summary>
        protected override async void btnRefresh_Click(object sender, EventArgs e)
        {
            await buscarUsuario();
        }

        protected override async void btnFind_Click(object sender, EventArgs e)
        {
            await buscarUsuario();
        }

        /// <summary>
        /// Deletes the whole account after one confirmation. The success popup appears only when
        /// deleteUser returns true; a false result shows nothing, and the form keeps the account's
        /// data on screen either way.
        /// </summary>
        protected override async void btnCancel_Click(object sender, EventArgs e)
        {
            if (usuario == null) { showPopUp("Aviso", "No hay usuario seleccionado", 3, Properties.Resources.Warning_64x64); return; }
            if (MessageBox.Show("Seguro que deseas ELIMINAR la cuenta de correo " + usuario.Email + "?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                showPopUp("Eliminar Cuenta", "se ha cancelado la eliminacion de la cuenta de correo", 3, Properties.Resources.Info_64x64);
                return;
            }
            try
            {
                if (await mdconsultas.deleteUser(usuario))
                { showPopUp("Eliminar Cuenta", "Se ha eliminado correctamente la cuenta de correo " + usuario.Email + " ", 3, Properties.Resources.Info_64x64); }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ha ocurrido un error al eliminar la cuenta de correo \r\n " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void tbcMDaemon_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each tab's Enter handler records its MDtagtab in tbcMDaemon.Tag and then refreshes the
        /// toolbar. Every tag-driven method reads that value, so a new tab needs both an Enter
        /// handler and its own case.
        /// </summary>
        private void tbUserDetail_Enter(object sender, EventArgs e)
        {
            tbcMDaemon.Tag = MDtagtab.userdetail;
            mostrarBotones();
        }

        private void tbGrupos_Enter(object sender, EventArgs e)
        {
            tbcMDaemon.Tag = MDtagtab.grupos;
            mostrarBotones();
        }

        private void tbListDistrib_Enter(object sender, EventArgs e)
        {
            tbcMDaemon.Tag = MDtagtab.listas;
            mostrarBotones();
        }

        private void tbAlias_Enter(object sender, EventArgs e)
        {
            tbcMDaemon.Tag = MDtagtab.alias;
            mostrarBotones();
        }
        private void tbReenvios_Enter(object sender, EventArgs e)
        {
            tbcMDaemon.Tag = MDtagtab.reenvios;
            mostrarBotones();
        }
        private void tbMigracion_Enter(object sender, EventArgs e)
        {
            tbcMDaemon.Tag = MDtagtab.migracion;
            mostrarBotones();
        }

        /// <summary>
        /// Replaces the designer's header style and columns with one text column per grid. The
        /// strings newAlias, id and idGroup must match the property names on the list items;
        /// eliminarItem reads newAlias and idGroup from the selected rows.
        /// </summary>
        private void loadDataGrids()
        {
            this.sfDgListaAlias.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            this.sfDgListaAlias.Style.HeaderStyle.TextColor = Color.White;
            this.sfDgListaAlias.EnableDataVirtualization = true;
            this.sfDgListaAlias.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;
            this.sfDgListaAlias.Columns.Clear();
            mcGridTextColumn cAlias = new mcGridTextColumn(500, "Lista de Alias", "newAlias");
            this.sfDgListaAlias.Columns.Add(cAlias);

            this.sfDgListaDistrib.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            this.sfDgListaDistrib.Style.HeaderStyle.TextColor = Color.White;
            this.sfDgListaDistrib.EnableDataVirtualization = true;
            this.sfDgListaDistrib.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;
            this.sfDgListaDistrib.Columns.Clear();
            mcGridTextColumn cListas = new mcGridTextColumn(500, "Listas de Distribución", "id");
            this.sfDgListaDistrib.Columns.Add(cListas);

            this.sfDgListaGrupos.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            this.sfDgListaGrupos.Style.HeaderStyle.TextColor = Color.White;
            this.sfDgListaGrupos.EnableDataVirtualization = true;
            this.sfDgListaGrupos.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;
            this.sfDgListaGrupos.Columns.Clear();
            mcGridTextColumn cGrupos = new mcGridTextColumn(500, "Lista de Grupos", "idGroup");
            this.sfDgListaGrupos.Columns.Add(cGrupos);
        }

        /// <summary>
        /// Index 0 shows the first image. Any other index, including -1 when nothing is selected,
        /// shows the second.
        /// </summary>
        private void cboSelWebMail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.cboSelWebMail.SelectedIndex == 0)
            {
                this.pbEmail.Image = Properties.Resources.mdaemon;
            }
            else
            {
                this.pbEmail.Image = Properties.Resources.outlook_online;
            }
        }


        #endregion

    }
}
