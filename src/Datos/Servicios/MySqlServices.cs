/*
 * Reads the enabled rows of pymes_terminales from the Dalvazo database with Dapper, one connection
 * per call. A failed query is logged and returns null rather than throwing, so callers must check
 * for null as well as for an empty list.
 */
using Configuracion;
using Dapper;
using Datos.DTOs.Dalvazo;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;

namespace Datos.Servicios
{
    /// <summary>
    /// IMySqlServices over the Dalvazo database (configuracion.MysqlDalvazo).
    /// </summary>
    public class MySqlServices : IMySqlServices
    {
        private readonly ILog log;

        public MySqlServices(IServiceProvider serviceProvider)
        {
            log = serviceProvider.GetService<ILog>();
        }

        public async Task<List<dtoPymesTerminales>> getMyTerminalesActivos(CancellationToken? cancellationToken)
        {
            try
            {
                using (var cn = new MySqlConnection(configuracion.MysqlDalvazo))
                {
                    // A null token becomes CancellationToken.None, so the query then cannot be
                    // cancelled; ToList builds the list before the using block disposes the
                    // connection.
                    return (await cn.QueryAsync<dtoPymesTerminales>(new CommandDefinition(
                        "SELECT * FROM pymes_terminales WHERE habilitado = 1 ORDER BY id",
                        cancellationToken: cancellationToken ?? CancellationToken.None))).ToList();
                }
            }
            catch (Exception ex)
            {
                log?.Error($"Error al obtener los terminales de Dalvazo (pymes_terminales): {ex}");
                return null;
            }
        }
    }
}
