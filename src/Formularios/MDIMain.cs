/*
 * MDIMain is the MDI container that hosts every other window of the program and routes the side
 * menu to them. The constructor restores the window state and the last selected menu group, and
 * Load shows a splash dialog while getTecnico fetches the current technician in the background.
 * Each group view raises a selection handler that switches on the item index and calls a proc
 * method. The proc method either opens a non-modal child through openChildForm, which can reuse an
 * open instance, or shows a modal dialog through openDialogForm. Closing asks for confirmation and
 * then persists the window and menu state and logs the end of the session.
 */
using appSistemas.CustomClass;
using appSistemas.Formularios.AD;
using appSistemas.Formularios.Bases;
using appSistemas.Formularios.MDaemon;
using appSistemas.Properties;
using Configuracion;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Configuracion.configuracion;

namespace appSistemas.Formularios
{
    public partial class MDIMain : frmBase
    {
        /// <summary>
        /// Interfaz que proporciona acceso a diferentes servicios necesarios en la aplicación, en base
        /// a lo requerido por el API
        /// </summary>
        private readonly IServiceProvider serviceProvider;
        /// <summary>
        /// Logger taken from the service provider in the constructor and used by Load and
        /// FormClosing.
        /// </summary>
        private readonly ILog log;
        /// <summary>
        /// A new GUID per form instance, written into both the start and the close log lines so the
        /// two entries of one run can be paired.
        /// </summary>
        private readonly string sessionUid;
        private int lastMenu;

        public MDIMain(IServiceProvider _serviceProvider)
        {
            sessionUid = Guid.NewGuid().ToString();
            InitializeComponent();
            this.SuspendLayout();

            // GetService returns null when no ILog is registered; Load and FormClosing call log
            // without a check, so the registration is required.
            log = _serviceProvider.GetService<ILog>();

            serviceProvider = _serviceProvider;
            // Caps the form at the maximized size of the primary monitor.
            MaximumSize = SystemInformation.PrimaryMonitorMaximizedWindowSize;
            WindowState = configuracion.runAppMaximized ? FormWindowState.Maximized : FormWindowState.Normal;
            // Restores the group bar item that FormClosing saved, replacing the designer's initial
            // selection.
            GroupBarMenu.SelectedItem = Settings.Default.lastShape;
            mdiLabelVersion.Visible = true;
            mdiLabelVersion.Text = $"Versión de {Application.ProductName}:  {GetCurrentPublishVersion()} \t ";
            // Kept hidden so nothing shows before Load has run the splash dialog.
            Visible = false;
            this.ResumeLayout();

        }


        #region Events MDIMain
        /// <summary>
        /// The order matters: getTecnico is started first, the splash is shown modally, and only
        /// then does the form become visible.
        /// </summary>
        private void MDIMain_Load(object sender, EventArgs e)
        {

            Visible = false;
            // Not awaited. The method runs up to its two-second delay and returns, so Load goes on
            // to the splash. Its continuation resumes on the UI thread, which is why it may set
            // the status label directly.
            getTecnico();
            using (frmSplash splash = new())
            {
                splash.ShowDialog();
            }
            log.Info("Iniciando aplicación");
            // The technician text logged here holds the name only if getTecnico has already
            // finished by the time the splash closes.
            log.Debug($"\r\n\r\nIniciando la aplicación con el menú {Settings.Default.lastShape}     IdSesión ({sessionUid})  del técnico {toolStripStatusLabel2.Text}");
            toolStripStatusLabel2.Visible = true;
            
            Visible = true;

        }

