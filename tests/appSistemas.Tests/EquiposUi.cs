using appSistemas.CustomClass;
using appSistemas.Formularios;
using Dapper;
using Datos.DTOs.Informatica;
using Syncfusion.WinForms.DataGrid;

namespace appSistemas.Tests
{
    /// <summary>Steps shared by the computer and phone tests.</summary>
    internal static class EquiposUi
    {
        public static int Contar(string sql, object param)
        {
            using var cn = Ui.Conexion();
            return cn.ExecuteScalar<int>(sql, param);
        }

        private static Exception fallo;

        /// <summary>Ui.AlAbrir whose failing steps close the dialog; the Tecla, Pulsar or ElegirUsuario that opened it throws the failure.</summary>
        public static void AlAbrir<T>(Action<T> pasos) where T : Form => Ui.AlAbrir<T>(f =>
        {
            try { pasos(f); }
            catch (Exception e) { fallo ??= e; f.Close(); }
        });

        private static void comprobar()
        {
            var e = fallo;
            fallo = null;
            if (e != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e).Throw();
        }

        /// <summary>Ctrl plus the key on a list, as the form's key handler gets it.</summary>
        public static void Tecla(Form lista, Keys tecla)
        {
            Ui.Llamar(lista, "frmBaseLista_KeyDown", lista, new KeyEventArgs(Keys.Control | tecla));
            comprobar();
        }

        private static DataGridViewRow Fila(SfDataGrid grid, object item) =>
            Ui.Campo<DataGridView>(grid, "grid").Rows.Cast<DataGridViewRow>().First(r => r.Tag == item);

        /// <summary>Selects the row of the item and clicks (or double-clicks) it; the phones list takes the row when it repaints.</summary>
        public static void Pulsar(SfDataGrid grid, object item, bool doble = false)
        {
            grid.SelectedIndex = Ui.Campo<List<object>>(grid, "records").IndexOf(item);
            var fila = Fila(grid, item);
            Ui.Pausa(100);
            Ui.Llamar(fila.DataGridView, doble ? "OnCellDoubleClick" : "OnCellClick", new DataGridViewCellEventArgs(0, fila.Index));
            comprobar();
        }

        /// <summary>The colour the screen gave the item's row when it was painted.</summary>
        public static Color Color(SfDataGrid grid, object item) => Ui.Campo<Color[]>(grid, "rowColors")[Fila(grid, item).Index];

        /// <summary>Presses the movement form's user button and accepts the named user in the picker.</summary>
        public static void ElegirUsuario(Form movimiento, string nombre)
        {
            AlAbrir<frmSelUsuario>(s =>
            {
                var usuarios = Ui.Campo<SfDataGrid>(s, "sfDgLista");
                Ui.Esperar(() => (usuarios.DataSource as IEnumerable<dtoUsuarios>)?.Any(u => u.Nombre == nombre) == true);
                Pulsar(usuarios, ((IEnumerable<dtoUsuarios>)usuarios.DataSource).First(u => u.Nombre == nombre), doble: true);
            });
            Ui.Campo<mcButton>(movimiento, "btnSelUser").PerformClick();
            comprobar();
            Ui.Esperar(() => Ui.Campo<mcTextBox>(movimiento, "txtUsuario").Text == nombre);
        }
    }
}
