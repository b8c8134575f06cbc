using Datos.DTOs.Intracomm;

namespace Datos.Servicios.Intracomm
{
    /// <summary>
    /// Queries of the intranet database (IntraComm): its mailboxes and their Office 365 flag.
    /// </summary>
    public interface IConsultasDbIntracomm
    {
        /// <summary>Id of the intranet user with that mailbox folder; 0 when there is none.</summary>
        int userIntra(string mailDir);
        /// <summary>The intranet user with that e-mail; null when there is none.</summary>
        Task<dtoUsuariosIntracomm> getUserAsync(string email);
        /// <summary>Sets the user's O365 flag; false (logged) when no user has that e-mail.</summary>
        Task<bool> update_mysql_O365(string email, bool o365);
    }
}
