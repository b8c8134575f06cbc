using Configuracion;
using Syncfusion.Windows.Forms;
using Tulpep.NotificationWindow;

namespace appSistemas.Formularios.Bases
{
    /// <summary>
    /// Base of every window: keyboard shortcuts reach the form first and the pop-up messages.
    /// </summary>
    public class frmBase : MetroForm
    {
        public frmBase()
        {
            KeyPreview = true;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Shows a message that closes itself; a duration under 100 is seconds, otherwise milliseconds.
        /// </summary>
        public void showPopUp(string titulo, string texto, int duracion, Image imagen = null)
        {
            var popup = new PopupNotifier
            {
                TitleText = titulo,
                ContentText = texto,
                Image = imagen,
                Delay = duracion < 100 ? duracion * 1000 : duracion
            };
            popup.Popup();
        }

        public void showPopUp(string titulo, string texto, TipoMensaje tipo, Image imagen)
        {
            showPopUp(titulo, texto, 3, imagen);
        }

        public void showPopUp(string titulo, string texto, PopupNotifier.PopupAnimation animacion, Image imagen)
        {
            showPopUp(titulo, texto, 3, imagen);
        }
    }
}
