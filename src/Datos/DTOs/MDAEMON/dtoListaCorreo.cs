namespace Datos.DTOs.MDAEMON
{
    /// <summary>A distribution list the mailbox is a member of; id is the list's address.</summary>
    public class dtoListaCorreo
    {
        public string id { get; set; }
    }
}
