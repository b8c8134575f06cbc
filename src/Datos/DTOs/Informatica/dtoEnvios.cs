namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Shipment to a centre (table envios) with the centre and the technician who sent it;
    /// TipoEntrega 4 and 5 colour the row in the list.
    /// </summary>
    public class dtoEnvios : rptEnvios
    {
        public int? TipoEntrega { get; set; }
        public dtoCentros IdCentroNavigation { get; set; }
        public dtoTecnicos EnviadoPorNavigation { get; set; }
    }
}
