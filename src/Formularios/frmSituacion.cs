/*
 * A modal form that shows a single label; its load handler does nothing.
 */
using System;

namespace appSistemas.Formularios
{
    public partial class frmSituacion : Bases.frmBaseModal
    {
        public frmSituacion()
        {
            InitializeComponent();
        }

        private void frmSituacion_Load(object sender, EventArgs e)
        {

        }
    }
}
