namespace Configuracion
{
    /// <summary>
    /// Shared run-time configuration; clsConfigEvents.ReadConfig fills it from the settings, the
    /// values that no setting feeds start with the defaults below.
    /// </summary>
    public static class configuracion
    {
        public static bool runAppMaximized { get; set; }
        public static int ultimoMenuMDI { get; set; }
        public static string datINFORMATICA { get; set; }
        public static bool formHijosMultiInstancia { get; set; }
        public static int tecnicoActual { get; set; }
        public static string datAQCC { get; set; }
        public static string datINTRACOMM { get; set; }
        public static MDaemonCfg MDConfig { get; set; }
        public static estilos estilos { get; set; } = new estilos();
        public static string MysqlDalvazo { get; set; }
        public static string testMy { get; set; }

        // Tariff sheets of the Excel import; sheet names upper-case (convertTipoTarifa compares them as they are).
        public static tipoTarifa tTVENTA { get; set; } = new tipoTarifa { nombreHoja = "TVENTA", alias = "TV" };
        public static tipoTarifa tTMA { get; set; } = new tipoTarifa { nombreHoja = "TMA", alias = "TM" };
        public static tipoTarifa tMFE { get; set; } = new tipoTarifa { nombreHoja = "MFE", alias = "MF" };
        public static int MaxRowsReading { get; set; } = 5000;
    }

    /// <summary>Excel sheet of one tariff type and the short code it is stored under.</summary>
    public class tipoTarifa
    {
        public string nombreHoja { get; set; }
        public string alias { get; set; }
    }

    /// <summary>Mail-server XML API client settings.</summary>
    public class MDaemonCfg
    {
        public string mdVersDll { get; set; }
        public string mdPassAdmin { get; set; }
        public string mdUrl { get; set; }
        public string mdUserAdmin { get; set; }
        public string mdXmlStringBegin { get; set; }
        public string mdXmlStringEnd { get; set; }
    }

    /// <summary>Colours of the screens.</summary>
    public class estilos
    {
        public Color captionBarColorViewMode { get; set; } = SystemColors.MenuHighlight;
        public Color captionBarColorEditMode { get; set; } = Color.LightSalmon;
        public Color captionBarColorNewMode { get; set; } = Color.LawnGreen;
        public Color detailHeadColor { get; set; } = SystemColors.MenuHighlight;
        public Color listBackColor { get; set; } = SystemColors.Control;
    }
}
