using Configuracion;

namespace Datos.DTOs.Dalvazo
{
    /// <summary>
    /// Tariff row of the tariffs screen; a TARIFAS, so the screen's casts to TARIFAS hold.
    /// </summary>
    public class dtoTARIFAS : TARIFAS
    {
    }
}
