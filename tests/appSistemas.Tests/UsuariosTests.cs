/*
 * Runs end-to-end tests of the user screens against a live MySQL database and the AQCC source.
 * Each test inserts rows tagged with a per-test prefix through Dapper, drives the WinForms screens
 * inside Ui.Run, polls with Ui.Esperar until the screen reflects the data, and asserts on both the
 * controls and the stored rows. A finally block then deletes what the test created. A dialog's
 * handler is always registered with alAbrir before the click or ShowDialog that opens that dialog.
 * Values read inside a handler are kept in locals and asserted after Ui.Run returns.
 */
using System.Collections.ObjectModel;
using appSistemas.CustomClass;
using appSistemas.Formularios;
using Configuracion;
using Dapper;
using Datos.DTOs.AQCC;
using Datos.DTOs.Informatica;
using Datos.Servicios;
using Datos.Servicios.AQCC;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.Windows.Forms.Tools;

namespace appSistemas.Tests
{
    /// <summary>
    /// Users: the list opened from the menu, the user's file, the AQCC import, the managers and
    /// the picker. Each test adds its users (names starting with its mark) and removes them.
    /// </summary>
    [Collection("db")]
    public class UsuariosTests
    {
        /// <summary>
        /// The prefix is "zzu" plus the first 8 hex digits of a new Guid. xUnit builds a new
        /// instance per test, so each test gets its own prefix. Names, serial numbers, models,
        /// brands and emails all carry it, which lets limpiar find only this test's rows.
        /// </summary>
        private readonly string prefijo = "zzu" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Opens a fresh connection for each call and disposes it when accion returns, so accion
        /// must finish all its work with cn before returning.
        /// </summary>
        private static T db<T>(Func<MySqlConnection, T> accion)
        {
            using var cn = Ui.Conexion();
            return accion(cn);
        }

        /// <summary>
        /// Returns the new Id through LAST_INSERT_ID, read in the same batch on the same
        /// connection. For usuario("Ficha") the stored values are Name "&lt;prefix&gt; Ficha",
        /// CodEmpleado "ZUFicha" (unless cod is given) and Email "Ficha@&lt;prefix&gt;.local".
        /// Estado defaults to 1; the tests use 9 for leavers.
        /// </summary>
        private int usuario(string nombre, int estado = 1, string cod = null, int? tipo = null, int dep = 0, int? zona = null,
            bool gerente = false, bool supervisor = false, int? idGerente = null) => db(cn => cn.ExecuteScalar<int>(
            "INSERT INTO usuarios (CodEmpleado, Nombre, Estado, idTipoUsuario, Departamento, Zona, Gerente, SupervisorJV, IdGerente, Email, FechaUltAct) " +
            "VALUES (@cod, @nombre, @estado, @tipo, @dep, @zona, @gerente, @supervisor, @idGerente, @email, CURDATE()); SELECT LAST_INSERT_ID();",
            new { cod = cod ?? "ZU" + nombre, nombre = $"{prefijo} {nombre}", estado, tipo, dep, zona, gerente, supervisor, idGerente, email = $"{nombre}@{prefijo}.local" }));

        /// <summary>
        /// Movements are deleted before their computers and phones because the joins need the
        /// device rows to still exist. Models go before brands, and users go last, matched by name
        /// prefix. Rows created by the AQCC import do not carry the prefix, so those tests clean
        /// them up separately.
        /// </summary>
        private void limpiar() => db(cn => cn.Execute(
            @"DELETE m FROM movordenador m JOIN ordenadores o ON o.Id = m.Ordenador WHERE o.NSerie = @prefijo; DELETE FROM ordenadores WHERE NSerie = @prefijo;
            DELETE m FROM movtelefono m JOIN telefonos t ON t.Id = m.Telefono WHERE t.NoSerie = @prefijo; DELETE FROM telefonos WHERE NoSerie = @prefijo;
            DELETE FROM modelos WHERE Modelo = @prefijo; DELETE FROM marcas WHERE Marca = @prefijo; DELETE FROM usuarios WHERE Nombre LIKE CONCAT(@prefijo, '%');",
            new { prefijo }));

