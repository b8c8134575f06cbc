/*
 * A detail form that only builds its designer layout; its load handler is empty.
 */
using System;

namespace appSistemas.Formularios
{
    public partial class frmSiac : Bases.frmBaseDetalle
    {
        public frmSiac()
        {
            InitializeComponent();
        }

        private void frmSiac_Load(object sender, EventArgs e)
        {

        }
    }
}
