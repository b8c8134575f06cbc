using Datos.DTOs.Dalvazo;

namespace Datos.Servicios
{
    /// <summary>
    /// Queries of the Dalvazo shop database.
    /// </summary>
    public interface IMySqlServices
    {
        /// <summary>Enabled terminal tariffs; null (logged) when the query fails.</summary>
        Task<List<dtoPymesTerminales>> getMyTerminalesActivos(CancellationToken? cancellationToken);
    }
}
