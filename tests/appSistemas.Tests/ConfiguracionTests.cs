using appSistemas;
using appSistemas.CustomClass;
using appSistemas.Formularios;
using appSistemas.Formularios.AD;
using appSistemas.Properties;
using Configuracion;

namespace appSistemas.Tests
{
    [Collection("db")]
    public class ConfiguracionTests
    {
        [Fact]
        public void ReadConfig_fills_configuracion_and_saveConfig_stores_it_back()
        {
            var settings = Settings.Default;
            // ReadConfig copies Settings.Default into the static configuracion; the asserts below
            // check each field it maps.
            clsConfigEvents.ReadConfig();

            Assert.Equal(settings.tecnicoActual, configuracion.tecnicoActual);
            Assert.Equal(settings.InformaticaConnection, configuracion.datINFORMATICA);
            Assert.Equal(settings.AQCCConnection, configuracion.datAQCC);
            Assert.Equal(settings.IntracommConnection, configuracion.datINTRACOMM);
            Assert.Equal(settings.MysqlDalvazo, configuracion.MysqlDalvazo);
            // The tests only run against the local database; any other host fails here.
            Assert.Contains("127.0.0.1", configuracion.datINFORMATICA);
            Assert.Equal(settings.MDUrl, configuracion.MDConfig.mdUrl);
            Assert.Equal(settings.MDUser, configuracion.MDConfig.mdUserAdmin);
            Assert.Equal(settings.MDXmlStringBegin, configuracion.MDConfig.mdXmlStringBegin);
            Assert.Equal(settings.colorCabView, configuracion.estilos.captionBarColorViewMode);
            Assert.Equal(settings.colorCabEditar, configuracion.estilos.captionBarColorEditMode);
            Assert.Equal(settings.colorCabNuevo, configuracion.estilos.captionBarColorNewMode);

            // Saved first because saveConfig writes the user settings file, which the finally
            // block has to put back.
            var (tecnico, usuario, pass, color) = (settings.tecnicoActual, settings.MDUser, settings.MDPass, settings.colorCabNuevo);
            try
            {
                configuracion.tecnicoActual = 7;
                configuracion.MDConfig.mdUserAdmin = "otro@sistemas.local";
                configuracion.MDConfig.mdPassAdmin = "secreta";
                configuracion.estilos.captionBarColorNewMode = Color.Gold;
                clsConfigEvents.saveConfig();
                // Reload drops the in-memory values, so the asserts see what saveConfig actually
                // persisted.
                settings.Reload();

                Assert.Equal(7, settings.tecnicoActual);
                Assert.Equal("otro@sistemas.local", settings.MDUser);
                Assert.Equal("secreta", settings.MDPass);
                // Compared by ARGB because Color equality also looks at the known-colour name,
                // which a reloaded colour may not carry.
                Assert.Equal(Color.Gold.ToArgb(), settings.colorCabNuevo.ToArgb());
            }
            finally
            {
                (settings.tecnicoActual, settings.MDUser, settings.MDPass, settings.colorCabNuevo) = (tecnico, usuario, pass, color);
                settings.Save();
                // Re-read so the static configuracion matches the restored settings for the tests
                // that follow.
                clsConfigEvents.ReadConfig();
            }
        }

        [Fact]
        public void Closing_the_main_window_keeps_the_settings_it_did_not_change()
        {
            var settings = Settings.Default;
            // Closing the main window with Yes must leave these two settings as they were.
            var (usuario, pass) = (settings.MDUser, settings.MDPass);
            Ui.Run(() =>
            {
                var mdi = Ui.AbrirMdi();
                Ui.Responder(DialogResult.Yes);
                mdi.Close();
            });
            settings.Reload();
            Assert.Equal((usuario, pass), (settings.MDUser, settings.MDPass));
        }

        [Fact]
        public void The_configuration_dialog_saves_what_it_edits_in_the_settings()
        {
            var settings = Settings.Default;
            // Start from the stored settings so the dialog does not show values left in
            // configuracion by another test.
            clsConfigEvents.ReadConfig();
            var (tecnico, usuario, color) = (settings.tecnicoActual, settings.MDUser, settings.colorCabEditar);
            try
            {
                Ui.Run(() =>
                {
                    var frm = new frmConfiguracion();
                    frm.Show();
                    // The controls are set directly; only btnOk writes them to the settings.
                    Ui.Campo<NumericUpDown>(frm, "numTecnico").Value = 2;
                    Ui.Campo<TextBox>(frm, "txtMDUser").Text = "soporte@sistemas.local";
                    Ui.Campo<Panel>(frm, "pnlColorEdit").BackColor = Color.Purple;
                    Ui.Campo<Button>(frm, "btnOk").PerformClick();
                });
                settings.Reload();
                Assert.Equal(2, settings.tecnicoActual);
                Assert.Equal("soporte@sistemas.local", settings.MDUser);
                Assert.Equal(Color.Purple.ToArgb(), settings.colorCabEditar.ToArgb());
            }
            finally
            {
                (settings.tecnicoActual, settings.MDUser, settings.colorCabEditar) = (tecnico, usuario, color);
                settings.Save();
                clsConfigEvents.ReadConfig();
            }
        }

        [Fact]
        public void The_directory_list_shows_the_accounts()
        {
            Ui.Run(() =>
            {
                var frm = new frmADUserList();
                frm.Show();
                var grid = Ui.Campo<mcDataGrid>(frm, "sfDgListaAD");
                // The accounts arrive after the form shows, so wait for rows before reading the
                // data source.
                Ui.Esperar(() => grid.RowCount > 1);
                // The items are read by reflection, so the test only needs a Cuenta property on
                // them.
                var cuentas = ((System.Collections.IEnumerable)grid.DataSource).Cast<object>()
                    .Select(u => (string)u.GetType().GetProperty("Cuenta").GetValue(u)).ToList();
                Assert.Contains("jgarcia", cuentas);
                Assert.Contains("tienda01", cuentas);
            });
        }
    }
}