        /// <summary>
        /// Reads the stored row directly, bypassing the forms. QueryFirst throws if the Id no
        /// longer exists.
        /// </summary>
        private static dtoUsuarios leer(int id) => db(cn => cn.QueryFirst<dtoUsuarios>("SELECT * FROM usuarios WHERE Id = @id", new { id }));

        /// <summary>Usuarios › Lista Usuarios, loaded with the given user.</summary>
        private static frmListaUsuarios abrirLista(MDIMain mdi, int id)
        {
            // Item 0 of the gwUsuarios menu group opens the list. The code waits first for the
            // child window and then for the given user, because the window can appear before its
            // data has loaded.
            Ui.PulsarMenu(Ui.Campo<GroupView>(mdi, "gwUsuarios"), 0);
            Ui.Esperar(() => mdi.MdiChildren.OfType<frmListaUsuarios>().Any());
            var lista = mdi.MdiChildren.OfType<frmListaUsuarios>().First();
            Ui.Esperar(() => enLista(lista).Any(u => u.Id == id));
            return lista;
        }

        /// <summary>
        /// lUsuarios is null until the first load. Returning an empty list instead keeps the
        /// polling conditions running rather than throwing.
        /// </summary>
        private static List<dtoUsuarios> enLista(frmListaUsuarios lista) =>
            Ui.Campo<ObservableCollection<dtoUsuarios>>(lista, "lUsuarios")?.ToList() ?? new List<dtoUsuarios>();

        /// <summary>
        /// The list uses "sfDgListaUsuarios"; the picker passes "sfDgLista".
        /// </summary>
        private static SfDataGrid rejilla(Form f, string nombre = "sfDgListaUsuarios") => Ui.Campo<SfDataGrid>(f, nombre);

        /// <summary>Selects the user's row and clicks it (twice for a double click), as the mouse does.</summary>
        private static void pulsarFila(SfDataGrid g, int id, bool doble)
        {
            // The row index is the user's position in the grid's bound collection, or -1 if the
            // user is absent. The clicks are raised on the inner DataGridView named "grid" at
            // column 1 of that row.
            var fila = ((IEnumerable<dtoUsuarios>)g.DataSource).ToList().FindIndex(u => u.Id == id);
            g.SelectedIndex = fila;
            var dgv = Ui.Campo<DataGridView>(g, "grid");
            Ui.Llamar(dgv, "OnCellClick", new DataGridViewCellEventArgs(1, fila));
            if (doble) Ui.Llamar(dgv, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, fila));
        }

        private static T control<T>(Form f, string nombre) => Ui.Campo<T>(f, nombre);

        /// <summary>Ui.AlAbrir that closes the dialog when the action fails, so the test goes on to fail.</summary>
        private static void alAbrir<T>(Action<T> accion) where T : Form =>
            Ui.AlAbrir<T>(f => { try { accion(f); } catch { f.Close(); throw; } });

        [Fact]
        public void List_shows_active_users_Bajas_adds_the_leavers_and_Refresh_reloads()
        {
            try
            {
                // Type 1, department 1 and zone 2 must resolve through the lookup data to the
                // texts asserted below. The user with estado 9 is a leaver.
                int alta = usuario("Alta", tipo: 1, dep: 1, zona: 2), baja = usuario("Baja", estado: 9);
                Ui.Run(() =>
                {
                    var lista = abrirLista(Ui.AbrirMdi(), alta);
                    var u = enLista(lista).Single(x => x.Id == alta);
                    Assert.Equal(("Empleado", "Informática", "Sur", "Alta"),
                        (u.idTipoUsuarioNavigation.TipoUsuario, u.DepartamentoNavigation.Nombre, u.ZonaNavigation.Zona, u.EstadoNavigation.Estado));
                    // Leavers stay out of the list until chkBajas is ticked.
                    Assert.DoesNotContain(enLista(lista), x => x.Id == baja);

                    lista.chkBajas.PerformClick();
                    Ui.Esperar(() => enLista(lista).Any(x => x.Id == baja));

                    // This user is inserted after the list has loaded, so only Refresh can bring
                    // it in.
                    int nuevo = usuario("Nuevo");
                    lista.btnRefresh.PerformClick();
                    Ui.Esperar(() => enLista(lista).Any(x => x.Id == nuevo));
                    // After the refresh, the grid must still be bound to the same lUsuarios
                    // collection object.
                    Assert.Same(Ui.Campo<object>(lista, "lUsuarios"), rejilla(lista).DataSource);
                });
            }
            finally { limpiar(); }
        }

