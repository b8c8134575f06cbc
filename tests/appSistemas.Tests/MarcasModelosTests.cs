/*
 * Creates, views, edits, deletes, prints and draws brands and models through the Configuracion
 * lists, and checks the grids, the cache and the database. Every test body runs inside probar.
 * After the body finishes, even if it fails, probar deletes every brand and model whose name
 * starts with nombre, along with the models of such brands, and reloads the cache. abrir opens
 * list 1 (brands) or 2 (models) and returns the list, its grid and the MDI parent. pulsar selects
 * and clicks a matching row, and filas and combo read what a grid or a combo holds at that moment.
 * Each form handler is registered before the call that opens the form.
 */
using System.Collections;
using System.Reflection;
using appSistemas.CustomClass;
using appSistemas.Formularios;
using Configuracion;
using Dapper;
using Datos;
using Datos.DTOs.Informatica;
using MySqlConnector;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;

namespace appSistemas.Tests
{
    /// <summary>Brands and models (Configuracion › Marcas / Modelos), through the lists as the menu opens them.</summary>
    [Collection("db")]
    public class MarcasModelosTests
    {
        /// <summary>
        /// The name is "ZT" followed by 12 upper-case hex digits. Renamed records use nombre plus
        /// "B", which the prefix match in probar also deletes.
        /// </summary>
        private readonly string nombre = "ZT" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper();

        private T sql<T>(string texto, object p = null)
        {
            using var cn = Ui.Conexion();
            return cn.ExecuteScalar<T>(texto, p);
        }

        /// <summary>
        /// Inserts a brand flagged for phones and computers but not printers, with TipoTel 1, and
        /// returns its id.
        /// </summary>
        private int nuevaMarca() => sql<int>("INSERT INTO marcas (Marca, telefono, ordenador, impresora, TipoTel) VALUES (@nombre, 1, 1, 0, 1); SELECT LAST_INSERT_ID();", new { nombre });

        /// <summary>
        /// Inserts a phone-only model of the given brand with code C1 and the name nombre, and
        /// returns its id.
        /// </summary>
        private int nuevoModelo(int marca) => sql<int>("INSERT INTO modelos (IdMarca, CodModelo, Modelo, telefono, ordenador, impresora) VALUES (@marca, 'C1', @nombre, 1, 0, 0); SELECT LAST_INSERT_ID();", new { marca, nombre });

        /// <summary>Runs the body on the UI thread and removes this test's brands and models afterwards.</summary>
        private void probar(Action cuerpo)
        {
            try { Ui.Run(cuerpo); }
            finally
            {
                // Models are deleted first, both those named with the prefix and those belonging
                // to prefixed brands, then the brands. The LIKE prefix also matches the renamed
                // nombre+"B".
                sql<int>("DELETE FROM modelos WHERE Modelo LIKE CONCAT(@nombre, '%') OR IdMarca IN (SELECT Id FROM marcas WHERE Marca LIKE CONCAT(@nombre, '%'));" +
                    "DELETE FROM marcas WHERE Marca LIKE CONCAT(@nombre, '%');", new { nombre });
                // Reloading keeps removed brands out of the cache for the next test.
                Ui.RecargarCache();
            }
        }

        /// <summary>Opens a Configuracion list from the menu (1 brands, 2 models) and waits for its rows.</summary>
        private static (T lista, SfDataGrid grid, MDIMain mdi) abrir<T>(int item, string grid) where T : Form
        {
            var lista = Ui.AbrirLista<T>("gwConfiguracion", item);
            var g = Ui.Campo<SfDataGrid>(lista, grid);
            Ui.Esperar(() => g.DataSource != null);
            // The MDI parent is returned so other menus can be opened from the same main window.
            return (lista, g, (MDIMain)lista.MdiParent);
        }

        /// <summary>
        /// Takes a snapshot of the bound items at the moment of the call. The wait conditions call
        /// it again on each check.
        /// </summary>
        private static List<T> filas<T>(SfDataGrid g) => ((IEnumerable)g.DataSource).Cast<T>().ToList();

