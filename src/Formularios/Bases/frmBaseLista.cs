using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Input;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Interactivity;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.GridCommon.ScrollAxis;
using appSistemas.CustomClass;

namespace appSistemas.Formularios.Bases
{
    /// <summary>
    /// Base of the list forms. Every tool bar and status bar item starts hidden except btnClose,
    /// chkGrouping and chkFiltros. Derived forms show what they use and override the empty virtual
    /// handlers that the designer code binds to the click events.
    /// </summary>
    public class frmBaseLista : frmBase
    {
        internal ToolStripProgressBar pgBar1;
        public StatusStripButton btnNavFirst;
        public StatusStripButton btnNavPrevious;
        public StatusStripButton btnNavNext;
        public StatusStripButton btnNavLast;
        public StatusStripPanelItem sep1;
        public StatusStripButton btnNavAdd;
        public StatusStripButton btnNavDelete;
        public StatusStripButton btnNavSave;
        internal ToolStripStatusLabel statusLblProcess;
        public ToolStripButton btnRefresh;
        public ToolStripButton btnSave;
        public ToolStripButton btnCancel;
        public ToolStripButton btnNew;
        public ToolStripButton btnEdit;
        public ToolStripButton btnDelete;
        public ToolStripButton btnNewMov;
        public ToolStripButton btnUserAct;
        public ToolStripButton btnImage;
        public ToolStrip toolStrip1;
        public ToolStripButton btnUserHist;
        private ToolStripButton btnClose;
        public StatusStrip statusStrip1;
        public ToolStripButton btnPrintReg;
        public ToolStripButton btnGetFromDatabase;
        protected ToolStripStatusLabel StatusLblAdd;
        protected ToolStripStatusLabel StatusLblEdit;
        protected ToolStripStatusLabel StatusLblDelete;
        private ImageListAdv imageListAdv1;
        public Syncfusion.Windows.Forms.Tools.ToolStripCheckBox chkGrouping;
        public Syncfusion.Windows.Forms.Tools.ToolStripCheckBox chkFiltros;
        protected ToolStripStatusLabel StatusLblMovs;
        protected ToolStripStatusLabel StatusLblAddMov;
                
        private IContainer components;
        public ToolStripButton btnCancelFilter;
        public ToolStripCheckBox chkBajas;
        protected ToolStripStatusLabel StatusLblGuardar;
        public ColumnChooserPopup columnSelector;

        #region "Property"

        public virtual Configuracion.enmModoTrabajo modoTrabajo { get; set; }
        #endregion
        public frmBaseLista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This runs at Load, after the designer values are set, so the configured list colour
        /// replaces the designer's BackColor.
        /// </summary>
        void frmLista_Load(object sender, System.EventArgs e)
        {
            toolStrip1.BackColor = System.Drawing.Color.Transparent;
            BackColor = Configuracion.configuracion.estilos.listBackColor;
        }
        /// <summary>
        /// Status bar navigation handlers, empty until a derived form overrides them.
        /// </summary>
        internal virtual void btnNavFirst_Click(object sender, System.EventArgs e)
        {
        }
        internal virtual void btnNavPrevious_Click(object sender, System.EventArgs e)
        {
        }
        internal virtual void btnNavLast_Click(object sender, System.EventArgs e)
        {
        }
        internal virtual void btnNavNext_Click(object sender, System.EventArgs e)
        {
        }

        internal virtual void btnNavAdd_Click(object sender, System.EventArgs e)
        {
        }

        internal virtual void btnNavDelete_Click(object sender, System.EventArgs e)
        {
        }
        internal virtual void btnNavSave_Click(object sender, System.EventArgs e)
        {
        }
        #region Virtual
        /// <summary>
        /// Hooks for the keyboard shortcuts, empty until a derived form overrides them.
        /// </summary>
        public virtual void EditarRegistro()
        {
        }
        public virtual void ImprimirRegistro()
        {
        }
        public virtual void ImprimirLista()
        {}

        public virtual void NuevoRegistro()
        {
        }
        public virtual void VerMovimientos()
        {
        }
        public virtual void EliminarRegistro()
        {
        }
        public virtual void NuevoMovimiento()
        {
        }
        public virtual void GuardarCAmbios()
        {
        }
        public virtual void Cancelar()
        {
        }
        public virtual void ObtenerDatosDesdeDB()
        {
        }

        #endregion
        #region "Eventos"