        [Fact]
        public void Double_click_shows_the_file_with_computer_and_phone_and_a_save_from_it_reselects_the_user()
        {
            try
            {
                int id = usuario("Ficha", tipo: 1, dep: 1, zona: 1), otro = usuario("Otro");
                db(cn =>
                {
                    // The brand and model are both flagged for phones and computers. They are
                    // named with the prefix, which is why the model and brand boxes in the form
                    // show the prefix.
                    int idMarca = cn.ExecuteScalar<int>("INSERT INTO marcas (Marca, telefono, ordenador) VALUES (@prefijo, 1, 1); SELECT LAST_INSERT_ID();", new { prefijo });
                    int idModelo = cn.ExecuteScalar<int>("INSERT INTO modelos (IdMarca, Modelo, telefono, ordenador) VALUES (@idMarca, @prefijo, 1, 1); SELECT LAST_INSERT_ID();", new { idMarca, prefijo });
                    // Each 'Entrega' movement with activo 1 ties the device just inserted (found
                    // through LAST_INSERT_ID) to the user. TipoOrdenador 2 is expected to show as
                    // "Portátil".
                    return cn.Execute(
                        @"INSERT INTO ordenadores (CodOrdenador, NSerie, TipoOrdenador, Marca, Modelo) VALUES ('PC-1', @prefijo, 2, @idMarca, @idModelo);
                        INSERT INTO movordenador (Ordenador, Fecha, TipoMovimiento, FechaMov, Usuario, CodOrdenador, activo) VALUES (LAST_INSERT_ID(), CURDATE(), 'Entrega', CURDATE(), @id, 'PC-1', 1);
                        INSERT INTO telefonos (TipoTelefono, Marca, Modelo, Imei, NoSerie) VALUES (1, @idMarca, @idModelo, '351234', @prefijo);
                        INSERT INTO movtelefono (Telefono, Fecha, TipoMovimiento, FechaMov, Usuario, activo) VALUES (LAST_INSERT_ID(), CURDATE(), 'Entrega', CURDATE(), @id, 1);",
                        new { prefijo, id, idMarca, idModelo });
                });
                string titulo = null, ordenador = null, telefono = null;
                Ui.Run(() =>
                {
                    // The list waits for otro, the last user inserted, before the double click on
                    // id.
                    var lista = abrirLista(Ui.AbrirMdi(), otro);
                    alAbrir<frmUsuario>(f =>
                    {
                        Ui.Esperar(() => f.Text.StartsWith("Detalles"));
                        titulo = f.Text;
                        ordenador = $"{control<mcTextBox>(f, "txtOrdCodigo").Text} {control<mcTextBox>(f, "txtOrdTipo").Text} {control<mcTextBox>(f, "txtOrdMarca").Text}";
                        telefono = $"{control<mcTextBox>(f, "txtTelImei").Text} {control<mcTextBox>(f, "txtTelModelo").Text}";
                        // Editar followed by Guardar with nothing changed still saves. This
                        // produces the confirmation popup, and the list must then reselect the
                        // saved user.
                        f.btnEditar.PerformClick();
                        f.btnGuardar.PerformClick();
                    });
                    pulsarFila(rejilla(lista), id, doble: true);
                    Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Los cambios se han grabado correctamente")));
                    Assert.Equal(id, (rejilla(lista).SelectedItem as dtoUsuarios)?.Id);
                });
                // The title is built from the Id and CodEmpleado "ZUFicha", with the double spaces
                // exactly as the form writes them.
                Assert.Equal($"Detalles del usuario  No. {id} -  ZUFicha", titulo);
                Assert.Equal($"PC-1 Portátil {prefijo}", ordenador);
                Assert.Equal($"351234 {prefijo}", telefono);
            }
            finally { limpiar(); }
        }

