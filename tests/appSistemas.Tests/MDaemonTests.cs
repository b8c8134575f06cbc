/*
 * Tests the mail account screen against a local mail server process started once for the whole
 * class. ServidorCorreo searches upward from the test binaries for the solution folder, starts the
 * server under mono on port 8091 and waits for the port to accept connections. It then points
 * configuracion.MDConfig.mdUrl at that server, and on Dispose restores the old URL and kills the
 * process. buscar opens frmUsuariosMdaemon, picks a domain and looks up a user. The tests check
 * the loaded fields, password changes, the webmail switch, mailbox deletion and the mail password
 * button on the user file.
 */
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using appSistemas.CustomClass;
using appSistemas.Formularios;
using appSistemas.Formularios.MDaemon;
using Configuracion;
using Dapper;
using Datos.DTOs.Informatica;
using Datos.DTOs.MDAEMON;
using Datos.Servicios.Informatica;
using Datos.Servicios.Intracomm;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;

namespace appSistemas.Tests
{
    /// <summary>A fresh mail-server stand-in from its seed, on its own port, for one test class.</summary>
    public sealed class ServidorCorreo : IDisposable
    {
        /// <summary>
        /// The same port is used for the server URL and for the readiness check in responde.
        /// </summary>
        private const int puerto = 8091;
        private readonly Process proceso;
        private readonly string urlAnterior;

        public ServidorCorreo()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "appSistemas.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            var exe = Path.Combine(dir, "stubs/MDaemonServer/bin/Debug/net48/MDaemonServer.exe");
            var url = $"http://127.0.0.1:{puerto}/MdMgmtWS";
            // The exe path is quoted so a folder name with spaces stays a single argument; the URL
            // is passed after it.
            proceso = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {url}") { UseShellExecute = false });
            // Polls up to 100 times at 100 ms intervals, about 10 seconds, and carries on even if
            // the port never answers.
            for (var i = 0; i < 100 && !responde(); i++) Thread.Sleep(100);
            // The services read the settings once; the URL is pointed here after that.
            _ = Ui.Servicios;
            // The old URL is kept so Dispose can put it back.
            urlAnterior = configuracion.MDConfig.mdUrl;
            configuracion.MDConfig.mdUrl = url;
        }

