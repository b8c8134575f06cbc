/*
 * Drives the computer screens end to end. Each test seeds its own rows with Dapper, then opens the
 * computer list from the main window's menu inside Ui.Run, on the shared UI thread. It acts on the
 * list, the computer file and the movements form, and checks grids, pop-ups and message-box text,
 * with some row counts read from the database once the run ends. The constructor adds a brand, two
 * computer models, a printer model and two users under a unique prefix, then reloads the cache.
 * Dispose deletes, children first, everything tied to that brand or prefix. Form handlers are
 * registered with AlAbrir or Responder before the click or key that opens the form, so they are
 * waiting when it is shown.
 */
using appSistemas.CustomClass;
using appSistemas.Formularios;
using Configuracion;
using Dapper;
using Datos.DTOs.Informatica;
using Datos.Servicios;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid;

namespace appSistemas.Tests
{
    /// <summary>
    /// Computers: the list, the computer's file and its movements, opened from the menu as the user
    /// does, on a brand, models and users of the test's own (removed afterwards).
    /// </summary>
    [Collection("db")]
    public class OrdenadoresTests : IDisposable
    {
        /// <summary>
        /// A 12-character prefix unique to each test instance, since xUnit builds one per test. It
        /// is stamped on brand, model and user names and on serial numbers, so assertions find only
        /// this test's rows and Dispose can delete its users by LIKE prefix%.
        /// </summary>
        private readonly string prefijo = "zt" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Ids of the seeded brand, its two computer models and the two users; the printer model's
        /// id is not kept, as it goes away with its brand.
        /// </summary>
        private readonly int marca, modelo, otroModelo, ana, bea;

        public OrdenadoresTests()
        {
            using var cn = Ui.Conexion();
            // LAST_INSERT_ID in the same batch returns the new brand's id, which ExecuteScalar
            // reads; the brand is flagged as a computer brand.
            marca = cn.ExecuteScalar<int>("INSERT INTO marcas (Marca, ordenador) VALUES (@prefijo, 1); SELECT LAST_INSERT_ID();", new { prefijo });
            string sql = "INSERT INTO modelos (IdMarca, Modelo, ordenador) VALUES (@marca, @n, 1); SELECT LAST_INSERT_ID();";
            modelo = cn.ExecuteScalar<int>(sql, new { marca, n = prefijo + "-M1" });
            otroModelo = cn.ExecuteScalar<int>(sql, new { marca, n = prefijo + "-M2" });
            // A printer model on the same brand: the new-computer test expects the model combo to
            // list only M1 and M2, so this row shows printer models are left out.
            cn.Execute("INSERT INTO modelos (IdMarca, Modelo, impresora) VALUES (@marca, @n, 1)", new { marca, n = prefijo + "-Impresora" });
            // Both users share the employee code and differ in department; the list's Centro
            // column is expected to read INF for Ana.
            sql = "INSERT INTO usuarios (CodEmpleado, Nombre, Estado, Departamento) VALUES ('ZT', @n, 1, @d); SELECT LAST_INSERT_ID();";
            ana = cn.ExecuteScalar<int>(sql, new { n = prefijo + " Ana", d = 1 });
            bea = cn.ExecuteScalar<int>(sql, new { n = prefijo + " Bea", d = 3 });
            // Reloads the cached brands and models so the screens opened later see the rows just
            // inserted.
            Ui.RecargarCache();
        }

