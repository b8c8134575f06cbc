namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Province (table provincias).
    /// </summary>
    public class dtoProvincias
    {
        public int Id { get; set; }
        public string Provincia { get; set; }
    }
}
