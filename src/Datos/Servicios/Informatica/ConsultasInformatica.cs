/*
 * Reads and writes the IT inventory: users, brands, models, computers and phones with their
 * movements, shipments, centres and printers. Reads go through leer, which opens a new connection
 * per call and turns any exception into a log entry and null, so callers tell null (failure) from
 * an empty list. Saves go through guardar, which builds INSERT or UPDATE from a field list whose
 * names must be properties of the DTO; borrar only flags rows. New movements run in one
 * transaction that deactivates the previous active movement, inserts the new one and updates the
 * device.
 */
using Configuracion;
using Dapper;
using Datos.DTOs.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;
using System.Collections.ObjectModel;

namespace Datos.Servicios.Informatica
{
    /// <summary>
    /// IConsultasInformatica over MariaDB (configuracion.datINFORMATICA) with Dapper. Deletes are
    /// logical (deleted = 1) and the lists leave deleted rows out.
    /// </summary>
    public class ConsultasInformatica : IConsultasInformatica
    {
        /// <summary>
        /// Field lists must be separated by exactly ", " because insertar and guardar split and
        /// replace on that text, and each name must be a property of the DTO passed as parameters.
        /// Id is not listed: an insert leaves it to the database and an update uses it only in
        /// WHERE.
        /// </summary>
        private const string camposUsuario = "CodEmpleado, Nombre, Alias, Estado, idTipoUsuario, Localizacion, idCentro, Departamento, Zona, Subzona, " +
            "Telefono1, Movil, ExtMovil, Extension, Email, SupervisorJV, IdSupervisorJV, Gerente, IdGerente, IdGerenteSup, Comentarios, Alta, Baja, " +
            "FechaUltAct, licenciaOffice, claveCorreo, icc, puk1, grupotel, grupoTelCiudad, TipoFV, vendSIAC, Ciudad, cuentaGmail, claveCtaGmail, Imagen, " +
            "MateriaDevuelto, MonitorAdicional, ComentariosMaterialDevuelto, ComentariosMonitor";
        private const string camposOrdenador = "CodOrdenador, RAM, CPU, Disco, TAG, VersionSisOp, NSerie, TipoOrdenador, Baja, Marca, Modelo, Comentarios, ServVirtual, FechaCompra, DocCompra";
        private const string camposTelefono = "TipoTelefono, Marca, Modelo, Imei, NoSerie, FechaCompra, RAM, MemInterna, VersionSO, Comentarios, Baja";
        private const string camposMovOrdenador = "Ordenador, Fecha, TipoMovimiento, FechaMov, Usuario, CodOrdenador, Averia, Reparacion, Comentarios, activo";
        private const string camposMovTelefono = "Telefono, Fecha, TipoMovimiento, FechaMov, Usuario, Averia, Reparacion, Comentarios, activo";

        private readonly ILog log;

        public ConsultasInformatica(IServiceProvider serviceProvider)
        {
            log = serviceProvider.GetService<ILog>();
        }

        /// <summary>
        /// A fresh connection each time; Dapper opens and closes a closed connection itself around
        /// each command, so the read and save helpers do not open it.
        /// </summary>
        private static MySqlConnection conexion() => new MySqlConnection(configuracion.datINFORMATICA);

        /// <summary>
        /// Carries the caller's token, so cancelling stops the running command.
        /// </summary>
        private static CommandDefinition comando(string sql, object param, CancellationToken ct) =>
            new CommandDefinition(sql, param, cancellationToken: ct);

        /// <summary>Runs a read; logs and returns null when it fails.</summary>
        private async Task<T> leer<T>(string que, Func<MySqlConnection, Task<T>> consulta) where T : class
        {
            // Any exception from the query, including cancellation, ends in the catch, which is
            // why T must be a class: null is the failure value.
            try
            {
                using (var cn = conexion())
                {
                    return await consulta(cn);
                }
            }
            catch (Exception ex)
            {
                log?.Error($"Error al obtener {que}: {ex}");
                return null;
            }
        }

