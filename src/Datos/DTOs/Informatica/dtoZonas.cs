using appsistemas.Reportes.xsd;

namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Sales zone (table zonas); Zona is the name the HR system sends as DT.
    /// </summary>
    public class dtoZonas : rptZonas
    {
    }
}