        private void MDIMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // actionClose returns true when the user answers No, which cancels the close.
            if (actionClose()) { e.Cancel = true; }
            // The following lines run whether or not the close was cancelled, so the window and
            // menu state are saved on each close attempt.
            Settings.Default.runAppMaximized = (WindowState == FormWindowState.Maximized);
            Settings.Default.lastShape = GroupBarMenu.SelectedItem;
            Settings.Default.Save();
            log.Debug($"Ultima pestaña es {Settings.Default.lastShape}");
            log.Info($"\r\n\r\nCerrado el programa el {DateTime.Now.ToLongDateString()} - {DateTime.Now.ToLongTimeString()}     IdSesión ({sessionUid})");
        }
        /// <summary>
        /// Obtenemos la versión y la mostramos en el statusbar
        /// </summary>
        /// <returns></returns>
        string GetCurrentPublishVersion()
        {

            var assemblyLocation = Assembly.GetExecutingAssembly().Location;
            int iMayorVersion = FileVersionInfo.GetVersionInfo(assemblyLocation).FileMajorPart;
            int iMinorVersion = FileVersionInfo.GetVersionInfo(assemblyLocation).FileMinorPart;
            int iBuildVersion = FileVersionInfo.GetVersionInfo(assemblyLocation).FileBuildPart;
            return string.Format("{0}.{1}.{2}", iMayorVersion, iMinorVersion, iBuildVersion);
        }
        /// <summary>
        /// Inverting Collapsed only when it is true always expands the bar, the same as the hover
        /// handler.
        /// </summary>
        private void GroupBarMenu_Click(object sender, EventArgs e)
        {
            // expand GroupBar - when in stacked  mode view and GroupBar is collapsed        
            if (GroupBarMenu.StackedMode && GroupBarMenu.Collapsed)
                GroupBarMenu.Collapsed = !GroupBarMenu.Collapsed;
        }

        private void GroupBarMenu_MouseHover(object sender, EventArgs e)
        {
            // expand GroupBar - when in stacked  mode view and GroupBar is collapsed        
            if (GroupBarMenu.StackedMode && GroupBarMenu.Collapsed)
                GroupBarMenu.Collapsed = false;
        }

