/*
 * Gives record forms a tool bar, a status bar of shortcut hints and two settable mode properties.
 * crearBoton builds each button and subscribes it to a virtual handler, so a subclass overrides
 * that handler and makes the button visible. The key handler, which gets keys first through the
 * base form's key preview, clicks Guardar, Editar or Nuevo only when that button is shown and
 * enabled.
 */
using Configuracion;

namespace appSistemas.Formularios.Bases
{
    /// <summary>
    /// Base of the record files: a tool bar whose buttons each form shows as it needs them (all
    /// hidden here), a status bar with the shortcut hints and the work mode the caller sets.
    /// </summary>
    public class frmBaseDetalle : frmBase
    {
        /// <summary>
        /// Owns the tool tip, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public ToolStrip toolStripMenu;
        public ToolStripButton btnNuevo;
        public ToolStripButton btnEditar;
        public ToolStripButton btnGuardar;
        public ToolStripButton btnCancelar;
        public ToolStripButton btnCancel;
        public ToolStripButton btnFind;
        public ToolStripButton btnRefresh;
        public ToolStripButton btnFirst;
        public ToolStripButton btnPrevious;
        public ToolStripButton btnNext;
        public ToolStripButton btnLast;
        public ToolStripButton btnXls;
        public ToolStripButton btnProcesar;
        public ToolStripButton btnExportar;
        public ToolStripButton btnVerCambios;
        public StatusStrip statusStrip1;
        public ToolStripStatusLabel statusLabelSave;
        public ToolStripStatusLabel statusLabelEdit;
        public ToolStripStatusLabel statusLabelNewMov;
        protected ToolTip toolTip;

        /// <summary>
        /// Stored for subclasses and callers; this class never reads it or tipoFormulario.
        /// </summary>
        public enmModoTrabajo modoTrabajo { get; set; }
        public enmTipoFormulario tipoFormulario { get; set; }

        public frmBaseDetalle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These handlers are empty hooks. crearBoton subscribes them, and because the delegates
        /// dispatch virtually, a subclass only overrides one and shows its button.
        /// </summary>
        protected virtual void btnNuevo_Click(object sender, EventArgs e) { }
        protected virtual void btnEditar_Click(object sender, EventArgs e) { }
        protected virtual void btnGuardar_Click(object sender, EventArgs e) { }
        protected virtual void btnFind_Click(object sender, EventArgs e) { }
        protected virtual void btnRefresh_Click(object sender, EventArgs e) { }
        protected virtual void btnFirst_Click(object sender, EventArgs e) { }
        protected virtual void btnPrevious_Click(object sender, EventArgs e) { }
        protected virtual void btnNext_Click(object sender, EventArgs e) { }
        protected virtual void btnLast_Click(object sender, EventArgs e) { }
        protected virtual void btnXls_Click(object sender, EventArgs e) { }
        protected virtual void btnProcesar_Click(object sender, EventArgs e) { }
        protected virtual void btnExportar_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Both cancel buttons give DialogResult.Cancel to a caller that opened the form with
        /// ShowDialog, then close the form.
        /// </summary>
        protected virtual void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Ctrl+G, Ctrl+E and Ctrl+N press the shown Guardar, Editar and Nuevo buttons.
        private void frmBaseDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl on its own counts; with Shift or Alt also held, the shortcut is ignored.
            if (e.Modifiers != Keys.Control)
                return;
            var boton = e.KeyCode == Keys.G ? btnGuardar : e.KeyCode == Keys.E ? btnEditar : e.KeyCode == Keys.N ? btnNuevo : null;
            // Ctrl+G does nothing on a form that keeps Guardar hidden or disabled, and the same
            // holds for the other two shortcuts.
            if (boton != null && boton.Visible && boton.Enabled)
                boton.PerformClick();
        }

        /// <summary>
        /// The text doubles as the tool tip, the button starts hidden, and its handler is attached
        /// once here.
        /// </summary>
        private ToolStripButton crearBoton(string nombre, string texto, EventHandler click)
        {
            var boton = new ToolStripButton { Name = nombre, Text = texto, ToolTipText = texto, Visible = false };
            boton.Click += click;
            return boton;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip = new ToolTip(components);
            btnNuevo = crearBoton("btnNuevo", "Nuevo", btnNuevo_Click);
            btnEditar = crearBoton("btnEditar", "Editar", btnEditar_Click);
            btnGuardar = crearBoton("btnGuardar", "Guardar", btnGuardar_Click);
            btnCancelar = crearBoton("btnCancelar", "Cancelar", btnCancelar_Click);
            btnCancel = crearBoton("btnCancel", "Cancelar", btnCancel_Click);
            btnFind = crearBoton("btnFind", "Buscar", btnFind_Click);
            btnRefresh = crearBoton("btnRefresh", "Recargar", btnRefresh_Click);
            btnFirst = crearBoton("btnFirst", "|<", btnFirst_Click);
            btnPrevious = crearBoton("btnPrevious", "<", btnPrevious_Click);
            btnNext = crearBoton("btnNext", ">", btnNext_Click);
            btnLast = crearBoton("btnLast", ">|", btnLast_Click);
            btnXls = crearBoton("btnXls", "Importar Excel", btnXls_Click);
            btnProcesar = crearBoton("btnProcesar", "Procesar", btnProcesar_Click);
            btnExportar = crearBoton("btnExportar", "Exportar", btnExportar_Click);
            btnVerCambios = crearBoton("btnVerCambios", "Ver cambios", null);
            toolStripMenu = new ToolStrip();
            statusStrip1 = new StatusStrip();
            statusLabelSave = new ToolStripStatusLabel { Name = "statusLabelSave", Text = "Ctrl+G (grabar)", BackColor = Color.FromArgb(192, 192, 255), Visible = false };
            statusLabelEdit = new ToolStripStatusLabel { Name = "statusLabelEdit", Text = "Ctrl+E (editar)", BackColor = Color.PapayaWhip, Visible = false };
            statusLabelNewMov = new ToolStripStatusLabel { Name = "statusLabelNewMov", Text = "Ctrl+N (nuevo)", BackColor = Color.PaleGoldenrod, Visible = false };
            toolStripMenu.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripMenu
            // 
            toolStripMenu.AutoSize = false;
            toolStripMenu.GripStyle = ToolStripGripStyle.Hidden;
            toolStripMenu.ImageScalingSize = new Size(30, 30);
            toolStripMenu.Items.AddRange(new ToolStripItem[] { btnNuevo, btnEditar, btnGuardar, btnCancelar, btnCancel, btnFind, btnRefresh,
                                                               btnFirst, btnPrevious, btnNext, btnLast, btnXls, btnProcesar, btnExportar, btnVerCambios });
            toolStripMenu.Location = new Point(0, 0);
            toolStripMenu.Name = "toolStripMenu";
            toolStripMenu.Size = new Size(800, 37);
            toolStripMenu.TabIndex = 0;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { statusLabelSave, statusLabelEdit, statusLabelNewMov });
            statusStrip1.Location = new Point(0, 428);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(800, 22);
            statusStrip1.TabIndex = 1;
            // 
            // frmBaseDetalle
            // 
            ClientSize = new Size(800, 450);
            Controls.Add(toolStripMenu);
            Controls.Add(statusStrip1);
            Name = "frmBaseDetalle";
            StartPosition = FormStartPosition.CenterParent;
            KeyDown += frmBaseDetalle_KeyDown;
            toolStripMenu.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Disposing components releases the tool tip before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
