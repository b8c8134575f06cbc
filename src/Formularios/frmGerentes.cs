/*
 * Loads all users once through the injected query service, keeps those flagged as managers as a
 * list bound to the combo box, and reuses the full user list for every later step. Choosing a
 * manager stores it as the current one and fills two checkbox list views with sales supervisors
 * filtered by that manager's user type. The left view holds supervisors whose IdGerente is not
 * this manager; the right view holds those whose IdGerente is. The arrow buttons move checked
 * items between the views, so a manager must be chosen after the load finishes.
 */
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.ObjectModel;

namespace appSistemas.Formularios
{
    public partial class frmGerentes : frmBaseDetalle
    {
        #region PROPIEDADES

        /// <summary>
        /// The combo box's data source, so its positions match the combo's SelectedIndex, which the
        /// selection handler relies on.
        /// </summary>
        private List<dtoUGerentes> lGerentes = new List<dtoUGerentes>();
        private List<dtoUsuarios> lJefesV;
        private List<dtoUsuarios> lJefesVSel = new List<dtoUsuarios>();
        /// <summary>
        /// The full user list from the service; cargaListView filters it on each manager selection
        /// instead of querying again.
        /// </summary>
        private ObservableCollection<dtoUsuarios> lUsers = new ObservableCollection<dtoUsuarios>();

        private readonly IServiceProvider serviceProvider;
        private readonly ILog log;
        private readonly IConsultasInformatica consultasInformatica;

        dtoUGerentes gerenteActual;

        private CancellationTokenSource source = new();

        #endregion 

        public frmGerentes(IServiceProvider _serviceProvider)
        {
            InitializeComponent();

            // The null-forgiving operator only silences the compiler; a missing registration still
            // leaves the field null.
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>()!;
            log = _serviceProvider.GetService<ILog>()!;
            serviceProvider = _serviceProvider;
        }

        #region EVENTOS

        private void frmGerentes_Load(object sender, EventArgs e)
        {
            getData();
        }

        #endregion 

        /// <summary>
        /// async void lets the Load handler start it without awaiting, and the combo box is bound
        /// only after the query returns.
        /// </summary>
        private async void getData()
        {

            lUsers = await consultasInformatica.GetAllUsuariosAsync(false, source.Token);
            if (lUsers != null)
            {
                var _lGer = lUsers.Where(g => g.Gerente == true).ToList();
                if (_lGer != null)
                {
                    // Id is a 1-based sequence in list order, so the third manager gets 3; the
                    // user's own id goes to IdUsuario, the combo's ValueMember.
                    var _i = 0;
                    foreach (var _ger in _lGer)
                    {
                        lGerentes.Add(new dtoUGerentes()
                        {
                            Id = ++_i,
                            Nombre = _ger.Nombre,
                            IdUsuario = _ger.Id,
                            idTipoUsuario = _ger.idTipoUsuario,
                        });
                    }
                    cboGerentes.DataSource = lGerentes;
                    cboGerentes.DisplayMember = "Nombre";
                    cboGerentes.ValueMember = "IdUsuario";
                }
            }


        }

        private void cargaListView()
        {
            if (gerenteActual != null)
            {
                // A type-10 manager gets supervisors of types 11 to 19, and any other type gets 21
                // to 29, so a type-15 supervisor appears only under a type-10 manager.
                if (gerenteActual.idTipoUsuario == 10)
                {
                    lJefesV = lUsers.Where(j => j.SupervisorJV == true && j.idTipoUsuario > 10 && j.idTipoUsuario < 20).ToList();
                }
                else
                {
                    lJefesV = lUsers.Where(j => j.SupervisorJV == true && j.idTipoUsuario > 20 && j.idTipoUsuario < 30).ToList();
                }
            }
            // Columns and items are rebuilt on each call, so switching managers does not stack
            // columns or leave the previous manager's items behind.
            lvJefesV.Columns.Clear();
            lvJefesVS.Columns.Clear();
            lvJefesV.Columns.Add("Id", 300, HorizontalAlignment.Left);
            lvJefesV.Columns.Add("Nombre", 300, HorizontalAlignment.Left);
            lvJefesVS.Columns.Add("Id", 300, HorizontalAlignment.Left);
            lvJefesVS.Columns.Add("Nombre", 300, HorizontalAlignment.Left);
            lvJefesV.Items.Clear();
            lvJefesVS.Items.Clear();

            // Supervisors already assigned to this manager are listed only on the right.
            foreach (var _jv in lJefesV.Where(v => v.IdGerente != gerenteActual.IdUsuario))
            {
                var _itemlv = new ListViewItem(_jv.Nombre);
                _itemlv.Tag = _jv.Id;
                _itemlv.SubItems.Add(_jv.Id.ToString());
                lvJefesV.Items.Add(_itemlv);
            }
            // Captured at selection time; the button moves below change only the list views, not
            // this list or any user's IdGerente.
            lJefesVSel = lJefesV.Where(v => v.IdGerente == gerenteActual.IdUsuario).ToList();
            foreach (var _jv in lJefesVSel)
            {
                var lvSelitem = new ListViewItem(_jv.Nombre);
                lvSelitem.Tag = _jv.Id;
                lvSelitem.SubItems.Add(_jv.Id.ToString());
                lvJefesVS.Items.Add(lvSelitem);
            }


        }

        #region metodos

        private void btnAddUser_Click(object sender, EventArgs e)
        {

        }

        #endregion

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cboGerentes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When nothing is selected the index is -1, and the previous manager and lists are
            // kept.
            if (cboGerentes.SelectedIndex > -1)
            {
                gerenteActual = lGerentes[cboGerentes.SelectedIndex];
                cargaListView();
            }
        }

        private void btnAddSelected_Click(object sender, EventArgs e)
        {
            // Only checked items move, and each keeps its Tag and Checked state in the other view.
            foreach (ListViewItem _itemlv in lvJefesV.Items)
            {
                if (_itemlv.Checked)
                {
                    lvJefesV.Items.Remove(_itemlv);
                    lvJefesVS.Items.Add(_itemlv);
                }
            }
        }

        private void btnRemoveSelected_Click(object sender, EventArgs e)
        {
            // Mirrors the add handler, moving checked items back to the left view.
            foreach (ListViewItem _itemlv in lvJefesVS.Items)
            {
                if (_itemlv.Checked)
                {
                    lvJefesVS.Items.Remove(_itemlv);
                    lvJefesV.Items.Add(_itemlv);
                }
            }
        }
    }
}
