using appsistemas.Reportes.xsd;

namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// User type (table tiposusuario); the managers screen gives meaning to ids 10, 11-19 and 21-29.
    /// </summary>
    public class dtoTiposUsuario : rptTiposUsuario
    {
    }
}
