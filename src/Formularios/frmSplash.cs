/*
 * A splash window that shows an image read from the application's startup folder, waits five
 * seconds, then closes itself.
 */
using appSistemas.Formularios.Bases;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace appSistemas.Formularios
{
    public partial class frmSplash : frmBase
    {
        public frmSplash()
        {
            InitializeComponent();
        }

        private async void frmSplash_Load(object sender, EventArgs e)
        {
            this.Visible = true;
            mcPictureBox1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "computer.gif"));
            mcPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            Refresh();
            // The sleep runs on a pool thread, so awaiting it leaves the UI thread free to paint
            // while the splash waits.
            Task t = new Task(() =>
            {
                System.Threading.Thread.Sleep(5000);
            });
            t.Start();
            await t;
            this.Close();
            // The picture box does not dispose its image, which keeps the file open.
            mcPictureBox1.Image.Dispose();
        }

    }
}
