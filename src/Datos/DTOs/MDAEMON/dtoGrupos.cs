namespace Datos.DTOs.MDAEMON
{
    /// <summary>A group the mailbox belongs to.</summary>
    public class dtoGrupos
    {
        public string idGroup { get; set; }
    }
}
