/*
 * Shows a read-only grid of user additions and removals in a modal form and colors each row's
 * first cell by its change type. The caller sets lCambios before showing the form. On Load the
 * grid is bound to that list, then loadColumns restyles the grid and adds its columns. As the grid
 * paints, it raises QueryCellStyle for each cell.
 */
using appSistemas.Formularios.Bases;
using appSistemas.CustomClass;
using Datos.DTOs.AQCC;
using Syncfusion.WinForms.GridCommon.ScrollAxis;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace appSistemas.Formularios {
    public partial class frmCambiosUsuarios : frmBaseModal {

        /// <summary>
        /// This is read only on Load, so set it before showing the form; assigning it later does
        /// not rebind the grid.
        /// </summary>
        public IEnumerable<dtoV_SIS_USUARIOS> lCambios { get; set; }

        public frmCambiosUsuarios() {
            InitializeComponent();
        }

        private void frmCambiosUsuarios_Load(object sender, EventArgs e) {
            sfDgListaCambios.DataSource = lCambios;
            sfDgListaCambios.ShowGroupDropArea = false;
            loadColumns();
        }

        /// <summary>
        /// The designer turns off automatic column generation, so only the six columns added here
        /// appear, in this order.
        /// </summary>
        private void loadColumns() {
            //estilos del grid
            sfDgListaCambios.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            sfDgListaCambios.Style.HeaderStyle.TextColor = Color.White;

            //habilitar
            sfDgListaCambios.EnableDataVirtualization = true;
            sfDgListaCambios.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;
            sfDgListaCambios.AllowFiltering = false;
            sfDgListaCambios.ShowRowHeader = false;

            //Montamos columnas personalizadas
            var colID = new mcGridNumericColumn(50, "No.", "Id", "0") {

                AllowFiltering = false
            };

            sfDgListaCambios.Columns.Add(colID);
            sfDgListaCambios.Columns.Add(new mcGridTextColumn(100, "Cód. empl", "CODIGO"));
            sfDgListaCambios.Columns.Add(new mcGridTextColumn(250, "Email", "MAIL"));
            sfDgListaCambios.Columns.Add(new mcGridTextColumn(250, "Nombre", "NOMBRE"));
            sfDgListaCambios.Columns.Add(new mcGridTextColumn(100, "F. Alta", "ALTA"));
            sfDgListaCambios.Columns.Add(new mcGridTextColumn(100, "F. Baja", "BAJA"));
        }

        private void sfDgListaCambios_QueryCellStyle(object sender, Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventArgs e) {
            // Only the first column is colored. A row flagged as both a new removal and a new
            // addition turns red, because the removal check runs first.
            if (e.ColumnIndex == 0) {
                var cambio = e.DataRow.RowData as dtoV_SIS_USUARIOS;

                if (cambio.nuevaBaja) e.Style.BackColor = Color.Red;
                else if(cambio.nuevaAlta) e.Style.BackColor = Color.LawnGreen;
            }
        }

    }
}
