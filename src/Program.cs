/*
 * Starts the WinForms program. It first sets up log4net from log4net.config, fixes the Spanish
 * culture for every thread and reads the configuration. It then builds the service container and
 * fills its cache, and opens the main MDI window with that container. Exceptions left unhandled on
 * the UI thread are logged through the container's ILog and shown in a warning box. A wrapping
 * synchronization context routes exceptions thrown by posted callbacks to that same handler. The
 * cache is loaded synchronously before the wrapper is installed, and the wrapper is installed
 * before Application.Run so the main window's handlers post through it.
 */
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using appSistemas.Formularios;
using Datos.DTOs.Dalvazo;
using Datos.Servicios;
using Datos.Servicios.AQCC;
using Datos.Servicios.Informatica;
using Datos.Servicios.Intracomm;
using log4net;
using log4net.Config;
using MDaemon.Funciones;
using Microsoft.Extensions.DependencyInjection;

namespace appSistemas
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Logging is configured before anything else so the logger resolved below writes with
            // this setup; the file is looked up beside the executable, not in the working
            // directory.
            XmlConfigurator.Configure(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config")));
            // The screens read and write dates as dd/MM/yyyy.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("es-ES");
            // The DefaultThread properties only affect threads created later, so the already
            // running UI thread is set explicitly.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;
            Application.EnableVisualStyles();
            // This must run before any window is created, since WinForms throws if it is called
            // afterwards.
            Application.SetCompatibleTextRenderingDefault(false);
            clsConfigEvents.ReadConfig();

            var services = crearServicios();
            var log = services.GetService<ILog>();
            // The screens refuse an action by throwing its message from their handlers.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) =>
            {
                log.Error(e.Exception);
                MessageBox.Show(e.Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            };
            // This blocks the UI thread until the cache is loaded; an exception here escapes Main,
            // because the ThreadException handler only sees exceptions raised inside the message
            // loop started by Application.Run.
            services.GetService<cacheMng>().getCacheAll().GetAwaiter().GetResult();
            instalarContexto();
            Application.Run(new MDIMain(services));
        }

        /// <summary>
        /// Makes the UI thread's context hand what an async void handler throws to ThreadException, as
        /// .NET does on Windows: Mono's WinForms context keeps the exception of a posted callback.
        /// </summary>
        internal static void instalarContexto()
        {
            // This stops WinForms from installing its own context when the first control is
            // created, which would replace the wrapper set on the next line.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new contextoUI(new WindowsFormsSynchronizationContext()));
        }

        private sealed class contextoUI : SynchronizationContext
        {
            private readonly SynchronizationContext winForms;

            public contextoUI(SynchronizationContext winForms) => this.winForms = winForms;

            /// <summary>
            /// Each posted callback runs inside a try, so its exception goes to
            /// Application.OnThreadException and so to the handler set in Main.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => winForms.Post(_ =>
            {
                try { d(state); }
                catch (Exception e) { Application.OnThreadException(e); }
            }, null);

            /// <summary>
            /// Send is passed through unwrapped, so an exception in a sent callback returns to the
            /// caller of Send.
            /// </summary>
            public override void Send(SendOrPostCallback d, object state) => winForms.Send(d, state);

            /// <summary>
            /// Copies keep the wrapper, so code that copies the context still posts through the
            /// try.
            /// </summary>
            public override SynchronizationContext CreateCopy() => new contextoUI(winForms.CreateCopy());
        }

        /// <summary>The services the screens resolve.</summary>
        internal static ServiceProvider crearServicios()
        {
            var services = new ServiceCollection();
            services.AddSingleton<ILog>(LogManager.GetLogger(typeof(Program)));
            // The query services are transient, so each resolution gives a new instance; cacheMng
            // is a singleton, so the cache Main fills is the one the screens resolve.
            services.AddTransient<IConsultasInformatica, ConsultasInformatica>();
            services.AddTransient<IConsultasAQCC, ConsultasAQCC>();
            services.AddTransient<IMySqlServices, MySqlServices>();
            services.AddTransient<IConsultasDbIntracomm, ConsultasDbIntracomm>();
            services.AddTransient<IMDconsultas, MDConsultas>();
            services.AddSingleton<cacheMng>();
            return services.BuildServiceProvider();
        }

        /// <summary>Writes the shop's terminals as XML beside the program, for testing the tariff export.</summary>
        public static void crearXMLTest(List<dtoPymesTerminales> lista)
        {
            // This overwrites any earlier terminalesTest.xml, and the using closes the file even
            // if serialization throws.
            using (var fichero = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "terminalesTest.xml")))
                new XmlSerializer(typeof(List<dtoPymesTerminales>)).Serialize(fichero, lista);
        }
    }
}
