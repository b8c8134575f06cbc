namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Brand (table marcas); the flags say which kinds of device it makes, TipoTel 1 = phones,
    /// 2 = WiFi devices. Equal by Id, so a device's navigation selects the cached item of a combo.
    /// </summary>
    public class dtoMarcas
    {
        public int Id { get; set; }
        public string Marca { get; set; }
        public byte[] Logo { get; set; }
        public bool telefono { get; set; }
        public bool ordenador { get; set; }
        public bool impresora { get; set; }
        public int? TipoTel { get; set; }

        public override bool Equals(object obj) => obj is dtoMarcas o && o.Id == Id;
        public override int GetHashCode() => Id;
    }
}
