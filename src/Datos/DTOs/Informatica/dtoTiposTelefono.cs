using appsistemas.Reportes.xsd;

namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Phone type (table tipostelefono); the row named "WIFI" lists the brands with TipoTel 2.
    /// Equal by Id, so a phone's navigation selects the cached item of a combo.
    /// </summary>
    public class dtoTiposTelefono : rptTiposTelefono
    {
        public override bool Equals(object obj) => obj is dtoTiposTelefono o && o.Id == Id;
        public override int GetHashCode() => Id;
    }
}
