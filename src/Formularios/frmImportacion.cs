using appSistemas.Formularios.Bases;

namespace appSistemas.Formularios
{
    /// <summary>Tariff export screen; nothing opens it.</summary>
    public class frmImportacion : frmBase
    {
        public frmImportacion()
        {
            Name = "frmImportacion";
            Text = "Exportar tarifas";
        }
    }
}