        private static bool responde()
        {
            // A successful TCP connect means the server is listening; a refused connection throws
            // SocketException and returns false.
            try { using (new TcpClient("127.0.0.1", puerto)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            configuracion.MDConfig.mdUrl = urlAnterior;
            proceso.Kill();
            // Waiting for the process to exit releases the port before anything else starts on it.
            proceso.WaitForExit();
        }
    }

    /// <summary>
    /// IClassFixture starts one ServidorCorreo for every test in this class, so server-side changes
    /// such as a new password or a deleted mailbox last until the class finishes.
    /// </summary>
    [Collection("db")]
    public class MDaemonTests : IClassFixture<ServidorCorreo>
    {
        /// <summary>The mail screen, loaded, with the user looked up in the given domain.</summary>
        private static frmUsuariosMdaemon buscar(string usuario, string dominio = "sistemas.local")
        {
            // Waits for the domain combo to fill and selects the item whose text equals the
            // domain; First throws if there is no such item. It then types the user and clicks
            // Find. The cursor returning to Default is treated as the end of the look-up.
            var frm = new frmUsuariosMdaemon(Ui.Servicios);
            frm.Show();
            var dominios = Ui.Campo<ToolStripComboBox>(frm, "cboDominios");
            Ui.Esperar(() => dominios.Items.Count > 0);
            dominios.SelectedItem = dominios.Items.Cast<object>().First(d => d.ToString() == dominio);
            Ui.Campo<ToolStripTextBox>(frm, "txtUser").Text = usuario;
            frm.btnFind.PerformClick();
            Ui.Esperar(() => frm.Cursor == Cursors.Default);
            return frm;
        }

        /// <summary>
        /// Returns the Text of any control field, found by its name.
        /// </summary>
        private static string texto(Form frm, string control) => Ui.Campo<Control>(frm, control).Text;

        [Fact]
        public void Look_up_fills_the_details_and_every_tab()
        {
            Ui.Run(() =>
            {
                var frm = buscar("jgarcia");
                // The email box showing the user's address is the sign that the details have
                // loaded; the other fields are read after that.
                Ui.Esperar(() => texto(frm, "txtEmailUser") == "jgarcia@sistemas.local");
                Assert.Equal("Juan", texto(frm, "txtEmailUserNombre"));
                Assert.Equal(@"C:\MDaemon\Users\sistemas.local\jgarcia\", texto(frm, "txtMailDir"));
                Assert.Equal("soporte@sistemas.local", texto(frm, "txtCtasReenvio"));
                Assert.True(Ui.Campo<mcCheckBox>(frm, "chkLunes").Checked);
                // These are the alias, distribution list and group counts expected for jgarcia.
                Assert.Equal(2, ((IEnumerable<dtoAlias>)Ui.Campo<mcDataGrid>(frm, "sfDgListaAlias").DataSource).Count());
                Assert.Equal(1, ((IEnumerable<dtoListaCorreo>)Ui.Campo<mcDataGrid>(frm, "sfDgListaDistrib").DataSource).Count());
                Assert.Equal(2, ((IEnumerable<dtoGrupos>)Ui.Campo<mcDataGrid>(frm, "sfDgListaGrupos").DataSource).Count());
                // Index 0 is the webmail choice that the switching test later changes to 1 and
                // saves.
                Assert.Equal(0, Ui.Campo<mcComboBox>(frm, "cboSelWebMail").SelectedIndex);
            });
        }

        [Fact]
        public void An_unknown_user_is_reported()
        {
            Ui.Run(() =>
            {
                var frm = buscar("jgarcia");
                Ui.Esperar(() => texto(frm, "txtEmailUser") == "jgarcia@sistemas.local");
                // This second look-up runs on the same form, after jgarcia's details are already
                // loaded.
                Ui.Campo<ToolStripTextBox>(frm, "txtUser").Text = "nadie";
                frm.btnFind.PerformClick();
                Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("No se ha encontrado el usuario indicado")));
                // F2 then has no password to copy, though the box still shows the mask.
                int errores = Ui.Errores.Count;
                Ui.Llamar(frm, "frmUsuariosMdaemon_KeyDown", frm, new KeyEventArgs(Keys.F2));
                Ui.Pausa();
                Assert.Equal(errores, Ui.Errores.Count);
            });
        }

        [Fact]
        public void A_changed_password_is_seen_by_a_new_look_up()
        {
            Ui.Run(() =>
            {
                var frm = buscar("mlopez");
                Ui.Esperar(() => texto(frm, "txtEmailUser") == "mlopez@sistemas.local");
                // Answers Yes to the question the change-password button asks.
                Ui.Responder(DialogResult.Yes);
                Ui.Llamar(frm, "btnCambioPass_Click", null, EventArgs.Empty);
                Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Nueva Contraseña")));
                // The new password is read from the box and must also appear between angle
                // brackets in a popup.
                var nueva = texto(frm, "txtEmailPass");
                Assert.Contains(Ui.Popups(), p => p.Contains($"<{nueva}>"));
                // The new password must differ from the one the server started with for mlopez.
                Assert.NotEqual("Mlopez#2021", nueva);

                frm.btnFind.PerformClick();
                // The box no longer showing the new password marks the new look-up as finished.
                // The password is then checked on the private usuario detail loaded from the
                // server.
                Ui.Esperar(() => texto(frm, "txtEmailPass") != nueva);
                Assert.Equal(nueva, Ui.Campo<dtoUserDetail>(frm, "usuario").Password);
            });
        }

        [Fact]
        public void A_password_typed_and_given_with_Aceptar_is_set()
        {
            Ui.Run(() =>
            {
                var frm = buscar("mlopez");
                Ui.Esperar(() => texto(frm, "txtEmailUser") == "mlopez@sistemas.local");
                // Handles the input dialog that the double-click opens: types a password, arranges
                // a Yes answer for the next question, then presses OK.
                Ui.AlAbrir<frmEntradaDatos>(f =>
                {
                    Ui.Campo<mcTextBox>(f, "mcTextBox1").Text = "Tecleada#1";
                    Ui.Responder(DialogResult.Yes);
                    Ui.Campo<Button>(f, "btnOk").PerformClick();
                });
                Ui.Llamar(frm, "txtEmailPass_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                // The popup must contain exactly the typed password.
                Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Nueva Contraseña <Tecleada#1>")));

                // Both password tests change mlopez on the same server, so each one checks only
                // against the value it set itself.
                frm.btnFind.PerformClick();
                Ui.Esperar(() => texto(frm, "txtEmailPass") != "Tecleada#1");
                Assert.Equal("Tecleada#1", Ui.Campo<dtoUserDetail>(frm, "usuario").Password);
            });
        }

        [Fact]
        public void Switching_the_webmail_changes_the_IntraComm_row()
        {
            // Taken from the same service provider the form uses; it is used to read the user's
            // IntraComm row and then restore it.
            var intracomm = Ui.Servicios.GetService<IConsultasDbIntracomm>();
            try
            {
                Ui.Run(() =>
                {
                    var frm = buscar("jgarcia");
                    Ui.Esperar(() => texto(frm, "txtEmailUser") == "jgarcia@sistemas.local");
                    Ui.Campo<mcComboBox>(frm, "cboSelWebMail").SelectedIndex = 1;
                    // The tab's Enter handler is called directly before saving.
                    Ui.Llamar(frm, "tbMigracion_Enter", null, EventArgs.Empty);
                    frm.btnGuardar.PerformClick();
                    Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Se ha cambiado correctamente el tipo de correo")));
                });
                // .Result blocks on the async read. O365 is expected to be 1 after choosing
                // webmail index 1.
                Assert.Equal(1, intracomm.getUserAsync("jgarcia@sistemas.local").Result.O365);
            }
            finally
            {
                // Sets O365 back to false whatever the outcome, so jgarcia is left as the other
                // tests expect.
                intracomm.update_mysql_O365("jgarcia@sistemas.local", false).Wait();
            }
        }

        [Fact]
        public void A_deleted_mailbox_is_no_longer_found()
        {
            Ui.Run(() =>
            {
                // No other test here uses tienda01, whose mailbox is gone for the rest of the
                // class once this test runs.
                var frm = buscar("tienda01", "tiendas.local");
                Ui.Esperar(() => texto(frm, "txtEmailUser") == "tienda01@tiendas.local");
                Ui.Responder(DialogResult.Yes);
                // Pressing btnCancel, with the question answered Yes, deletes the account.
                frm.btnCancel.PerformClick();
                Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Se ha eliminado correctamente la cuenta de correo")));

                Ui.Campo<ToolStripTextBox>(frm, "txtUser").Text = "tienda01";
                frm.btnFind.PerformClick();
                Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("No se ha encontrado el usuario indicado")));
            });
        }

