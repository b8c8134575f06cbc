namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Phone or WiFi device (table telefonos) with its type, brand, model and movements. usuario,
    /// Localizacion, centro, estadoactual and fechaestado are not stored: the list fills them from
    /// the active movement.
    /// </summary>
    public class dtoTelefonos
    {
        public int Id { get; set; }
        public int TipoTelefono { get; set; }
        public int Marca { get; set; }
        public int Modelo { get; set; }
        public string Imei { get; set; }
        public string NoSerie { get; set; }
        public DateTime? FechaCompra { get; set; }
        public string RAM { get; set; }
        public string MemInterna { get; set; }
        public string VersionSO { get; set; }
        public string Comentarios { get; set; }
        public bool Baja { get; set; }
        public dtoTiposTelefono TipoTelefonoNavigation { get; set; }
        public dtoMarcas MarcaNavigation { get; set; }
        public dtoModelos ModeloNavigation { get; set; }
        public List<dtoMovTelefono> MovTelefono { get; set; } = new List<dtoMovTelefono>();
        public string usuario { get; set; }
        public string Localizacion { get; set; }
        public string centro { get; set; }
        public string estadoactual { get; set; }
        public DateTime? fechaestado { get; set; }
    }
}
