namespace Datos.DTOs.Dalvazo
{
    /// <summary>
    /// The range mapping as the tariffs screen sees it (it imports Datos.DTOs.Dalvazo only).
    /// </summary>
    public class dtoGAMAS : Intracomm.dtoGAMAS
    {
    }
}
