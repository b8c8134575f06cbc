/*
 * Plain id-and-name row type for report data, without a deleted flag.
 */
namespace appsistemas.Reportes.xsd
{
    public class rptTiposTelefono
    {
        public int Id { get; set; }
        public string TipoTelefono { get; set; }
    }
}
