/*
 * Lists brands in a Syncfusion grid and runs view, new, edit, delete and print actions on them. On
 * load, the brand list is fetched from the IConsultasInformatica service and bound to the grid,
 * then the columns are built by hand. Grid events keep marcaActual pointed at the chosen row, and
 * the record methods read it to open frmMarca in the matching mode through the MDI parent's
 * openDialogForm. After a successful edit, add or delete, the list is fetched again, the brand
 * cache in cacheMng is reloaded, and a row is selected again.
 */
using appSistemas.CustomClass;
using Datos.DTOs;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using Syncfusion.Data;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using appSistemas.Properties;
using Configuracion;
using Datos.Servicios;
using log4net;
using Microsoft.Extensions.DependencyInjection;

namespace appSistemas.Formularios
{
    public partial class frmListaMarcas : appSistemas.Formularios.Bases.frmBaseLista
    {
        /// <summary>
        /// Resolved from the provider in the constructor; GetService returns null for a service
        /// that isn't registered.
        /// </summary>
        readonly IConsultasInformatica consultasInformatica;
        readonly cacheMng cacheMng;
        readonly ILog log;

        /// <summary>
        /// Its token is passed to every brand fetch made by getData.
        /// </summary>
        CancellationTokenSource source = new CancellationTokenSource();
        /// <summary>
        /// Replaced as a whole on each getData call and bound directly as the grid's data source.
        /// </summary>
        IEnumerable<dtoMarcas> lMarcas;
        /// <summary>
        /// Kept so that each frmMarca dialog can be built with the same provider.
        /// </summary>
        IServiceProvider serviceProvider;
        /// <summary>
        /// The brand the record methods act on; it is set by cell clicks and by QueryRowStyle from
        /// the grid's selected item, and it is null while nothing is selected.
        /// </summary>
        dtoMarcas marcaActual;

        /// <summary>
        /// The two writers count differently: CellClick stores a grid row index, where the header
        /// is row 0, while QueryRowStyle stores SelectedIndex, a record index, so the first record
        /// gives 1 and 0 respectively.
        /// </summary>
        int actualrow;

        public frmListaMarcas(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            cacheMng = _serviceProvider.GetService<cacheMng>();
            serviceProvider = _serviceProvider;
            log = _serviceProvider.GetService<ILog>();

            // These buttons come from frmBaseLista; showing them exposes the actions wired to the
            // overrides further down.
            btnDelete.Visible = true;
            btnNew.Visible = true;
            btnEdit.Visible = true;
        }

        /// <summary>
        /// Columns are added only after the data has been fetched and bound.
        /// </summary>
        private async void frmListaMarcas_Load(object sender, EventArgs e)
        {
            StatusLblDelete.Text = "Ctrl+X (baja)";
  
            await getData();
            sfDgListaMarcas.DataSource = lMarcas;

            // The designer turns AutoGenerateColumns off, so the grid shows only the columns added
            // here, and each call adds another full set.
            loadColumns();
        }

        private async Task getData()
        {
            // The fetch is awaited before binding, so the grid is bound to the list this call
            // returns.
            lMarcas = await consultasInformatica.GetAllMarcasAsync(source.Token);
            sfDgListaMarcas.DataSource = lMarcas;
            sfDgListaMarcas.Refresh();
        }

