using System.Drawing.Imaging;
using System.IO;

namespace appSistemas.CustomClass
{
    public static class FuncionesGlobales
    {
        /// <summary>Image stored as bytes (logos, model pictures); null when there are none.</summary>
        public static Image ByteArrToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            using (var ms = new MemoryStream(bytes))
            using (var img = Image.FromStream(ms))
                return new Bitmap(img);
        }

        public static byte[] ImgToByteArr(Image img)
        {
            if (img == null)
                return null;
            using (var ms = new MemoryStream())
            {
                new Bitmap(img).Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>A date that was never set (null or MinValue) becomes null, so it shows as empty text.</summary>
        public static DateTime? dateToNull(this DateTime? fecha)
        {
            return fecha == null || fecha.Value == DateTime.MinValue ? null : fecha;
        }

        /// <summary>An empty value from the HR data becomes "0".</summary>
        public static string getZeroValue(this string valor)
        {
            return string.IsNullOrEmpty(valor) ? "0" : valor;
        }
    }

    public static class errorMng
    {
        /// <summary>Text of an exception for the log: each message down the inner exceptions, then the stack.</summary>
        public static string mngError(Exception ex)
        {
            var texto = ex.Message;
            for (var inner = ex.InnerException; inner != null; inner = inner.InnerException)
                texto += Environment.NewLine + " -> " + inner.Message;
            return texto + Environment.NewLine + ex.StackTrace;
        }
    }
}
