namespace appSistemas
{
    /// <summary>Scope of the tariff import's helpers (frmTarifas opens and disposes it).</summary>
    public class clsFunciones : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
