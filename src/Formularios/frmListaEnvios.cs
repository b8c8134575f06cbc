/*
 * A list window loads shipment records from an injected query service into a Syncfusion grid and
 * opens detail, create, delete and print flows for a chosen record. The constructor resolves the
 * services. Load sets up the toolbar inherited from the base list form, fetches and binds the
 * data, then rebuilds the columns. Grid clicks store the clicked record in envioActual, and the
 * detail and delete operations read it. After a create or a delete, the whole list is fetched
 * again and the selection is moved.
 */
#region
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using appSistemas.Properties;
using Configuracion;
using Datos;
using Datos.Servicios.Informatica;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.WinForms.DataGrid.Enums;
using System.Collections.ObjectModel;
using Tulpep.NotificationWindow;
#endregion
namespace appSistemas.Formularios
{
    public partial class frmListaEnvios : frmBaseLista
    {
        #region VARIABLES
        /// <summary>
        /// Resolved once in the constructor and shared by getData and EliminarRegistro.
        /// </summary>
        private readonly IConsultasInformatica consultasInformatica;
        private readonly log4net.ILog log;
        /// <summary>
        /// Replaced with a new collection on every getData call rather than updated in place, so
        /// the grid has to be bound again each time.
        /// </summary>
        ObservableCollection<Datos.DTOs.Informatica.dtoEnvios> lEnvios;
        /// <summary>
        /// Kept so child forms such as frmEnvio can be built with the same service provider.
        /// </summary>
        private IServiceProvider serviceProvider;
        /// <summary>
        /// Current record. It stays null until a data row is clicked; ImprimirRegistro overwrites
        /// it from the grid's SelectedItem.
        /// </summary>
        Datos.DTOs.Informatica.dtoEnvios envioActual = null;
        /// <summary>
        /// Written both by CellClick and by QueryRowStyle, so it ends up holding whichever of those
        /// ran last.
        /// </summary>
        private int actualrow = 0;
        #endregion
        #region INICIALIZACION
        /// <summary>
        /// InitializeComponent runs first so the grid exists before any handler can run; GetService
        /// returns null for a service that is not registered.
        /// </summary>
        public frmListaEnvios(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            serviceProvider = _serviceProvider;
            log = _serviceProvider.GetService<log4net.ILog>();
        }
        #endregion
        #region LOAD, CONFIGURACION y CARGA DE DATOS
        /// <summary>
        /// An async void event handler, so Load returns to the message loop at the await. Binding
        /// and the column rebuild happen only after the fetch finishes.
        /// </summary>
        private async void frmListaEnvios_Load(object sender, EventArgs e)
        {
            // Layout stays suspended while the grid is bound and its columns are rebuilt, then
            // resumes with a layout pass, so the grid and bars fit the tab opened meanwhile.
            this.SuspendLayout();
            ConfigureGUI();
            await getData();
            sfDgListaEnvios.DataSource = lEnvios;
            sfDgListaEnvios.Refresh();

            // The designer turns AutoGenerateColumns off, so without this call the bound grid
            // shows no columns.
            loadColumnsEnvios();
            this.ResumeLayout();
        }
        /// <summary>
        /// Shows the base form's toolbar buttons and status labels for this list and starts with
        /// the filter and grouping toggles unchecked.
        /// </summary>
        private void ConfigureGUI()
        {

            btnNew.Visible = true;
            btnDelete.Visible = true;
            btnRefresh.Visible = true;
            btnDelete.ToolTipText = "Eliminar envios";
            btnRefresh.ToolTipText = "Actualizar lista de envios desde la base de datos";
            btnUserHist.ToolTipText = "Mostrar / Editar Movimientos  del ordenador seleccionado";
            btnNew.ToolTipText = "Crear nuevo envio";
            btnPrintReg.ToolTipText = "Imprimir envio";
            StatusLblDelete.Visible = true;
            StatusLblAdd.Visible = true;
            StatusLblDelete.Text = "Ctrl+X (baja)";
            StatusLblMovs.Margin = new Padding(50, 0, 0, 0);

            chkFiltros.Checked = false;
            chkGrouping.Checked = false;
        }

