/*
 * Reads the HR view for employees hired or gone since a date, opening a new connection on each
 * call. Any failure, cancellation included, is logged and turned into null.
 */
using Configuracion;
using Dapper;
using Datos.DTOs.AQCC;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;

namespace Datos.Servicios.AQCC
{
    /// <summary>
    /// IConsultasAQCC over the HR view V_SIS_USUARIOS (configuracion.datAQCC).
    /// </summary>
    public class ConsultasAQCC : IConsultasAQCC
    {
        private readonly ILog log;

        public ConsultasAQCC(IServiceProvider serviceProvider)
        {
            // GetService gives null when no ILog is registered, hence the null checks on log
            // below.
            log = serviceProvider.GetService<ILog>();
        }

        public async Task<List<dtoV_SIS_USUARIOS>> getUsersFromAQCC(DateTime desde, CancellationToken cancellationToken)
        {
            try
            {
                using (var cn = new MySqlConnection(configuracion.datAQCC))
                {
                    // A row counts when either date is on or after desde; a row whose ALTA and
                    // BAJA are both null compares as unknown in SQL and is left out.
                    return (await cn.QueryAsync<dtoV_SIS_USUARIOS>(new CommandDefinition(
                        "SELECT * FROM V_SIS_USUARIOS WHERE ALTA >= @desde OR BAJA >= @desde ORDER BY CODIGO",
                        new { desde }, cancellationToken: cancellationToken))).ToList();
                }
            }
            catch (Exception ex)
            {
                log?.Error($"Error al obtener las altas y bajas de AQCC: {ex}");
                // Null tells the caller the query failed, apart from an empty list meaning no
                // changes.
                return null;
            }
        }
    }
}
