/*
 * On load, the shared configuracion values fill the controls, and each colour panel picks a colour
 * through a dialog. On Aceptar, every control is written back into configuracion and
 * clsConfigEvents.saveConfig is called. Cancelar closes without writing, so any colour picks are
 * lost.
 */
using appSistemas.Formularios.Bases;
using Configuracion;

namespace appSistemas.Formularios
{
    /// <summary>
    /// Edits what clsConfigEvents.saveConfig stores: the technician, the mail-server admin and the
    /// caption colours of each work mode.
    /// </summary>
    public partial class frmConfiguracion : frmBaseModal
    {
        public frmConfiguracion()
        {
            InitializeComponent();
        }

        private void frmConfiguracion_Load(object sender, EventArgs e)
        {
            Text = "Configuración";
            // tecnicoActual must lie in 0..100000, the control's range, or setting Value throws.
            numTecnico.Value = configuracion.tecnicoActual;
            txtMDUser.Text = configuracion.MDConfig.mdUserAdmin;
            txtMDPass.Text = configuracion.MDConfig.mdPassAdmin;
            txtMDVersDll.Text = configuracion.MDConfig.mdVersDll;
            pnlColorView.BackColor = configuracion.estilos.captionBarColorViewMode;
            pnlColorEdit.BackColor = configuracion.estilos.captionBarColorEditMode;
            pnlColorNew.BackColor = configuracion.estilos.captionBarColorNewMode;
        }

        /// <summary>
        /// Shared by the three colour panels: sender says which one to recolour, and cancelling the
        /// dialog leaves its colour unchanged.
        /// </summary>
        private void pnlColor_Click(object sender, EventArgs e)
        {
            var panel = (Panel)sender;
            using (var dlg = new ColorDialog { Color = panel.BackColor })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    panel.BackColor = dlg.Color;
            }
        }

        public override void btnOk_Click(object sender, EventArgs e)
        {
            configuracion.tecnicoActual = (int)numTecnico.Value;
            // The user and DLL version are trimmed, but the password is kept as typed, spaces
            // included.
            configuracion.MDConfig.mdUserAdmin = txtMDUser.Text.Trim();
            configuracion.MDConfig.mdPassAdmin = txtMDPass.Text;
            configuracion.MDConfig.mdVersDll = txtMDVersDll.Text.Trim();
            configuracion.estilos.captionBarColorViewMode = pnlColorView.BackColor;
            configuracion.estilos.captionBarColorEditMode = pnlColorEdit.BackColor;
            configuracion.estilos.captionBarColorNewMode = pnlColorNew.BackColor;
            clsConfigEvents.saveConfig();
        }
    }
}
