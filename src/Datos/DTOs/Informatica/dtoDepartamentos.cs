namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Department (table departamentos); CodDepartamento is the code the HR system uses.
    /// </summary>
    public class dtoDepartamentos
    {
        public int Id { get; set; }
        public string CodDepartamento { get; set; }
        public string Nombre { get; set; }
        public int? Localizacion { get; set; }
    }
}
