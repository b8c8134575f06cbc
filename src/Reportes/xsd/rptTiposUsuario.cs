/*
 * Plain id-and-name row type for report data, with two properties only.
 */
namespace appsistemas.Reportes.xsd
{
    public class rptTiposUsuario
    {
        public int Id { get; set; }
        public string TipoUsuario { get; set; }
    }
}
