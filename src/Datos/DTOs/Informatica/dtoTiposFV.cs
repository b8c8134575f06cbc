namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Sales-force type of a user (table tiposfv).
    /// </summary>
    public class dtoTiposFV
    {
        public int Id { get; set; }
        public string TipoFV { get; set; }
    }
}
