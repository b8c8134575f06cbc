namespace Datos.DTOs.AQCC
{
    /// <summary>
    /// Employee row of the HR view V_SIS_USUARIOS. Id, nuevaAlta and nuevaBaja are not read from
    /// the view: the users list sets them while it sorts out the changes.
    /// </summary>
    public class dtoV_SIS_USUARIOS
    {
        public int Id { get; set; }
        public string CODIGO { get; set; }
        public string NOMBRE { get; set; }
        public string MAIL { get; set; }
        public DateTime? ALTA { get; set; }
        public DateTime? BAJA { get; set; }
        public bool ACTIVO { get; set; }
        public int? ESTADO { get; set; }
        public string EXTENSION { get; set; }
        public string TELEFONO1 { get; set; }
        public string CCEXTENSION { get; set; }
        public string MOVILE { get; set; }
        public string TIPOEMPLEADO { get; set; }
        public string DEPARTAMENTO { get; set; }
        public string DT { get; set; }
        public bool nuevaAlta { get; set; }
        public bool nuevaBaja { get; set; }
    }
}