        private static string insertar(string tabla, string campos) =>
            $"INSERT INTO {tabla} ({campos}) VALUES (@{campos.Replace(", ", ", @")}); SELECT LAST_INSERT_ID();";

        /// <summary>Inserts the row when id is 0, else updates it; returns the row's Id.</summary>
        private static async Task<int> guardar(object dto, int id, string tabla, string campos)
        {
            // No catch here: an exception reaches the caller. SaveUsuarioAsync catches it; the
            // other Save methods pass it up.
            using (var cn = conexion())
            {
                // Id 0 marks a row not yet stored.
                if (id == 0)
                    return await cn.ExecuteScalarAsync<int>(insertar(tabla, campos), dto);
                // Example: "A, B" becomes "A = @A, B = @B".
                var asignaciones = string.Join(", ", campos.Split(new[] { ", " }, StringSplitOptions.None).Select(c => $"{c} = @{c}"));
                // The WHERE takes @Id from the DTO, not the id argument; every caller passes the
                // DTO's own Id, so both are the same.
                await cn.ExecuteAsync($"UPDATE {tabla} SET {asignaciones} WHERE Id = @Id", dto);
                // Returns the given id even when no row matched the update.
                return id;
            }
        }

        /// <summary>Marks the row deleted; false (logged) when there was no such row or it failed.</summary>
        private async Task<bool> borrar(string tabla, int id)
        {
            try
            {
                using (var cn = conexion())
                {
                    // The deleted = 0 condition makes a second delete of the same row affect no
                    // rows, so it returns false and logs a warning.
                    if (await cn.ExecuteAsync($"UPDATE {tabla} SET deleted = 1 WHERE Id = @id AND deleted = 0", new { id }) > 0)
                        return true;
                }
                log?.Warn($"No se ha borrado nada en {tabla}: no existe el registro {id} o ya estaba borrado");
            }
            catch (Exception ex)
            {
                log?.Error($"Error al borrar el registro {id} de {tabla}: {ex}");
            }
            return false;
        }

        /// <summary>
        /// Null both when there is no such technician and when the read fails.
        /// </summary>
        public Task<dtoTecnicos> GetTecnicoAsync(CancellationToken cancellationToken, int idTecnico) =>
            leer("el técnico", cn => cn.QueryFirstOrDefaultAsync<dtoTecnicos>(
                comando("SELECT * FROM tecnicos WHERE Id = @idTecnico", new { idTecnico }, cancellationToken)));

        #region usuarios

        /// <summary>Users matching the filter, each with its seven lookups.</summary>
        private Task<List<dtoUsuarios>> leerUsuarios(string filtro, object param, CancellationToken ct) =>
            leer("los usuarios", async cn =>
            {
                // One round trip with eight result sets; the reads below must follow the order of
                // the SELECTs. The lookup tables are read whole, not only the rows the users point
                // at.
                using (var grid = await cn.QueryMultipleAsync(comando(
                    $"SELECT * FROM usuarios WHERE deleted = 0 AND {filtro} ORDER BY Id;" +
                    "SELECT * FROM estados; SELECT * FROM tiposusuario; SELECT * FROM departamentos; SELECT * FROM localizaciones;" +
                    "SELECT * FROM centros; SELECT * FROM zonas; SELECT * FROM tiposfv;", param, ct)))
                {
                    var usuarios = (await grid.ReadAsync<dtoUsuarios>()).ToList();
                    // A duplicate Id in a lookup table throws here, and leer then returns null for
                    // the whole read.
                    var estados = (await grid.ReadAsync<dtoEstados>()).ToDictionary(x => x.Id);
                    var tipos = (await grid.ReadAsync<dtoTiposUsuario>()).ToDictionary(x => x.Id);
                    var departamentos = (await grid.ReadAsync<dtoDepartamentos>()).ToDictionary(x => x.Id);
                    var localizaciones = (await grid.ReadAsync<dtoLocalizaciones>()).ToDictionary(x => x.Id);
                    var centros = (await grid.ReadAsync<dtoCentros>()).ToDictionary(x => x.Id);
                    var zonas = (await grid.ReadAsync<dtoZonas>()).ToDictionary(x => x.Id);
                    var tiposFV = (await grid.ReadAsync<dtoTiposFV>()).ToDictionary(x => x.Id);
                    foreach (var u in usuarios)
                    {
                        // A null id or one not found in the lookup leaves the navigation null.
                        u.EstadoNavigation = buscar(estados, u.Estado);
                        u.idTipoUsuarioNavigation = buscar(tipos, u.idTipoUsuario);
                        u.DepartamentoNavigation = buscar(departamentos, u.Departamento);
                        u.LocalizacionNavigation = buscar(localizaciones, u.Localizacion);
                        u.idCentroNavigation = buscar(centros, u.idCentro);
                        u.ZonaNavigation = buscar(zonas, u.Zona);
                        u.TipoFVNavigation = buscar(tiposFV, u.TipoFV);
                    }
                    return usuarios;
                }
            });

