/*
 * Drives the phone screens the same way as the computer tests. Rows are seeded with Dapper, the
 * phone list is opened from the main window's menu inside Ui.Run, and the phone file, its comment
 * dialog and the movements form are checked through their grids, text boxes and pop-ups. The
 * constructor adds a MOVIL brand with model A54, a WIFI brand with model U6 and two users under a
 * unique prefix; Dispose removes everything tied to either brand or that prefix. Holders change
 * only through movements, and entregar leaves exactly one active movement per phone, whose user
 * the tests expect to see as the holder.
 */
using appSistemas.CustomClass;
using appSistemas.Formularios;
using Configuracion;
using Dapper;
using Datos.DTOs.Informatica;
using Syncfusion.WinForms.DataGrid;

namespace appSistemas.Tests
{
    /// <summary>
    /// Phones: the list, the phone's file and its movements, opened from the menu as the user does,
    /// on a phone brand, a WIFI brand, their models and users of the test's own (removed afterwards).
    /// </summary>
    [Collection("db")]
    public class TelefonosTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance; it marks names and the IMEI so cleanup and assertions reach
        /// only this test's rows.
        /// </summary>
        private readonly string prefijo = "zt" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// The two brand ids, the MOVIL model's id and the users; the WIFI model's id is not kept,
        /// since tests find it by name and it is deleted with its brand.
        /// </summary>
        private readonly int movil, wifi, modelo, ana, bea;

        public TelefonosTests()
        {
            using var cn = Ui.Conexion();
            // One query serves both brands, which differ in name and in TipoTel, stored as the
            // integer of the enmTipoTel value.
            string sql = "INSERT INTO marcas (Marca, telefono, TipoTel) VALUES (@n, 1, @t); SELECT LAST_INSERT_ID();";
            movil = cn.ExecuteScalar<int>(sql, new { n = prefijo + "-movil", t = (int)enmTipoTel.MOVIL });
            wifi = cn.ExecuteScalar<int>(sql, new { n = prefijo + "-wifi", t = (int)enmTipoTel.WIFI });
            sql = "INSERT INTO modelos (IdMarca, Modelo, telefono) VALUES (@marca, @n, 1); SELECT LAST_INSERT_ID();";
            modelo = cn.ExecuteScalar<int>(sql, new { marca = movil, n = prefijo + "-A54" });
            // The WIFI brand's only model, the single entry the new-phone test expects in the
            // model combo once WIFI is chosen.
            cn.Execute(sql, new { marca = wifi, n = prefijo + "-U6" });
            // These users get no department, unlike in the computer tests.
            sql = "INSERT INTO usuarios (CodEmpleado, Nombre, Estado) VALUES ('ZT', @n, 1); SELECT LAST_INSERT_ID();";
            ana = cn.ExecuteScalar<int>(sql, new { n = prefijo + " Ana" });
            bea = cn.ExecuteScalar<int>(sql, new { n = prefijo + " Bea" });
            Ui.RecargarCache();
        }

