/*
 * Plain id-and-name row type, with a deleted flag, for report data.
 */
namespace appsistemas.Reportes.xsd
{
    public class rptTiposOrdenador
    {
        public int Id { get; set; }
        public string TipoOrdenador { get; set; }
        public bool deleted { get; set; }
    }
}
