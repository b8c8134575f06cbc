/*
 * Reads and updates intranet users in usuarios_intracomm through Dapper, opening a fresh
 * connection per call from conexion and disposing it when the call ends. Each method catches any
 * exception, logs it and returns a neutral value (0, null or false) instead of rethrowing, so
 * callers cannot tell a failure from a missing user.
 */
using Configuracion;
using Dapper;
using Datos.DTOs.Intracomm;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;

namespace Datos.Servicios.Intracomm
{
    /// <summary>
    /// IConsultasDbIntracomm over the table usuarios_intracomm (configuracion.datINTRACOMM).
    /// </summary>
    public class ConsultasDbIntracomm : IConsultasDbIntracomm
    {
        /// <summary>
        /// May be null when no ILog is registered, since GetService returns null then; every use
        /// goes through ?. for that reason.
        /// </summary>
        private readonly ILog log;

        public ConsultasDbIntracomm(IServiceProvider serviceProvider)
        {
            log = serviceProvider.GetService<ILog>();
        }

        /// <summary>
        /// Returns a new, unopened connection; Dapper opens it for the query and the caller's using
        /// block disposes it.
        /// </summary>
        private static MySqlConnection conexion() => new MySqlConnection(configuracion.datINTRACOMM);

        public int userIntra(string mailDir)
        {
            try
            {
                using (var cn = conexion())
                {
                    // ExecuteScalar<int?> yields null when no row matches, and that becomes 0; an
                    // exception also returns 0.
                    return cn.ExecuteScalar<int?>("SELECT Id FROM usuarios_intracomm WHERE MailDir = @mailDir", new { mailDir }) ?? 0;
                }
            }
            catch (Exception ex)
            {
                log?.Error($"Error al buscar en IntraComm el buzón {mailDir}: {ex}");
                return 0;
            }
        }

        public async Task<dtoUsuariosIntracomm> getUserAsync(string email)
        {
            try
            {
                using (var cn = conexion())
                {
                    // Gives null when no row has that e-mail; the await stays inside using so the
                    // connection lives until the query ends.
                    return await cn.QueryFirstOrDefaultAsync<dtoUsuariosIntracomm>("SELECT * FROM usuarios_intracomm WHERE Email = @email", new { email });
                }
            }
            catch (Exception ex)
            {
                log?.Error($"Error al obtener de IntraComm el usuario {email}: {ex}");
                return null;
            }
        }

        public async Task<bool> update_mysql_O365(string email, bool o365)
        {
            try
            {
                using (var cn = conexion())
                {
                    // A positive row count returns true at once; a count of 0 leaves the using
                    // block and falls through to the warning.
                    if (await cn.ExecuteAsync("UPDATE usuarios_intracomm SET O365 = @o365 WHERE Email = @email", new { email, o365 }) > 0)
                        return true;
                }
                log?.Warn($"IntraComm no tiene el usuario {email}");
            }
            catch (Exception ex)
            {
                log?.Error($"Error al cambiar en IntraComm el correo O365 de {email}: {ex}");
            }
            // Reached both after the warning and after a logged exception.
            return false;
        }
    }
}
