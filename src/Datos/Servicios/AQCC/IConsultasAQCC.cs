using Datos.DTOs.AQCC;

namespace Datos.Servicios.AQCC
{
    /// <summary>
    /// Queries of the HR database (AQCC).
    /// </summary>
    public interface IConsultasAQCC
    {
        /// <summary>Employees hired or gone since the date; null (logged) when the query fails.</summary>
        Task<List<dtoV_SIS_USUARIOS>> getUsersFromAQCC(DateTime desde, CancellationToken cancellationToken);
    }
}
