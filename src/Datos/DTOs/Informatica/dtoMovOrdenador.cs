namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Movement of a computer (table movordenador). TipoMovimiento holds an enmTiposMovimiento
    /// name; only the newest movement of a computer is activo. Fecha is the day it was entered,
    /// FechaMov the day it happened.
    /// </summary>
    public class dtoMovOrdenador
    {
        public int Id { get; set; }
        public int Ordenador { get; set; }
        public DateTime Fecha { get; set; }
        public string TipoMovimiento { get; set; }
        public DateTime? FechaMov { get; set; }
        public int? Usuario { get; set; }
        public string CodOrdenador { get; set; }
        public string Averia { get; set; }
        public string Reparacion { get; set; }
        public string Comentarios { get; set; }
        public bool activo { get; set; }
        public dtoUsuarios UsuarioNavigation { get; set; }
    }
}