        private static T buscar<T>(Dictionary<int, T> lista, int? id) where T : class =>
            id.HasValue && lista.TryGetValue(id.Value, out var valor) ? valor : null;

        public async Task<ObservableCollection<dtoUsuarios>> GetAllUsuariosAsync(bool isBajas, CancellationToken cancellationToken)
        {
            // isBajas true lists every undeleted user; false drops those in state 9 but keeps
            // those with no state. Example: Estado 9 with isBajas false is left out; Estado null
            // is kept.
            var usuarios = await leerUsuarios("(@isBajas OR Estado IS NULL OR Estado <> 9)", new { isBajas }, cancellationToken);
            return usuarios == null ? null : new ObservableCollection<dtoUsuarios>(usuarios);
        }

        /// <summary>
        /// The deleted = 0 prefix of leerUsuarios still applies, so a deleted user gives null, as
        /// does a failed read.
        /// </summary>
        public async Task<dtoUsuarios> GetUsuarioAsync(int id, CancellationToken cancellationToken) =>
            (await leerUsuarios("Id = @id", new { id }, cancellationToken))?.FirstOrDefault();

        public async Task<bool> SaveUsuarioAsync(dtoUsuarios usuario)
        {
            try
            {
                // A user saved without a date of last update takes today's.
                usuario.FechaUltAct ??= DateTime.Today;
                // Writing the returned Id back means a second save of the same object updates it
                // instead of inserting again.
                usuario.Id = await guardar(usuario, usuario.Id, "usuarios", camposUsuario);
                return true;
            }
            catch (Exception ex)
            {
                log?.Error($"Error al grabar el usuario {usuario.CodEmpleado}: {ex}");
                return false;
            }
        }

        #endregion

        #region marcas y modelos

        public Task<IEnumerable<dtoMarcas>> GetAllMarcasAsync(CancellationToken cancellationToken) =>
            leer("las marcas", cn => cn.QueryAsync<dtoMarcas>(comando("SELECT * FROM marcas WHERE deleted = 0 ORDER BY Id", null, cancellationToken)));

        /// <summary>
        /// The new Id is written back into the brand; a failing save throws to the caller.
        /// </summary>
        public async Task SaveMarcaAsync(dtoMarcas marca) =>
            marca.Id = await guardar(marca, marca.Id, "marcas", "Marca, Logo, telefono, ordenador, impresora, TipoTel");

        public Task<bool> DeleteMarcaAsync(int id) => borrar("marcas", id);

        /// <summary>
        /// Dapper splits the row at the second Id column, so ma.* must start with the brand's Id.
        /// The inner join leaves out a model whose brand row is missing.
        /// </summary>
        public Task<IEnumerable<dtoModelos>> GetAllModelosAsync(CancellationToken cancellationToken) =>
            leer("los modelos", cn => cn.QueryAsync<dtoModelos, dtoMarcas, dtoModelos>(comando(
                "SELECT mo.*, ma.* FROM modelos mo JOIN marcas ma ON ma.Id = mo.IdMarca WHERE mo.deleted = 0 ORDER BY mo.Id", null, cancellationToken),
                (mo, ma) => { mo.IdMarcaNavigation = ma; return mo; }));

