/*
 * Row type with Zona and Comentarios text; its deleted flag is nullable.
 */
namespace appsistemas.Reportes.xsd
{
    public class rptZonas
    {
        public int Id { get; set; }
        public string Zona { get; set; }
        public string Comentarios { get; set; }
        public bool? deleted { get; set; }
    }
}
