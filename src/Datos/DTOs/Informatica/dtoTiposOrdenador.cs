using appsistemas.Reportes.xsd;

namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Computer type (table tiposordenador). Equal by Id, so a computer's navigation selects the
    /// cached item of a combo.
    /// </summary>
    public class dtoTiposOrdenador : rptTiposOrdenador
    {
        public override bool Equals(object obj) => obj is dtoTiposOrdenador o && o.Id == Id;
        public override int GetHashCode() => Id;
    }
}