        public async Task SaveModeloAsync(dtoModelos modelo) =>
            modelo.Id = await guardar(modelo, modelo.Id, "modelos", "IdMarca, CodModelo, Modelo, Comentarios, Imagen, telefono, ordenador, impresora");

        public Task<bool> DeleteModeloAsync(int id) => borrar("modelos", id);

        #endregion

        #region ordenadores

        /// <summary>Computers matching the filter with type, brand, model and all their movements.</summary>
        private Task<List<dtoOrdenadores>> leerOrdenadores(string filtro, object param, CancellationToken ct) =>
            leer("los ordenadores", async cn =>
            {
                // Both queries use the same filter, so it must refer to the computers table as o;
                // the second query joins ordenadores o for that reason. The split falls on each
                // table's Id column.
                var ordenadores = (await cn.QueryAsync<dtoOrdenadores, dtoTiposOrdenador, dtoMarcas, dtoModelos, dtoOrdenadores>(comando(
                    "SELECT o.*, t.*, ma.*, mo.* FROM ordenadores o JOIN tiposordenador t ON t.Id = o.TipoOrdenador " +
                    $"JOIN marcas ma ON ma.Id = o.Marca JOIN modelos mo ON mo.Id = o.Modelo WHERE {filtro} ORDER BY o.Id", param, ct),
                    (o, t, ma, mo) => { o.TipoOrdenadorNavigation = t; o.MarcaNavigation = ma; o.ModeloNavigation = mo; return o; })).ToList();
                // Movements come in ascending Id order and are grouped by computer.
                var movimientos = (await cn.QueryAsync<dtoMovOrdenador>(comando(
                    $"SELECT m.* FROM movordenador m JOIN ordenadores o ON o.Id = m.Ordenador WHERE {filtro} ORDER BY m.Id", param, ct))).ToLookup(m => m.Ordenador);
                // A lookup gives an empty sequence for a computer with no movements, so
                // MovOrdenador is never null.
                ordenadores.ForEach(o => o.MovOrdenador = movimientos[o.Id].ToList());
                return ordenadores;
            });

        public async Task<ObservableCollection<dtoOrdenadores>> GetAllOrdenadoresAsync(CancellationToken cancellationToken)
        {
            // Only the list filters deleted computers out.
            var ordenadores = await leerOrdenadores("o.deleted = 0", null, cancellationToken);
            return ordenadores == null ? null : new ObservableCollection<dtoOrdenadores>(ordenadores);
        }

        /// <summary>
        /// The filter is the Id alone, so a deleted computer is still returned here.
        /// </summary>
        public async Task<dtoOrdenadores> GetOrdenadorAsync(int id, CancellationToken cancellationToken) =>
            (await leerOrdenadores("o.Id = @id", new { id }, cancellationToken))?.FirstOrDefault();

        public async Task SaveOrdenadorAsync(dtoOrdenadores ordenador) =>
            ordenador.Id = await guardar(ordenador, ordenador.Id, "ordenadores", camposOrdenador);

        public Task<bool> DeleteOrdenadorAsync(int id) => borrar("ordenadores", id);

        /// <summary>Movements of a computer or of a user (filter on m.), each with its user.</summary>
        private Task<IEnumerable<dtoMovOrdenador>> leerMovOrdenador(string filtro, object param, CancellationToken ct) =>
            leer("los movimientos del ordenador", cn => cn.QueryAsync<dtoMovOrdenador, dtoUsuarios, dtoMovOrdenador>(comando(
                $"SELECT m.*, u.* FROM movordenador m LEFT JOIN usuarios u ON u.Id = m.Usuario WHERE {filtro} ORDER BY m.Id DESC", param, ct),
                (m, u) => { m.UsuarioNavigation = u; return m; }));

