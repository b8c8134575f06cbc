namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Picture of a shop (table imagenes); IdTienda is the centre.
    /// </summary>
    public class dtoImagenes : rptImagenes
    {
    }
}
