/*
 * Row of the shop's terminal tariffs as Dapper maps it from pymes_terminales, with the column
 * names in lower case as in the table.
 */
namespace Datos.DTOs.Dalvazo
{
    /// <summary>
    /// Terminal tariff of the Dalvazo shop (table pymes_terminales).
    /// </summary>
    public class dtoPymesTerminales
    {
        public int id { get; set; }
        public string tipo { get; set; }
        public string cod { get; set; }
        public string cod_sap { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Nullable so a terminal stored without a price or fee reads as null rather than 0.
        /// </summary>
        public decimal? pvp { get; set; }
        public decimal? cuota { get; set; }
        public bool habilitado { get; set; }
        public string cod_equipo { get; set; }
        public string gama { get; set; }
        public string desc_siac { get; set; }
        public string tipo_venta { get; set; }
        /// <summary>
        /// Nullable: a tariff with no commitment period reads as null.
        /// </summary>
        public int? duracion_permanencia { get; set; }
        public string cod_promocion_aqua { get; set; }
        public string agrup_interna { get; set; }
        public string tipo_terminal { get; set; }
        public string ruta_imagen { get; set; }
        /// <summary>
        /// Null when the row has no update date.
        /// </summary>
        public DateTime? updated { get; set; }
    }
}