        void verDetalle()
        {
            try
            {
                // Throwing sends the message to the catch below, which shows it as a warning box.
                if (marcaActual == null)
                    throw new Exception("Seleccione un marca de la lista");

                using (frmMarca fMarca = new frmMarca(serviceProvider))
                {
                    // The form must be an MDI child of MDIMain, whose openDialogForm shows the
                    // dialog.
                    MDIMain mDIMain = (MDIMain)this.MdiParent;
                    fMarca.modoTrabajo = enmModoTrabajo.Ver;
                    fMarca.marca = marcaActual;

                    // The dialog result is ignored, so a view never reloads the list.
                    mDIMain.openDialogForm(fMarca);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Marcas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Edits the selected brand and, on OK, reloads the list and the brand cache.
        /// </summary>
        public override async void EditarRegistro()
        {
            try
            {
                if (marcaActual == null)
                {
                    throw new Exception("Seleccione un marca de la lista");
                }

                // The position is saved before the dialog opens so the same row can be selected
                // again once getData has replaced the data source.
                // Kept apart from actualrow, which QueryRowStyle overwrites while the grid is rebound.
                int rw = sfDgListaMarcas.SelectedIndex;
                using (frmMarca fMarca = new frmMarca(serviceProvider))
                {
                    MDIMain mDIMain = (MDIMain)this.MdiParent;
                    fMarca.marca = marcaActual;
                    fMarca.modoTrabajo = enmModoTrabajo.Editar;
                    if (mDIMain.openDialogForm(fMarca) == DialogResult.OK)
                    {
                        await getData();
                        // The cache is reloaded after the grid, so the cached brands match the
                        // data just fetched.
                        await cacheMng.getCacheMarcas();

                        sfDgListaMarcas.SelectedIndex = rw;
                    }
                }
            }
            catch (Exception ex)
            {
                showPopUp("Marcas", ex.Message, 3, Resources.Info_64x64);
            }
        }

        public override async void NuevoRegistro()
        {
            try
            {
                // No brand is assigned, so frmMarca starts in Nuevo mode without a record.
                using (frmMarca fMarca = new frmMarca(serviceProvider))
                {
                    MDIMain mDIMain = (MDIMain)this.MdiParent;
                    fMarca.modoTrabajo = enmModoTrabajo.Nuevo;
                    if (mDIMain.openDialogForm(fMarca) == DialogResult.OK)
                    {
                        await getData();
                        await cacheMng.getCacheMarcas();
                        // After a new brand is saved, the last record of the reloaded list (the
                        // new brand) is selected.
                        btnNavLast_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                showPopUp("Marcas", ex.Message, 3, Resources.Info_64x64);
            }
        }

        public override async void EliminarRegistro()
        {
            int rw = sfDgListaMarcas.SelectedIndex;
            if (marcaActual == null) throw new Exception("Seleccione una marca de la lista");

            // The second button, No, is the default, so pressing Enter declines the delete.
            if (MessageBox.Show($"Deseas Borrar la marca {marcaActual.Id} "
                , "Borrar marca", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return; // exit
            }
            try
            {
                // The reload and reselection happen only when the service returns true; otherwise
                // the grid is left as it was.
                if (await consultasInformatica.DeleteMarcaAsync(marcaActual.Id) == true)
                {
                    await getData();
                    await cacheMng.getCacheMarcas();
                    // Selection moves up one record and never below 0: index 5 becomes 4, while 1
                    // or 0 becomes 0.
                    rw = (rw - 1) <= 0 ? 0 : rw - 1;

                    sfDgListaMarcas.SelectedIndex = rw;
                }
            }
            catch (Exception ex)
            {
                showPopUp("Marcas", ex.Message, 3, Resources.Warning_64x64);
            }
        }

        public override void ImprimirRegistro()
        {
            // Reads the selection straight from the grid instead of relying on earlier events.
            marcaActual = sfDgListaMarcas.SelectedItem as dtoMarcas;
            if (marcaActual == null) throw new Exception("Seleccione un marca de la lista");

            using (frmReportViewer frm = new frmReportViewer())
            {
                frm.registro = marcaActual;
                // Shown modally on its own, not through the MDI parent.
                frm.ShowDialog();
            }
        }

        private void loadColumns()
        {
            // Replaces the SkyBlue header colour set in the designer.
            sfDgListaMarcas.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            sfDgListaMarcas.Style.HeaderStyle.TextColor = Color.White;
            sfDgListaMarcas.EnableDataVirtualization = true;

            sfDgListaMarcas.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;

            GridNumericColumn gridNumericColumn = new GridNumericColumn();
            gridNumericColumn.Width = 50;
            gridNumericColumn.MappingName = "Id";
            gridNumericColumn.HeaderText = "No.";
            // Format "0" shows the numeric Id without decimals.
            gridNumericColumn.Format = "0";
            sfDgListaMarcas.Columns.Add(gridNumericColumn);

            GridImageColumn img = new GridImageColumn();
            img.Width = 50;
            // The empty mapping leaves this column unbound; DrawCell paints the brand logo into
            // it.
            img.MappingName = "";
            img.HeaderText = "";
            sfDgListaMarcas.Columns.Add(img);

            Syncfusion.WinForms.DataGrid.GridTextColumn gridColumnTextBox = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            gridColumnTextBox.Width = 150;
            gridColumnTextBox.MappingName = "Marca";
            gridColumnTextBox.HeaderText = "Marca";
            sfDgListaMarcas.Columns.Add(gridColumnTextBox);

            GridCheckBoxColumn gridCheckBoxTelefono = new GridCheckBoxColumn();
            gridCheckBoxTelefono.Width = 100;
            // Bound to the telefono member, under the header "Tipo".
            gridCheckBoxTelefono.MappingName = "telefono";
            gridCheckBoxTelefono.HeaderText = "Tipo";
            sfDgListaMarcas.Columns.Add(gridCheckBoxTelefono);

            GridCheckBoxColumn gridCheckBoxOrdenador = new GridCheckBoxColumn();
            gridCheckBoxOrdenador.Width = 100;
            gridCheckBoxOrdenador.MappingName = "ordenador";
            gridCheckBoxOrdenador.HeaderText = "Ordenador";
            sfDgListaMarcas.Columns.Add(gridCheckBoxOrdenador);

            GridCheckBoxColumn gridCheckBoxImpresora = new GridCheckBoxColumn();
            gridCheckBoxImpresora.Width = 100;
            gridCheckBoxImpresora.MappingName = "impresora";
            gridCheckBoxImpresora.HeaderText = "Impresora";
            sfDgListaMarcas.Columns.Add(gridCheckBoxImpresora);
        }

        private void sfDgListaMarcas_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Row index 0 is the header row, so a double-click there opens nothing.
            if (e.DataRow.RowIndex <= 0) return;
            marcaActual = e.DataRow.RowData as dtoMarcas;
            verDetalle();
        }

        private void sfDgListaMarcas_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.DataRow.RowIndex <= 0) return;
            marcaActual = e.DataRow.RowData as dtoMarcas;
            actualrow = e.DataRow.RowIndex;
        }

        private void sfDgListaMarcas_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            // Runs as rows are styled, so marcaActual follows the selection even when it changes
            // by keyboard or from code.
            actualrow = sfDgListaMarcas.SelectedIndex;
            marcaActual = sfDgListaMarcas.SelectedItem as dtoMarcas;
        }

        public override void btnNew_Click(object sender, EventArgs e)
        {
            NuevoRegistro();
        }

        public override void btnPrintReg_Click(object sender, EventArgs e)
        {
            ImprimirRegistro();
        }

        public override void btnDelete_Click(object sender, EventArgs e)
        {
            EliminarRegistro();
        }

        public override void btnEdit_Click(object sender, EventArgs e)
        {
            EditarRegistro();
        }

        internal override void btnNavFirst_Click(object sender, EventArgs e)
        {
            sfDgListaMarcas.SelectedIndex = 0;
        }

        internal override void btnNavNext_Click(object sender, EventArgs e)
        {
            // SelectedIndex is a record index, and ResolveToRecordIndex converts the last grid row
            // into that numbering: 10 records give RowCount 11, so the last row index is 10 and
            // the record index is 9.
            sfDgListaMarcas.SelectedIndex = sfDgListaMarcas.SelectedIndex + 1;

            // Moving past the end is clamped to the last record.
            int ultimo = DataGridIndexResolver.ResolveToRecordIndex(sfDgListaMarcas.TableControl, sfDgListaMarcas.RowCount - 1);
            if (sfDgListaMarcas.SelectedIndex > ultimo)
            {
                sfDgListaMarcas.SelectedIndex = ultimo;
            }
        }

        internal override void btnNavPrevious_Click(object sender, EventArgs e)
        {
            sfDgListaMarcas.SelectedIndex = sfDgListaMarcas.SelectedIndex - 1;

            // Stepping back from the first record gives -1, which is clamped to 0.
            if (sfDgListaMarcas.SelectedIndex < 0)
            {
                sfDgListaMarcas.SelectedIndex = 0;
            }
        }

        internal override void btnNavLast_Click(object sender, EventArgs e)
        {
            // RowCount also counts the header row, so 10 records give RowCount 11, and 11 - 2 = 9
            // selects the last record.
            sfDgListaMarcas.SelectedIndex = sfDgListaMarcas.RowCount-2;
        }

        private void sfDgListaMarcas_DrawCell(object sender, DrawCellEventArgs e)
        {
            // Only data rows are painted, since row 0 is the header, and only in column index 2.
            if (e.RowIndex > 0 && e.ColumnIndex == 2)
            {
                Datos.DTOs.Informatica.dtoMarcas marca = e.DataRow.RowData as dtoMarcas;

                if (marca.Logo != null)
                {
                    // Handled stops the grid's own drawing of this cell; a brand without a logo is
                    // drawn normally.
                    e.Handled = true;
                    // The image built from the stored bytes is disposed right after drawing; it is
                    // drawn at 20 by 20 pixels, 3 pixels in from the cell's top-left corner.
                    using (Image logo = FuncionesGlobales.ByteArrToImage(marca.Logo))
                        e.Graphics.DrawImage(logo, e.Bounds.X+3, e.Bounds.Y+3, 20, 20);
                }
            }
        }
    }
}
