/*
 * Loads the lookup lists of the static cache from the informatica database: brands, models and
 * centres through IConsultasInformatica, the other seven lists through one multi-statement query.
 * The IConsultasInformatica getters return null on failure, so each assignment falls back with ??
 * to the list already held. The batched query is wrapped in try/catch instead; an exception there
 * is logged, and lists read before it keep their new values. getCacheMarcas and getCacheModelos
 * can also run alone to refresh just those two lists.
 */
using Configuracion;
using Dapper;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;

namespace Datos.Servicios
{
    /// <summary>
    /// Fills the lists of Datos.cache. A failed load is logged and leaves the previous list.
    /// </summary>
    public class cacheMng
    {
        private readonly IConsultasInformatica consultasInformatica;
        private readonly ILog log;

        public cacheMng(IServiceProvider serviceProvider)
        {
            // consultasInformatica is used without a null check, so IConsultasInformatica must be
            // registered; ILog may be missing.
            consultasInformatica = serviceProvider.GetService<IConsultasInformatica>();
            log = serviceProvider.GetService<ILog>();
        }

        /// <summary>
        /// Runs without cancellation; a null result keeps the current list.
        /// </summary>
        public async Task getCacheMarcas() =>
            cache.clMarcas = (await consultasInformatica.GetAllMarcasAsync(CancellationToken.None))?.ToList() ?? cache.clMarcas;

        public async Task getCacheModelos() =>
            cache.clModelos = (await consultasInformatica.GetAllModelosAsync(CancellationToken.None))?.ToList() ?? cache.clModelos;

        /// <summary>Start-up load of every list.</summary>
        public async Task getCacheAll()
        {
            await getCacheMarcas();
            await getCacheModelos();
            // Centres have no refresh method of their own, so they reload only here.
            cache.clCentros = (await consultasInformatica.GetAllCentrosAsync(CancellationToken.None))?.ToList() ?? cache.clCentros;
            try
            {
                using (var cn = new MySqlConnection(configuracion.datINFORMATICA))
                using (var grid = await cn.QueryMultipleAsync(
                    "SELECT * FROM tiposordenador WHERE deleted = 0 ORDER BY Id; SELECT * FROM tipostelefono ORDER BY Id;" +
                    "SELECT * FROM departamentos ORDER BY Nombre; SELECT * FROM zonas WHERE NOT COALESCE(deleted, 0) ORDER BY Zona;" +
                    "SELECT * FROM tiposusuario ORDER BY Id; SELECT * FROM estados ORDER BY Id; SELECT * FROM tiposfv ORDER BY Id;"))
                {
                    // Each ReadAsync consumes the next result set, so these reads must follow the
                    // order of the SELECT statements above; changing either order maps rows to the
                    // wrong type or throws.
                    cache.clTiposOrdenador = (await grid.ReadAsync<dtoTiposOrdenador>()).ToList();
                    cache.clTiposTelefono = (await grid.ReadAsync<dtoTiposTelefono>()).ToList();
                    cache.clDepartamentos = (await grid.ReadAsync<dtoDepartamentos>()).ToList();
                    cache.clZonas = (await grid.ReadAsync<dtoZonas>()).ToList();
                    cache.clTiposUsuario = (await grid.ReadAsync<dtoTiposUsuario>()).ToList();
                    cache.clEstados = (await grid.ReadAsync<dtoEstados>()).ToList();
                    cache.clTiposFV = (await grid.ReadAsync<dtoTiposFV>()).ToList();
                }
            }
            catch (Exception ex)
            {
                log?.Error($"Error al cargar las listas de la caché: {ex}");
            }
        }
    }
}
