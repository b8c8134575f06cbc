namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Model of a brand (table modelos). Equal by Id, so a device's navigation selects the cached
    /// item of a combo.
    /// </summary>
    public class dtoModelos
    {
        public int Id { get; set; }
        public int IdMarca { get; set; }
        public string CodModelo { get; set; }
        public string Modelo { get; set; }
        public string Comentarios { get; set; }
        public bool telefono { get; set; }
        public bool ordenador { get; set; }
        public bool impresora { get; set; }
        public byte[] Imagen { get; set; }
        public dtoMarcas IdMarcaNavigation { get; set; }

        public override bool Equals(object obj) => obj is dtoModelos o && o.Id == Id;
        public override int GetHashCode() => Id;
    }
}
