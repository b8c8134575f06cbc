namespace appSistemas
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            clsConfigEvents.ReadConfig();
        }
    }
}