        [Fact]
        public void Ctrl_E_edits_the_selected_user_and_Guardar_saves_it()
        {
            try
            {
                int id = usuario("Editar", tipo: 1, dep: 1, zona: 1), ultimo = usuario("Ultimo");
                string abierto = null;
                Ui.Run(() =>
                {
                    var lista = abrirLista(Ui.AbrirMdi(), ultimo);
                    // A single click only selects the row. The edit form is opened afterwards with
                    // Ctrl+E.
                    pulsarFila(rejilla(lista), id, doble: false);
                    lista.Refresh(); // every row is painted again, as when the window is uncovered
                    Ui.Pausa();
                    alAbrir<frmUsuario>(f =>
                    {
                        Ui.Esperar(() => f.Text.StartsWith("Editar datos"));
                        abierto = control<mcTextBox>(f, "txtNombre").Text;
                        control<mcTextBox>(f, "txtNombre").Text = prefijo + " Cambiado";
                        control<mcTextBox>(f, "txtTelf1").Text = "981555000";
                        // Zone and department 3 replace the 1 and 1 the user was inserted with, so
                        // the assertion after the run can only pass if Guardar stored them.
                        control<mcComboBox>(f, "cboZona").SelectedValue = 3;
                        control<mcComboBox>(f, "cboDepartamento").SelectedValue = 3;
                        f.btnGuardar.PerformClick();
                    });
                    // Ctrl+E is delivered by calling the list's KeyDown handler with the list as
                    // sender. The handler for the edit dialog is already registered at this point.
                    Ui.Llamar(lista, "frmBaseLista_KeyDown", lista, new KeyEventArgs(Keys.Control | Keys.E));
                    // The list reloads after the save, so waiting for the new phone number
                    // confirms that the reload happened.
                    Ui.Esperar(() => enLista(lista).Any(u => u.Id == id && u.Telefono1 == "981555000"));
                    Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Cambios en datos de usuario  ZUEditar")));
                });
                Assert.Equal(prefijo + " Editar", abierto);
                var guardado = leer(id);
                // Zona is nullable in dtoUsuarios, hence the int? cast to make the tuples equal.
                Assert.Equal((prefijo + " Cambiado", "981555000", (int?)3, 3), (guardado.Nombre, guardado.Telefono1, guardado.Zona, guardado.Departamento));
            }
            finally { limpiar(); }
        }

        [Fact]
        public void A_file_without_update_date_opens_and_one_of_a_removed_user_closes_with_a_message()
        {
            try
            {
                int sinFecha = usuario("SinFecha"), quitado = usuario("Quitado");
                // One user gets a null FechaUltAct and the other is marked deleted, to test the
                // two load paths.
                db(cn => cn.Execute("UPDATE usuarios SET FechaUltAct = NULL WHERE Id = @sinFecha; UPDATE usuarios SET deleted = 1 WHERE Id = @quitado", new { sinFecha, quitado }));
                Ui.Run(() =>
                {
                    var f = new frmUsuario(Ui.Servicios) { idUsuario = sinFecha, modoTrabajo = enmModoTrabajo.view };
                    f.Show();
                    // A txtEstado of "Alta" shows the file loaded despite the null update date.
                    Ui.Esperar(() => control<mcTextBox>(f, "txtEstado").Text == "Alta");
                    var g = new frmUsuario(Ui.Servicios) { idUsuario = quitado, modoTrabajo = enmModoTrabajo.view };
                    g.Show();
                    // The form for the deleted user must either be disposed or hidden after it
                    // reports the load error.
                    Ui.Esperar(() => g.IsDisposed || !g.Visible);
                    Assert.Contains(Ui.Popups(), p => p.Contains("Ha ocurrido un error al cargar los datos del usuario"));
                });
            }
            finally { limpiar(); }
        }

