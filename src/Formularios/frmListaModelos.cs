/*
 * Shows a list of models in a grid, with new, edit, delete, print and navigation actions inherited
 * from the base list form. On load it fetches every model through the query service, binds the
 * result and then adds the grid's columns. The click, double-click and QueryRowStyle handlers keep
 * modeloActual, the record that every action works on, in step with the grid selection. New, edit
 * and detail open frmModelo through the MDI parent's openDialogForm. After a confirmed save or a
 * successful delete, the list is reloaded, the models cache is refreshed and a row is selected
 * again.
 */
using Configuracion;
using Datos.DTOs.Informatica;
using Datos.Servicios;
using Datos.Servicios.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;

namespace appSistemas.Formularios
{
    public partial class frmListaModelos : Bases.frmBaseLista
    {
        /// <summary>
        /// Service used both to fetch the whole list and to delete a model by Id.
        /// </summary>
        private readonly IConsultasInformatica consultasInformatica;
        private readonly ILog log;
        /// <summary>
        /// Its models cache is refreshed after every confirmed save or delete, so it matches the
        /// reloaded grid.
        /// </summary>
        private readonly cacheMng cacheMng;
        /// <summary>
        /// Kept so that each frmModelo dialog can be built with the same provider.
        /// </summary>
        private IServiceProvider serviceProvider;
        /// <summary>
        /// The last list fetched, which is also the grid's DataSource.
        /// </summary>
        private IEnumerable<dtoModelos> lModelos;
        /// <summary>
        /// The record the actions work on; it is null until a row is clicked or selected.
        /// </summary>
        private dtoModelos modeloActual;
        private int actualrow;
        CancellationTokenSource source = new CancellationTokenSource();

        public frmListaModelos(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            // GetService<T> returns null when a service is not registered, so a missing
            // registration only shows up when the field is first used.
            this.consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            serviceProvider = _serviceProvider;
            cacheMng = _serviceProvider.GetService<cacheMng>();
            log = _serviceProvider.GetService<ILog>();
            this.btnDelete.Visible = true;
            this.btnNew.Visible = true;
            this.btnEdit.Visible = true;
        }

        private async void frmListaModelos_Load(object sender, EventArgs e)
        {
            StatusLblDelete.Text = "Ctrl+X (baja)";
            // Binding happens before loadColumns, and the grid has AutoGenerateColumns turned off,
            // so only the columns added there are shown.
            await getData();
            this.sfDgListaModelos.DataSource = lModelos;
            loadColumns();
        }

        private async Task getData()
        {
            // The token comes from the form's source, so the fetch can be cancelled through it.
            lModelos = await consultasInformatica.GetAllModelosAsync(source.Token);
            this.sfDgListaModelos.DataSource = lModelos;
            this.sfDgListaModelos.Refresh();
        }

