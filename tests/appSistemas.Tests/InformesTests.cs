/*
 * Prints records and the users list with Ctrl+P, then reads back the table the report window
 * shows. imprimir opens a list from the main MDI window's menu and waits until its grid holds a
 * matching record. It then selects that record, registers a handler for frmReportViewer and sends
 * Ctrl+P; the handler copies the rows through Filas and closes the report. Each test inserts rows
 * keyed by a random upper-case name and deletes them in finally through limpiar.
 */
using System.Collections;
using System.Collections.ObjectModel;
using appSistemas.Formularios;
using Configuracion;
using Dapper;
using Datos.DTOs.Informatica;
using MySqlConnector;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid;

namespace appSistemas.Tests
{
    /// <summary>Printing from the lists (Ctrl+P): frmReportViewer as the lists open it.</summary>
    [Collection("db")]
    public class InformesTests
    {
        /// <summary>
        /// The name is "ZT" followed by 12 upper-case hex digits, for example ZT1A2B3C4D5E6F. It
        /// serves as the user name, the computer and phone serial, and the brand and model name, so
        /// limpiar can find every row the test inserted.
        /// </summary>
        private readonly string nombre = "ZT" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper();

        private T sql<T>(string texto, object p = null)
        {
            using var cn = Ui.Conexion();
            return cn.ExecuteScalar<T>(texto, p);
        }

        /// <summary>The rows of the table the report window shows, as column → text.</summary>
        internal static List<Dictionary<string, string>> Filas(Control f)
        {
            // Searches all nested controls and takes the first visible DataGridView. First throws
            // if there is none.
            var grid = todos(f).OfType<DataGridView>().First(g => g.Visible);
            // Each row becomes a dictionary from header text to cell value, and Convert.ToString
            // turns a null value into an empty string. Two columns with the same header text would
            // make ToDictionary throw.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => grid.Columns.Cast<DataGridViewColumn>()
                .ToDictionary(c => c.HeaderText, c => Convert.ToString(r.Cells[c.Index].Value))).ToList();
        }

        /// <summary>
        /// Depth-first: each child is listed before its own descendants.
        /// </summary>
        private static IEnumerable<Control> todos(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(todos(x)));

        /// <summary>Opens a list from the menu, waits for its rows, selects the record that matches and prints it (Ctrl+P).</summary>
        private List<Dictionary<string, string>> imprimir(string grupo, string grid, Func<object, bool> es, Action<Form> ver = null)
        {
            List<Dictionary<string, string>> filas = null;
            Ui.Run(() =>
            {
                var mdi = Ui.AbrirMdi();
                Ui.PulsarMenu(Ui.Campo<GroupView>(mdi, grupo), 0);
                Ui.Esperar(() => mdi.MdiChildren.Length > 0);
                var lista = mdi.MdiChildren[0];
                var g = Ui.Campo<SfDataGrid>(lista, grid);
                // The condition waits for the matching record itself, not just for any data, so
                // the selection loop below is sure to reach it.
                Ui.Esperar(() => g.DataSource is IEnumerable e && e.Cast<object>().Any(es));
                var i = 0;
                // Moves SelectedIndex up from 0 until the selected item matches the predicate. The
                // wait above ensures a match exists, so the loop ends.
                for (g.SelectedIndex = 0; !es(g.SelectedItem); g.SelectedIndex = ++i) { }
                // The handler is registered before Ctrl+P is sent. ver receives the report window
                // here and the list after printing, which lets a test read either form.
                Ui.AlAbrir<frmReportViewer>(f => { filas = Filas(f); ver?.Invoke(f); f.Close(); });
                Ui.Llamar(lista, "frmBaseLista_KeyDown", lista, new KeyEventArgs(Keys.Control | Keys.P));
                ver?.Invoke(lista);
            });
            // filas stays null if no report window opened.
            return filas;
        }

