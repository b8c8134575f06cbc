using appSistemas.Formularios;
using Configuracion;
using Dapper;
using MySqlConnector;
using Syncfusion.Windows.Forms.Tools;

namespace appSistemas.Tests
{
    [Collection("db")]
    public class ArranqueTests
    {
        [Fact]
        public void Start_shows_the_technician_read_from_the_database()
        {
            // Read outside Ui.Run so the expected name comes straight from the tecnicos table for
            // the configured technician.
            string tecnico;
            using (var cn = Ui.Conexion())
                tecnico = cn.ExecuteScalar<string>("SELECT Tecnico FROM tecnicos WHERE Id = @id", new { id = configuracion.tecnicoActual });

            Ui.Run(() =>
            {
                var mdi = Ui.AbrirMdi();
                var etiqueta = Ui.Campo<ToolStripStatusLabel>(mdi, "toolStripStatusLabel2");
                // The label gets its text after the window is up, so wait for the prefix before
                // comparing the whole text.
                Ui.Esperar(() => etiqueta.Text.StartsWith("Técnico"));
                Assert.Equal($"Técnico : {tecnico}", etiqueta.Text);
            });
        }

        [Fact]
        public void Closing_asks_first_and_No_keeps_the_window()
        {
            Ui.Run(() =>
            {
                var mdi = Ui.AbrirMdi();
                string pregunta = null;
                // The next confirmation is answered No and its text captured; with No the Close
                // must leave the window alive.
                Ui.Responder(DialogResult.No, t => pregunta = t);
                mdi.Close();
                Assert.Contains("¿Desea cerrar el programa y todos los formularios abiertos?", pregunta);
                Assert.False(mdi.IsDisposed);

                // The same window answered Yes actually closes, so the test leaves no main window
                // open.
                Ui.Responder(DialogResult.Yes);
                mdi.Close();
                Assert.True(mdi.IsDisposed);
            });
        }

        [Fact]
        public void Ctrl_X_with_no_row_selected_shows_the_lists_message()
        {
            Ui.Run(() =>
            {
                var lista = Ui.AbrirLista<frmListaOrdenadores>("gwOrdenadores");
                // Cleared so that only the message raised by this key press can satisfy the wait.
                Ui.Errores.Clear();
                // The async handler throws before its first await: the message goes through the start's context.
                Ui.Llamar(lista, "frmBaseLista_KeyDown", lista, new KeyEventArgs(Keys.Control | Keys.X));
                Ui.Esperar(() => Ui.Errores.Contains("Seleccione un ordenador de la lista"));
            });
        }

        /// <summary>
        /// item is the position inside the group's menu, which is why gwUsuarios and
        /// gwConfiguracion appear with several indices.
        /// </summary>
        [Theory]
        [InlineData("gwEnvios", 0, "frmListaEnvios")]
        [InlineData("gwUsuarios", 0, "frmListaUsuarios")]
        [InlineData("gwUsuarios", 2, "frmGerentes")]
        [InlineData("gwUsuarios", 4, "frmADUserList")]
        [InlineData("gwOrdenadores", 0, "frmListaOrdenadores")]
        [InlineData("gwTelefonos", 0, "frmListaTelefonos")]
        [InlineData("gwImpresoras", 0, "frmListaImpresoras")]
        [InlineData("gwMdaemon", 0, "frmUsuariosMdaemon")]
        [InlineData("gwConfiguracion", 1, "frmListaMarcas")]
        [InlineData("gwConfiguracion", 2, "frmListaModelos")]
        public void A_menu_item_opens_its_list_as_a_tab(string grupo, int item, string pantalla)
        {
            Ui.Run(() =>
            {
                var mdi = Ui.AbrirMdi();
                Ui.PulsarMenu(Ui.Campo<GroupView>(mdi, grupo), item);
                Ui.Esperar(() => mdi.MdiChildren.Any(f => f.Name == pantalla));
            });
        }
    }
}
