namespace Datos.DTOs.MDAEMON
{
    /// <summary>An alias address that delivers to a mailbox.</summary>
    public class dtoAlias
    {
        public string newAlias { get; set; }
    }
}
