using appsistemas.Reportes.xsd;

namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// A staff member (table usuarios): the report row plus the fields only the detail form uses
    /// and the lookups its ids point at. Estado 9 is a baja.
    /// </summary>
    public class dtoUsuarios : rptUsuarios
    {
        public bool MateriaDevuelto { get; set; }
        public bool MonitorAdicional { get; set; }
        public string ComentariosMaterialDevuelto { get; set; }
        public string ComentariosMonitor { get; set; }
        /// <summary>Position in the list the grid shows; not stored.</summary>
        public int rowindex { get; set; }
        public dtoEstados EstadoNavigation { get; set; }
        public dtoTiposUsuario idTipoUsuarioNavigation { get; set; }
        public dtoDepartamentos DepartamentoNavigation { get; set; }
        public dtoLocalizaciones LocalizacionNavigation { get; set; }
        public dtoCentros idCentroNavigation { get; set; }
        public dtoZonas ZonaNavigation { get; set; }
        public dtoTiposFV TipoFVNavigation { get; set; }
    }
}
