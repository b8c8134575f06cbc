namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Computer (table ordenadores) with its type, brand, model and movements. usuario,
    /// Localizacion, centro, estadoactual and fechaestado are not stored: the list fills them from
    /// the active movement.
    /// </summary>
    public class dtoOrdenadores : rptOrdenadores
    {
        public dtoTiposOrdenador TipoOrdenadorNavigation { get; set; }
        public dtoMarcas MarcaNavigation { get; set; }
        public dtoModelos ModeloNavigation { get; set; }
        public List<dtoMovOrdenador> MovOrdenador { get; set; } = new List<dtoMovOrdenador>();
    }
}
