/*
 * Modal picker that lists users in a grid and hands the chosen one back through
 * usuarioSeleccionado. On load, the grid columns are built first and the data is queried and bound
 * after them. The user confirms either with the OK button or by double-clicking a row, which also
 * closes the dialog with OK.
 */
using appSistemas.Formularios.Bases;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Enums;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace appSistemas.Formularios
{
    public partial class frmSelUsuario : frmBaseModal
    {
        private readonly IConsultasInformatica consultasInformatica;

        private CancellationTokenSource source = new CancellationTokenSource();
        private IEnumerable<dtoUsuarios> lUsu;
        /// <summary>
        /// The caller reads this after the dialog closes; it is null when no row is selected,
        /// because of the "as" cast.
        /// </summary>
        public dtoUsuarios usuarioSeleccionado { get; set; }

        public frmSelUsuario(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
        }

        /// <summary>
        /// Columns must exist before DataSource is set, because the designer turns
        /// AutoGenerateColumns off, so only these four columns show.
        /// </summary>
        private async void frmSelUsuario_Load(object sender, EventArgs e)
        {
            loadColumns();
            await getData();
        }

        private async Task getData()
        {
            // Asks the service for users with isBajas false and passes the form's cancellation
            // token.
            lUsu = await consultasInformatica.GetAllUsuariosAsync(isBajas: false, source.Token);
            sfDgLista.DataSource = lUsu;
            sfDgLista.Refresh();
        }
        /// <summary>
        /// Runs after InitializeComponent, so it overrides the designer's header colour, filtering,
        /// group drop area and row navigation.
        /// </summary>
        private void loadColumns()
        {
            sfDgLista.Style.HeaderStyle.BackColor = System.Drawing.SystemColors.MenuHighlight;
            sfDgLista.Style.HeaderStyle.TextColor = System.Drawing.Color.White;
            sfDgLista.EnableDataVirtualization = true;

            sfDgLista.Style.HeaderStyle.Font.FontStyle = System.Drawing.FontStyle.Bold;
            sfDgLista.AllowFiltering = false;
            sfDgLista.ShowGroupDropArea = false;
            sfDgLista.FilterRowPosition = RowPosition.Top;
            sfDgLista.FrozenRowCount = 1;
            sfDgLista.NavigationMode = NavigationMode.Cell;

            var columna = new CustomClass.mcGridTextColumn(100, "Cód.Empleado", "CodEmpleado");
            sfDgLista.Columns.Add(columna);

            columna = new CustomClass.mcGridTextColumn(200, "Nombre", "Nombre");
            sfDgLista.Columns.Add(columna);

            columna = new CustomClass.mcGridTextColumn(200, "Email", "Email");
            sfDgLista.Columns.Add(columna);

            // A dotted mapping name reads a property of a nested object on each user.
            columna = new CustomClass.mcGridTextColumn(100, "Tipo usuario", "idTipoUsuarioNavigation.TipoUsuario");
            sfDgLista.Columns.Add(columna);

        }

        public override void btnOk_Click(object sender, EventArgs e)
        {
            usuarioSeleccionado = sfDgLista.SelectedItem as dtoUsuarios;
        }

        private void sfDgLista_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            usuarioSeleccionado = sfDgLista.SelectedItem as dtoUsuarios;
            // Setting DialogResult on a modal form closes it, so a double-click returns without
            // pressing OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

        }
    }
}
