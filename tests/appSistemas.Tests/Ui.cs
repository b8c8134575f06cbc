using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using appSistemas.Formularios;
using Configuracion;
using Datos.Servicios;
using MySqlConnector;
using Microsoft.Extensions.DependencyInjection;

namespace appSistemas.Tests
{
    /// <summary>
    /// Runs the screens on one long-lived UI thread, as the program does, and answers the dialogs
    /// they open.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> cola = new BlockingCollection<Action>();
        private static readonly Lazy<IServiceProvider> servicios = new Lazy<IServiceProvider>(() =>
        {
            clsConfigEvents.ReadConfig();
            var s = Program.crearServicios();
            // Off the UI thread, whose context the awaits would wait for.
            Task.Run(() => s.GetService<cacheMng>().getCacheAll()).GetAwaiter().GetResult();
            return s;
        });

        /// <summary>Messages of the exceptions the screens' handlers threw.</summary>
        public static List<string> Errores { get; } = new List<string>();

        /// <summary>The program's services, built once with the start's cache load.</summary>
        public static IServiceProvider Servicios => servicios.Value;

        static Ui()
        {
            var hilo = new Thread(() =>
            {
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("es-ES");
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;
                // As in the program, an exception thrown by a handler is the message the user sees.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => Errores.Add(e.Exception.Message);
                Program.instalarContexto();
                foreach (var accion in cola.GetConsumingEnumerable()) accion();
            }) { IsBackground = true };
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
        }

        /// <summary>Runs the body on the UI thread and rethrows what it throws; open forms are closed after it.</summary>
        public static void Run(Action cuerpo)
        {
            Exception error = null;
            using (var hecho = new ManualResetEventSlim())
            {
                cola.Add(() =>
                {
                    try { cuerpo(); }
                    catch (Exception e) { error = e; }
                    finally
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                        hecho.Set();
                    }
                });
                hecho.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>The main window, shown as the start shows it.</summary>
        public static MDIMain AbrirMdi()
        {
            var mdi = new MDIMain(Servicios);
            // The splash reads its picture beside the test host, not the program: closed by hand.
            AlAbrir<frmSplash>(f => f.Close());
            mdi.Show();
            return mdi;
        }

        /// <summary>Opens a list from its item of a menu group, in a new main window.</summary>
        public static T AbrirLista<T>(string grupo, int item = 0) where T : Form
        {
            var mdi = AbrirMdi();
            PulsarMenu(Campo<Syncfusion.Windows.Forms.Tools.GroupView>(mdi, grupo), item);
            Esperar(() => mdi.MdiChildren.OfType<T>().Any());
            return mdi.MdiChildren.OfType<T>().First();
        }

        /// <summary>The main database, as the program's settings name it.</summary>
        public static MySqlConnection Conexion()
        {
            _ = Servicios;
            return new MySqlConnection(configuracion.datINFORMATICA);
        }

        /// <summary>Reloads the cached brands and models (off the UI thread), as the lists do after a change.</summary>
        public static void RecargarCache()
        {
            var cache = Servicios.GetService<cacheMng>();
            Task.Run(async () => { await cache.getCacheMarcas(); await cache.getCacheModelos(); }).GetAwaiter().GetResult();
        }

        /// <summary>Pumps messages until the condition holds (the screens load their data asynchronously).</summary>
        public static void Esperar(Func<bool> condicion, int ms = 15000)
        {
            var fin = DateTime.Now.AddMilliseconds(ms);
            while (!condicion())
            {
                if (DateTime.Now > fin) throw new TimeoutException("La condición no se ha cumplido a tiempo");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps messages for a while.</summary>
        public static void Pausa(int ms = 300)
        {
            var fin = DateTime.Now.AddMilliseconds(ms);
            Esperar(() => DateTime.Now > fin);
        }

        /// <summary>Runs the action on the next shown form of type T (a modal dialog included, inside its own loop).</summary>
        public static void AlAbrir<T>(Action<T> accion) where T : Form => AlAbrir(f => f is T, f => accion((T)f));

        public static void AlAbrir(Func<Form, bool> es, Action<Form> accion)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && es(x));
                if (f == null) return;
                timer.Dispose();
                accion(f);
            };
            timer.Start();
        }

        /// <summary>Answers the next message box with the given button, and keeps its text.</summary>
        public static void Responder(DialogResult respuesta, Action<string> texto = null) =>
            AlAbrir(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                // Mono's message box paints its text from a private field.
                texto?.Invoke(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
                f.DialogResult = respuesta;
            });

        /// <summary>Texts of the pop-up messages shown now.</summary>
        public static List<string> Popups() => Application.OpenForms.Cast<Form>()
            .Where(f => f.GetType().Name == "VentanaPopup").Select(f => string.Join(" ", Textos(f))).ToList();

        private static IEnumerable<string> Textos(Control c) => new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Textos));

        /// <summary>Clicks an item of a menu group, as the user does.</summary>
        public static void PulsarMenu(Syncfusion.Windows.Forms.Tools.GroupView grupo, int item)
        {
            var y = Enumerable.Range(0, 3000).First(i => (int)Llamar(grupo, "HitTest", new Point(2, i)) == item);
            Llamar(grupo, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, y, 0));
        }

        /// <summary>A private field of a form (its controls are private in the designers).</summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            for (var t = objeto.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(objeto);
            }
            throw new MissingFieldException(objeto.GetType().Name, nombre);
        }

        /// <summary>Calls a private method of a form (an event handler).</summary>
        public static object Llamar(object objeto, string nombre, params object[] args)
        {
            for (var t = objeto.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(objeto, args);
            }
            throw new MissingMethodException(objeto.GetType().Name, nombre);
        }
    }
}
