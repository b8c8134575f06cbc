/*
 * Checks the printer list and the printer form against the database, and every test here runs in
 * the shared "db" collection. The constructor inserts a brand named "test-" plus a new GUID, gives
 * it two printer models and reloads the cache. Dispose deletes the printers, then the models, then
 * the brand, all by that brand id, and reloads again. Each test therefore works only with its own
 * rows. The tests call the list form's handlers directly: abrirLista returns the list and its
 * grid, seleccionar moves the selection to a printer id, and fila reads the texts shown in that
 * printer's row.
 */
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
    /// Printers: the list opened from the menu, the printer file from its New and Edit, and Delete.
    /// Each test makes its own printer brand with two models (in the cache, as the start loads it) and removes it.
    /// </summary>
    [Collection("db")]
    public class ImpresorasTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own brand name.
        /// nuevaImpresora and the New test also use this name as the serial number, which lets a
        /// saved printer be found by it.
        /// </summary>
        private readonly string marca = "test-" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// These hold the ids that LAST_INSERT_ID returns in the constructor. Dispose deletes by
        /// idMarca, so every printer of this brand is removed, including the one the New test
        /// saves.
        /// </summary>
        private readonly int idMarca, idModeloA, idModeloB;

        public ImpresorasTests()
        {
            using (var cn = Ui.Conexion())
            {
                // The INSERT and the SELECT LAST_INSERT_ID() run as one batch on one connection,
                // so ExecuteScalar returns the id of the brand just inserted.
                idMarca = cn.ExecuteScalar<int>("INSERT INTO marcas (Marca, impresora) VALUES (@marca, 1); SELECT LAST_INSERT_ID();", new { marca });
                const string sqlModelo = "INSERT INTO modelos (IdMarca, Modelo, impresora) VALUES (@idMarca, @m, 1); SELECT LAST_INSERT_ID();";
                idModeloA = cn.ExecuteScalar<int>(sqlModelo, new { idMarca, m = marca + "-A" });
                idModeloB = cn.ExecuteScalar<int>(sqlModelo, new { idMarca, m = marca + "-B" });
            }
            // Reloading puts the new brand and its models into the cache, as they would be after
            // start-up, so the forms can offer them.
            Ui.RecargarCache();
        }

        public void Dispose()
        {
            using (var cn = Ui.Conexion())
                cn.Execute("DELETE FROM impresoras WHERE IdMarca = @idMarca; DELETE FROM modelos WHERE IdMarca = @idMarca; DELETE FROM marcas WHERE Id = @idMarca;", new { idMarca });
            // Reloading again keeps the removed brand out of the cache for later tests.
            Ui.RecargarCache();
        }

        /// <summary>
        /// Inserts a printer with brand idMarca, model A and centre 3, uses the brand name as its
        /// serial, and sets a fixed gateway and mask. It returns the new id. The first test expects
        /// exactly these texts back in the grid row.
        /// </summary>
        private int nuevaImpresora(string ip = "10.0.0.5")
        {
            using var cn = Ui.Conexion();
            return cn.ExecuteScalar<int>("INSERT INTO impresoras (IdMarca, IdModelo, IdCentro, NoSerie, direccionIP, puertaEnlace, mascaraSubred) " +
                "VALUES (@idMarca, @idModeloA, 3, @marca, @ip, '10.0.0.1', '255.255.255.0'); SELECT LAST_INSERT_ID();", new { idMarca, idModeloA, marca, ip });
        }

        /// <summary>The list as the menu opens it, once its rows are in.</summary>
        private static frmListaImpresoras abrirLista(out SfDataGrid grid)
        {
            var lista = Ui.AbrirLista<frmListaImpresoras>("gwImpresoras");
            var g = grid = Ui.Campo<SfDataGrid>(lista, "sfDgListaImpresoras");
            // fila and seleccionar both need a bound data source, and fila needs columns as well,
            // before they can find any row.
            Ui.Esperar(() => g.DataSource != null && g.Columns.Count > 0);
            return lista;
        }

        /// <summary>The texts the grid shows in the row of a printer, null when it is not shown.</summary>
        private static string[] fila(SfDataGrid grid, int id)
        {
            // The value of RowCount is discarded; the property is read before the rows of the
            // inner grid are enumerated.
            _ = grid.RowCount;
            // Takes the formatted texts of every cell in each row of the wrapped DataGridView
            // field "grid". It returns the first row whose first cell equals the id as text (id 42
            // matches "42"), or null if no row matches.
            return Ui.Campo<DataGridView>(grid, "grid").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue?.ToString()).ToArray())
                .FirstOrDefault(c => c[0] == id.ToString());
        }

        /// <summary>
        /// The index comes from FindIndex, so it is -1 when the printer is not in the bound list.
        /// The cast throws if the DataSource is not an IEnumerable&lt;dtoImpresoras&gt;.
        /// </summary>
        private static void seleccionar(SfDataGrid grid, int id) =>
            grid.SelectedIndex = ((IEnumerable<dtoImpresoras>)grid.DataSource).ToList().FindIndex(i => i.Id == id);

        [Fact]
        public void The_list_shows_each_printer_with_brand_model_centre_and_network()
        {
            var id = nuevaImpresora();
            Ui.Run(() =>
            {
                abrirLista(out var grid);
                // The headers must match exactly and in this order. fila depends on column 0 being
                // No., and the Edit test reads columns 2 and 5 by their position.
                Assert.Equal(new[] { "No.", "Marca", "Modelo", "Centro", "No. serie", "Direcc. Ip", "Puerta enlace", "Máscara Subr." },
                    grid.Columns.Select(c => c.HeaderText));
                // nuevaImpresora inserted centre 3, which is expected to show as "Tienda Gran
                // Vía". The brand name appears twice because it is both the Marca and the serial.
                Assert.Equal(new[] { id.ToString(), marca, marca + "-A", "Tienda Gran Vía", marca, "10.0.0.5", "10.0.0.1", "255.255.255.0" }, fila(grid, id));
            });
        }

        [Fact]
        public void New_refuses_a_printer_without_brand_then_saves_it_into_the_list()
        {
            Ui.Run(() =>
            {
                var lista = abrirLista(out var grid);
                bool rechazada = false;
                // The handler is registered before btnNew_Click opens the form. It saves once with
                // nothing chosen, then fills in every field and saves again.
                Ui.AlAbrir<frmImpresora>(f =>
                {
                    f.btnGuardar.PerformClick();
                    Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Debe seleccionar una marca de impresora")));
                    // The first save counts as refused only if the form is still visible and has
                    // no DialogResult after the warning appears.
                    rechazada = f.Visible && f.DialogResult == DialogResult.None;
                    var marcas = Ui.Campo<Syncfusion.WinForms.ListView.SfComboBox>(f, "cboMarca");
                    marcas.SelectedValue = idMarca;
                    Ui.Campo<Syncfusion.WinForms.ListView.SfComboBox>(f, "cboModelo").SelectedValue = idModeloB;
                    // Centre 2 is expected to come back below as "Tienda Lugo Centro".
                    Ui.Campo<Syncfusion.WinForms.ListView.SfComboBox>(f, "cboCentro").SelectedValue = 2;
                    Ui.Campo<TextBox>(f, "txtNoSerie").Text = marca;
                    Ui.Campo<TextBox>(f, "txtDireccionIP").Text = "10.1.1.9";
                    f.btnGuardar.PerformClick();
                });
                lista.btnNew_Click(null, null);
                Assert.True(rechazada);
                // The new printer's id is unknown until it is saved, so it is found by its serial.
                // The -1 fallback makes fila return null until the row appears.
                Ui.Esperar(() => fila(grid, ((IEnumerable<dtoImpresoras>)grid.DataSource).FirstOrDefault(i => i.NoSerie == marca)?.Id ?? -1) != null);
                var nueva = ((IEnumerable<dtoImpresoras>)grid.DataSource).Single(i => i.NoSerie == marca);
                // Model B, not the default model A, shows that the chosen model was saved.
                Assert.Equal((marca + "-B", "Tienda Lugo Centro", "10.1.1.9"), (nueva.IdModeloNavigation.Modelo, nueva.IdCentroNavigation.Nombre, nueva.direccionIP));
            });
        }

        [Fact]
        public void Edit_with_nothing_selected_says_so_and_Ctrl_E_edits_the_selected_printer()
        {
            var id = nuevaImpresora();
            Ui.Run(() =>
            {
                var lista = abrirLista(out var grid);
                // No row is selected yet, so Edit is expected only to warn.
                lista.btnEdit_Click(null, null);
                Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Seleccione un teléfono de la lista")));

                // The user takes a while to pick the row: the reload after saving must still work.
                Ui.Pausa(3500);
                seleccionar(grid, id);
                string[] cargado = null;
                Ui.AlAbrir<frmImpresora>(f =>
                {
                    // Records what the form loaded before anything is changed: the work mode,
                    // model A and the IP address from nuevaImpresora.
                    cargado = new[] { f.modoTrabajo.ToString(), Ui.Campo<Syncfusion.WinForms.ListView.SfComboBox>(f, "cboModelo").Text, Ui.Campo<TextBox>(f, "txtDireccionIP").Text };
                    Ui.Campo<Syncfusion.WinForms.ListView.SfComboBox>(f, "cboModelo").SelectedValue = idModeloB;
                    Ui.Campo<TextBox>(f, "txtDireccionIP").Text = "10.0.0.77";
                    f.btnGuardar.PerformClick();
                });
                // Ctrl+E is sent through the list's private KeyDown handler, which is called by
                // name.
                Ui.Llamar(lista, "frmBaseLista_KeyDown", lista, new KeyEventArgs(Keys.Control | Keys.E));
                Assert.Equal(new[] { enmModoTrabajo.Editar.ToString(), marca + "-A", "10.0.0.5" }, cargado);
                // Column 2 is Modelo and column 5 is the IP address, following the header order
                // checked in the first test.
                Ui.Esperar(() => fila(grid, id)?[2] == marca + "-B");
                Assert.Equal("10.0.0.77", fila(grid, id)[5]);
            });
        }

        [Fact]
        public void Delete_asks_and_the_printer_leaves_the_list()
        {
            var id = nuevaImpresora();
            Ui.Run(() =>
            {
                var lista = abrirLista(out var grid);
                seleccionar(grid, id);
                string pregunta = null;
                // Answers Yes to the confirmation and keeps its text for the assertion below.
                Ui.Responder(DialogResult.Yes, t => pregunta = t);
                lista.btnDelete_Click(null, null);
                Ui.Esperar(() => fila(grid, id) == null);
                Assert.Contains($"Deseas Borrar la impresora {id}", pregunta);
            });
            using var cn = Ui.Conexion();
            // The row is still in the table with deleted set, so Delete only marks the printer.
            // Dispose later removes the row by its brand.
            Assert.True(cn.ExecuteScalar<bool>("SELECT deleted FROM impresoras WHERE Id = @id", new { id }));
        }
    }
}
