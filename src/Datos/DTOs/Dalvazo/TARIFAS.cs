namespace Configuracion
{
    /// <summary>
    /// Tariff row read from the operator's Excel sheets (clsExcelSyncXml). CAMBIO marks the change
    /// against Dalvazo: "+" new, "B" removed, "@" updated. TIPO_TARIFA_ICOMM is a second name of
    /// TIPO_TARIFA_LORREREN, the short code of the sheet.
    /// </summary>
    public class TARIFAS
    {
        public int Id { get; set; }
        public string CAMBIO { get; set; }
        public bool HABILITADO { get; set; }
        public int IdDalvazo { get; set; }
        public string TIPO_TARIFA { get; set; }
        public string TIPO_TARIFA_LORREREN { get; set; }
        public string TIPO_TARIFA_ICOMM { get => TIPO_TARIFA_LORREREN; set => TIPO_TARIFA_LORREREN = value; }
        public string MARCA { get; set; }
        public string DESCRIPCION { get; set; }
        public string COD_SAP { get; set; }
        public string COD_EQUIPO { get; set; }
        public string TIPO_EQUIPO { get; set; }
        public decimal? PRECIO { get; set; }
        public decimal? CUOTA { get; set; }
        public string PERMANENCIA { get; set; }
        public string GAMA { get; set; }
        public string FAMILIA { get; set; }
        public string CATEGORIA { get; set; }
        public string CC_GAMA { get; set; }
        public string CC_TIPO_TERMINAL { get; set; }
        public string CC_AGRUPACION_INTERNA { get; set; }
        public string CC_TIPO_TVENTA { get; set; }
    }
}