        public void Dispose()
        {
            using var cn = Ui.Conexion();
            // Deletes children before parents, in this order: the movements of the brand's
            // computers, reached through their computer; then the computers, including any created
            // through the screens; then the models and the brand; and last the prefixed users.
            cn.Execute(@"DELETE v FROM movordenador v JOIN ordenadores o ON o.Id = v.Ordenador WHERE o.Marca = @marca;
                DELETE FROM ordenadores WHERE Marca = @marca; DELETE FROM modelos WHERE IdMarca = @marca;
                DELETE FROM marcas WHERE Id = @marca; DELETE FROM usuarios WHERE Nombre LIKE CONCAT(@prefijo, '%');", new { marca, prefijo });
            // Reloads again so the cache no longer holds the deleted brand and models.
            Ui.RecargarCache();
        }

        /// <summary>A computer of the test's brand, with an active movement when a type is given.</summary>
        private int ordenador(string tipoMov = null, int? usuario = null, string codigo = null)
        {
            using var cn = Ui.Conexion();
            // Every computer gets model M1 and the prefix as serial number; codigo stays null
            // unless given.
            int id = cn.ExecuteScalar<int>(@"INSERT INTO ordenadores (CodOrdenador, RAM, NSerie, TipoOrdenador, Marca, Modelo)
                VALUES (@codigo, '8GB', @prefijo, 1, @marca, @modelo); SELECT LAST_INSERT_ID();", new { codigo, prefijo, marca, modelo });
            // Without a type the computer has no movement. With one, a single active movement
            // dated today is added, copying codigo to it and leaving Usuario null when no user is
            // passed.
            if (tipoMov != null)
                cn.Execute(@"INSERT INTO movordenador (Ordenador, Fecha, TipoMovimiento, FechaMov, Usuario, CodOrdenador, activo)
                    VALUES (@id, CURDATE(), @tipoMov, CURDATE(), @usuario, @codigo, 1)", new { id, tipoMov, usuario, codigo });
            return id;
        }

        private static (frmListaOrdenadores, SfDataGrid) abrirLista(int id)
        {
            // Opens a fresh main window and clicks item 0 of the computers' menu group, as the
            // user does.
            var lista = Ui.AbrirLista<frmListaOrdenadores>("gwOrdenadores");
            var grid = Ui.Campo<SfDataGrid>(lista, "sfDgListaOrdenadores");
            // The grid fills asynchronously, so this pumps messages for up to 15 seconds until the
            // given computer's row is there; callers create a computer just to have a row to wait
            // on.
            Ui.Esperar(() => fila(grid, id) != null);
            return (lista, grid);
        }

        /// <summary>
        /// Returns null while the DataSource is not yet a list of computers and when the id is
        /// absent, so waits can poll it and the delete test can wait for the row to vanish.
        /// </summary>
        private static dtoOrdenadores fila(SfDataGrid grid, int id) =>
            (grid.DataSource as IEnumerable<dtoOrdenadores>)?.FirstOrDefault(o => o.Id == id);

        /// <summary>
        /// A Reserva movement to Ana should give the row its code, state Reserva, Ana as holder and
        /// model M1; the orange colour is awaited because it may be applied after the rows load.
        /// </summary>
        [Fact]
        public void List_shows_holder_state_centre_and_colour_and_Last_selects_the_last_record()
        {
            int id = ordenador("Reserva", ana, "PC-" + prefijo);
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(id);
                var o = fila(grid, id);
                Assert.Equal(("PC-" + prefijo, "Reserva", prefijo + " Ana", prefijo + "-M1"), (o.CodOrdenador, o.estadoactual, o.usuario, o.ModeloNavigation.Modelo));
                // The real grid reads the mapped property by its exact name (the stand-in would also match "Centro").
                var centro = grid.Columns.First(c => c.HeaderText == "Centro");
                // Finds the column by header, then reads the dto property its MappingName names
                // through reflection; a wrong mapping name gives null and fails the check.
                Assert.Equal("INF", typeof(dtoOrdenadores).GetProperty(centro.MappingName)?.GetValue(o));
                Ui.Esperar(() => EquiposUi.Color(grid, o) == Color.Orange);

                // Last must select the final object of the data source, compared by reference.
                lista.btnNavLast.PerformClick();
                Assert.Same(((IEnumerable<dtoOrdenadores>)grid.DataSource).Last(), grid.SelectedItem);
            });
        }

        [Fact]
        public void Ctrl_N_creates_a_computer_refusing_one_without_model_and_the_list_shows_it()
        {
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(ordenador());
                // Runs on the new-computer form that Ctrl+N opens, once it is shown.
                EquiposUi.AlAbrir<frmOrdenador>(f =>
                {
                    Ui.Campo<mcTextBox>(f, "txtNoSerie").Text = prefijo;
                    Ui.Campo<mcComboBox>(f, "cboTipoOrdenador").Text = "Portátil";
                    var modelos = Ui.Campo<mcComboBox>(f, "cboModelo");
                    // Setting the brand fills the model combo with that brand's computer models,
                    // M1 then M2, without the printer model.
                    Ui.Campo<mcComboBox>(f, "cboMarca").Text = prefijo;
                    Assert.Equal(new[] { prefijo + "-M1", prefijo + "-M2" }, ((IEnumerable<dtoModelos>)modelos.DataSource).Select(x => x.Modelo));

                    // No model chosen yet: saving must raise the Error al grabar datos pop-up and
                    // leave the form open for a second try.
                    f.btnGuardar.PerformClick();
                    Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Error al grabar datos")));
                    modelos.Text = prefijo + "-M2";
                    f.btnGuardar.PerformClick();
                    Ui.Esperar(() => f.DialogResult == DialogResult.OK);
                });
                EquiposUi.Tecla(lista, Keys.N);
                // The new computer's id is unknown, so it is found in the refreshed list by its
                // model M2.
                Ui.Esperar(() => (grid.DataSource as IEnumerable<dtoOrdenadores>).Any(o => o.ModeloNavigation.Modelo == prefijo + "-M2"));
            });
            // Counted after Ui.Run returns. Exactly one M2 computer shows the refused save wrote
            // nothing and the accepted save wrote once.
            Assert.Equal(1, EquiposUi.Contar("SELECT COUNT(*) FROM ordenadores WHERE Modelo = @otroModelo", new { otroModelo }));
        }

