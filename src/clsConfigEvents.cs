/*
 * Copies values between Properties.Settings.Default and the static configuracion object.
 * ReadConfig loads every listed setting into configuracion, creating MDConfig and estilos first
 * when they are null. saveConfig writes back only tecnicoActual, the MDConfig admin user, password
 * and dll version, and the three caption bar colours, then persists them. The connection strings,
 * mdUrl, the XML strings, runAppMaximized and the MySQL values are never written back. saveConfig
 * dereferences MDConfig and estilos without checking them, so ReadConfig must have run first.
 */
using Configuracion;

namespace appSistemas
{
    public static class clsConfigEvents
    {
        public static void saveConfig()
        {
            Properties.Settings.Default.tecnicoActual = configuracion.tecnicoActual;
            Properties.Settings.Default.MDUser = configuracion.MDConfig.mdUserAdmin;
            Properties.Settings.Default.MDPass = configuracion.MDConfig.mdPassAdmin;
            Properties.Settings.Default.MDVersDll = configuracion.MDConfig.mdVersDll;
            Properties.Settings.Default.colorCabView = configuracion.estilos.captionBarColorViewMode;
            Properties.Settings.Default.colorCabEditar = configuracion.estilos.captionBarColorEditMode;
            Properties.Settings.Default.colorCabNuevo = configuracion.estilos.captionBarColorNewMode;
            // Save persists the values. Without it, the assignments above last only for the
            // current run.
            Properties.Settings.Default.Save();
        }

        public static void ReadConfig()
        {
            configuracion.runAppMaximized = Properties.Settings.Default.runAppMaximized;
            configuracion.ultimoMenuMDI = Properties.Settings.Default.lastShape;
            configuracion.datINFORMATICA = Properties.Settings.Default.InformaticaConnection;
            configuracion.formHijosMultiInstancia = Properties.Settings.Default.formHijosMultiInstancia;
            configuracion.tecnicoActual = Properties.Settings.Default.tecnicoActual;
            configuracion.datAQCC = Properties.Settings.Default.AQCCConnection;
            configuracion.datINTRACOMM = Properties.Settings.Default.IntracommConnection;

            // Created only when absent, so an existing MDConfig object is updated in place and any
            // other holder of that reference sees the new values.
            if (configuracion.MDConfig == null)
                configuracion.MDConfig = new MDaemonCfg();

            configuracion.MDConfig.mdVersDll = Properties.Settings.Default.MDVersDll;
            configuracion.MDConfig.mdPassAdmin = Properties.Settings.Default.MDPass;
            configuracion.MDConfig.mdUrl = Properties.Settings.Default.MDUrl;
            configuracion.MDConfig.mdUserAdmin = Properties.Settings.Default.MDUser;
            configuracion.MDConfig.mdXmlStringBegin = Properties.Settings.Default.MDXmlStringBegin;
            configuracion.MDConfig.mdXmlStringEnd = Properties.Settings.Default.MDXmlStringEnd;

            // The same create-if-null rule as MDConfig: an existing estilos instance keeps its
            // identity.
            if (configuracion.estilos == null)
                configuracion.estilos = new estilos();

            configuracion.estilos.captionBarColorViewMode = Properties.Settings.Default.colorCabView;
            configuracion.estilos.captionBarColorEditMode = Properties.Settings.Default.colorCabEditar;
            configuracion.estilos.captionBarColorNewMode = Properties.Settings.Default.colorCabNuevo;
            // MysqlDalvazo and testMy are read from settings only; saveConfig has no counterpart
            // for them.
            configuracion.MysqlDalvazo = Properties.Settings.Default.MysqlDalvazo;
            configuracion.testMy = Properties.Settings.Default.MysqlTest;
        }
    }
}
