using appSistemas.Formularios.Bases;

namespace appSistemas.Formularios.MDaemon
{
    /// <summary>Blocked IPs of the mail server; its menu item is hidden.</summary>
    public class frmIpsBloqueadas : frmBaseLista
    {
        public frmIpsBloqueadas()
        {
            Name = "frmIpsBloqueadas";
            Text = "Lista de ips bloqueadas";
        }
    }
}
