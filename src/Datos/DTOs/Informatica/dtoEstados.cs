namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// User state (table estados): 1 = alta, 9 = baja.
    /// </summary>
    public class dtoEstados
    {
        public int Id { get; set; }
        public string Estado { get; set; }
    }
}
