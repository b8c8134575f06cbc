using Configuracion;
using Datos.DTOs.MDAEMON;

namespace MDaemon.Funciones
{
    /// <summary>
    /// Client of the mail server's XML management API. Lookups return null (user) or throw on a
    /// transport error; changes throw when the server refuses them.
    /// </summary>
    public interface IMDconsultas
    {
        /// <summary>The server's version, or null when it does not answer or refuses the credentials.</summary>
        string getVersionInfo();
        Task<List<dominio>> getDomain();
        /// <summary>The mailbox with its forwarding, aliases, lists and groups; null when it does not exist.</summary>
        Task<dtoUserDetail> Getuser(string user, string domain);
        /// <summary>Password of the mailbox user@domain; null on any failure.</summary>
        Task<string> GetPassUser(string email);
        /// <summary>A new random password.</summary>
        string passWord();
        Task updatePassUser(dtoUserDetail usuario, string pass);
        /// <summary>True when the mailbox was deleted, false when the server did not find it.</summary>
        Task<bool> deleteUser(dtoUserDetail usuario);
        Task<List<dtoListaCorreo>> getUserListaCorreo(dtoUserDetail usuario);
        Task<List<dtoGrupos>> getUserGroups(dtoUserDetail usuario);
        Task<List<dtoAlias>> getUserAlias(dtoUserDetail usuario);
        Task crudAlias(dtoUserDetail usuario, string alias, mdAction accion);
        Task crudGroup(dtoUserDetail usuario, string idGroup, mdAction accion);
    }
}