        [Fact]
        public void Editar_on_a_baja_is_refused_with_its_message()
        {
            try
            {
                int id = usuario("Baja", estado: 9);
                string mensaje = null;
                bool guardarVisible = true;
                Ui.Run(() =>
                {
                    var lista = abrirLista(Ui.AbrirMdi(), usuario("Alta"));
                    lista.chkBajas.PerformClick();
                    Ui.Esperar(() => enLista(lista).Any(u => u.Id == id));
                    alAbrir<frmUsuario>(f =>
                    {
                        // The file opens in view mode, so the title starts with "Detalles".
                        Ui.Esperar(() => f.Text.StartsWith("Detalles"));
                        // The handler refuses by throwing; the program shows the message in a box.
                        try { f.btnEditar.PerformClick(); }
                        catch (Exception e) { mensaje = e.Message; }
                        // Guardar must stay hidden after the refused edit.
                        guardarVisible = f.btnGuardar.Visible;
                        f.Close();
                    });
                    pulsarFila(rejilla(lista), id, doble: true);
                });
                // The expected text is compared character for character, spelling included.
                Assert.Equal("Este Usurio  ha sido dado de baja , y no se puede editar", mensaje);
                Assert.False(guardarVisible);
                // The row still holds estado 9, so nothing was saved.
                Assert.Equal(9, leer(id).Estado);
            }
            finally { limpiar(); }
        }

        [Fact]
        public void A_comment_is_dated_with_the_technician_and_saved_with_the_user()
        {
            try
            {
                int id = usuario("Comentario");
                string texto = null;
                Ui.Run(() =>
                {
                    var lista = abrirLista(Ui.AbrirMdi(), id);
                    pulsarFila(rejilla(lista), id, doble: false);
                    alAbrir<frmUsuario>(f =>
                    {
                        Ui.Esperar(() => f.Text.StartsWith("Editar datos"));
                        // The comment dialog's handler is registered inside the user form's
                        // handler, before btnAddcomment opens it.
                        alAbrir<frmComentario>(c =>
                        {
                            control<mcTextBox>(c, "txtNewComentario").Text = "Entregado portátil";
                            control<Button>(c, "btnOk").PerformClick();
                        });
                        control<TabControl>(f, "tabUsuario").SelectedTab = control<TabPage>(f, "tbComentarios");
                        control<mcButton>(f, "btnAddcomment").PerformClick();
                        // The comments box is read before saving, so it can be compared with the
                        // stored value.
                        texto = control<mcTextBox>(f, "txtComentarios").Text;
                        f.btnGuardar.PerformClick();
                    });
                    Ui.Llamar(lista, "frmBaseLista_KeyDown", lista, new KeyEventArgs(Keys.Control | Keys.E));
                    Ui.Esperar(() => enLista(lista).Any(u => u.Id == id && u.Comentarios != null));
                });
                // The date uses the es-ES short format (dd/MM/yyyy), followed by " - ", the
                // current technician, a space and a newline, then the text and two newlines.
                var fecha = DateTime.Now.ToString("d", new System.Globalization.CultureInfo("es-ES"));
                var esperado = $"{fecha} - {configuracion.tecnicoActual} {Environment.NewLine}Entregado portátil{Environment.NewLine}{Environment.NewLine}";
                Assert.Equal(esperado, texto);
                Assert.Equal(esperado, leer(id).Comentarios);
            }
            finally { limpiar(); }
        }

