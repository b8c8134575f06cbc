namespace Datos.DTOs.Intracomm
{
    /// <summary>
    /// Mapping of an operator's phone range (GAMA_TME) to the shop's range, terminal type,
    /// internal grouping and sale type.
    /// </summary>
    public class dtoGAMAS
    {
        public string TIPO { get; set; }
        public string GAMA_TME { get; set; }
        public string GAMA_CC { get; set; }
        public string TIPO_TERMINAL_CC { get; set; }
        public string AGRUP_INTERNA_CC { get; set; }
        public string TIPO_TVENTA { get; set; }
    }
}