        public Task<IEnumerable<dtoMovOrdenador>> GetMovOrdenadorAsync(int idOrdenador, CancellationToken cancellationToken) =>
            leerMovOrdenador("m.Ordenador = @idOrdenador", new { idOrdenador }, cancellationToken);

        public async Task<dtoMovOrdenador> GetActiveMovOrdenadorAsync(int idOrdenador, CancellationToken cancellationToken) =>
            (await leerMovOrdenador("m.Ordenador = @idOrdenador AND m.activo = 1", new { idOrdenador }, cancellationToken))?.FirstOrDefault();

        /// <summary>
        /// Only computers not deleted count, so a user's active movement on a deleted computer is
        /// ignored.
        /// </summary>
        public async Task<dtoMovOrdenador> GetActiveMovOrdenadorUserAsync(int idUsuario, CancellationToken cancellationToken) =>
            (await leerMovOrdenador("m.Usuario = @idUsuario AND m.activo = 1 AND m.Ordenador IN (SELECT Id FROM ordenadores WHERE deleted = 0)", new { idUsuario }, cancellationToken))?.FirstOrDefault();

        public async Task createNewMovOrdenadorAsync(dtoOrdenadores ordenador, dtoMovOrdenador mov)
        {
            mov.Ordenador = ordenador.Id;
            mov.activo = true;
            // An empty code on the movement keeps the computer's current code.
            if (string.IsNullOrEmpty(mov.CodOrdenador)) mov.CodOrdenador = ordenador.CodOrdenador;
            // Once a computer is baja it stays baja whatever the new movement. Example: Baja false
            // and TipoMovimiento "Baja" gives true; Baja true and "Entrega" stays true.
            var baja = ordenador.Baja || mov.TipoMovimiento == enmTiposMovimiento.Baja.ToString();
            using (var cn = conexion())
            {
                // The connection must be open before a transaction can begin on it.
                await cn.OpenAsync();
                using (var tx = await cn.BeginTransactionAsync())
                {
                    // Runs first so that, after the insert, the new movement is the only active
                    // one of this computer.
                    await cn.ExecuteAsync("UPDATE movordenador SET activo = 0 WHERE Ordenador = @Ordenador AND activo = 1", mov, tx);
                    mov.Id = await cn.ExecuteScalarAsync<int>(insertar("movordenador", camposMovOrdenador), mov, tx);
                    await cn.ExecuteAsync("UPDATE ordenadores SET CodOrdenador = @CodOrdenador, Baja = @baja WHERE Id = @Id", new { mov.CodOrdenador, baja, ordenador.Id }, tx);
                    // If any step before this throws, disposing the uncommitted transaction rolls
                    // the three statements back and the exception reaches the caller.
                    await tx.CommitAsync();
                }
            }
            // The object is changed only after the commit, so a failure leaves it as it was.
            ordenador.CodOrdenador = mov.CodOrdenador;
            ordenador.Baja = baja;
        }

        #endregion

        #region telefonos

        /// <summary>Phones matching the filter with type, brand, model and all their movements.</summary>
        private Task<List<dtoTelefonos>> leerTelefonos(string filtro, object param, CancellationToken ct) =>
            leer("los teléfonos", async cn =>
            {
                // Same pattern as the computers: the filter must refer to the phones table as t,
                // as both queries use it.
                var telefonos = (await cn.QueryAsync<dtoTelefonos, dtoTiposTelefono, dtoMarcas, dtoModelos, dtoTelefonos>(comando(
                    "SELECT t.*, tt.*, ma.*, mo.* FROM telefonos t JOIN tipostelefono tt ON tt.Id = t.TipoTelefono " +
                    $"JOIN marcas ma ON ma.Id = t.Marca JOIN modelos mo ON mo.Id = t.Modelo WHERE {filtro} ORDER BY t.Id", param, ct),
                    (t, tt, ma, mo) => { t.TipoTelefonoNavigation = tt; t.MarcaNavigation = ma; t.ModeloNavigation = mo; return t; })).ToList();
                var movimientos = (await cn.QueryAsync<dtoMovTelefono>(comando(
                    $"SELECT m.* FROM movtelefono m JOIN telefonos t ON t.Id = m.Telefono WHERE {filtro} ORDER BY m.Id", param, ct))).ToLookup(m => m.Telefono);
                // Phones with no movements get an empty list, never null.
                telefonos.ForEach(t => t.MovTelefono = movimientos[t.Id].ToList());
                return telefonos;
            });