        [Fact]
        public void AQCC_import_creates_the_hire_marks_the_leaver_and_a_second_run_finds_nothing_new()
        {
            // These employee codes are expected to exist in AQCC. The first assertion checks that
            // none of them is in usuarios yet.
            var codigos = new[] { "E1001", "E1002", "E1003", "E0901", "E0902", "E0500" };
            // Rows with an Id above this value were created during the test. This is how the
            // import's rows are found and removed.
            int antes = db(cn => cn.ExecuteScalar<int>("SELECT COALESCE(MAX(Id), 0) FROM usuarios"));
            try
            {
                Assert.Equal(0, db(cn => cn.ExecuteScalar<int>("SELECT COUNT(*) FROM usuarios WHERE CodEmpleado IN @codigos", new { codigos })));
                // A local user with AQCC code E0901 must be marked as a leaver by the import.
                int leaver = usuario("Carlos", cod: "E0901");
                List<dtoV_SIS_USUARIOS> cambios = null;
                Ui.Run(() =>
                {
                    var lista = abrirLista(Ui.AbrirMdi(), leaver);
                    alAbrir<frmCambiosUsuarios>(f =>
                    {
                        // The changes shown in the confirmation dialog are copied out before OK is
                        // clicked.
                        cambios = f.lCambios.ToList();
                        Ui.Campo<Button>(f, "btnOk").PerformClick();
                    });
                    lista.btnGetFromDatabase.PerformClick();
                    Ui.Esperar(() => enLista(lista).Any(u => u.CodEmpleado == "E1001"));

                    // The second import must find nothing new and report that the records were
                    // already processed.
                    lista.btnGetFromDatabase.PerformClick();
                    Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("ya han sido procesados anteriormente")));
                });
                Assert.Contains(cambios, c => c.CODIGO == "E0901" && c.nuevaBaja);
                Assert.Contains(cambios, c => c.CODIGO == "E1001" && c.nuevaAlta);
                DateTime? fechaBaja;
                // The leaving date is read from the AQCC view itself. The local Baja must match it
                // exactly.
                using (var aq = new MySqlConnection(configuracion.datAQCC))
                    fechaBaja = aq.ExecuteScalar<DateTime?>("SELECT BAJA FROM V_SIS_USUARIOS WHERE CODIGO = @c", new { c = "E0901" });
                var baja = leer(leaver);
                Assert.Equal((9, fechaBaja), (baja.Estado.Value, baja.Baja));
                // Id > antes keeps out any earlier user with the same code. The name, email, alias
                // and the five ids asserted below come from the import.
                var alta = db(cn => cn.QueryFirst<dtoUsuarios>("SELECT * FROM usuarios WHERE CodEmpleado = 'E1001' AND Id > @antes", new { antes }));
                Assert.Equal(("ANA PÉREZ SOUTO", "ana.perez@sistemas.local", "ana.perez", 1, 1, 1, 1, 1),
                    (alta.Nombre, alta.Email, alta.Alias, alta.Estado.Value, alta.Departamento, alta.Zona.Value, alta.Localizacion, alta.idTipoUsuario.Value));
            }
            finally
            {
                limpiar();
                // The imported users have no prefix in their names, so limpiar cannot reach them.
                // They are deleted here by Id and code.
                db(cn => cn.Execute("DELETE FROM usuarios WHERE Id > @antes AND CodEmpleado IN @codigos", new { antes, codigos }));
            }
        }

        /// <summary>AQCC with the given hires and leavers (none unless added) since the date asked.</summary>
        private sealed class AqccDePrueba : IConsultasAQCC, IServiceProvider
        {
            /// <summary>
            /// Holds the date of the last query. It stays null until getUsersFromAQCC is called.
            /// </summary>
            public DateTime? desde;
            public readonly List<dtoV_SIS_USUARIOS> cambios = new List<dtoV_SIS_USUARIOS>();
            /// <summary>
            /// Returns the same cambios list on every call, which is empty unless a test adds to
            /// it.
            /// </summary>
            public Task<List<dtoV_SIS_USUARIOS>> getUsersFromAQCC(DateTime d, CancellationToken ct) { desde = d; return Task.FromResult(cambios); }
            /// <summary>
            /// Passed to the frmListaUsuarios constructor as its services, it supplies itself for
            /// IConsultasAQCC and forwards every other type to Ui.Servicios.
            /// </summary>
            public object GetService(Type t) => t == typeof(IConsultasAQCC) ? this : Ui.Servicios.GetService(t);
        }

        [Fact]
        public void With_no_changes_in_AQCC_the_message_gives_the_date_the_query_used()
        {
            var aqcc = new AqccDePrueba();
            Ui.Run(() =>
            {
                var mdi = Ui.AbrirMdi();
                var lista = new frmListaUsuarios(aqcc);
                mdi.openChildForm(lista);
                lista.btnGetFromDatabase.PerformClick();
                Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("No existen Altas o Bajas posteriores a")));
                // The popup must contain the date the query received, written as dd/MM/yyyy.
                Assert.Contains(aqcc.desde.Value.ToString("dd/MM/yyyy"), Ui.Popups().First(p => p.Contains("No existen")));
            });
        }

        /// <summary>
        /// Runs getCacheAll on the thread pool and blocks until it finishes, outside Ui.Run. Its
        /// continuations therefore do not depend on the calling thread's synchronization context.
        /// </summary>
        private static void recargarCacheCompleta() => Task.Run(() => Ui.Servicios.GetService<cacheMng>().getCacheAll()).GetAwaiter().GetResult();

        [Fact]
        public void A_hire_without_phones_in_a_department_without_location_is_saved_with_zeros_and_location_5()
        {
            // This new department has the prefix as its code and name, and has no location.
            int dep = db(cn => cn.ExecuteScalar<int>("INSERT INTO departamentos (CodDepartamento, Nombre) VALUES (@prefijo, @prefijo); SELECT LAST_INSERT_ID();", new { prefijo }));
            var aqcc = new AqccDePrueba();
            // The hire has no phone fields and its DEPARTAMENTO is the new department's code.
            aqcc.cambios.Add(new dtoV_SIS_USUARIOS { CODIGO = prefijo, NOMBRE = prefijo + " Nueva", MAIL = $"nueva@{prefijo}.local", ACTIVO = true, TIPOEMPLEADO = "1", DEPARTAMENTO = prefijo });
            try
            {
                // The cache is reloaded so the import can resolve the department just inserted.
                recargarCacheCompleta();
                Ui.Run(() =>
                {
                    var lista = new frmListaUsuarios(aqcc);
                    Ui.AbrirMdi().openChildForm(lista);
                    Ui.Esperar(() => rejilla(lista).DataSource != null);
                    alAbrir<frmCambiosUsuarios>(f => Ui.Campo<Button>(f, "btnOk").PerformClick());
                    lista.btnGetFromDatabase.PerformClick();
                    Ui.Esperar(() => enLista(lista).Any(u => u.CodEmpleado == prefijo));
                });
                var alta = db(cn => cn.QueryFirst<dtoUsuarios>("SELECT * FROM usuarios WHERE CodEmpleado = @prefijo", new { prefijo }));
                // Every missing phone field is stored as "0", the department resolves to the new
                // Id, and Localizacion is 5.
                Assert.Equal(("0", "0", "0", "0", dep, 5), (alta.Extension, alta.Telefono1, alta.ExtMovil, alta.Movil, alta.Departamento, alta.Localizacion));
            }
            finally
            {
                db(cn => cn.Execute("DELETE FROM usuarios WHERE CodEmpleado = @prefijo; DELETE FROM departamentos WHERE Id = @dep", new { prefijo, dep }));
                // The cache is reloaded again so the deleted department does not remain cached.
                recargarCacheCompleta();
            }
        }

        [Fact]
        public void Managers_list_their_sales_supervisors_and_the_arrows_move_the_ticked_ones()
        {
            try
            {
                // There is one manager, one supervisor already assigned to that manager, one
                // unassigned supervisor and one supervisor of type 21.
                int gerente = usuario("Gerente", tipo: 10, gerente: true);
                usuario("Asignado", tipo: 11, supervisor: true, idGerente: gerente);
                usuario("Libre", tipo: 12, supervisor: true);
                usuario("OtraZona", tipo: 21, supervisor: true);
                Ui.Run(() =>
                {
                    var mdi = Ui.AbrirMdi();
                    // Item 2 of the gwUsuarios group opens the managers screen.
                    Ui.PulsarMenu(Ui.Campo<GroupView>(mdi, "gwUsuarios"), 2);
                    Ui.Esperar(() => mdi.MdiChildren.OfType<frmGerentes>().Any());
                    var f = mdi.MdiChildren.OfType<frmGerentes>().First();
                    var combo = control<mcComboBox>(f, "cboGerentes");
                    // The manager can only be selected after lGerentes contains it.
                    Ui.Esperar(() => Ui.Campo<List<dtoUGerentes>>(f, "lGerentes").Any(g => g.IdUsuario == gerente));
                    combo.SelectedValue = gerente;
                    ListView izq = control<ListView>(f, "lvJefesV"), der = control<ListView>(f, "lvJefesVS");
                    // Keeps only this test's items and strips the prefix and its following space.
                    // For example, "<prefix> Libre" becomes "Libre".
                    Func<ListView, string> nombres = lv => string.Join(",", lv.Items.Cast<ListViewItem>()
                        .Where(i => i.Text.StartsWith(prefijo)).Select(i => i.Text.Substring(prefijo.Length + 1)));
                    // The unassigned supervisor is on the left and the assigned one on the right.
                    // The type-21 user appears in neither list.
                    Assert.Equal(("Libre", "Asignado"), (nombres(izq), nombres(der)));

                    izq.Items.Cast<ListViewItem>().Single(i => i.Text.EndsWith("Libre")).Checked = true;
                    control<mcButton>(f, "btnAddSelected").PerformClick();
                    // Add moves the ticked item to the right, after the ones already there.
                    Assert.Equal(("", "Asignado,Libre"), (nombres(izq), nombres(der)));

                    // Libre is still ticked after the move, so Remove sends it back to the left.
                    control<mcButton>(f, "btnRemoveSelected").PerformClick();
                    Assert.Equal(("Libre", "Asignado"), (nombres(izq), nombres(der)));
                });
            }
            finally { limpiar(); }
        }

        [Fact]
        public void The_picker_returns_the_user_double_clicked_or_chosen_with_OK()
        {
            try
            {
                int ana = usuario("Ana"), bea = usuario("Bea"), baja = usuario("Baja", estado: 9);
                var elegidos = new List<int?>();
                bool conBaja = true;
                Ui.Run(() =>
                {
                    // The first pass double-clicks Ana. The second single-clicks Bea and confirms
                    // with OK.
                    foreach (var doble in new[] { true, false })
                        using (var f = new frmSelUsuario(Ui.Servicios))
                        {
                            alAbrir<frmSelUsuario>(s =>
                            {
                                var g = rejilla(s, "sfDgLista");
                                Ui.Esperar(() => g.DataSource != null);
                                // Checks that the leaver never appears in the picker.
                                conBaja = ((IEnumerable<dtoUsuarios>)g.DataSource).Any(u => u.Id == baja);
                                pulsarFila(g, doble ? ana : bea, doble);
                                if (!doble) Ui.Campo<Button>(s, "btnOk").PerformClick();
                            });
                            // The dialog handler was registered before this call. Either a double
                            // click or OK must end the dialog with DialogResult.OK.
                            Assert.Equal(DialogResult.OK, f.ShowDialog());
                            elegidos.Add(f.usuarioSeleccionado?.Id);
                        }
                });
                // Expects Ana from the double click, then Bea from the OK button.
                Assert.Equal(new int?[] { ana, bea }, elegidos);
                Assert.False(conBaja);
            }
            finally { limpiar(); }
        }
    }
}
