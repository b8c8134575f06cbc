namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Location of a user or department (table localizaciones); Id 5 is the fallback.
    /// </summary>
    public class dtoLocalizaciones
    {
        public int Id { get; set; }
        public string Localizacion { get; set; }
    }
}
