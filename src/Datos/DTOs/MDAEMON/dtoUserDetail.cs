/*
 * Holds one mailbox with its forwarding, aliases, lists and groups as the mail server's XML API
 * describes it. CleanUp resets an instance for reuse, so a screen can load another mailbox into
 * the same object.
 */
namespace Datos.DTOs.MDAEMON
{
    /// <summary>One mailbox as the mail server's XML API returns it.</summary>
    public class dtoUserDetail
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string AdminNotes { get; set; }
        public string Password { get; set; }
        public bool Frozen { get; set; }
        public bool Disabled { get; set; }
        public string Created { get; set; }
        public string MailDir { get; set; }
        /// <summary>
        /// Starts filled, so a new detail never has a null forwarding or null lists.
        /// </summary>
        public dtoReenvio userReenvio { get; set; } = new dtoReenvio();
        public List<dtoAlias> listaAlias { get; set; } = new List<dtoAlias>();
        public List<dtoListaCorreo> listaEmail { get; set; } = new List<dtoListaCorreo>();
        public List<dtoGrupos> listaGrupos { get; set; } = new List<dtoGrupos>();

        /// <summary>Leaves every value empty: blank texts, false flags, no forwarding and empty lists.</summary>
        public void CleanUp()
        {
            // A chained assignment: every text gets string.Empty, not null.
            Email = FirstName = LastName = FullName = AdminNotes = Password = Created = MailDir = string.Empty;
            Frozen = Disabled = false;
            userReenvio = new dtoReenvio();
            // New list objects replace the old ones instead of clearing them, so any list taken
            // from this object earlier keeps its items.
            listaAlias = new List<dtoAlias>();
            listaEmail = new List<dtoListaCorreo>();
            listaGrupos = new List<dtoGrupos>();
        }
    }

    /// <summary>Mail forwarding of a mailbox: host, addresses, dates (yyyy-MM-dd, empty for none) and week days.</summary>
    public class dtoReenvio
    {
        public string hostFW { get; set; } = string.Empty;
        public string addressesFW { get; set; } = string.Empty;
        /// <summary>
        /// Empty text means no start date, as for the end date below.
        /// </summary>
        public string startFW { get; set; } = string.Empty;
        public string endFW { get; set; } = string.Empty;
        public bool mondayFW { get; set; }
        public bool tuesdayFW { get; set; }
        public bool wednesdayFW { get; set; }
        public bool thursdayFW { get; set; }
        public bool fridayFW { get; set; }
        public bool saturdayFW { get; set; }
        public bool sundayFW { get; set; }
    }
}
