namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// IT technician (table tecnicos); configuracion.tecnicoActual holds the Id of the one at work.
    /// </summary>
    public class dtoTecnicos
    {
        public int Id { get; set; }
        public string Tecnico { get; set; }
    }
}