        /// <summary>
        /// The model's IdMarca takes LAST_INSERT_ID from the brand insert, and the final SELECT
        /// returns the model's own id.
        /// </summary>
        private int nuevoModelo() => sql<int>("INSERT INTO marcas (Marca, telefono, ordenador) VALUES (@nombre, 1, 1);" +
            "INSERT INTO modelos (IdMarca, Modelo, telefono, ordenador) VALUES (LAST_INSERT_ID(), @nombre, 1, 1); SELECT LAST_INSERT_ID();", new { nombre });

        /// <summary>
        /// Deletes in order: users, computers and phones first, then models, then brands. The
        /// scalar result is ignored.
        /// </summary>
        private void limpiar() => sql<int>("DELETE FROM usuarios WHERE Nombre = @nombre; DELETE FROM ordenadores WHERE NSerie = @nombre;" +
            "DELETE FROM telefonos WHERE NoSerie = @nombre; DELETE FROM modelos WHERE Modelo = @nombre; DELETE FROM marcas WHERE Marca = @nombre;", new { nombre });

        [Fact]
        public void The_users_list_report_has_one_row_per_loaded_user_with_their_fields()
        {
            try
            {
                sql<int>("INSERT INTO usuarios (CodEmpleado, Nombre, Email, Estado) VALUES ('T1', @nombre, 'zt@x.es', 1)", new { nombre });
                int cargados = 0;
                var filas = imprimir("gwUsuarios", "sfDgListaUsuarios", x => (x as dtoUsuarios)?.Nombre == nombre,
                    f => { if (f is frmListaUsuarios l) cargados = Ui.Campo<ObservableCollection<dtoUsuarios>>(l, "lUsuarios").Count; });
                // The report must have exactly as many rows as users loaded into the list, counted
                // from its private lUsuarios collection.
                Assert.Equal(cargados, filas.Count);
                var fila = Assert.Single(filas, r => r["Nombre"] == nombre);
                // Estado 1 is printed as the text "1".
                Assert.Equal(("T1", "zt@x.es", "1"), (fila["CodEmpleado"], fila["Email"], fila["Estado"]));
            }
            finally { limpiar(); }
        }

        [Fact]
        public void A_computer_prints_one_row_of_its_sheet()
        {
            try
            {
                var modelo = nuevoModelo();
                var id = sql<int>("INSERT INTO ordenadores (NSerie, CPU, TipoOrdenador, Marca, Modelo) SELECT @nombre, 'i7', 1, IdMarca, Id FROM modelos WHERE Id = @modelo;" +
                    "SELECT LAST_INSERT_ID();", new { nombre, modelo });
                string titulo = null;
                // ??= keeps only the first title seen, which is the report window's because ver is
                // called on it before it is called on the list.
                var filas = imprimir("gwOrdenadores", "sfDgListaOrdenadores", x => (x as dtoOrdenadores)?.Id == id, f => titulo ??= f.Text);
                var fila = Assert.Single(filas);
                Assert.Equal("FichaOrdenador", titulo);
                // The Modelo column holds the model's id, not its name.
                Assert.Equal((id.ToString(), nombre, "i7", modelo.ToString()), (fila["Id"], fila["NSerie"], fila["CPU"], fila["Modelo"]));
            }
            finally { limpiar(); }
        }

        [Fact]
        public void A_phone_with_no_report_named_shows_its_own_fields()
        {
            try
            {
                var modelo = nuevoModelo();
                var id = sql<int>("INSERT INTO telefonos (TipoTelefono, Marca, Modelo, Imei, NoSerie) SELECT 1, IdMarca, Id, '3500', @nombre FROM modelos WHERE Id = @modelo;" +
                    "SELECT LAST_INSERT_ID();", new { nombre, modelo });
                // No ver callback is passed, because only the report rows are checked.
                var filas = imprimir("gwTelefonos", "sfDgListaTelefonos", x => (x as dtoTelefonos)?.Id == id);
                var fila = Assert.Single(filas);
                Assert.Equal((id.ToString(), "3500", nombre), (fila["Id"], fila["Imei"], fila["NoSerie"]));
            }
            finally { limpiar(); }
        }
    }
}
