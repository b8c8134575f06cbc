namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Movement of a phone (table movtelefono). TipoMovimiento holds an enmTiposMovimiento name;
    /// only the newest movement of a phone is activo.
    /// </summary>
    public class dtoMovTelefono
    {
        public int Id { get; set; }
        public int Telefono { get; set; }
        public DateTime Fecha { get; set; }
        public string TipoMovimiento { get; set; }
        public DateTime? FechaMov { get; set; }
        public int? Usuario { get; set; }
        public string Averia { get; set; }
        public string Reparacion { get; set; }
        public string Comentarios { get; set; }
        public bool activo { get; set; }
        public dtoUsuarios UsuarioNavigation { get; set; }
    }
}
