namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Centre or shop (table centros) with its address; TipoEntrega is the usual delivery type of
    /// shipments to it (the shipments list colours 4 and 5).
    /// </summary>
    public class dtoCentros
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string Poblacion { get; set; }
        public string CPostal { get; set; }
        public int Idprovincia { get; set; }
        public int TipoEntrega { get; set; }
        public dtoProvincias IdprovinciaNavigation { get; set; }
    }
}