        public async Task<ObservableCollection<dtoTelefonos>> GetAllTelefonosAsync(CancellationToken cancellationToken)
        {
            var telefonos = await leerTelefonos("t.deleted = 0", null, cancellationToken);
            return telefonos == null ? null : new ObservableCollection<dtoTelefonos>(telefonos);
        }

        /// <summary>
        /// The filter is the Id alone, so a deleted phone is still returned.
        /// </summary>
        public async Task<dtoTelefonos> GetTelefonoAsync(int id, CancellationToken cancellationToken) =>
            (await leerTelefonos("t.Id = @id", new { id }, cancellationToken))?.FirstOrDefault();

        public async Task SaveTelefonoAsync(dtoTelefonos telefono) =>
            telefono.Id = await guardar(telefono, telefono.Id, "telefonos", camposTelefono);

        public Task<bool> DeleteTelefonoAsync(int id) => borrar("telefonos", id);

        /// <summary>Movements of a phone or of a user (filter on m.), each with its user.</summary>
        private Task<IEnumerable<dtoMovTelefono>> leerMovTelefono(string filtro, object param, CancellationToken ct) =>
            leer("los movimientos del teléfono", cn => cn.QueryAsync<dtoMovTelefono, dtoUsuarios, dtoMovTelefono>(comando(
                $"SELECT m.*, u.* FROM movtelefono m LEFT JOIN usuarios u ON u.Id = m.Usuario WHERE {filtro} ORDER BY m.Id DESC", param, ct),
                (m, u) => { m.UsuarioNavigation = u; return m; }));

        public Task<IEnumerable<dtoMovTelefono>> GetMovTelefonoAsync(int idTelefono, CancellationToken cancellationToken) =>
            leerMovTelefono("m.Telefono = @idTelefono", new { idTelefono }, cancellationToken);

        public async Task<dtoMovTelefono> GetActiveMovTelefonoAsync(int idTelefono, CancellationToken cancellationToken) =>
            (await leerMovTelefono("m.Telefono = @idTelefono AND m.activo = 1", new { idTelefono }, cancellationToken))?.FirstOrDefault();

        /// <summary>
        /// Only phones not deleted count.
        /// </summary>
        public async Task<dtoMovTelefono> GetActiveMovTelefonoUserAsync(int idUsuario, CancellationToken cancellationToken) =>
            (await leerMovTelefono("m.Usuario = @idUsuario AND m.activo = 1 AND m.Telefono IN (SELECT Id FROM telefonos WHERE deleted = 0)", new { idUsuario }, cancellationToken))?.FirstOrDefault();

        public async Task createNewMovTelefonoAsync(dtoTelefonos telefono, dtoMovTelefono mov)
        {
            mov.Telefono = telefono.Id;
            mov.activo = true;
            // As with computers, baja never goes back to false through a new movement.
            var baja = telefono.Baja || mov.TipoMovimiento == enmTiposMovimiento.Baja.ToString();
            using (var cn = conexion())
            {
                await cn.OpenAsync();
                using (var tx = await cn.BeginTransactionAsync())
                {
                    // Deactivates the previous movement before the insert, inside the same
                    // transaction, so only the new one stays active.
                    await cn.ExecuteAsync("UPDATE movtelefono SET activo = 0 WHERE Telefono = @Telefono AND activo = 1", mov, tx);
                    mov.Id = await cn.ExecuteScalarAsync<int>(insertar("movtelefono", camposMovTelefono), mov, tx);
                    // Phones have no code to carry over, so only Baja is updated on the device.
                    await cn.ExecuteAsync("UPDATE telefonos SET Baja = @baja WHERE Id = @Id", new { baja, telefono.Id }, tx);
                    await tx.CommitAsync();
                }
            }
            // Changed only after the commit.
            telefono.Baja = baja;
        }

