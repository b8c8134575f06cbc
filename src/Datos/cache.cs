using Datos.DTOs.Informatica;

namespace Datos
{
    /// <summary>
    /// Lookup lists the screens bind their combos to. cacheMng fills them at start-up (brands and
    /// models again after they change); every list starts empty, never null.
    /// </summary>
    public static class cache
    {
        public static List<dtoMarcas> clMarcas { get; set; } = new List<dtoMarcas>();
        public static List<dtoModelos> clModelos { get; set; } = new List<dtoModelos>();
        public static List<dtoTiposOrdenador> clTiposOrdenador { get; set; } = new List<dtoTiposOrdenador>();
        public static List<dtoTiposTelefono> clTiposTelefono { get; set; } = new List<dtoTiposTelefono>();
        public static List<dtoDepartamentos> clDepartamentos { get; set; } = new List<dtoDepartamentos>();
        public static List<dtoZonas> clZonas { get; set; } = new List<dtoZonas>();
        public static List<dtoTiposUsuario> clTiposUsuario { get; set; } = new List<dtoTiposUsuario>();
        public static List<dtoEstados> clEstados { get; set; } = new List<dtoEstados>();
        public static List<dtoTiposFV> clTiposFV { get; set; } = new List<dtoTiposFV>();
        public static List<dtoCentros> clCentros { get; set; } = new List<dtoCentros>();
    }
}