        [Fact]
        public void A_users_file_gets_the_mail_password_from_the_server()
        {
            var ci = Ui.Servicios.GetService<IConsultasInformatica>();
            // A new user with a unique name whose email is jgarcia's mailbox, so the password
            // request goes to the mail server.
            var usuario = new dtoUsuarios { Nombre = "test-" + Guid.NewGuid().ToString("N"), Email = "jgarcia@sistemas.local", Estado = 1, Localizacion = 5 };
            // Wait blocks until the user is saved; usuario.Id is then used to open the form, so
            // the save must have set it.
            ci.SaveUsuarioAsync(usuario).Wait();
            try
            {
                Ui.Run(() =>
                {
                    var frm = new frmUsuario(Ui.Servicios) { idUsuario = usuario.Id, modoTrabajo = enmModoTrabajo.edit };
                    frm.Show();
                    // The edit title shows that the form has loaded the user.
                    Ui.Esperar(() => frm.Text.StartsWith("Editar datos del Usuario"));
                    Ui.Campo<mcButton>(frm, "btnGetPassEmail").PerformClick();
                    // The box must receive the password the mail server holds for jgarcia.
                    Ui.Esperar(() => texto(frm, "txtClaveEmail") == "Verano2019!");
                });
            }
            finally
            {
                using (var cn = Ui.Conexion())
                    cn.Execute("DELETE FROM usuarios WHERE Id = @Id", usuario);
            }
        }
    }
}
