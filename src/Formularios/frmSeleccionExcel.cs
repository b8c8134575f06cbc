using appSistemas.Formularios.Bases;

namespace appSistemas.Formularios
{
    /// <summary>Choice of the tariff workbook; reached only from the hidden tariff screens.</summary>
    public class frmSeleccionExcel : frmBaseModal
    {
        public frmSeleccionExcel()
        {
            Name = "frmSeleccionExcel";
            Text = "Seleccionar Excel de tarifas";
        }
    }
}
