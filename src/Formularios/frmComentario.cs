/*
 * Collects free text in a modal dialog. On OK it prefixes the text with the date and the current
 * technician into NewComent, which the caller reads after closing.
 */
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using Configuracion;

namespace appSistemas.Formularios {
    public partial class frmComentario : frmBaseModal {

        public string NewComent { get; set; }

        public frmComentario() {
            InitializeComponent();
        }

        private void frmComentario_Load(object sender, EventArgs e) {
            this.Text = "Añadir comentario";
        }

        public override void btnOk_Click(object sender, EventArgs e) {
            // The text is followed by a blank line, so comments appended one after another stay
            // separated.
            NewComent = $"{DateTime.Now.ToShortDateString()} - {configuracion.tecnicoActual} " + Environment.NewLine;
            NewComent += txtNewComentario.Text + Environment.NewLine + Environment.NewLine;

            DialogResult = DialogResult.OK;
        }
    }
}