        public void Dispose()
        {
            using var cn = Ui.Conexion();
            // Same child-first order as the computer cleanup, covering both brands; it also
            // catches phones created through the screens under the WIFI brand.
            cn.Execute(@"DELETE v FROM movtelefono v JOIN telefonos t ON t.Id = v.Telefono WHERE t.Marca IN (@movil, @wifi);
                DELETE FROM telefonos WHERE Marca IN (@movil, @wifi); DELETE FROM modelos WHERE IdMarca IN (@movil, @wifi);
                DELETE FROM marcas WHERE Id IN (@movil, @wifi); DELETE FROM usuarios WHERE Nombre LIKE CONCAT(@prefijo, '%');", new { movil, wifi, prefijo });
            Ui.RecargarCache();
        }

        /// <summary>A phone of the test's brand (type MOVIL) with memory and comments, given to the user when there is one.</summary>
        private int telefono(int? usuario = null)
        {
            using var cn = Ui.Conexion();
            // Every phone gets the MOVIL brand, model A54, the prefix as IMEI, 128GB and comment
            // nota; without a user it has no movement.
            int id = cn.ExecuteScalar<int>(@"INSERT INTO telefonos (TipoTelefono, Marca, Modelo, Imei, MemInterna, Comentarios)
                VALUES (1, @movil, @modelo, @prefijo, '128GB', 'nota'); SELECT LAST_INSERT_ID();", new { movil, modelo, prefijo });
            if (usuario != null) entregar(id, usuario.Value);
            return id;
        }

        private static void entregar(int id, int usuario)
        {
            using var cn = Ui.Conexion();
            // Deactivates every movement of the phone before inserting the new active Entrega, so
            // exactly one is active afterwards. Being a direct query, it can change the holder
            // behind a file that is already open.
            cn.Execute(@"UPDATE movtelefono SET activo = 0 WHERE Telefono = @id; INSERT INTO movtelefono (Telefono, Fecha, TipoMovimiento, FechaMov, Usuario, activo)
                VALUES (@id, CURDATE(), 'Entrega', CURDATE(), @usuario, 1)", new { id, usuario });
        }

        private static (frmListaTelefonos, SfDataGrid) abrirLista(int id)
        {
            // Item 0 of the phones' menu group in a new main window, then a wait for the given
            // row, since the data loads asynchronously.
            var lista = Ui.AbrirLista<frmListaTelefonos>("gwTelefonos");
            var grid = Ui.Campo<SfDataGrid>(lista, "sfDgListaTelefonos");
            Ui.Esperar(() => fila(grid, id) != null);
            return (lista, grid);
        }

        /// <summary>
        /// Null until the DataSource is a list of phones, and when the id is absent.
        /// </summary>
        private static dtoTelefonos fila(SfDataGrid grid, int id) =>
            (grid.DataSource as IEnumerable<dtoTelefonos>)?.FirstOrDefault(t => t.Id == id);

        [Fact]
        public void List_shows_the_phone_with_its_holder_and_state()
        {
            // Ana's phone should show type name MOVIL, its brand, model A54, Ana as holder and
            // state Entrega, read through the navigation properties.
            int id = telefono(ana);
            Ui.Run(() =>
            {
                var (_, grid) = abrirLista(id);
                var t = fila(grid, id);
                Assert.Equal(("MOVIL", prefijo + "-movil", prefijo + "-A54", prefijo + " Ana", "Entrega"),
                    (t.TipoTelefonoNavigation.TipoTelefono, t.MarcaNavigation.Marca, t.ModeloNavigation.Modelo, t.usuario, t.estadoactual));
            });
        }

        [Fact]
        public void Nuevo_in_a_file_starts_empty_WIFI_offers_only_WIFI_brands_a_missing_model_is_refused_and_the_list_shows_the_new_phone()
        {
            int id = telefono(ana);
            Ui.Run(() =>
            {
                var (_, grid) = abrirLista(id);
                EquiposUi.AlAbrir<frmTelefono>(f =>
                {
                    Ui.Esperar(() => Ui.Campo<mcTextBox>(f, "txtUsuario").Text == prefijo + " Ana");
                    // Nuevo must clear what was carried over from the opened phone; this is
                    // checked on memory, comments and holder.
                    f.btnNuevo.PerformClick();
                    Assert.Equal(new[] { "", "", "" }, new[] { "txtMemInterna", "txtComentarios", "txtUsuario" }.Select(c => Ui.Campo<mcTextBox>(f, c).Text));

                    // Choosing WIFI must narrow the brand combo to WIFI brands only, with this
                    // test's brand among them.
                    Ui.Campo<mcComboBox>(f, "cboTipoTelefono").Text = "WIFI";
                    var marcas = (IEnumerable<dtoMarcas>)Ui.Campo<mcComboBox>(f, "cboMarca").DataSource;
                    Assert.True(marcas.All(x => x.TipoTel == (int)enmTipoTel.WIFI) && marcas.Any(x => x.Id == wifi));
                    Ui.Campo<mcComboBox>(f, "cboMarca").Text = prefijo + "-wifi";
                    // A brand is set but no model: the save is refused with Error al grabar datos.
                    f.btnGuardar.PerformClick();
                    Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Error al grabar datos")));

                    var modelos = Ui.Campo<mcComboBox>(f, "cboModelo");
                    // U6 is the only model of the WIFI brand, so it is the single entry.
                    Assert.Equal(new[] { prefijo + "-U6" }, ((IEnumerable<dtoModelos>)modelos.DataSource).Select(x => x.Modelo));
                    modelos.Text = prefijo + "-U6";
                    f.btnGuardar.PerformClick();
                    Ui.Esperar(() => f.DialogResult == DialogResult.OK);
                });
                // A double click on the existing phone opens the file handled above; the new phone
                // is saved from there.
                EquiposUi.Pulsar(grid, fila(grid, id), doble: true);
                // The new phone's id is unknown, so it is found by its WIFI brand and model U6.
                Ui.Esperar(() => (grid.DataSource as IEnumerable<dtoTelefonos>).Any(t => t.Marca == wifi && t.ModeloNavigation.Modelo == prefijo + "-U6"));
            });
        }

        [Fact]
        public void Editar_after_three_seconds_reads_the_current_holder_and_Guardar_changes_the_list()
        {
            int id = telefono(ana);
            Ui.Run(() =>
            {
                var (_, grid) = abrirLista(id);
                EquiposUi.AlAbrir<frmTelefono>(f =>
                {
                    var usuario = Ui.Campo<mcTextBox>(f, "txtUsuario");
                    Ui.Esperar(() => usuario.Text == prefijo + " Ana");
                    // Waits past three seconds, then changes the holder in the database; Editar
                    // must reread it and show Bea instead of the Ana loaded when the file opened.
                    Ui.Pausa(3200);
                    entregar(id, bea);
                    f.btnEditar.PerformClick();
                    Ui.Esperar(() => usuario.Text == prefijo + " Bea");
                    Ui.Campo<mcTextBox>(f, "txtImei").Text = "IMEI" + prefijo;
                    // A comment added after typing in the box keeps what was typed.
                    Ui.Campo<mcTextBox>(f, "txtComentarios").Text = "nota editada";
                    // Registered before the add-comment click, so the comment dialog is answered
                    // with cargador when it opens.
                    Ui.AlAbrir<frmComentario>(c =>
                    {
                        Ui.Campo<mcTextBox>(c, "txtNewComentario").Text = "cargador";
                        Ui.Campo<Button>(c, "btnOk").PerformClick();
                    });
                    Ui.Campo<mcButton>(f, "btnAddcomment").PerformClick();
                    f.btnGuardar.PerformClick();
                    Ui.Esperar(() => f.DialogResult == DialogResult.OK);
                });
                EquiposUi.Pulsar(grid, fila(grid, id), doble: true);
                // IMEI compared in upper case; the holder must now be Bea.
                Ui.Esperar(() => fila(grid, id)?.Imei?.ToUpper() == ("IMEI" + prefijo).ToUpper() && fila(grid, id).usuario == prefijo + " Bea");
            });
            // The stored comments must hold the typed text followed by the added comment.
            Assert.Equal(1, EquiposUi.Contar("SELECT COUNT(*) FROM telefonos WHERE Id = @id AND Comentarios LIKE 'nota editada%cargador%'", new { id }));
        }

        [Fact]
        public void The_history_keeps_the_clicked_movement_and_Cancelar_shows_the_newest_again()
        {
            int id = telefono(ana);
            // Ana then Bea gives two movements, with Bea's newest and active.
            entregar(id, bea);
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(id);
                EquiposUi.AlAbrir<frmMovTelefono>(f =>
                {
                    var movs = Ui.Campo<SfDataGrid>(f, "sfDgListMov");
                    Ui.Esperar(() => movs.RowCount == 3 && f.btnNew.Visible);
                    // Newest first, so the last item is Ana's movement.
                    var deAna = ((IEnumerable<dtoMovTelefono>)movs.DataSource).Last();
                    EquiposUi.Pulsar(movs, deAna);
                    Assert.Equal((prefijo + " Ana", deAna), (Ui.Campo<mcTextBox>(f, "txtUsuario").Text, movs.SelectedItem));
                    // Nuevo then Cancelar must return the form to the newest movement, Bea's.
                    f.btnNew.PerformClick();
                    f.btnCancel.PerformClick();
                    Ui.Esperar(() => Ui.Campo<mcTextBox>(f, "txtUsuario").Text == prefijo + " Bea");
                    // Closing here lets Ctrl+M return.
                    f.Close();
                });
                EquiposUi.Pulsar(grid, fila(grid, id));
                EquiposUi.Tecla(lista, Keys.M);
            });
        }

        [Fact]
        public void Ctrl_X_after_confirming_removes_the_phone_from_the_list()
        {
            // A phone with no movements, only needed to have a row to delete.
            int id = telefono();
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(id);
                EquiposUi.Pulsar(grid, fila(grid, id));
                string pregunta = null;
                // Answers Yes and keeps the question's text.
                Ui.Responder(DialogResult.Yes, t => pregunta = t);
                EquiposUi.Tecla(lista, Keys.X);
                Ui.Esperar(() => fila(grid, id) == null);
                Assert.Contains($"Deseas Borrar el teléfono {id}", pregunta);
            });
        }

        /// <summary>Ctrl+M on the phone, then Nuevo in its history once loaded, and the steps of the new movement.</summary>
        private static void nuevoMovimiento(int id, Action<frmMovTelefono, SfDataGrid> pasos)
        {
            // Opens its own list, so callers pass only the phone id.
            var (lista, grid) = abrirLista(id);
            EquiposUi.AlAbrir<frmMovTelefono>(f =>
            {
                var movs = Ui.Campo<SfDataGrid>(f, "sfDgListMov");
                // Two rows are the header and one movement, so the phone must have exactly one
                // movement, as telefono with a user gives.
                Ui.Esperar(() => movs.RowCount == 2 && f.btnNew.Visible);
                f.btnNew.PerformClick();
                // The movement type is set to Entrega for every caller.
                Ui.Campo<mcComboBox>(f, "cboTipoMov").Text = "Entrega";
                pasos(f, movs);
                // Closing after the steps lets Ctrl+M return.
                f.Close();
            });
            EquiposUi.Pulsar(grid, fila(grid, id));
            EquiposUi.Tecla(lista, Keys.M);
        }

        [Fact]
        public void Entrega_without_a_user_is_refused_with_its_message()
        {
            int id = telefono(ana);
            Ui.Run(() => nuevoMovimiento(id, (f, movs) =>
            {
                // An Entrega with no user: saving is refused with its message, and Save stays
                // visible.
                f.btnSave.PerformClick();
                Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("<Usuario> debe ser cubierto")));
                Assert.True(f.btnSave.Visible);
            }));
            // Only the movement telefono made remains.
            Assert.Equal(1, EquiposUi.Contar("SELECT COUNT(*) FROM movtelefono WHERE Telefono = @id", new { id }));
        }

        [Fact]
        public void Entrega_to_a_picked_user_becomes_the_active_movement_and_the_list_shows_the_new_holder()
        {
            int id = telefono(ana);
            Ui.Run(() =>
            {
                nuevoMovimiento(id, (f, movs) =>
                {
                    EquiposUi.ElegirUsuario(f, prefijo + " Bea");
                    f.btnSave.PerformClick();
                    Ui.Esperar(() => movs.RowCount == 3 && !f.btnSave.Visible);
                    // Newest first: Bea's new movement is active and Ana's is not.
                    Assert.Equal(new[] { (bea, true), (ana, false) }, ((IEnumerable<dtoMovTelefono>)movs.DataSource).Select(v => (v.Usuario.Value, v.activo)));
                });
                // nuevoMovimiento keeps its list to itself, so the grid is fetched from the open
                // list form; Ui.Run disposes all forms after each body, so only this test's list
                // is open.
                var grid = Ui.Campo<SfDataGrid>(Application.OpenForms.OfType<frmListaTelefonos>().First(), "sfDgListaTelefonos");
                Ui.Esperar(() => fila(grid, id)?.usuario == prefijo + " Bea");
            });
        }
    }
}