        /// <summary>Clicks (or double-clicks) the row of the first item that matches, as the user does.</summary>
        private static void pulsar(SfDataGrid g, Func<object, bool> es, bool doble = false)
        {
            var i = 0;
            // Steps SelectedIndex up from 0 until the predicate matches, and throws once i reaches
            // RowCount without a match. With RowCount 3, indexes 0 to 3 are tried and the fourth
            // miss throws.
            for (g.SelectedIndex = 0; !es(g.SelectedItem); g.SelectedIndex = ++i)
                if (i >= g.RowCount) throw new InvalidOperationException("No está en la lista");
            var dgv = Ui.Campo<DataGridView>(g, "grid");
            // Calls the inner DataGridView's OnCellClick or OnCellDoubleClick for column 1 of the
            // current row, so the list reacts as it does to a real click.
            Ui.Llamar(dgv, doble ? "OnCellDoubleClick" : "OnCellClick", new DataGridViewCellEventArgs(1, dgv.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Returns Marca for brand items, Modelo for model items and null for anything else. A
        /// combo with no DataSource gives an empty list.
        /// </summary>
        private static List<string> combo(Form f, string nombre) =>
            ((IEnumerable)Ui.Campo<mcComboBox>(f, nombre).DataSource ?? new object[0]).Cast<object>()
                .Select(x => (x as dtoMarcas)?.Marca ?? (x as dtoModelos)?.Modelo).ToList();

        [Fact]
        public void Create_a_brand_it_is_selected_last_and_offered_by_the_computer_phone_and_model_forms()
        {
            // These are filled inside form handlers and checked only after probar has cleaned up.
            List<string> enOrdenador = null, enTelefono = null, enModelo = null;
            probar(() =>
            {
                var (lista, g, mdi) = abrir<frmListaMarcas>(1, "sfDgListaMarcas");
                Ui.AlAbrir<frmMarca>(f =>
                {
                    Ui.Campo<mcTextBox>(f, "txtMarca").Text = nombre;
                    Ui.Campo<mcCheckBox>(f, "chkTelefono").Checked = true;
                    Ui.Campo<mcCheckBox>(f, "chkOrdenador").Checked = true;
                    f.btnGuardar.PerformClick();
                });
                // NuevoRegistro opens frmMarca, and the handler above fills it in and saves it.
                lista.NuevoRegistro();
                // After the save, the list is expected to select the new brand.
                Ui.Esperar(() => (g.SelectedItem as dtoMarcas)?.Marca == nombre);
                // The cached brand must carry TipoTel 1.
                Assert.Contains(cache.clMarcas, m => m.Marca == nombre && m.TipoTel == 1);

                Ui.AlAbrir<frmOrdenador>(f => { enOrdenador = combo(f, "cboMarca"); f.Close(); });
                // Menu item 1 of the computers group opens frmOrdenador; its handler only reads
                // the brand combo and closes the form.
                Ui.PulsarMenu(Ui.Campo<Syncfusion.Windows.Forms.Tools.GroupView>(mdi, "gwOrdenadores"), 1);
                Ui.AlAbrir<frmTelefono>(f =>
                {
                    // The phone's brand combo is read only after the mobile phone type has been
                    // chosen.
                    Ui.Campo<mcComboBox>(f, "cboTipoTelefono").SelectedItem = cache.clTiposTelefono.First(t => t.Id == (int)enmTipoTel.MOVIL);
                    enTelefono = combo(f, "cboMarca");
                    f.Close();
                });
                Ui.PulsarMenu(Ui.Campo<Syncfusion.Windows.Forms.Tools.GroupView>(mdi, "gwTelefonos"), 1);
                var (modelos, _, _) = abrir<frmListaModelos>(2, "sfDgListaModelos");
                Ui.AlAbrir<frmModelo>(f => { enModelo = combo(f, "cboMarca"); f.Close(); });
                modelos.NuevoRegistro();
                // enModelo being set shows that frmModelo opened and was read.
                Ui.Esperar(() => enModelo != null);
            });
            Assert.Contains(nombre, enOrdenador);
            Assert.Contains(nombre, enTelefono);
            Assert.Contains(nombre, enModelo);
        }

        [Fact]
        public void Saving_a_brand_with_no_name_is_refused_with_a_message()
        {
            probar(() =>
            {
                var (lista, _, _) = abrir<frmListaMarcas>(1, "sfDgListaMarcas");
                List<string> avisos = null;
                var abierta = false;
                Ui.AlAbrir<frmMarca>(f =>
                {
                    Ui.Campo<mcCheckBox>(f, "chkTelefono").Checked = true;
                    f.btnGuardar.PerformClick();
                    // The assignment inside the condition keeps the latest popups, so they can be
                    // checked after the form closes.
                    Ui.Esperar(() => (avisos = Ui.Popups()).Count > 0);
                    // The form must still be open after the refused save.
                    abierta = f.Visible;
                    f.btnCancelar.PerformClick();
                });
                lista.NuevoRegistro();
                Assert.Contains(avisos, a => a.Contains("Debe indicar el nombre de la marca"));
                Assert.True(abierta);
            });
        }

        [Fact]
        public void Viewing_a_brand_shows_it_read_only()
        {
            probar(() =>
            {
                var id = nuevaMarca();
                var (_, g, _) = abrir<frmListaMarcas>(1, "sfDgListaMarcas");
                string texto = null;
                bool soloLectura = false;
                Ui.AlAbrir<frmMarca>(f =>
                {
                    var t = Ui.Campo<mcTextBox>(f, "txtMarca");
                    (texto, soloLectura) = (t.Text, t.ReadOnly && !f.btnGuardar.Visible);
                    f.Close();
                });
                // The double click opens the brand for viewing.
                pulsar(g, x => (x as dtoMarcas)?.Id == id, doble: true);
                Assert.Equal(nombre, texto);
                Assert.True(soloLectura);
            });
        }

        [Fact]
        public void Editing_a_brand_shows_the_change_in_the_list()
        {
            probar(() =>
            {
                var id = nuevaMarca();
                var (lista, g, _) = abrir<frmListaMarcas>(1, "sfDgListaMarcas");
                pulsar(g, x => (x as dtoMarcas)?.Id == id);
                Ui.AlAbrir<frmMarca>(f => { Ui.Campo<mcTextBox>(f, "txtMarca").Text = nombre + "B"; f.btnGuardar.PerformClick(); });
                // EditarRegistro edits the row that pulsar selected.
                lista.EditarRegistro();
                Ui.Esperar(() => filas<dtoMarcas>(g).Any(m => m.Id == id && m.Marca == nombre + "B"));
                // The cache must show the new name as well as the grid.
                Ui.Esperar(() => cache.clMarcas.Any(m => m.Id == id && m.Marca == nombre + "B"));
            });
        }

        [Fact]
        public void Deleting_a_brand_asks_first_and_Yes_removes_it()
        {
            probar(() =>
            {
                var id = nuevaMarca();
                var (lista, g, _) = abrir<frmListaMarcas>(1, "sfDgListaMarcas");
                pulsar(g, x => (x as dtoMarcas)?.Id == id);
                // With the question answered No, the brand must stay in the list.
                Ui.Responder(DialogResult.No);
                lista.EliminarRegistro();
                Assert.Contains(filas<dtoMarcas>(g), m => m.Id == id);

                Ui.Responder(DialogResult.Yes);
                lista.EliminarRegistro();
                Ui.Esperar(() => !filas<dtoMarcas>(g).Any(m => m.Id == id));
                // The deleted brand must also leave the cache.
                Ui.Esperar(() => !cache.clMarcas.Any(m => m.Id == id));
            });
        }

        [Fact]
        public void Every_brand_with_a_logo_shows_it_from_the_first_row()
        {
            probar(() =>
            {
                var (lista, g, _) = abrir<frmListaMarcas>(1, "sfDgListaMarcas");
                // A solid red 20×20 logo, stored as bytes in the way a brand record holds it.
                var rojo = new Bitmap(20, 20);
                using (var dibujo = Graphics.FromImage(rojo)) dibujo.Clear(Color.Red);
                var marca = new dtoMarcas { Marca = nombre, Logo = FuncionesGlobales.ImgToByteArr(rojo) };
                // The cell is 50×26. Pixel (10,10) is red only if the handler draws the logo over
                // that point.
                var celda = new Bitmap(50, 26);
                using var lienzo = Graphics.FromImage(celda);
                // Only non-public instance constructors are searched for when the two objects
                // below are built.
                const BindingFlags interno = BindingFlags.Instance | BindingFlags.NonPublic;
                // The first record row (row 0 is the header), logo column (2, after the row header and No.).
                var fila = (Syncfusion.WinForms.DataGrid.DataRow)Activator.CreateInstance(typeof(Syncfusion.WinForms.DataGrid.DataRow), interno, null, new object[] { 1, marca, RowType.DefaultRow }, null);
                // The event targets the whole 50×26 rectangle and draws onto celda through lienzo.
                var e = (DrawCellEventArgs)Activator.CreateInstance(typeof(DrawCellEventArgs), interno, null, new object[] { fila, 2, lienzo, new Rectangle(0, 0, 50, 26) }, null);
                // Calls the list's private DrawCell handler with the grid as the sender.
                Ui.Llamar(lista, "sfDgListaMarcas_DrawCell", g, e);
                // Handled being set shows that the handler drew the cell itself.
                Assert.True(e.Handled);
                Assert.Equal(Color.Red.ToArgb(), celda.GetPixel(10, 10).ToArgb());
            });
        }

        [Fact]
        public void Printing_a_brand_shows_its_own_fields()
        {
            probar(() =>
            {
                var id = nuevaMarca();
                var (lista, g, _) = abrir<frmListaMarcas>(1, "sfDgListaMarcas");
                pulsar(g, x => (x as dtoMarcas)?.Id == id);
                List<Dictionary<string, string>> informe = null;
                Ui.AlAbrir<frmReportViewer>(f => { informe = InformesTests.Filas(f); f.Close(); });
                // Prints the selected brand; the report must contain exactly that one row.
                lista.ImprimirRegistro();
                var fila = Assert.Single(informe);
                Assert.Equal(nombre, fila["Marca"]);
                Assert.Equal(id.ToString(), fila["Id"]);
            });
        }

        [Fact]
        public void Create_a_model_for_a_brand_it_is_selected_last_and_offered_for_that_brand()
        {
            List<string> enTelefono = null;
            probar(() =>
            {
                var id = nuevaMarca();
                // The brand inserted directly into the database reaches the form's combo only
                // after the cache is reloaded.
                Ui.RecargarCache();
                var (lista, g, mdi) = abrir<frmListaModelos>(2, "sfDgListaModelos");
                var elegible = false;
                Ui.AlAbrir<frmModelo>(f =>
                {
                    var cbo = Ui.Campo<mcComboBox>(f, "cboMarca");
                    // The user can reach the brand combo: nothing covers it.
                    elegible = f.GetChildAtPoint(cbo.Location + new Size(5, 5), GetChildAtPointSkip.Invisible) == cbo;
                    // The brand is selected by its cached object.
                    cbo.SelectedItem = cache.clMarcas.First(m => m.Id == id);
                    Ui.Campo<mcTextBox>(f, "txtModelo").Text = nombre;
                    Ui.Campo<mcCheckBox>(f, "chkTelefono").Checked = true;
                    f.btnGuardar.PerformClick();
                });
                lista.NuevoRegistro();
                Ui.Esperar(() => (g.SelectedItem as dtoModelos)?.Modelo == nombre);
                Assert.True(elegible);

                Ui.AlAbrir<frmTelefono>(f =>
                {
                    Ui.Campo<mcComboBox>(f, "cboTipoTelefono").SelectedItem = cache.clTiposTelefono.First(t => t.Id == (int)enmTipoTel.MOVIL);
                    // After this brand is chosen, the model combo must list only the model just
                    // created.
                    Ui.Campo<mcComboBox>(f, "cboMarca").SelectedItem = cache.clMarcas.First(m => m.Id == id);
                    enTelefono = combo(f, "cboModelo");
                    f.Close();
                });
                Ui.PulsarMenu(Ui.Campo<Syncfusion.Windows.Forms.Tools.GroupView>(mdi, "gwTelefonos"), 1);
                Ui.Esperar(() => enTelefono != null);
            });
            Assert.Equal(new[] { nombre }, enTelefono);
        }

        [Fact]
        public void Saving_a_new_model_with_no_brand_is_refused_with_a_message()
        {
            probar(() =>
            {
                var (lista, _, _) = abrir<frmListaModelos>(2, "sfDgListaModelos");
                List<string> avisos = null;
                Ui.AlAbrir<frmModelo>(f =>
                {
                    Ui.Campo<mcTextBox>(f, "txtModelo").Text = nombre;
                    f.btnGuardar.PerformClick();
                    // Keeps the popups shown after the refused save for the assertion below.
                    Ui.Esperar(() => (avisos = Ui.Popups()).Count > 0);
                    f.btnCancelar.PerformClick();
                });
                lista.NuevoRegistro();
                Assert.Contains(avisos, a => a.Contains("Debe seleccionar una marca"));
            });
        }

        [Fact]
        public void Viewing_a_model_shows_its_values()
        {
            probar(() =>
            {
                var id = nuevoModelo(nuevaMarca());
                var (_, g, _) = abrir<frmListaModelos>(2, "sfDgListaModelos");
                string[] valores = null;
                Ui.AlAbrir<frmModelo>(f =>
                {
                    // txtMarca shows the brand name, which equals the model name here because both
                    // use nombre.
                    valores = new[] { "txtMarca", "txtCodModelo", "txtModelo" }.Select(c => Ui.Campo<mcTextBox>(f, c).Text).ToArray();
                    f.Close();
                });
                pulsar(g, x => (x as dtoModelos)?.Id == id, doble: true);
                // Expected order: the brand, the code C1 that nuevoModelo inserted, then the
                // model.
                Assert.Equal(new[] { nombre, "C1", nombre }, valores);
            });
        }

        [Fact]
        public void Editing_a_model_shows_the_change_in_the_list()
        {
            probar(() =>
            {
                var id = nuevoModelo(nuevaMarca());
                var (lista, g, _) = abrir<frmListaModelos>(2, "sfDgListaModelos");
                pulsar(g, x => (x as dtoModelos)?.Id == id);
                Ui.AlAbrir<frmModelo>(f => { Ui.Campo<mcTextBox>(f, "txtModelo").Text = nombre + "B"; f.btnGuardar.PerformClick(); });
                lista.EditarRegistro();
                // The grid must show the renamed model.
                Ui.Esperar(() => filas<dtoModelos>(g).Any(m => m.Id == id && m.Modelo == nombre + "B"));
            });
        }

        [Fact]
        public void Deleting_a_model_asks_first_and_Yes_deletes_the_model()
        {
            probar(() =>
            {
                var id = nuevoModelo(nuevaMarca());
                var (lista, g, _) = abrir<frmListaModelos>(2, "sfDgListaModelos");
                pulsar(g, x => (x as dtoModelos)?.Id == id);
                Ui.Responder(DialogResult.No);
                lista.EliminarRegistro();
                // With the question answered No, the model must stay in the list.
                Assert.Contains(filas<dtoModelos>(g), m => m.Id == id);

                Ui.Responder(DialogResult.Yes);
                lista.EliminarRegistro();
                Ui.Esperar(() => !filas<dtoModelos>(g).Any(m => m.Id == id));
                // deleted is 1, so the model row remains in the table, only marked as deleted.
                Assert.Equal(1, sql<int>("SELECT deleted FROM modelos WHERE Id = @id", new { id }));
            });
        }
    }
}
