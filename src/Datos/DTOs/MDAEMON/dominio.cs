namespace Datos.DTOs.MDAEMON
{
    /// <summary>A mail domain of the server; the domain combo shows it through ToString.</summary>
    public class dominio
    {
        public string nombre { get; set; }

        public override string ToString() => nombre;
    }
}