        private void GroupBarMenu_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Application.Exit raises FormClosing on the open forms, so the close confirmation still
        /// applies to this shortcut.
        /// </summary>
        void MDIMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Verificam que las teclas presionadas sean ALT+F4
            if (e.KeyCode == System.Windows.Forms.Keys.F4 && e.Modifiers == System.Windows.Forms.Keys.Alt)
                Application.Exit();
        }


        #endregion
        #region Métodos propios
        /// <summary>
        /// When multi is false, an existing form with the same Name is brought to the front and frm
        /// is disposed unshown. When multi is true, a new instance always opens.
        /// </summary>
        public void openChildForm(Form frm, bool multi = false)
        {
            // Stays null in multi mode, so the lookup below is skipped and a new instance is
            // always shown.
            Form? frmAbierto = null;

            //Si no es multiInstancia, buscamos si está abierto y lo traemos adelante
            if (!multi)
            {
                // Matching is by Name across every open form of the application, not only MDI
                // children. Example: calling procTarifas twice finds the first frmTarifas, brings
                // it to the front and disposes the second one.
                frmAbierto = Application.OpenForms.Cast<Form>().FirstOrDefault(h => h.Name == frm.Name);
            }


            if (frmAbierto != null)
            {
                frmAbierto.BringToFront();
                frm.Dispose();
                return;
            }

            // Setting MdiParent before Show makes the form open inside this container rather than
            // as a separate top-level window.
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// Abrir un formulario encapsulado
        /// </summary>
        /// <param name="frm">Formulario a mostrar</param>
        /// <returns>El Dialogreslt correspondiente</returns>
        public DialogResult openDialogForm(Form frm)
        {
            // Blocks until the dialog closes. None of the callers here use the returned result;
            // they wrap the form in using so it is disposed afterwards.
            return frm.ShowDialog();
        }
        #endregion
        #region CONFIGURACIONES

        private void gwGeneral_GroupViewItemSelected(object sender, EventArgs e)
        {
            // The index follows the item order in the designer: 0 is "Tarifas MySql" and 1 is
            // "Tarifas".
            switch (gwGeneral.SelectedItem)
            {
                case 0:
                    procGetTerminales();
                    break;
                case 1:
                    procTarifas();
                    break;

                default:
                    break;
            }
        }

        void procGetTerminales()
        {
            frmListaTerminalesMy frm = new frmListaTerminalesMy(serviceProvider);
            openChildForm(frm);
        }
        void procImpTarifasExcel()
        {
            // Modal and disposed when the dialog returns, unlike the child forms opened through
            // openChildForm.
            using (frmSeleccionExcel frm = new frmSeleccionExcel())
                openDialogForm(frm);
        }
        void procTarifas()
        {
            frmTarifas frm = new frmTarifas();
            // Uses the default single-instance mode, so a second request only brings the open
            // window forward.
            openChildForm(frm);
        }
        void procGamas()
        {
            frmConfGamas frm = new frmConfGamas();
            openChildForm(frm);
        }

        void procExpTarifas()
        {
            frmImportacion frm = new frmImportacion();
            openChildForm(frm);
        }

        #endregion
        #region ENVIOS

        private void gwEnvios_GroupViewItemSelected(object sender, EventArgs e)
        {
            switch (gwEnvios.SelectedItem)
            {
                case 0:
                    procListaEnvios();
                    break;
                case 1:
                    procNewEnvio();
                    break;

                default:
                    break;
            }
        }

        void procListaEnvios()
        {
            frmListaEnvios frm = new frmListaEnvios(serviceProvider);
            // The configuration flag decides whether every request opens a new list window or
            // reuses the open one.
            openChildForm(frm, configuracion.formHijosMultiInstancia);
        }

        void procNewEnvio()
        {
            using (frmEnvio dlg = new frmEnvio(serviceProvider))
            {
                // Set before the dialog is shown so it opens in insert mode for a new record.
                dlg.modoTrabajo = enmModoTrabajo.Insertar;
                openDialogForm(dlg);
            }
        }
        #endregion
        #region USUARIOS

        private void gwUsuarios_GroupViewItemSelected(object sender, EventArgs e)
        {
            // The indexes follow the designer order: 0 user list, 1 "Supervisores", 2 "Gerentes
            // Pymes", 3 "Jefes Venta Pymes", 4 "AD users".
            switch (gwUsuarios.SelectedItem)
            {
                case 0:
                    procGetUsuarios();
                    break;


                // Selecting "Supervisores" or "Jefes Venta Pymes" does nothing.
                case 1:
                case 3:
                    break;
                case 2:
                    procGerentes();
                    break;

                case 4:
                    procADUsers();
                    break;
                default:
                    break;
            }
        }
        void procADUsers()
        {
            frmADUserList frm = new frmADUserList();
            openChildForm(frm, configuracion.formHijosMultiInstancia);
        }
        void procGetUsuarios()
        {
            frmListaUsuarios frm = new frmListaUsuarios(serviceProvider);
            openChildForm(frm, configuracion.formHijosMultiInstancia);
        }

        void procGerentes()
        {
            frmGerentes frm = new frmGerentes(serviceProvider);
            openChildForm(frm, configuracion.formHijosMultiInstancia);
        }
        #endregion
        #region Ordenadores

        private void gwOrdenadores_GroupViewItemSelected(object sender, EventArgs e)
        {
            // Index 2 ("Movimientos") falls to the default case and opens nothing.
            switch (gwOrdenadores.SelectedItem)
            {
                case 0:
                    procGetOrdenadores();
                    break;
                case 1:
                    procGetOrdenador();
                    break;

                default:
                    break;
            }
        }

        void procGetOrdenadores()
        {
            frmListaOrdenadores frm = new frmListaOrdenadores(serviceProvider);
            openChildForm(frm, configuracion.formHijosMultiInstancia);
        }

        void procGetOrdenador()
        {
            // The using block disposes the dialog only after ShowDialog returns.
            using (frmOrdenador dlg = new frmOrdenador(serviceProvider))
            {
                dlg.modoTrabajo = enmModoTrabajo.Insertar;
                openDialogForm(dlg);
            }
        }
        #endregion
        #region TELEFONOS

        private void gwTelefonos_GroupViewItemSelected(object sender, EventArgs e)
        {
            switch (gwTelefonos.SelectedItem)
            {
                case 0:
                    procGetTelefonos();
                    break;
                case 1:
                    procGetTelefono();
                    break;

                default:
                    break;
            }
        }

        void procGetTelefonos()
        {
            frmListaTelefonos frm = new frmListaTelefonos(serviceProvider);
            openChildForm(frm, configuracion.formHijosMultiInstancia);
        }

        void procGetTelefono()
        {
            using (frmTelefono dlg = new frmTelefono(serviceProvider))
            {
                dlg.modoTrabajo = enmModoTrabajo.Insertar;
                openDialogForm(dlg);
            }
        }
        #endregion
        #region Impresoras

        private void gwImpresoras_GroupViewItemSelected(object sender, EventArgs e)
        {
            switch (gwImpresoras.SelectedItem)
            {
                case 0:
                    procGetImpresoras();
                    break;
                case 1:
                    procGetImpresora();
                    break;

                default:
                    break;
            }
        }

        void procGetImpresoras()
        {
            frmListaImpresoras frm = new frmListaImpresoras(serviceProvider);
            openChildForm(frm, configuracion.formHijosMultiInstancia);
        }

        void procGetImpresora()
        {
            using (frmImpresora dlg = new frmImpresora(serviceProvider))
            {
                dlg.modoTrabajo = enmModoTrabajo.Insertar;
                openDialogForm(dlg);
            }
        }
        #endregion
        #region Mdaemon

        private void gwMdaemon_GroupViewItemSelected(object sender, EventArgs e)
        {
            // Both Mdaemon windows open in single-instance mode whatever formHijosMultiInstancia
            // says.
            switch (gwMdaemon.SelectedItem)
            {
                case 0:
                    procUsersMdaemon();
                    break;
                case 1:
                    procIpsBloqued();
                    break;

                default:
                    break;
            }
        }

        void procIpsBloqued()
        {
            frmIpsBloqueadas frm = new frmIpsBloqueadas();
            openChildForm(frm);

        }

        void procUsersMdaemon()
        {
            frmUsuariosMdaemon frm = new frmUsuariosMdaemon(serviceProvider);
            openChildForm(frm);
        }
        #endregion
        #region Configuracion

        private void gwConfiguracion_GroupViewItemSelected(object sender, EventArgs e)
        {
            // Index 3 is the "Conf. Tarifas" item and opens the ranges form through procGamas.
            switch (gwConfiguracion.SelectedItem)
            {
                case 0:
                    procConfig();
                    break;
                case 1:
                    procGetMarcas();
                    break;
                case 2:
                    procGetModelos();
                    break;
                case 3:
                case 4:
                    procGamas();
                    break;
                default:
                    break;
            }
        }

        void procConfig()
        {
            // Modal configuration dialog, disposed when it closes.
            using (frmConfiguracion frm = new frmConfiguracion())
                openDialogForm(frm);
        }

        void procGetMarcas()
        {
            frmListaMarcas frm = new frmListaMarcas(serviceProvider);
            openChildForm(frm, configuracion.formHijosMultiInstancia);
        }

        void procGetModelos()
        {
            frmListaModelos frm = new frmListaModelos(serviceProvider);
            openChildForm(frm, configuracion.formHijosMultiInstancia);
        }


        #endregion

        #region Métodos

        /// <summary>
        /// async void, so callers cannot await it and Load does not wait for the result.
        /// </summary>
        private async void getTecnico()
        {
            //Obtenemos los datos del técnico actual
            CancellationTokenSource cts = new CancellationTokenSource();
            IConsultasInformatica consultasInformatica = serviceProvider.GetService<IConsultasInformatica>();
            // The fixed two-second wait runs before the query, so the technician name appears
            // about two seconds after Load at the earliest.
            await Task.Delay(2000);
            // Looks up the technician by configuracion.tecnicoActual. The token source is never
            // cancelled, so the query runs to completion.
            dtoTecnicos tecnico = await consultasInformatica.GetTecnicoAsync(cts.Token, configuracion.tecnicoActual);
            // When no technician is found, the label keeps the text and visibility it already had.
            if (tecnico != null)
            {
                toolStripStatusLabel2.Visible = true;
                toolStripStatusLabel2.Text = $"Técnico : {tecnico.Tecnico}";
            }
            
        }

        /// <summary>
        /// Acciones de cierre de la aplicación
        /// </summary>
        private bool actionClose()
        {
            // Button2 (No) is the default, so pressing Enter keeps the program open. No maps to
            // true, meaning "cancel the close".
            if (MessageBox.Show("¿Desea cerrar el programa y todos los formularios abiertos?", "Cerrar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            { return true; }
            else { return false; }
        }
        #endregion
    }


}
