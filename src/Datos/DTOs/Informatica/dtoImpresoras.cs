/*
 * Printer row as GetAllImpresorasAsync maps it, with its three lookups filled by joins.
 */
namespace Datos.DTOs.Informatica
{
    /// <summary>
    /// Network printer (table impresoras) with its brand, model and centre.
    /// </summary>
    public class dtoImpresoras
    {
        public int Id { get; set; }
        public int IdMarca { get; set; }
        public int IdModelo { get; set; }
        public int IdCentro { get; set; }
        public string NoSerie { get; set; }
        public string direccionIP { get; set; }
        public string puertaEnlace { get; set; }
        public string mascaraSubred { get; set; }
        /// <summary>
        /// Filled from inner joins, so a printer whose brand, model or centre is missing is not
        /// listed at all.
        /// </summary>
        public dtoMarcas IdMarcaNavigation { get; set; }
        public dtoModelos IdModeloNavigation { get; set; }
        public dtoCentros IdCentroNavigation { get; set; }
    }
}