        /// <summary>
        /// Ctrl plus E, G, N, M, X, P or S calls the matching virtual hook. The hooks are empty
        /// here, so a shortcut only acts where a derived form overrides it. Modifiers must be
        /// exactly Control.
        /// </summary>
        protected virtual void frmBaseLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.E: EditarRegistro(); return;
                    case Keys.G: GuardarCAmbios(); return;
                    case Keys.N: NuevoRegistro(); return;
                    case Keys.M: VerMovimientos(); return;
                    case Keys.X: EliminarRegistro(); return;
                    case Keys.P: ImprimirRegistro(); return;
                    case Keys.S: NuevoMovimiento(); return;
                }
                // Any other Ctrl combination stops here, so Ctrl+Escape does not close the form.
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Going through the virtual btnClose_Click lets an override also govern Escape.
                // Sender and args are null, so overrides must not read them.
                btnClose_Click(null, null);
            }

        }
        #endregion

        public virtual void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        public virtual void btnNew_Click(object sender, System.EventArgs e)
        {
        }
        public virtual void btnCancel_Click(object sender, System.EventArgs e)
        {
        }
        public virtual void btnSave_Click(object sender, System.EventArgs e)
        {
        }
        public virtual void btnRefresh_Click(object sender, System.EventArgs e)
        {

        }

        public virtual void btnDelete_Click(object sender, System.EventArgs e)
        {
        }

        public virtual void btnPrintReg_Click(object sender, System.EventArgs e)
        {
        }

        public virtual void btnEdit_Click(object sender, System.EventArgs e)
        {
        }
        public virtual void btnGetFromDatabase_Click(object sender, System.EventArgs e)
        {
        }

        public virtual void chkGrouping_Click(object sender, System.EventArgs e)
        {
        }

        public virtual void chkFiltros_Click(object sender, System.EventArgs e)
        {
        }

        public virtual void btnUserHist_Click(object sender, System.EventArgs e)
        {
        }
        public virtual void btnNewMov_Click(object sender, System.EventArgs e)
        {
        }

        public virtual void btnUserAct_Click(object sender, System.EventArgs e)
        {
        }

        public virtual void btnImage_Click(object sender, System.EventArgs e)
        {
        }

        public virtual void btnCancelFilter_Click(object sender, System.EventArgs e)
        { }

        public virtual void chkBajas_Click (object sender, System.EventArgs e)
        { }

       

        /// <summary>
        /// components owns imageListAdv1, so disposing it also releases the image list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
        #region "Seleccion Controller"

        /// <summary>
        /// Grid selection controller that leaves the selection as it is on a right-button press.
        /// The base handling is skipped for that one case and used for every other pointer
        /// operation.
        /// </summary>
        public class CustomSelectionController : RowSelectionController
        {
            private mcDataGrid sfDataGrid;
            public CustomSelectionController(mcDataGrid sfDataGrid) : base(sfDataGrid)
            {
                this.sfDataGrid = sfDataGrid;
            }
            protected override void HandlePointerOperations(DataGridPointerEventArgs args, RowColumnIndex rowColumnIndex)
            {
                if (args.Operation == PointerOperation.Down &&
                    (args.OriginalEventArgs as System.Windows.Forms.MouseEventArgs).Button == System.Windows.Forms.MouseButtons.Right)
                {
                    this.ResumeUpdates();
                    return ;
                }
                base.HandlePointerOperations(args, rowColumnIndex);
            }
        }

        #endregion
        
        /// <summary>
        /// Items appear in the strips in the order they are added. btnClose and pgBar1 are aligned
        /// right, so they sit at the far end whatever their place in that list.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBaseLista));
            Syncfusion.Windows.Forms.Tools.DPIAwareImage dPIAwareImage1 = new DPIAwareImage();
            btnNavFirst = new StatusStripButton();
            btnNavPrevious = new StatusStripButton();
            btnNavNext = new StatusStripButton();
            btnNavLast = new StatusStripButton();
            pgBar1 = new ToolStripProgressBar();
            statusStrip1 = new StatusStrip();
            sep1 = new StatusStripPanelItem();
            btnNavAdd = new StatusStripButton();
            btnNavDelete = new StatusStripButton();
            btnNavSave = new StatusStripButton();
            StatusLblAdd = new ToolStripStatusLabel();
            StatusLblEdit = new ToolStripStatusLabel();
            StatusLblDelete = new ToolStripStatusLabel();
            StatusLblMovs = new ToolStripStatusLabel();
            StatusLblAddMov = new ToolStripStatusLabel();
            statusLblProcess = new ToolStripStatusLabel();
            StatusLblGuardar = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            btnRefresh = new ToolStripButton();
            btnSave = new ToolStripButton();
            btnCancel = new ToolStripButton();
            btnNew = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            btnUserAct = new ToolStripButton();
            btnUserHist = new ToolStripButton();
            btnNewMov = new ToolStripButton();
            btnImage = new ToolStripButton();
            btnClose = new ToolStripButton();
            btnPrintReg = new ToolStripButton();
            btnCancelFilter = new ToolStripButton();
            btnGetFromDatabase = new ToolStripButton();
            chkGrouping = new Syncfusion.Windows.Forms.Tools.ToolStripCheckBox();
            chkFiltros = new Syncfusion.Windows.Forms.Tools.ToolStripCheckBox();
            chkBajas = new Syncfusion.Windows.Forms.Tools.ToolStripCheckBox();
            imageListAdv1 = new ImageListAdv(components);
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // btnNavFirst
            // 
            btnNavFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNavFirst.Image = (Image)resources.GetObject("btnNavFirst.Image");
            btnNavFirst.ImageTransparentColor = Color.Magenta;
            btnNavFirst.Name = "btnNavFirst";
            btnNavFirst.Size = new Size(28, 30);
            btnNavFirst.ToolTipText = "Primer registro";
            btnNavFirst.Click += new System.EventHandler(btnNavFirst_Click);
            // 
            // btnNavPrevious
            // 
            btnNavPrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNavPrevious.Image = (Image)resources.GetObject("btnNavPrevious.Image");
            btnNavPrevious.ImageTransparentColor = Color.Magenta;
            btnNavPrevious.Name = "btnNavPrevious";
            btnNavPrevious.Size = new Size(28, 30);
            btnNavPrevious.ToolTipText = "Registro anterior";
            btnNavPrevious.Click += new System.EventHandler(btnNavPrevious_Click);
            // 
            // btnNavNext
            // 
            btnNavNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNavNext.Image = (Image)resources.GetObject("btnNavNext.Image");
            btnNavNext.ImageTransparentColor = Color.Magenta;
            btnNavNext.Name = "btnNavNext";
            btnNavNext.Size = new Size(28, 30);
            btnNavNext.ToolTipText = "Siguiente registro";
            btnNavNext.Click += new System.EventHandler(btnNavNext_Click);
            // 
            // btnNavLast
            // 
            btnNavLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNavLast.Image = (Image)resources.GetObject("btnNavLast.Image");
            btnNavLast.ImageTransparentColor = Color.Magenta;
            btnNavLast.Name = "btnNavLast";
            btnNavLast.Size = new Size(28, 30);
            btnNavLast.ToolTipText = "Ir al último registro";
            btnNavLast.Click += new System.EventHandler(btnNavLast_Click);
            // 
            // pgBar1
            // 
            pgBar1.Alignment = ToolStripItemAlignment.Right;
            pgBar1.Name = "pgBar1";
            pgBar1.Size = new Size(200, 26);
            pgBar1.Style = ProgressBarStyle.Continuous;
            pgBar1.Value = 50;
            pgBar1.Visible = false;
            // 
            // statusStrip1
            // 
            statusStrip1.AutoSize = false;
            statusStrip1.ImageScalingSize = new Size(24, 24);
            statusStrip1.Items.AddRange(new ToolStripItem[] { btnNavFirst,
                                                              btnNavPrevious,
                                                              btnNavNext,
                                                              btnNavLast,
                                                              sep1,
                                                              btnNavAdd,
                                                              btnNavDelete,
                                                              btnNavSave,
                                                              StatusLblAdd,
                                                              StatusLblEdit,
                                                              StatusLblDelete,
                                                              StatusLblMovs,
                                                              StatusLblAddMov,
                                                              statusLblProcess,
                                                              StatusLblGuardar,
                                                              pgBar1});
            statusStrip1.Location = new Point(0, 418);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(759, 32);
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = "statusStrip1";
            // 
            // sep1
            // 
            sep1.AutoSize = false;
            sep1.CausesValidation = false;
            sep1.ForeColor = Color.Gainsboro;
            sep1.Margin = new Padding(0, 4, 0, 2);
            sep1.Name = "sep1";
            sep1.Size = new Size(1, 26);
            sep1.Text = "toolStripStatusLabel1";
            sep1.Transparent = true;
            sep1.Visible = false;
            // 
            // btnNavAdd
            // 
            btnNavAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNavAdd.Image = (Image)resources.GetObject("btnNavAdd.Image");
            btnNavAdd.ImageTransparentColor = Color.Magenta;
            btnNavAdd.Name = "btnNavAdd";
            btnNavAdd.Size = new Size(28, 30);
            btnNavAdd.ToolTipText = "Añadir nuevo registro";
            btnNavAdd.Visible = false;
            btnNavAdd.Click += new System.EventHandler(btnNavAdd_Click);
            // 
            // btnNavDelete
            // 
            btnNavDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNavDelete.Image = (Image)resources.GetObject("btnNavDelete.Image");
            btnNavDelete.ImageTransparentColor = Color.Magenta;
            btnNavDelete.Name = "btnNavDelete";
            btnNavDelete.Size = new Size(28, 30);
            btnNavDelete.ToolTipText = "Eliminar Registro";
            btnNavDelete.Visible = false;
            btnNavDelete.Click += new System.EventHandler(btnNavDelete_Click);
            // 
            // btnNavSave
            // 
            btnNavSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNavSave.Image = (Image)resources.GetObject("btnNavSave.Image");
            btnNavSave.ImageTransparentColor = Color.Magenta;
            btnNavSave.Name = "btnNavSave";
            btnNavSave.Size = new Size(28, 30);
            btnNavSave.ToolTipText = "Grabar datos";
            btnNavSave.Visible = false;
            btnNavSave.Click += new System.EventHandler(btnNavSave_Click);
            // 
            // StatusLblAdd
            // 
            StatusLblAdd.BackColor = Color.PaleGoldenrod;
            StatusLblAdd.Name = "StatusLblAdd";
            StatusLblAdd.Size = new Size(87, 27);
            StatusLblAdd.Text = "Ctrl+N (nuevo)";
            StatusLblAdd.Visible = false;
            // 
            // StatusLblEdit
            // 
            StatusLblEdit.BackColor = Color.PapayaWhip;
            StatusLblEdit.Name = "StatusLblEdit";
            StatusLblEdit.Size = new Size(81, 27);
            StatusLblEdit.Text = "Ctrl+E (editar)";
            StatusLblEdit.Visible = false;
            // 
            // StatusLblDelete
            // 
            StatusLblDelete.BackColor = Color.MistyRose;
            StatusLblDelete.Name = "StatusLblDelete";
            StatusLblDelete.Size = new Size(84, 27);
            StatusLblDelete.Text = "Ctrl+X (borrar)";
            StatusLblDelete.Visible = false;
            // 
            // StatusLblMovs
            // 
            StatusLblMovs.BackColor = Color.PaleTurquoise;
            StatusLblMovs.Name = "StatusLblMovs";
            StatusLblMovs.Size = new Size(107, 27);
            StatusLblMovs.Text = "Ctrl+M (Ver Movs.)";
            StatusLblMovs.Visible = false;
            // 
            // StatusLblAddMov
            // 
            StatusLblAddMov.BackColor = Color.PaleGreen;
            StatusLblAddMov.Name = "StatusLblAddMov";
            StatusLblAddMov.Size = new Size(114, 27);
            StatusLblAddMov.Text = "Ctrl+K (Nuevo Mov)";
            StatusLblAddMov.Visible = false;
            // 
            // statusLblProcess
            // 
            statusLblProcess.AutoSize = false;
            statusLblProcess.Name = "statusLblProcess";
            statusLblProcess.Size = new Size(556, 27);
            statusLblProcess.Text = "statusLblProcess";
            statusLblProcess.Visible = false;
            // 
            // StatusLblGuardar
            // 
            StatusLblGuardar.BackColor = Color.FromArgb(192, 192, 255);
            StatusLblGuardar.Name = "StatusLblGuardar";
            StatusLblGuardar.Size = new Size(87, 27);
            StatusLblGuardar.Text = "Grabar (Ctrl+K)";
            StatusLblGuardar.Visible = false;
            // 
            // toolStrip1
            // 
            toolStrip1.AllowDrop = true;
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = Color.Transparent;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(30, 30);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnRefresh,
                                                           btnSave,
                                                           btnCancel,
                                                           btnNew,
                                                           btnEdit,
                                                           btnDelete,
                                                           btnUserAct,
                                                           btnUserHist,
                                                           btnNewMov,
                                                           btnImage,
                                                           btnClose,
                                                           btnPrintReg,
                                                           btnCancelFilter,
                                                           btnGetFromDatabase,
                                                           chkGrouping,
                                                           chkFiltros,
                                                           chkBajas});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(759, 38);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnRefresh
            // 
            btnRefresh.AutoSize = false;
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = Properties.Resources.refresh_48_b;
            btnRefresh.ImageTransparentColor = Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(49, 34);
            btnRefresh.ToolTipText = "Recargar datos";
            btnRefresh.Visible = false;
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            // 
            // btnSave
            // 
            btnSave.AutoSize = false;
            btnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSave.Image = Properties.Resources.save_4848_b;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(49, 34);
            btnSave.Visible = false;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = false;
            btnCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnCancel.Image = Properties.Resources.cancelar_512_b;
            btnCancel.ImageTransparentColor = Color.Magenta;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(49, 34);
            btnCancel.Visible = false;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnNew
            // 
            btnNew.AutoSize = false;
            btnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNew.Image = Properties.Resources.BASE_IMAGEN;
            btnNew.ImageTransparentColor = Color.Magenta;
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(49, 34);
            btnNew.ToolTipText = "Nuevo registro";
            btnNew.Visible = false;
            btnNew.Click += new System.EventHandler(btnNew_Click);
            // 
            // btnEdit
            // 
            btnEdit.AutoSize = false;
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Image = Properties.Resources.editar_128;
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(49, 34);
            btnEdit.ToolTipText = "Editar Registro";
            btnEdit.Visible = false;
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.AutoSize = false;
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = Properties.Resources.muevo_4848_b;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(49, 34);
            btnDelete.ToolTipText = "Eliminar Registro";
            btnDelete.Visible = false;
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // btnUserAct
            // 
            btnUserAct.AutoSize = false;
            btnUserAct.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnUserAct.Image = Properties.Resources.usuario_48;
            btnUserAct.ImageTransparentColor = Color.Magenta;
            btnUserAct.Name = "btnUserAct";
            btnUserAct.Size = new Size(49, 34);
            btnUserAct.ToolTipText = "Usuario Actual";
            btnUserAct.Visible = false;
            btnUserAct.Click += new System.EventHandler(btnUserAct_Click);
            // 
            // btnUserHist
            // 
            btnUserHist.AutoSize = false;
            btnUserHist.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnUserHist.Image = Properties.Resources.Movimentos1_48;
            btnUserHist.ImageTransparentColor = Color.Magenta;
            btnUserHist.Name = "btnUserHist";
            btnUserHist.Size = new Size(49, 34);
            btnUserHist.ToolTipText = "Movimientos";
            btnUserHist.Visible = false;
            btnUserHist.Click += new System.EventHandler(btnUserHist_Click);
            // 
            // btnNewMov
            // 
            btnNewMov.AutoSize = false;
            btnNewMov.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNewMov.Image = Properties.Resources.newMov_48;
            btnNewMov.ImageTransparentColor = Color.Magenta;
            btnNewMov.Name = "btnNewMov";
            btnNewMov.Size = new Size(49, 34);
            btnNewMov.ToolTipText = "Nuevo Movimiento";
            btnNewMov.Visible = false;
            btnNewMov.Click += new System.EventHandler(btnNewMov_Click);
            // 
            // btnImage
            // 
            btnImage.AutoSize = false;
            btnImage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnImage.Image = ((Image)(resources.GetObject("btnImage.Image")));
            btnImage.ImageTransparentColor = Color.Magenta;
            btnImage.Name = "btnImage";
            btnImage.Size = new Size(49, 34);
            btnImage.ToolTipText = "btnImage";
            btnImage.Visible = false;
            btnImage.Click += new System.EventHandler(btnImage_Click);
            // 
            // btnClose
            // 
            btnClose.Alignment = ToolStripItemAlignment.Right;
            btnClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnClose.Image = Properties.Resources.pull_door_icon_48;
            btnClose.ImageTransparentColor = Color.Magenta;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(34, 35);
            btnClose.Text = "toolStripButton1";
            btnClose.ToolTipText = "Cerrar la Lista";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnPrintReg
            // 
            btnPrintReg.AutoSize = false;
            btnPrintReg.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPrintReg.Image = Properties.Resources.print_4848_b;
            btnPrintReg.ImageTransparentColor = Color.Magenta;
            btnPrintReg.Name = "btnPrintReg";
            btnPrintReg.Size = new Size(49, 34);
            btnPrintReg.Text = "toolStripButton1";
            btnPrintReg.ToolTipText = "Imprimir registro";
            btnPrintReg.Visible = false;
            btnPrintReg.Click += new System.EventHandler(btnPrintReg_Click);
            // 
            // btnCancelFilter
            // 
            btnCancelFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnCancelFilter.Image = Properties.Resources.Cancelar_filtro_48;
            btnCancelFilter.ImageTransparentColor = Color.Magenta;
            btnCancelFilter.Name = "btnCancelFilter";
            btnCancelFilter.Size = new Size(34, 35);
            btnCancelFilter.Text = "Quita Filtros aplicados";
            btnCancelFilter.Visible = false;
            btnCancelFilter.Click += new System.EventHandler(btnCancelFilter_Click);
            // 
            // btnGetFromDatabase
            // 
            btnGetFromDatabase.AutoSize = false;
            btnGetFromDatabase.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnGetFromDatabase.Image = Properties.Resources.database_sync_icon_155524_512;
            btnGetFromDatabase.ImageTransparentColor = Color.Magenta;
            btnGetFromDatabase.Name = "btnGetFromDatabase";
            btnGetFromDatabase.Size = new Size(49, 34);
            btnGetFromDatabase.ToolTipText = "Obtener Datos  desde BBDD";
            btnGetFromDatabase.Visible = false;
            btnGetFromDatabase.Click += new System.EventHandler(btnGetFromDatabase_Click);
            // 
            // chkGrouping
            // 
            chkGrouping.AutoSize = false;
            chkGrouping.CheckAlign = ContentAlignment.MiddleRight;
            chkGrouping.CheckedImage = Properties.Resources.Select_one;
            chkGrouping.ImageCheckBox = true;
            chkGrouping.ImageCheckBoxSize = new Size(25, 25);
            chkGrouping.Margin = new Padding(40, 1, 0, 2);
            chkGrouping.Name = "chkGrouping";
            chkGrouping.Padding = new Padding(0, 0, 20, 0);
            chkGrouping.Size = new Size(95, 35);
            chkGrouping.Text = "Agrupar";
            chkGrouping.TextAlign = ContentAlignment.MiddleLeft;
            chkGrouping.Click += new System.EventHandler(chkGrouping_Click);
            // 
            // chkFiltros
            // 
            chkFiltros.AutoSize = false;
            chkFiltros.CheckAlign = ContentAlignment.MiddleRight;
            chkFiltros.CheckedImage = Properties.Resources.filter_black;
            chkFiltros.ImageCheckBox = true;
            chkFiltros.ImageCheckBoxSize = new Size(25, 25);
            chkFiltros.Margin = new Padding(20, 1, 0, 2);
            chkFiltros.Name = "chkFiltros";
            chkFiltros.Padding = new Padding(0, 0, 20, 0);
            chkFiltros.Size = new Size(85, 35);
            chkFiltros.Text = "Filtros";
            chkFiltros.TextAlign = ContentAlignment.MiddleLeft;
            chkFiltros.Click += new System.EventHandler(chkFiltros_Click);
            // 
            // chkBajas
            // 
            chkBajas.AutoSize = false;
            chkBajas.CheckAlign = ContentAlignment.MiddleRight;
            chkBajas.CheckedImage = Properties.Resources.Button_Ok_01_25121;
            chkBajas.ImageCheckBox = true;
            chkBajas.ImageCheckBoxSize = new Size(25, 25);
            chkBajas.Margin = new Padding(15, 1, 0, 2);
            chkBajas.Name = "chkBajas";
            chkBajas.Padding = new Padding(0, 0, 20, 0);
            chkBajas.Size = new Size(85, 35);
            chkBajas.Text = "Bajas";
            chkBajas.TextAlign = ContentAlignment.MiddleLeft;
            chkBajas.ToolTipText = "Mostar Bajas";
            chkBajas.Visible = false;
            chkBajas.Click += new System.EventHandler(chkBajas_Click);
            //
            // imageListAdv1
            //
            dPIAwareImage1.DPI120Image = Properties.Resources.papelera_128;
            dPIAwareImage1.DPI144Image = null;
            dPIAwareImage1.DPI192Image = null;
            dPIAwareImage1.Index = 0;
            this.imageListAdv1.DPIImages.AddRange(new Syncfusion.Windows.Forms.Tools.DPIAwareImage[] {
            dPIAwareImage1});
            this.imageListAdv1.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // frmLista
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(759, 450);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Margin = new Padding(4);
            Name = "frmBaseLista";
            Text = "frmLista";
            Load += new System.EventHandler(frmLista_Load);
            KeyDown += new KeyEventHandler(frmBaseLista_KeyDown);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