        /// <summary>
        /// Fetches every shipment using the form's cancellation token and binds the result.
        /// Exceptions are not caught here; each caller deals with them.
        /// </summary>
        async Task getData()
        {
            lEnvios = await consultasInformatica.GetAllEnviosAsync(source.Token);
            sfDgListaEnvios.DataSource = lEnvios;
        }
        private void loadColumnsEnvios()
        {
            sfDgListaEnvios.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            sfDgListaEnvios.Style.HeaderStyle.TextColor = Color.White;
            sfDgListaEnvios.EnableDataVirtualization = true;

            this.sfDgListaEnvios.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;

            // The columns are cleared before the fixed set is added, so running this again does
            // not duplicate them. Mapping names may be property paths, such as the Nombre of the
            // related IdCentroNavigation object.
            sfDgListaEnvios.Columns.Clear();
            mcGridNumericColumn cID = new mcGridNumericColumn(100, "No.", "Id", "0");
            cID.AllowFiltering = false;
            sfDgListaEnvios.Columns.Add(cID);
            mcGridDateTimeColumn cFecha = new mcGridDateTimeColumn(150, "Fecha", "Fecha", "dd/MM/yyyy");
            sfDgListaEnvios.Columns.Add(cFecha);
            mcGridTextColumn cCentro = new mcGridTextColumn(200, "Centro", "IdCentroNavigation.Nombre");
            sfDgListaEnvios.Columns.Add(cCentro);
            mcGridTextColumn cMaterial = new mcGridTextColumn(250, "Material", "Material");
            sfDgListaEnvios.Columns.Add(cMaterial);
            mcGridTextColumn cPersonaContacto = new mcGridTextColumn(200, "Persona de contacto", "PersContact");
            sfDgListaEnvios.Columns.Add(cPersonaContacto);
            mcGridTextColumn cEnviadoPor = new mcGridTextColumn(100, "Técnico", "EnviadoPorNavigation.Tecnico");
            sfDgListaEnvios.Columns.Add(cEnviadoPor);
        }
        #endregion
        #region Operaciones
        /// <summary>
        /// Opens the current record read-only as a dialog through the MDI parent. A missing
        /// selection is raised as an exception so it shares the warning box in the catch below.
        /// </summary>
        private void verDetalle()
        {
            try
            {
                if (envioActual == null)
                    throw new Exception("Seleccione un envio de la lista");
                // The using block disposes the dialog once openDialogForm returns.
                using (var fEnvio = new frmEnvio(serviceProvider))
                {
                    var mdi = (MDIMain)this.MdiParent;
                    fEnvio.modoTrabajo = enmModoTrabajo.SoloLectura;
                    fEnvio.envio = envioActual;
                    mdi.openDialogForm(fEnvio);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Envios", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens frmEnvio in creation mode. Only a DialogResult.OK reloads the list, selects the
        /// last row and shows the info popup; any exception becomes an error popup.
        /// </summary>
        public override async void NuevoRegistro()
        {
            try
            {
                using (frmEnvio fEnvio = new frmEnvio(serviceProvider))
                {
                    var mdi = (MDIMain)this.MdiParent;
                    fEnvio.modoTrabajo = enmModoTrabajo.Nuevo;
                    if (mdi.openDialogForm(fEnvio) == DialogResult.OK)
                    {
                        await getData();
                        btnNavLast_Click(null, null);
                        showPopUp("Envios", "Se ha creado un nuevo envio", 3,Resources.Info_64x64);
                    }
                }
            }
            catch (Exception ex)
            {
                this.showPopUp("Envios", ex.Message, 3,Resources.Error_64x64);
            }


        }
        /// <summary>
        /// The selected index is captured before the confirmation and the reload so the selection
        /// can be put back near the deleted row.
        /// </summary>
        public override async void EliminarRegistro()
        {
            var rw = sfDgListaEnvios.SelectedIndex;
            try
            {
                if (envioActual == null)
                    throw new Exception("Seleccione un envio de la lista");
                // Button2 makes No the default answer. A null IdCentroNavigation throws while the
                // message is built and ends in the error popup.
                if (MessageBox.Show($"Deseas Borrar el envio {envioActual.Id} - al centro {envioActual.IdCentroNavigation.Nombre}", "Borrar Envio", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                var resultado = await consultasInformatica.DeleteEnvioAsync(envioActual.Id);
                if (resultado)
                {
                    await getData();
                    // Selects the row before the deleted one, never going below zero: rw 5 gives
                    // 4, rw 1 gives 0, and rw 0 or -1 (no selection) gives 0.
                    rw = (rw - 1) <= 0 ? 0 : rw - 1;
                    sfDgListaEnvios.SelectedIndex = rw;

                    return;
                }
                else
                {
                    // A false result from the service is turned into an exception so it reaches
                    // the same error popup.
                    throw new Exception("No se ha podido borrar el envio , revise el log para más detalles");
                }
            }
            catch (Exception ex)
            {
                this.showPopUp("Envios", ex.Message, 3,Resources.Error_64x64);
            }

        }
        /// <summary>
        /// Prints the grid's current SelectedItem, not the last clicked row, and passes it to the
        /// report viewer with the report file name as a modal dialog.
        /// </summary>
        public override void ImprimirRegistro()
        {
            try
            {
                envioActual = sfDgListaEnvios.SelectedItem as Datos.DTOs.Informatica.dtoEnvios;
                if (envioActual == null)
                    throw new Exception("Seleccione un envio de la lista");

                using (frmReportViewer fReport = new frmReportViewer())
                {
                    fReport.registro = envioActual;
                    fReport.nombreReport = "rptEnvio.rdlc";
                    fReport.ShowDialog();  
                }
            }
            catch (Exception ex)
            {
                this.showPopUp("Envios", ex.Message, 3,Resources.Error_64x64);
            }
        }

        #endregion
        #region EVENTOS

        internal override void btnNavFirst_Click(object sender, EventArgs e)
        {
            sfDgListaEnvios.SelectedIndex = 0;
        }

        internal override void btnNavNext_Click(object sender, EventArgs e)
        {
            // Steps forward, then clamps to the record index that the last grid row resolves to,
            // since RowCount also counts non-record rows such as the header.
            sfDgListaEnvios.SelectedIndex += 1;
            int ultimo = Syncfusion.WinForms.DataGrid.DataGridIndexResolver.ResolveToRecordIndex(sfDgListaEnvios.TableControl, sfDgListaEnvios.RowCount - 1);
            if (sfDgListaEnvios.SelectedIndex > ultimo)
                sfDgListaEnvios.SelectedIndex = ultimo;
        }

        internal override void btnNavPrevious_Click(object sender, EventArgs e)
        {
            // Steps back and clamps at the first record.
            sfDgListaEnvios.SelectedIndex -= 1;
            if (sfDgListaEnvios.SelectedIndex < 0)
                sfDgListaEnvios.SelectedIndex = 0;

        }

        internal override void btnNavLast_Click(object sender, EventArgs e)
        {
            // When the header is the only extra row, RowCount is the record count plus one, so 10
            // records give RowCount 11 and select index 9.
            sfDgListaEnvios.SelectedIndex = (sfDgListaEnvios.RowCount - 2);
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

        /// <summary>
        /// Fetches again and rebinds. Refresh redraws the grid so the row colors are queried again.
        /// </summary>
        public override async void btnRefresh_Click(object sender, EventArgs e)
        {
            await getData();
            sfDgListaEnvios.DataSource = lEnvios;
            sfDgListaEnvios.Refresh();
        }

        public override void btnEdit_Click(object sender, EventArgs e)
        {
            EditarRegistro();
        }
        public override void chkGrouping_Click(object sender, EventArgs e)
        {
            // The drop area for grouping is shown only while the toggle is checked.
            sfDgListaEnvios.ShowGroupDropArea = chkGrouping.Checked;
        }

        public override void chkFiltros_Click(object sender, EventArgs e)
        {
            // The filter row sits at the top and is frozen, so it stays visible while scrolling;
            // unchecking removes it and unfreezes it.
            if (chkFiltros.Checked)
            {
                sfDgListaEnvios.FilterRowPosition = RowPosition.Top;
                sfDgListaEnvios.FrozenRowCount = 1;
            }
            else
            {
                sfDgListaEnvios.FilterRowPosition = RowPosition.None;
                sfDgListaEnvios.FrozenRowCount = 0;
            }
        }

        private void sfDgListaEnvios_CellDoubleClick(object sender, Syncfusion.WinForms.DataGrid.Events.CellClickEventArgs e)
        {
            // Row index 0 is the header row, so only data rows open the detail.
            if (e.DataRow.RowIndex <= 0)
                return;
            envioActual = e.DataRow.RowData as Datos.DTOs.Informatica.dtoEnvios;
            verDetalle();
        }

        private void sfDgListaEnvios_CellClick(object sender, Syncfusion.WinForms.DataGrid.Events.CellClickEventArgs e)
        {
            // Only records the clicked row as current; acting on it is left to the toolbar and
            // keyboard actions.
            if (e.DataRow.RowIndex <= 0)
                return;
            envioActual = e.DataRow.RowData as Datos.DTOs.Informatica.dtoEnvios;
            actualrow = e.DataRow.RowIndex;
  
        }
        /// <summary>
        /// Runs for each row as it is styled. Rows that are not data rows, and rows whose data is
        /// not a dtoEnvios, keep their default style.
        /// </summary>
        private void sfDgListaEnvios_QueryRowStyle(object sender, Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventArgs e)
        {
            if (e.RowType != RowType.DefaultRow)
                return;
            if (e.RowIndex < 0)
                return;
            actualrow = e.RowIndex;
            var envioFila = e.RowData as Datos.DTOs.Informatica.dtoEnvios;
            if (envioFila == null)
                return;
            Color actualColor = e.Style.BackColor;
            // TipoEntrega 4 paints the row light green and 5 light yellow; any other value keeps
            // the color the grid already chose.
            switch(envioFila.TipoEntrega)
            {
                default:
                    e.Style.BackColor = actualColor;
                    break;
                case 4:
                    e.Style.BackColor = Color.LightGreen;
                    break;
                case 5:
                    e.Style.BackColor = Color.LightYellow;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// One cancellation source for the form, whose token is passed to every getData fetch.
        /// </summary>
        private System.Threading.CancellationTokenSource source = new System.Threading.CancellationTokenSource();
        private System.ComponentModel.IContainer components;
        private appSistemas.CustomClass.mcDataGrid sfDgListaEnvios;
        private ContextMenuStrip ctxListaEnvios;
        private ToolStripMenuItem mnxBaja;
        private ToolStripMenuItem mnxAlta;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnxAsignar;
        private ToolStripMenuItem gerenteToolStripMenuItem;
        private ToolStripMenuItem jefeDeVentasToolStripMenuItem;
        private ToolStripMenuItem gerenteToolStripMenuItem1;
        private ToolStripMenuItem tiendasToolStripMenuItem;
        private ToolStripMenuItem supervisorToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnxSincroAQCC;

        /// <summary>
        /// components owns the context menu created in InitializeComponent, so disposing it
        /// releases the menu as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid is configured between BeginInit and EndInit, with column auto-generation off
        /// and the row style and click handlers attached. SetChildIndex 0 puts the grid at the
        /// front of the z-order over the base form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaEnvios));
            sfDgListaEnvios = new appSistemas.CustomClass.mcDataGrid();
            ctxListaEnvios = new ContextMenuStrip(components);
            mnxBaja = new ToolStripMenuItem();
            mnxAlta = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            mnxAsignar = new ToolStripMenuItem();
            gerenteToolStripMenuItem = new ToolStripMenuItem();
            jefeDeVentasToolStripMenuItem = new ToolStripMenuItem();
            gerenteToolStripMenuItem1 = new ToolStripMenuItem();
            tiendasToolStripMenuItem = new ToolStripMenuItem();
            supervisorToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            mnxSincroAQCC = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)sfDgListaEnvios).BeginInit();
            ctxListaEnvios.SuspendLayout();
            SuspendLayout();
            // 
            // sfDgListaEnvios
            // 
            this.sfDgListaEnvios.AccessibleName = "Table";
            sfDgListaEnvios.AllowDraggingColumns = true;
            sfDgListaEnvios.AllowEditing = false;
            sfDgListaEnvios.AllowFiltering = true;
            sfDgListaEnvios.AllowResizingColumns = true;
            sfDgListaEnvios.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            sfDgListaEnvios.AutoGenerateColumns = false;
            sfDgListaEnvios.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
            sfDgListaEnvios.EnableDataVirtualization = true;
            sfDgListaEnvios.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            sfDgListaEnvios.Location = new Point(0, 48);
            sfDgListaEnvios.Margin = new Padding(2);
            sfDgListaEnvios.Name = "sfDgListaEnvios";
            sfDgListaEnvios.NavigationMode = NavigationMode.Cell;
            sfDgListaEnvios.ShowRowHeader = true;
            sfDgListaEnvios.Size = new Size(943, 507);
            sfDgListaEnvios.Style.BorderColor = Color.FromArgb(100, 100, 100);
            sfDgListaEnvios.Style.CellStyle.TextColor = Color.Black;
            sfDgListaEnvios.Style.CheckBoxStyle.CheckedBackColor = Color.FromArgb(0, 120, 215);
            sfDgListaEnvios.Style.CheckBoxStyle.CheckedBorderColor = Color.FromArgb(0, 120, 215);
            sfDgListaEnvios.Style.CheckBoxStyle.IndeterminateBorderColor = Color.FromArgb(0, 120, 215);
            sfDgListaEnvios.Style.HeaderStyle.BackColor = Color.SkyBlue;
            sfDgListaEnvios.Style.HyperlinkStyle.DefaultLinkColor = Color.FromArgb(0, 120, 215);
            sfDgListaEnvios.TabIndex = 2;
            sfDgListaEnvios.Tag = "dgv";
            sfDgListaEnvios.Text = "sfDataGrid1";
            sfDgListaEnvios.QueryRowStyle += sfDgListaEnvios_QueryRowStyle;
            sfDgListaEnvios.CellClick += sfDgListaEnvios_CellClick;
            sfDgListaEnvios.CellDoubleClick += sfDgListaEnvios_CellDoubleClick;
            ctxListaEnvios.Items.AddRange(new ToolStripItem[] { mnxBaja, mnxAlta, toolStripSeparator1, mnxAsignar, toolStripSeparator2, mnxSincroAQCC });
            ctxListaEnvios.Name = "ctxUsuarios";
            ctxListaEnvios.Size = new Size(134, 104);
            // 
            // mnxBaja
            // 
            mnxBaja.Image = Properties.Resources.arrowdown_flech_1539;
            mnxBaja.Name = "mnxBaja";
            mnxBaja.Size = new Size(133, 22);
            mnxBaja.Text = "Dar de &Baja";
            // 
            // mnxAlta
            // 
            mnxAlta.Image = Properties.Resources.uparrow_arriba_1538;
            mnxAlta.Name = "mnxAlta";
            mnxAlta.Size = new Size(133, 22);
            mnxAlta.Text = "&Rehabilitar";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(130, 6);
            // 
            // mnxAsignar
            // 
            mnxAsignar.DropDownItems.AddRange(new ToolStripItem[] { gerenteToolStripMenuItem, tiendasToolStripMenuItem });
            mnxAsignar.Name = "mnxAsignar";
            mnxAsignar.Size = new Size(133, 22);
            mnxAsignar.Text = "&Asignar ";
            // 
            // gerenteToolStripMenuItem
            // 
            gerenteToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { jefeDeVentasToolStripMenuItem, gerenteToolStripMenuItem1 });
            gerenteToolStripMenuItem.Name = "gerenteToolStripMenuItem";
            gerenteToolStripMenuItem.Size = new Size(115, 22);
            gerenteToolStripMenuItem.Text = "Pymes";
            // 
            // jefeDeVentasToolStripMenuItem
            // 
            jefeDeVentasToolStripMenuItem.Name = "jefeDeVentasToolStripMenuItem";
            jefeDeVentasToolStripMenuItem.Size = new Size(147, 22);
            jefeDeVentasToolStripMenuItem.Text = "Jefe de Ventas";
            // 
            // gerenteToolStripMenuItem1
            // 
            gerenteToolStripMenuItem1.Name = "gerenteToolStripMenuItem1";
            gerenteToolStripMenuItem1.Size = new Size(147, 22);
            gerenteToolStripMenuItem1.Text = "Gerente";
            // 
            // tiendasToolStripMenuItem
            // 
            tiendasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { supervisorToolStripMenuItem });
            tiendasToolStripMenuItem.Name = "tiendasToolStripMenuItem";
            tiendasToolStripMenuItem.Size = new Size(115, 22);
            tiendasToolStripMenuItem.Text = "Tiendas";
            // 
            // supervisorToolStripMenuItem
            // 
            supervisorToolStripMenuItem.Name = "supervisorToolStripMenuItem";
            supervisorToolStripMenuItem.Size = new Size(129, 22);
            supervisorToolStripMenuItem.Text = "Supervisor";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(130, 6);
            // 
            // mnxSincroAQCC
            // 
            mnxSincroAQCC.Image = Properties.Resources.procesar;
            mnxSincroAQCC.Name = "mnxSincroAQCC";
            mnxSincroAQCC.Size = new Size(133, 22);
            mnxSincroAQCC.Text = "&Sincronizar";
            // 
            // frmListaEnvios
            // 
            AutoScaleDimensions = new SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(944, 595);
            this.Controls.Add(sfDgListaEnvios);
            Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 5, 4, 5);
            Name = "frmListaEnvios";
            this.Text = "Lista de envios";
            this.Load += frmListaEnvios_Load;
            this.Controls.SetChildIndex(this.sfDgListaEnvios, 0);
            ((System.ComponentModel.ISupportInitialize)sfDgListaEnvios).EndInit();
            ctxListaEnvios.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
