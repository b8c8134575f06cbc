/*
 * Flat data holder for one user row in report data. It has no behaviour: only text, nullable
 * numbers and flags, dates and raw image bytes, which any report consumer fills and reads.
 */
using System;


namespace appsistemas.Reportes.xsd
{
    public class rptUsuarios
    {
        public int Id { get; set; }
        public string CodEmpleado { get; set; }
        public string Nombre { get; set; }
        public string Alias { get; set; }
        /// <summary>
        /// Nullable ints such as Estado, idTipoUsuario and idCentro may hold null, while
        /// Localizacion and Departamento always hold a number, zero by default.
        /// </summary>
        public int? Estado { get; set; }
        public int? idTipoUsuario { get; set; }
        public int Localizacion { get; set; }
        public int? idCentro { get; set; }
        public int Departamento { get; set; }
        public int? Zona { get; set; }
        public string Subzona { get; set; }
        public string Telefono1 { get; set; }
        public string Movil { get; set; }
        public string ExtMovil { get; set; }
        public string Extension { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// SupervisorJV and Gerente are nullable flags, each next to its own nullable
        /// IdSupervisorJV or IdGerente; nothing here ties a flag to its id.
        /// </summary>
        public bool? SupervisorJV { get; set; }
        public int? IdSupervisorJV { get; set; }
        public bool? Gerente { get; set; }
        public int? IdGerente { get; set; }
        public int? IdGerenteSup { get; set; }
        public string Comentarios { get; set; }
        /// <summary>
        /// Alta, Baja and FechaUltAct are all nullable, so a missing date reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Alta { get; set; }
        public DateTime? Baja { get; set; }
        public DateTime? FechaUltAct { get; set; }
        public string licenciaOffice { get; set; }
        public string claveCorreo { get; set; }
        public string icc { get; set; }
        public string puk1 { get; set; }
        public string grupotel { get; set; }
        public string grupoTelCiudad { get; set; }
        public int? TipoFV { get; set; }
        public string vendSIAC { get; set; }
        public string Ciudad { get; set; }
        public string cuentaGmail { get; set; }
        public string claveCtaGmail { get; set; }
        /// <summary>
        /// Imagen holds the whole picture as a byte array, or null when there is none.
        /// </summary>
        public byte[] Imagen { get; set; }
        public bool deleted { get; set; }
    }
}
