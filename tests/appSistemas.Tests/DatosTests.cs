using Configuracion;
using Dapper;
using Datos;
using Datos.DTOs.Informatica;
using Datos.Servicios;
using Datos.Servicios.AQCC;
using Datos.Servicios.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;

namespace appSistemas.Tests
{
    /// <summary>
    /// The data layer against the MariaDB that scripts/services.sh loads. Each test adds its own rows
    /// (names made unique) and removes them.
    /// </summary>
    [Collection("db")]
    public class DatosTests
    {
        private readonly IServiceProvider servicios = Ui.Servicios;
        /// <summary>
        /// xUnit builds a new instance per test, so each test has its own mark and never removes
        /// another test's rows.
        /// </summary>
        private readonly string prefijo = "test-" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Resolved from the provider on every access.
        /// </summary>
        private IConsultasInformatica ci => servicios.GetService<IConsultasInformatica>();

        /// <summary>Removes the rows tagged with this test's mark (its users, computers, brands).</summary>
        private void limpiar()
        {
            using var cn = Ui.Conexion();
            // Movements go before the computers and phones they point at, and models before
            // brands. Users match by prefix because their names are prefijo plus a suffix; the
            // rest match prefijo exactly.
            cn.Execute(@"DELETE m FROM movordenador m JOIN ordenadores o ON o.Id = m.Ordenador WHERE o.NSerie = @prefijo;
                DELETE FROM ordenadores WHERE NSerie = @prefijo;
                DELETE m FROM movtelefono m JOIN telefonos t ON t.Id = m.Telefono WHERE t.NoSerie = @prefijo; DELETE FROM telefonos WHERE NoSerie = @prefijo; DELETE FROM usuarios WHERE Nombre LIKE CONCAT(@prefijo, '%');
                DELETE FROM modelos WHERE Modelo = @prefijo; DELETE FROM marcas WHERE Marca = @prefijo;", new { prefijo });
        }

        /// <summary>
        /// The tests below read estado 1 back as "Alta" and 9 as "Baja".
        /// </summary>
        private async Task<dtoUsuarios> nuevoUsuario(string sufijo, int estado)
        {
            var u = new dtoUsuarios { Nombre = prefijo + sufijo, CodEmpleado = "T" + sufijo, Estado = estado, Localizacion = 5 };
            // Saving with Id 0 inserts and fills u.Id, which the tests then use.
            Assert.True(await ci.SaveUsuarioAsync(u));
            return u;
        }

        [Fact]
        public async Task Users_list_leaves_out_bajas_unless_asked()
        {
            try
            {
                var alta = await nuevoUsuario("-alta", 1);
                var baja = await nuevoUsuario("-baja", 9);

                var sinBajas = await ci.GetAllUsuariosAsync(false, CancellationToken.None);
                // The bajas only show up when isBajas is true.
                var conBajas = await ci.GetAllUsuariosAsync(isBajas: true, CancellationToken.None);

                Assert.Contains(sinBajas, u => u.Id == alta.Id && u.EstadoNavigation.Estado == "Alta");
                Assert.DoesNotContain(sinBajas, u => u.Id == baja.Id);
                Assert.Contains(conBajas, u => u.Id == baja.Id && u.EstadoNavigation.Estado == "Baja");
            }
            finally { limpiar(); }
        }

        [Fact]
        public async Task Save_inserts_when_Id_is_0_then_updates()
        {
            try
            {
                var u = await nuevoUsuario("-1", 1);
                Assert.True(u.Id > 0);

                u.Nombre = prefijo + "-2";
                u.Departamento = 1;
                Assert.True(await ci.SaveUsuarioAsync(u));

                var leido = await ci.GetUsuarioAsync(u.Id, CancellationToken.None);
                Assert.Equal(prefijo + "-2", leido.Nombre);
                Assert.Equal("INF", leido.DepartamentoNavigation.CodDepartamento);
                Assert.Equal("Sin asignar", leido.LocalizacionNavigation.Localizacion);
                // Saving stamps FechaUltAct with today's date.
                Assert.Equal(DateTime.Today, leido.FechaUltAct);
            }
            finally { limpiar(); }
        }

        /// <summary>A computer of a brand and model of this test's mark.</summary>
        private async Task<dtoOrdenadores> nuevoOrdenador()
        {
            // The brand and model are valid for computers and phones alike, so the phone in the
            // delete test can reuse them.
            var m = new dtoMarcas { Marca = prefijo, ordenador = true, telefono = true };
            await ci.SaveMarcaAsync(m);
            var mo = new dtoModelos { IdMarca = m.Id, Modelo = prefijo, ordenador = true, telefono = true };
            await ci.SaveModeloAsync(mo);
            var pc = new dtoOrdenadores { NSerie = prefijo, TipoOrdenador = 1, Marca = m.Id, Modelo = mo.Id };
            await ci.SaveOrdenadorAsync(pc);
            return pc;
        }

        [Fact]
        public async Task New_movement_replaces_the_active_one()
        {
            try
            {
                var usuario = await nuevoUsuario("-mov", 1);
                var pc = await nuevoOrdenador();

                var entrega = new dtoMovOrdenador { Fecha = DateTime.Today, TipoMovimiento = "Entrega", Usuario = usuario.Id, CodOrdenador = "PC-1" };
                await ci.createNewMovOrdenadorAsync(pc, entrega);
                // createNewMovOrdenadorAsync fills entrega.Id, and that delivery is the user's
                // active movement.
                Assert.Equal(entrega.Id, (await ci.GetActiveMovOrdenadorUserAsync(usuario.Id, CancellationToken.None)).Id);

                // A Baja with no user ends the user's active movement and marks the computer as
                // down.
                var baja = new dtoMovOrdenador { Fecha = DateTime.Today, TipoMovimiento = "Baja", CodOrdenador = "BAJA" };
                await ci.createNewMovOrdenadorAsync(pc, baja);

                var activo = await ci.GetActiveMovOrdenadorAsync(pc.Id, CancellationToken.None);
                Assert.Equal(baja.Id, activo.Id);
                Assert.Null(await ci.GetActiveMovOrdenadorUserAsync(usuario.Id, CancellationToken.None));
                var movs = await ci.GetMovOrdenadorAsync(pc.Id, CancellationToken.None);
                // Newest first: the active Baja, then the delivery, so Last() is the delivery that
                // carries the user.
                Assert.Equal(new[] { true, false }, movs.Select(x => x.activo));
                Assert.Equal(usuario.Nombre, movs.Last().UsuarioNavigation.Nombre);
                var leido = await ci.GetOrdenadorAsync(pc.Id, CancellationToken.None);
                Assert.True(leido.Baja);
                Assert.Equal("BAJA", leido.CodOrdenador);
                Assert.Equal(prefijo, leido.ModeloNavigation.Modelo);
                Assert.Single(leido.MovOrdenador, x => x.activo);
            }
            finally { limpiar(); }
        }

        [Fact]
        public async Task A_movement_with_no_code_carries_the_computers_code()
        {
            try
            {
                var pc = await nuevoOrdenador();
                await ci.createNewMovOrdenadorAsync(pc, new dtoMovOrdenador { Fecha = DateTime.Today, TipoMovimiento = "Entrega", CodOrdenador = "TCPC11" });
                // An empty code keeps the code of the previous movement, on the movement and on
                // the computer.
                await ci.createNewMovOrdenadorAsync(pc, new dtoMovOrdenador { Fecha = DateTime.Today, TipoMovimiento = "Reparacion", CodOrdenador = "" });

                Assert.Equal("TCPC11", (await ci.GetActiveMovOrdenadorAsync(pc.Id, CancellationToken.None)).CodOrdenador);
                Assert.Equal("TCPC11", (await ci.GetOrdenadorAsync(pc.Id, CancellationToken.None)).CodOrdenador);
            }
            finally { limpiar(); }
        }

        [Fact]
        public async Task A_deleted_computer_or_phone_is_no_longer_on_its_holders_file()
        {
            try
            {
                var usuario = await nuevoUsuario("-del", 1);
                var pc = await nuevoOrdenador();
                var tel = new dtoTelefonos { TipoTelefono = 1, Marca = pc.Marca, Modelo = pc.Modelo, NoSerie = prefijo };
                await ci.SaveTelefonoAsync(tel);
                await ci.createNewMovOrdenadorAsync(pc, new dtoMovOrdenador { Fecha = DateTime.Today, TipoMovimiento = "Entrega", Usuario = usuario.Id });
                await ci.createNewMovTelefonoAsync(tel, new dtoMovTelefono { Fecha = DateTime.Today, TipoMovimiento = "Entrega", Usuario = usuario.Id });
                Assert.NotNull(await ci.GetActiveMovOrdenadorUserAsync(usuario.Id, CancellationToken.None));
                Assert.NotNull(await ci.GetActiveMovTelefonoUserAsync(usuario.Id, CancellationToken.None));

                Assert.True(await ci.DeleteOrdenadorAsync(pc.Id));
                Assert.True(await ci.DeleteTelefonoAsync(tel.Id));

                Assert.Null(await ci.GetActiveMovOrdenadorUserAsync(usuario.Id, CancellationToken.None));
                Assert.Null(await ci.GetActiveMovTelefonoUserAsync(usuario.Id, CancellationToken.None));
            }
            finally { limpiar(); }
        }

        [Fact]
        public async Task Delete_of_a_missing_id_returns_false()
        {
            // No rows are inserted, so there is no cleanup; -1 is never a stored id.
            Assert.False(await ci.DeleteMarcaAsync(-1));
            Assert.False(await ci.DeleteModeloAsync(-1));
            Assert.False(await ci.DeleteOrdenadorAsync(-1));
            Assert.False(await ci.DeleteTelefonoAsync(-1));
            Assert.False(await ci.DeleteEnvioAsync(-1));
            Assert.False(await ci.DeleteImpresoraAsync(-1));
        }

        [Fact]
        public async Task AQCC_returns_the_hires_and_leavers_since_a_date()
        {
            // The AQCC database is not covered by limpiar, so this test removes its own rows in
            // finally.
            using var cn = new MySqlConnection(configuracion.datAQCC);
            // prefijo is "test-" (5 characters) plus 32 hex digits, so each code is one letter
            // plus 12 hex digits, 13 characters in all.
            var (alta, baja, vieja) = ("A" + prefijo.Substring(5, 12), "B" + prefijo.Substring(5, 12), "V" + prefijo.Substring(5, 12));
            try
            {
                cn.Execute(@"INSERT INTO V_SIS_USUARIOS (CODIGO, NOMBRE, MAIL, ALTA, BAJA, ACTIVO) VALUES
                    (@alta, @alta, @alta, DATE_SUB(CURDATE(), INTERVAL 3 DAY), NULL, 1),
                    (@baja, @baja, @baja, DATE_SUB(CURDATE(), INTERVAL 900 DAY), DATE_SUB(CURDATE(), INTERVAL 3 DAY), 0),
                    (@vieja, @vieja, @vieja, DATE_SUB(CURDATE(), INTERVAL 400 DAY), DATE_SUB(CURDATE(), INTERVAL 300 DAY), 0)", new { alta, baja, vieja });

                // Three months back: alta joined 3 days ago and baja left 3 days ago, so both are
                // in; vieja left 300 days ago, so it is out.
                var filas = await servicios.GetService<IConsultasAQCC>().getUsersFromAQCC(DateTime.Now.AddMonths(-3), CancellationToken.None);

                Assert.Contains(filas, f => f.CODIGO == alta && f.ACTIVO);
                Assert.Contains(filas, f => f.CODIGO == baja && !f.ACTIVO);
                Assert.DoesNotContain(filas, f => f.CODIGO == vieja);
            }
            finally { cn.Execute("DELETE FROM V_SIS_USUARIOS WHERE CODIGO IN (@alta, @baja, @vieja)", new { alta, baja, vieja }); }
        }

        [Fact]
        public async Task Start_load_fills_every_lookup_of_the_cache()
        {
            // getCacheAll fills the static cache lists that the asserts read.
            await servicios.GetService<cacheMng>().getCacheAll();

            Assert.Contains(cache.clEstados, e => e.Id == 9);
            Assert.Contains(cache.clTiposTelefono, t => t.TipoTelefono == "WIFI");
            Assert.Contains(cache.clCentros, c => c.IdprovinciaNavigation.Provincia != null);
            Assert.All(new IEnumerable<object>[] { cache.clTiposOrdenador, cache.clDepartamentos, cache.clZonas, cache.clTiposUsuario, cache.clTiposFV }, Assert.NotEmpty);
            // Brands and models are only required to be loaded, because they may be empty.
            Assert.NotNull(cache.clMarcas);
            Assert.NotNull(cache.clModelos);
        }
    }
}
