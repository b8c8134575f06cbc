namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// A manager as the managers screen lists it; built in memory from the users, not stored.
    /// </summary>
    public class dtoUGerentes
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int IdUsuario { get; set; }
        public int? idTipoUsuario { get; set; }
    }
}
