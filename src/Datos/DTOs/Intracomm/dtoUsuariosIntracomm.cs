namespace Datos.DTOs.Intracomm
{
    /// <summary>
    /// Mailbox of the intranet (table usuarios_intracomm in IntraComm); O365 is 1 when the user
    /// reads mail through Office 365 instead of the mail server's webmail.
    /// </summary>
    public class dtoUsuariosIntracomm
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string MailDir { get; set; }
        public int O365 { get; set; }
    }
}