        [Fact]
        public void The_file_shows_the_holder_and_Editar_then_Guardar_changes_the_list()
        {
            // An Entrega to Ana with no code. The file must show Ana as holder and keep RAM
            // read-only until Editar, and the saved RAM must reach the list.
            int id = ordenador("Entrega", ana);
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(id);
                EquiposUi.AlAbrir<frmOrdenador>(f =>
                {
                    var ram = Ui.Campo<mcTextBox>(f, "txtRAM");
                    Ui.Esperar(() => Ui.Campo<mcTextBox>(f, "txtUsuario").Text == prefijo + " Ana");
                    Assert.True(ram.ReadOnly);
                    f.btnEditar.PerformClick();
                    Ui.Esperar(() => f.btnGuardar.Visible && !ram.ReadOnly);
                    ram.Text = "32GB";
                    f.btnGuardar.PerformClick();
                    Ui.Esperar(() => f.DialogResult == DialogResult.OK);
                });
                // A double click on the row opens the file for the handler above; the list is
                // expected to reload once it closes.
                EquiposUi.Pulsar(grid, fila(grid, id), doble: true);
                Ui.Esperar(() => fila(grid, id)?.RAM == "32GB");
            });
        }

        [Fact]
        public void Ctrl_X_after_confirming_removes_the_computer_from_the_list()
        {
            int id = ordenador();
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(id);
                EquiposUi.Pulsar(grid, fila(grid, id));
                // Filled by Responder with the message box's text when it answers Yes.
                string pregunta = null;
                Ui.Responder(DialogResult.Yes, t => pregunta = t);
                EquiposUi.Tecla(lista, Keys.X);
                // The row vanishing shows the delete ran and the list reloaded.
                Ui.Esperar(() => fila(grid, id) == null);
                Assert.Contains($"Deseas Borrar el ordenador {id}", pregunta);
            });
        }

        [Fact]
        public void Ctrl_S_and_Ctrl_X_take_the_computer_reached_with_Next_not_the_one_clicked_before()
        {
            // Two computers, and the list is awaited on segundo, the later of the two.
            int primero = ordenador(), segundo = ordenador();
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(segundo);
                // Clicks primero, then Next moves the selection. The movements form and the delete
                // question must both use the computer reached this way, segundo.
                EquiposUi.Pulsar(grid, fila(grid, primero));
                lista.btnNavNext.PerformClick();
                dtoOrdenadores elegido = null;
                // Keeps the computer handed to the movements form and closes the form so the key
                // press returns.
                EquiposUi.AlAbrir<frmMovOrdenador>(f => { elegido = f.ordenador; f.Close(); });
                EquiposUi.Tecla(lista, Keys.S);
                Assert.Equal(segundo, elegido?.Id);
                string pregunta = null;
                // Answered No so nothing is deleted; only the question's text is checked.
                Ui.Responder(DialogResult.No, t => pregunta = t);
                EquiposUi.Tecla(lista, Keys.X);
                Assert.Contains($"Deseas Borrar el ordenador {segundo}", pregunta);
            });
        }

        /// <summary>Opens the movements form with Ctrl plus the key on the computer and runs the steps inside it.</summary>
        private static void movimientos(frmListaOrdenadores lista, SfDataGrid grid, int id, Keys tecla, Action<frmMovOrdenador, SfDataGrid> pasos)
        {
            // Pending before the row click and key, and it closes the form after the steps so
            // control comes back to the test.
            EquiposUi.AlAbrir<frmMovOrdenador>(f =>
            {
                pasos(f, Ui.Campo<SfDataGrid>(f, "sfDgListMov"));
                f.Close();
            });
            EquiposUi.Pulsar(grid, fila(grid, id));
            EquiposUi.Tecla(lista, tecla);
        }

        [Fact]
        public void Ctrl_S_records_a_movement_with_a_picked_user_that_becomes_the_active_one_and_the_list_shows_the_new_holder()
        {
            // Starts with an active Entrega to Ana under code PC-prefix.
            int id = ordenador("Entrega", ana, "PC-" + prefijo);
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(id);
                movimientos(lista, grid, id, Keys.S, (f, movs) =>
                {
                    Ui.Campo<mcComboBox>(f, "cboTipoMov").Text = "Entrega";
                    Ui.Campo<mcDateTimePicker>(f, "dtFechaDev").Value = DateTime.Today;
                    Ui.Campo<mcTextBox>(f, "txtCodOrdenador").Text = "PC-" + prefijo + "B";
                    EquiposUi.ElegirUsuario(f, prefijo + " Bea");
                    f.btnSave.PerformClick();
                    // RowCount includes the header row, so 3 means two movements; the Save button
                    // hides once saving is done.
                    Ui.Esperar(() => movs.RowCount == 3 && !f.btnSave.Visible);
                    // The grid lists newest first: Bea's movement is active and Ana's earlier one
                    // no longer is.
                    Assert.Equal(new[] { (bea, true), (ana, false) }, ((IEnumerable<dtoMovOrdenador>)movs.DataSource).Select(v => (v.Usuario.Value, v.activo)));
                });
                Ui.Esperar(() => fila(grid, id)?.usuario == prefijo + " Bea");
                // Compared in upper case, so the check does not depend on the code's stored case.
                Assert.Equal(("PC-" + prefijo + "B").ToUpper(), fila(grid, id).CodOrdenador.ToUpper());
            });
        }

        [Fact]
        public void The_history_keeps_the_clicked_movement_and_Cancelar_shows_the_newest_again()
        {
            // Ana's Entrega is made inactive and an active Averiado with fault text pantalla is
            // added, so the newest movement is Averiado.
            int id = ordenador("Entrega", ana, "PC-" + prefijo);
            using (var cn = Ui.Conexion())
                cn.Execute(@"UPDATE movordenador SET activo = 0 WHERE Ordenador = @id; INSERT INTO movordenador (Ordenador, Fecha, TipoMovimiento, FechaMov, Averia, activo)
                    VALUES (@id, CURDATE(), 'Averiado', CURDATE(), 'pantalla', 1)", new { id });
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(id);
                movimientos(lista, grid, id, Keys.M, (f, movs) =>
                {
                    // The header plus two movements make 3 rows; a visible Nuevo button means the
                    // form has finished loading.
                    Ui.Esperar(() => movs.RowCount == 3 && f.btnNew.Visible);
                    // Newest first, so the last item is the older Entrega, which the click must
                    // keep selected.
                    var entrega = ((IEnumerable<dtoMovOrdenador>)movs.DataSource).Last();
                    EquiposUi.Pulsar(movs, entrega);
                    Assert.Equal((prefijo + " Ana", entrega), (Ui.Campo<mcTextBox>(f, "txtUsuario").Text, movs.SelectedItem));
                    // Nuevo then Cancelar must go back to the newest movement, not the clicked
                    // one: its fault text and type are checked.
                    f.btnNew.PerformClick();
                    f.btnCancel.PerformClick();
                    Ui.Esperar(() => Ui.Campo<mcTextBox>(f, "txtAveria").Text == "pantalla");
                    Assert.Equal("Averiado", (movs.SelectedItem as dtoMovOrdenador)?.TipoMovimiento);
                });
            });
        }

        [Fact]
        public void Renting_from_the_history_without_code_or_user_is_refused_with_its_message()
        {
            // One Disponible movement with no user or code, so the history holds the header plus
            // one row, 2 in all.
            int id = ordenador("Disponible");
            Ui.Run(() =>
            {
                var (lista, grid) = abrirLista(id);
                movimientos(lista, grid, id, Keys.M, (f, movs) =>
                {
                    Ui.Esperar(() => movs.RowCount == 2 && f.btnNew.Visible);
                    f.btnNew.PerformClick();
                    Ui.Campo<mcComboBox>(f, "cboTipoMov").Text = "Renting";
                    // Renting with neither user nor code: the pop-up names both fields, and Save
                    // stays visible while the form is still editing.
                    f.btnSave.PerformClick();
                    Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("<Usuario>  y  <Cód. Ordenador>")));
                    Assert.True(f.btnSave.Visible);
                });
            });
            // Only the Disponible movement remains, so the refused save wrote nothing.
            Assert.Equal(1, EquiposUi.Contar("SELECT COUNT(*) FROM movordenador WHERE Ordenador = @id", new { id }));
        }
    }
}