        private void verDetalle()
        {
            try
            {
                if (modeloActual == null)
                {
                    // The throw only sends the message to the catch below, which shows it as a
                    // warning box.
                    throw new Exception("Seleccione un ordenador de la lista");
                }

                // The using block disposes the dialog once openDialogForm returns.
                using (frmModelo fModelo = new frmModelo(serviceProvider))
                {
                    MDIMain Mdi = (MDIMain)this.MdiParent;
                    fModelo.modoTrabajo = enmModoTrabajo.VerDetalle;
                    fModelo.modelo = modeloActual;
                    Mdi.openDialogForm(fModelo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ordenadores", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override async void EditarRegistro()
        {
            try
            {
                if (modeloActual == null)
                {
                    throw new Exception("Seleccione un ordenador de la lista");
                }

                // The selected row is kept so it can be selected again once the reloaded list has
                // been bound.
                // Kept apart from actualrow, which QueryRowStyle overwrites while the grid is rebound.
                int rw = sfDgListaModelos.SelectedIndex;
                using (frmModelo fModelo = new frmModelo(serviceProvider))
                {
                    MDIMain Mdi = (MDIMain)this.MdiParent;
                    fModelo.modelo = modeloActual;
                    fModelo.modoTrabajo = enmModoTrabajo.Editar;
                    // Only an OK result reloads the list; on Cancel the grid and the cache are
                    // left as they were.
                    if (Mdi.openDialogForm(fModelo) == DialogResult.OK)
                    {
                        await getData();
                        // The cache is refreshed after the list, so both reflect the same saved
                        // state.
                        await cacheMng.getCacheModelos();
                        sfDgListaModelos.SelectedIndex = rw;
                    }
                }
            }
            catch (Exception ex)
            {
                showPopUp("Modelos", ex.Message, 3, Properties.Resources.Info_64x64);
            }
        }

        public override async void NuevoRegistro()
        {
            try
            {
                using (frmModelo fModelo = new frmModelo(serviceProvider))
                {
                    MDIMain Mdi = (MDIMain)this.MdiParent;
                    fModelo.modoTrabajo = enmModoTrabajo.Nuevo;
                    if (Mdi.openDialogForm(fModelo) == DialogResult.OK)
                    {
                        await getData();
                        await cacheMng.getCacheModelos();
                        // Moves the selection to the end of the reloaded list.
                        btnNavLast_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                showPopUp("Modelos", ex.Message, 3, Properties.Resources.Info_64x64);
            }
        }

        public override async void EliminarRegistro()
        {
            // Taken before the confirmation and the reload, because rebinding the grid changes
            // SelectedIndex.
            int rw = sfDgListaModelos.SelectedIndex;
            if (modeloActual == null)
            {
                throw new Exception("Seleccione un modelo de la lista");
            }

            // Button2 (No) is the default, so pressing Enter does not delete.
            if ((MessageBox.Show($"Deseas Borrar el modelo {modeloActual.Id} ", "Borrar modelo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No))
            {
                return;
            }
            try
            {
                // Reloading only happens when the service reports true; a false result leaves the
                // grid unchanged.
                if (await consultasInformatica.DeleteModeloAsync(modeloActual.Id))
                {
                    await getData();
                    await cacheMng.getCacheModelos();
                    // For example, rw 3 becomes 2 and rw 1 becomes 0, while rw 0 stays at 0
                    // instead of -1.
                    rw = rw - 1 <= 0 ? 0 : rw - 1; // esto no me entra en la cabeza, pero si es zero paso parece negativo
                    sfDgListaModelos.SelectedIndex = rw;
                }
            }
            catch (Exception ex)
            {
                this.showPopUp("Modelos", ex.Message, 3, Properties.Resources.Warning_64x64);
            }
        }

        public override void ImprimirRegistro()
        {
            // Reads the grid's current item directly instead of relying on the value the handlers
            // last stored.
            modeloActual = sfDgListaModelos.SelectedItem as dtoModelos;
            if (modeloActual == null)
            {
                throw new Exception("Seleccione un ordenador de la lista");
            }

            using (frmReportViewer frmReport = new frmReportViewer())
            {
                frmReport.registro = modeloActual;
                frmReport.ShowDialog();
            }
        }

        /// <summary>
        /// Header colours and font set here replace the ones set in the designer, because this runs
        /// after InitializeComponent.
        /// </summary>
        private void loadColumns()
        {
            this.sfDgListaModelos.Style.HeaderStyle.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.sfDgListaModelos.Style.HeaderStyle.TextColor = Color.White;

            this.sfDgListaModelos.EnableDataVirtualization = true;
            this.sfDgListaModelos.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;

            // Format "0" shows the Id as a whole number without decimals.
            Syncfusion.WinForms.DataGrid.GridNumericColumn Id = new Syncfusion.WinForms.DataGrid.GridNumericColumn();
            Id.MappingName = "Id"; // el nombre del campop de la tabla
            Id.Format = "0";
            Id.Width = 80;
            this.sfDgListaModelos.Columns.Add(Id);

            Syncfusion.WinForms.DataGrid.GridTextColumn marca = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            marca.HeaderText = "Marca";
            // A dotted MappingName is a property path, so the Marca value is read from the
            // IdMarcaNavigation object of each row.
            marca.MappingName = "IdMarcaNavigation.Marca"; // el nombre del campop de la tabla
            marca.Width = 150;
            this.sfDgListaModelos.Columns.Add(marca);

            Syncfusion.WinForms.DataGrid.GridTextColumn codmodelo = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            codmodelo.HeaderText = "Cód. Modelo";
            codmodelo.MappingName = "CodModelo"; // el nombre del campop de la tabla
            codmodelo.Width = 120;
            this.sfDgListaModelos.Columns.Add(codmodelo);


            Syncfusion.WinForms.DataGrid.GridTextColumn modelo = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            modelo.HeaderText = "Modelo";
            modelo.MappingName = "Modelo"; // el nombre del campop de la tabla
            modelo.Width = 250;
            this.sfDgListaModelos.Columns.Add(modelo);

            // The telefono, ordenador and impresora columns are check boxes bound to flags on each
            // model.
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn telefono = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            telefono.HeaderText = "Telefono";
            telefono.MappingName = "telefono"; // el nombre del campop de la tabla
            telefono.Width = 80;
            this.sfDgListaModelos.Columns.Add(telefono);

            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn ordenador = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            ordenador.HeaderText = "Ordenador";
            ordenador.MappingName = "ordenador"; // el nombre del campop de la tabla
            ordenador.Width = 100;
            this.sfDgListaModelos.Columns.Add(ordenador);

            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn impresora = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            impresora.HeaderText = "Impresora";
            impresora.MappingName = "impresora"; // el nombre del campop de la tabla
            impresora.Width = 100;
            this.sfDgListaModelos.Columns.Add(impresora);
        }

        private void sfDgListaModelos_CellDoubleClick(object sender, Syncfusion.WinForms.DataGrid.Events.CellClickEventArgs e)
        {
            // Row index 0 is the header row, so double-clicking it opens nothing.
            if (e.DataRow.RowIndex <= 0) return;
            modeloActual = e.DataRow.RowData as dtoModelos;
            verDetalle();
        }

        private void sfDgListaModelos_CellClick(object sender, Syncfusion.WinForms.DataGrid.Events.CellClickEventArgs e)
        {
            if (e.DataRow.RowIndex <= 0) return;
            // The cast gives null when the row data is not a dtoModelos.
            modeloActual = e.DataRow.RowData as dtoModelos;
            actualrow = e.DataRow.RowIndex;
        }

        /// <summary>
        /// Runs as rows are styled, including after rebinding, so the selected record is kept
        /// current even when the selection changes without a click.
        /// </summary>
        private void sfDgListaModelos_QueryRowStyle(object sender, Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventArgs e)
        {
            actualrow = sfDgListaModelos.SelectedIndex;
            modeloActual = sfDgListaModelos.SelectedItem as dtoModelos;
        }

        /// <summary>
        /// The toolbar buttons only forward to the overridable actions, so keyboard shortcuts and
        /// clicks go through the same code.
        /// </summary>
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
            sfDgListaModelos.SelectedIndex = 0;
        }

        internal override void btnNavNext_Click(object sender, EventArgs e)
        {
            sfDgListaModelos.SelectedIndex += 1;
            // Turns the last grid row index (RowCount - 1) into a record index, so that Next stops
            // on the last record instead of running past it.
            int ultimo = Syncfusion.WinForms.DataGrid.DataGridIndexResolver.ResolveToRecordIndex(sfDgListaModelos.TableControl, sfDgListaModelos.RowCount - 1);
            if (sfDgListaModelos.SelectedIndex > ultimo)
            {
                sfDgListaModelos.SelectedIndex = ultimo;
            }
        }

        internal override void btnNavPrevious_Click(object sender, EventArgs e)
        {
            sfDgListaModelos.SelectedIndex -= 1;
            // Keeps Previous from going below the first record.
            if (sfDgListaModelos.SelectedIndex < 0)
            {
                sfDgListaModelos.SelectedIndex = 0;
            }
        }

        internal override void btnNavLast_Click(object sender, EventArgs e)
        {
            // The index is counted from RowCount, which includes the header row as well as the
            // records.
            sfDgListaModelos.SelectedIndex = sfDgListaModelos.RowCount - 2;
        }
    }
}
