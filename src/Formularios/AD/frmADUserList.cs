/*
 * Shows directory user accounts in a grid. On load it styles the header, adds three columns and
 * calls getData, which queries the directory with the stored path and credentials and binds a
 * sorted list. Refresh re-runs that query, while the filter and grouping toggles change only how
 * the grid displays.
 */
using System.DirectoryServices;
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using appSistemas.Properties;
using Syncfusion.WinForms.DataGrid.Enums;

namespace appSistemas.Formularios.AD
{
    /// <summary>User accounts of the directory the settings ADPath/ADUser/ADPass point at.</summary>
    public partial class frmADUserList : frmBaseLista
    {
        public frmADUserList()
        {
            InitializeComponent();
            btnRefresh.Visible = true;
            btnCancelFilter.Visible = true;
        }

        private void frmADUserList_Load(object sender, EventArgs e)
        {
            sfDgListaAD.Style.HeaderStyle.BackColor = SystemColors.MenuHighlight;
            sfDgListaAD.Style.HeaderStyle.TextColor = Color.White;
            // The strings given to each column match the property names of the rows getData binds:
            // Cuenta, Nombre and Correo.
            sfDgListaAD.Columns.Add(new mcGridTextColumn(150, "Cuenta", "Cuenta"));
            sfDgListaAD.Columns.Add(new mcGridTextColumn(250, "Nombre", "Nombre"));
            sfDgListaAD.Columns.Add(new mcGridTextColumn(250, "Correo", "Correo"));
            getData();
        }

        private void getData()
        {
            try
            {
                // Any failure, such as an unreachable path or refused credentials, lands in the
                // catch, and the grid keeps what it showed before.
                using (var raiz = new DirectoryEntry(Settings.Default.ADPath, Settings.Default.ADUser, Settings.Default.ADPass))
                using (var buscador = new DirectorySearcher(raiz, "(&(objectClass=person)(uid=*))", new[] { "uid", "cn", "mail" }))
                using (var resultados = buscador.FindAll())
                {
                    // Returns an attribute's first value, or an empty string when the entry lacks
                    // it, so an account with no mail gets Correo = "".
                    string valor(SearchResult r, string campo) => r.Properties[campo].Count > 0 ? r.Properties[campo][0].ToString() : "";
                    // ToList builds the rows before the using blocks dispose the result
                    // collection, and rows are sorted by account with the default string comparer.
                    sfDgListaAD.DataSource = resultados.Cast<SearchResult>()
                        .Select(r => new { Cuenta = valor(r, "uid"), Nombre = valor(r, "cn"), Correo = valor(r, "mail") })
                        .OrderBy(u => u.Cuenta).ToList();
                }
            }
            catch (Exception ex)
            {
                // A duration of 5 is under 100, so showPopUp shows this message for 5 seconds.
                showPopUp("Usuarios del directorio", "No se ha podido leer el directorio: " + ex.Message, 5, Resources.Error_64x64);
            }
        }

        public override void btnRefresh_Click(object sender, EventArgs e)
        {
            getData();
        }

        public override void btnCancelFilter_Click(object sender, EventArgs e)
        {
            sfDgListaAD.ClearFilters();
        }

        public override void chkFiltros_Click(object sender, EventArgs e)
        {
            sfDgListaAD.FilterRowPosition = chkFiltros.Checked ? RowPosition.Top : RowPosition.None;
        }

        public override void chkGrouping_Click(object sender, EventArgs e)
        {
            sfDgListaAD.ShowGroupDropArea = chkGrouping.Checked;
        }
    }
}