        #endregion

        #region envios, centros e impresoras

        public async Task<ObservableCollection<dtoEnvios>> GetAllEnviosAsync(CancellationToken cancellationToken)
        {
            // The inner join leaves out a shipment whose centre is missing; the left join leaves
            // EnviadoPorNavigation null when no technician is set.
            var envios = await leer("los envíos", cn => cn.QueryAsync<dtoEnvios, dtoCentros, dtoTecnicos, dtoEnvios>(comando(
                "SELECT e.*, c.*, t.* FROM envios e JOIN centros c ON c.Id = e.IdCentro LEFT JOIN tecnicos t ON t.Id = e.EnviadoPor " +
                "WHERE e.deleted = 0 ORDER BY e.Id", null, cancellationToken),
                (e, c, t) => { e.IdCentroNavigation = c; e.EnviadoPorNavigation = t; return e; }));
            return envios == null ? null : new ObservableCollection<dtoEnvios>(envios);
        }

        public async Task SaveEnvioAsync(dtoEnvios envio) =>
            envio.Id = await guardar(envio, envio.Id, "envios", "Direccion, Fecha, IdCentro, Material, PersContact, Observaciones, EnviadoPor, TipoEntrega");

        public Task<bool> DeleteEnvioAsync(int id) => borrar("envios", id);

        /// <summary>
        /// Null both when the province does not exist and when the read fails.
        /// </summary>
        public Task<dtoProvincias> GetProvinciaAsync(int idProvincia, CancellationToken cancellationToken) =>
            leer("la provincia", cn => cn.QueryFirstOrDefaultAsync<dtoProvincias>(
                comando("SELECT * FROM provincias WHERE Id = @idProvincia", new { idProvincia }, cancellationToken)));

        /// <summary>
        /// Centres have no deleted filter and come sorted by name; a centre without a province
        /// keeps IdprovinciaNavigation null.
        /// </summary>
        public Task<IEnumerable<dtoCentros>> GetAllCentrosAsync(CancellationToken cancellationToken) =>
            leer("los centros", cn => cn.QueryAsync<dtoCentros, dtoProvincias, dtoCentros>(comando(
                "SELECT c.*, p.* FROM centros c LEFT JOIN provincias p ON p.Id = c.Idprovincia ORDER BY c.Nombre", null, cancellationToken),
                (c, p) => { c.IdprovinciaNavigation = p; return c; }));

        /// <summary>
        /// All three joins are inner, so a printer lacking any of its brand, model or centre rows
        /// is not listed.
        /// </summary>
        public Task<IEnumerable<dtoImpresoras>> GetAllImpresorasAsync(CancellationToken cancellationToken) =>
            leer("las impresoras", cn => cn.QueryAsync<dtoImpresoras, dtoMarcas, dtoModelos, dtoCentros, dtoImpresoras>(comando(
                "SELECT i.*, ma.*, mo.*, c.* FROM impresoras i JOIN marcas ma ON ma.Id = i.IdMarca JOIN modelos mo ON mo.Id = i.IdModelo " +
                "JOIN centros c ON c.Id = i.IdCentro WHERE i.deleted = 0 ORDER BY i.Id", null, cancellationToken),
                (i, ma, mo, c) => { i.IdMarcaNavigation = ma; i.IdModeloNavigation = mo; i.IdCentroNavigation = c; return i; }));

        public async Task SaveImpresoraAsync(dtoImpresoras impresora) =>
            impresora.Id = await guardar(impresora, impresora.Id, "impresoras", "IdMarca, IdModelo, IdCentro, NoSerie, direccionIP, puertaEnlace, mascaraSubred");

        public Task<bool> DeleteImpresoraAsync(int id) => borrar("impresoras", id);

        #endregion
    }
}
