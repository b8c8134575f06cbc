using appSistemas;
using appSistemas.Properties;
using Configuracion;

namespace appSistemas.Tests
{
    public class ConfiguracionTests
    {
        [Fact]
        public void ReadConfig_fills_configuracion_and_saveConfig_stores_it_back()
        {
            var settings = Settings.Default;
            clsConfigEvents.ReadConfig();

            Assert.Equal(settings.tecnicoActual, configuracion.tecnicoActual);
            Assert.Equal(settings.InformaticaConnection, configuracion.datINFORMATICA);
            Assert.Equal(settings.AQCCConnection, configuracion.datAQCC);
            Assert.Equal(settings.IntracommConnection, configuracion.datINTRACOMM);
            Assert.Equal(settings.MysqlDalvazo, configuracion.MysqlDalvazo);
            Assert.Contains("127.0.0.1", configuracion.datINFORMATICA);
            Assert.Equal(settings.MDUrl, configuracion.MDConfig.mdUrl);
            Assert.Equal(settings.MDUser, configuracion.MDConfig.mdUserAdmin);
            Assert.Equal(settings.MDXmlStringBegin, configuracion.MDConfig.mdXmlStringBegin);
            Assert.Equal(settings.colorCabView, configuracion.estilos.captionBarColorViewMode);
            Assert.Equal(settings.colorCabEditar, configuracion.estilos.captionBarColorEditMode);
            Assert.Equal(settings.colorCabNuevo, configuracion.estilos.captionBarColorNewMode);

            var (tecnico, usuario, pass, color) = (settings.tecnicoActual, settings.MDUser, settings.MDPass, settings.colorCabNuevo);
            try
            {
                configuracion.tecnicoActual = 7;
                configuracion.MDConfig.mdUserAdmin = "otro@sistemas.local";
                configuracion.MDConfig.mdPassAdmin = "secreta";
                configuracion.estilos.captionBarColorNewMode = Color.Gold;
                clsConfigEvents.saveConfig();
                settings.Reload();

                Assert.Equal(7, settings.tecnicoActual);
                Assert.Equal("otro@sistemas.local", settings.MDUser);
                Assert.Equal("secreta", settings.MDPass);
                Assert.Equal(Color.Gold.ToArgb(), settings.colorCabNuevo.ToArgb());
            }
            finally
            {
                (settings.tecnicoActual, settings.MDUser, settings.MDPass, settings.colorCabNuevo) = (tecnico, usuario, pass, color);
                settings.Save();
                clsConfigEvents.ReadConfig();
            }
        }
    }
}
