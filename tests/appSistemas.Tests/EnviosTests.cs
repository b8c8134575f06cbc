using appSistemas.Formularios;
using Configuracion;
using Dapper;
using Datos.DTOs.Informatica;
using MySqlConnector;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.Input;

namespace appSistemas.Tests
{
    /// <summary>
    /// Shipments: the list opened from the menu, a new shipment through the centre picker, the read-only
    /// sheet, Delete and the row colours. Each test's shipments carry its own material text and are removed after.
    /// </summary>
    [Collection("db")]
    public class EnviosTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test, and it removes only the shipments with this
        /// instance's material text.
        /// </summary>
        private readonly string material = "test-" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            using var cn = Ui.Conexion();
            cn.Execute("DELETE FROM envios WHERE Material = @material", new { material });
        }

        private int nuevoEnvio(int centro, int tipoEntrega)
        {
            using var cn = Ui.Conexion();
            // The fixed date is the one the read-only sheet test expects to see back.
            return cn.ExecuteScalar<int>("INSERT INTO envios (Direccion, Fecha, IdCentro, Material, PersContact, EnviadoPor, TipoEntrega) " +
                "VALUES ('-', '2024-03-15', @centro, @material, 'Ana', 1, @tipoEntrega); SELECT LAST_INSERT_ID();", new { centro, material, tipoEntrega });
        }

        /// <summary>The list as the menu opens it, once its rows are in.</summary>
        private static frmListaEnvios abrirLista(out SfDataGrid grid)
        {
            var lista = Ui.AbrirLista<frmListaEnvios>("gwEnvios");
            var g = grid = Ui.Campo<SfDataGrid>(lista, "sfDgListaEnvios");
            // The grid is bound after the list opens, so wait for both the data and the columns.
            Ui.Esperar(() => g.DataSource != null && g.Columns.Count > 0);
            return lista;
        }

        /// <summary>Record index (= row of the inner grid, with no grouping) of a shipment, -1 when not shown.</summary>
        private static int indice(SfDataGrid grid, int id)
        {
            _ = grid.RowCount;
            // Looks the shipment up by the formatted first cell; FindIndex gives -1 when the row
            // is absent.
            return Ui.Campo<DataGridView>(grid, "grid").Rows.Cast<DataGridViewRow>().ToList().FindIndex(r => r.Cells[0].FormattedValue?.ToString() == id.ToString());
        }

        private static void pulsar(SfDataGrid grid, string evento, int fila) =>
            Ui.Llamar(Ui.Campo<DataGridView>(grid, "grid"), evento, new DataGridViewCellEventArgs(0, fila));

        [Fact]
        public void Ctrl_N_with_the_centre_picker_saves_the_shipment_and_the_list_selects_it()
        {
            string tecnico;
            using (var cn = Ui.Conexion())
                tecnico = cn.ExecuteScalar<string>("SELECT Tecnico FROM tecnicos WHERE Id = @id", new { id = configuracion.tecnicoActual });
            Ui.Run(() =>
            {
                var lista = abrirLista(out var grid);
                string direccion = null;
                // Both handlers are registered before the click that opens each form, so they run
                // when it appears.
                Ui.AlAbrir<frmEnvio>(f =>
                {
                    Ui.AlAbrir<frmSelCentro>(s =>
                    {
                        var centros = Ui.Campo<SfDataGrid>(s, "sfDgLista");
                        Ui.Esperar(() => centros.DataSource != null);
                        // The centre is picked by name, not by a fixed position in the list.
                        centros.SelectedIndex = ((IEnumerable<dtoCentros>)centros.DataSource).ToList().FindIndex(c => c.Nombre == "Tienda Lugo Centro");
                        pulsar(centros, "OnCellDoubleClick", centros.SelectedIndex);
                    });
                    Ui.Campo<Button>(f, "btnSelCentro").PerformClick();
                    // Read after the picker returns, because choosing the centre fills the
                    // address.
                    direccion = Ui.Campo<TextBox>(f, "txtDireccion").Text;
                    Ui.Campo<TextBox>(f, "txtMaterial").Text = material;
                    Ui.Campo<TextBox>(f, "txtPersContacto").Text = "Ana";
                    Ui.Campo<TextBox>(f, "txtComentarios").Text = "Urgente";
                    f.btnGuardar.PerformClick();
                });
                Ui.Llamar(lista, "frmBaseLista_KeyDown", lista, new KeyEventArgs(Keys.Control | Keys.N));
                // Saving is done once its confirmation popup appears, and only then is the list's
                // selection checked.
                Ui.Esperar(() => Ui.Popups().Any(p => p.Contains("Se ha creado un nuevo envio")));

                var nl = Environment.NewLine;
                Assert.Equal($"Rúa da Raíña 5{nl}Lugo{nl}Lugo  27001", direccion);
                var nuevo = grid.SelectedItem as dtoEnvios;
                Assert.Equal(material, nuevo?.Material);
                Assert.Equal(("Tienda Lugo Centro", tecnico, 4, "Urgente"), (nuevo.IdCentroNavigation.Nombre, nuevo.EnviadoPorNavigation.Tecnico, nuevo.TipoEntrega, nuevo.Observaciones));
            });
        }

        [Fact]
        public void Double_click_shows_the_read_only_sheet_with_the_address_and_province()
        {
            var id = nuevoEnvio(3, 1);
            Ui.Run(() =>
            {
                abrirLista(out var grid);
                string[] hoja = null;
                bool soloLectura = false;
                Ui.AlAbrir<frmEnvio>(f =>
                {
                    var direccion = Ui.Campo<TextBox>(f, "txtDireccion");
                    // The sheet fills its fields after it opens, so wait for the address before
                    // reading anything.
                    Ui.Esperar(() => direccion.Text.Contains("Madrid  28013"));
                    hoja = new[] { f.Text, Ui.Campo<TextBox>(f, "txtCentro").Text, direccion.Text, Ui.Campo<TextBox>(f, "txtMaterial").Text,
                        Ui.Campo<TextBox>(f, "txtPersContacto").Text, Ui.Campo<SfDateTimeEdit>(f, "dtFechaEnvio").Text };
                    // Read-only means Guardar is hidden and the fields are disabled.
                    soloLectura = !f.btnGuardar.Visible && !Ui.Campo<TextBox>(f, "txtMaterial").Enabled;
                    // Closed here so that the double-click call returns to the test.
                    f.Close();
                });
                pulsar(grid, "OnCellDoubleClick", indice(grid, id));

                var nl = Environment.NewLine;
                Assert.Equal(new[] { $"Detalles del envio No. {id}  de fecha 15/03/2024", "Tienda Gran Vía", $"Gran Vía 30{nl}Madrid{nl}Madrid  28013",
                    material, "Ana", "15/03/2024" }, hoja);
                Assert.True(soloLectura);
            });
        }

        [Fact]
        public void Ctrl_X_asks_and_the_shipment_leaves_the_list()
        {
            var id = nuevoEnvio(3, 1);
            Ui.Run(() =>
            {
                var lista = abrirLista(out var grid);
                Assert.NotEqual(-1, indice(grid, id));
                // Selected and clicked so that this shipment is the list's current row when Ctrl+X
                // runs.
                grid.SelectedIndex = indice(grid, id);
                pulsar(grid, "OnCellClick", indice(grid, id));
                string pregunta = null;
                Ui.Responder(DialogResult.Yes, t => pregunta = t);
                Ui.Llamar(lista, "frmBaseLista_KeyDown", lista, new KeyEventArgs(Keys.Control | Keys.X));
                Ui.Esperar(() => indice(grid, id) == -1);
                Assert.Contains($"Deseas Borrar el envio {id} - al centro Tienda Gran Vía", pregunta);
            });
            using var cn = Ui.Conexion();
            // Deleting only flags the row, so it is still there with deleted set.
            Assert.True(cn.ExecuteScalar<bool>("SELECT deleted FROM envios WHERE Id = @id", new { id }));
        }

        [Fact]
        public void The_list_fits_its_tab_with_rows_green_for_delivery_type_4_and_yellow_for_5()
        {
            // Three centres with delivery types 1, 4 and 5: one plain row and one for each colour.
            int normal = nuevoEnvio(1, 1), verde = nuevoEnvio(2, 4), amarillo = nuevoEnvio(3, 5);
            Ui.Run(() =>
            {
                var lista = abrirLista(out var grid);
                // Every column, the technician's last, is inside the tab.
                Assert.True(grid.Right <= lista.ClientSize.Width, $"{grid.Bounds} en {lista.ClientSize}");
                // rowColors is indexed by record index, the same index that indice returns.
                Color color(int id) => Ui.Campo<Color[]>(grid, "rowColors")[indice(grid, id)];
                // The colours are set after the rows load and stay empty until then.
                Ui.Esperar(() => !color(verde).IsEmpty && !color(amarillo).IsEmpty);
                Assert.Equal((Color.LightGreen, Color.LightYellow), (color(verde), color(amarillo)));
                Assert.DoesNotContain(color(normal), new[] { Color.LightGreen, Color.LightYellow });
            });
        }
    }
}
