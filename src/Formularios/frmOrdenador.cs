/*
 * Shows one computer record in three modes held in modoTrabajo: Crear and Editar show the combo
 * boxes and the date picker, and ReadOnly shows the plain text boxes that sit at the same
 * positions instead. ConfigureGUI switches the visible controls for the mode, then calls
 * cargaCombos to fill the lists from the cache and loadControls to copy the ordenador object into
 * the controls. grabarDatos copies the controls back into that same object and saves it through
 * IConsultasInformatica. The Editar and Nuevo buttons change the mode and run ConfigureGUI again,
 * so ordenador and cboLoaded carry state between modes.
 */
using Configuracion;
using Datos;
using Datos.DTOs;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using appSistemas;
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using appSistemas.Properties;
using log4net;

namespace appSistemas.Formularios
{
    public partial class frmOrdenador : frmBaseDetalle
    {
        /// <summary>
        /// Resolved from the service provider in the constructor and used both to look up the
        /// current user of the computer and to save the record.
        /// </summary>
        private readonly IConsultasInformatica consultasInformatica;
        private readonly ILog log;
        /// <summary>
        /// Its token is passed to the lookup of the current user in loadControls.
        /// </summary>
        private CancellationTokenSource source = new CancellationTokenSource();
        /// <summary>
        /// The record being shown or edited; Crear replaces it with a new object, and grabarDatos
        /// writes the control values into it before saving.
        /// </summary>
        public dtoOrdenadores ordenador { get; set; }
        public bool fromList { get; set; }
        /// <summary>
        /// Set to true only after a successful save.
        /// </summary>
        public bool refreshList { get; set; }

        /// <summary>
        /// The brand list and the full model list from the cache; cboMarca_SelectedIndexChanged
        /// filters modelos each time the brand changes.
        /// </summary>
        IEnumerable<dtoMarcas> marcas;
        IEnumerable<dtoModelos> modelos;
        /// <summary>
        /// Set by cargaCombos so the lists are filled once per form, even when the mode changes
        /// from ReadOnly to Editar or from Editar to Crear.
        /// </summary>
        private bool cboLoaded = false;



        public frmOrdenador(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            log = _serviceProvider.GetService<ILog>();
            this.statusStrip1.Visible = false;
            this.CaptionBarColor = configuracion.estilos.detailHeadColor;
        }

        /// <summary>
        /// Because ConfigureGUI is async void, ResumeLayout runs as soon as ConfigureGUI reaches
        /// its first await, which can be before the current user's name is filled in.
        /// </summary>
        private void frmOrdenador_Load(object sender, EventArgs e)
        {
            SuspendLayout();
            ConfigureGUI();
            ResumeLayout();
        }

        /// <summary>
        /// Crear makes a new ordenador before cargaCombos runs, because cargaCombos reads
        /// ordenador.Marca to decide whether to fill the model list.
        /// </summary>
        private async void ConfigureGUI()
        {
            switch (this.modoTrabajo)
            {
                case enmModoTrabajo.Crear:
                    {
                        ordenador = new dtoOrdenadores();
                        if (!this.cboLoaded)
                        {
                            this.cargaCombos();

                        }
                        this.Text = $"Crear Nuevo ordenador";
                        this.CaptionBarColor = System.Drawing.Color.LawnGreen;
                        this.statusStrip1.Visible = true;
                        this.btnGuardar.Visible = true;
                        this.btnCancelar.Visible = true;
                        this.btnEditar.Visible = false;
                        this.btnNuevo.Visible = false;
                        this.cboTipoOrdenador.Visible = true;
                        this.cboMarca.Visible = true;
                        this.cboModelo.Visible = true;
                        this.statusLabelSave.Visible = true;
                        this.dtFechaCompra.Visible = true;
                        this.txtTipoOrdenador.Visible = false;
                        this.txtMarca.Visible = false;
                        this.txtModelo.Visible = false;
                        this.txtFechaCompra.Visible = false;
                        // habilitarEditores enables every text box tagged "txt", so the code and
                        // user boxes have to be disabled again after it.
                        habilitarEditores(true, false);
                        this.txtCodOrdenador.Enabled = false;
                        this.txtUsuario.Enabled = false;
                    }
                    break;
                case enmModoTrabajo.Editar:
                    {
                        // ReadOnly never loads the lists, so the first switch from ReadOnly to
                        // Editar fills them here.
                        if (!this.cboLoaded)
                        {
                            this.cargaCombos();
                        }
                        this.Text = $"Editar datos del ordenador  No. {ordenador.Id} -  {ordenador.CodOrdenador ?? ""}";
                        this.CaptionBarColor = System.Drawing.Color.LightSalmon;
                        this.statusStrip1.Visible = true;
                        this.btnGuardar.Visible = true;
                        this.btnCancelar.Visible = true;
                        this.btnEditar.Visible = false;
                        this.btnNuevo.Visible = false;
                        this.statusLabelSave.Visible = true;
                        this.cboTipoOrdenador.Visible = true;
                        this.cboMarca.Visible = true;
                        this.cboModelo.Visible = true;
                        this.dtFechaCompra.Visible = true;
                        this.txtTipoOrdenador.Visible = false;
                        this.txtMarca.Visible = false;
                        this.txtModelo.Visible = false;
                        this.txtFechaCompra.Visible = false;
                        this.txtCodOrdenador.Enabled = false;
                        // The controls are filled before habilitarEditores runs, and the code box
                        // is disabled again afterwards for the same reason as in Crear.
                        await loadControls();
                        habilitarEditores(true, false);
                        this.txtCodOrdenador.Enabled = false;
                        this.txtUsuario.Enabled = false;
                    }
                    break;
                case enmModoTrabajo.ReadOnly:
                    {
                        this.Text = $"Detalles del ordenador  No. {ordenador.Id} -  {ordenador.CodOrdenador}";
                        this.statusStrip1.Visible = false;
                        this.btnGuardar.Visible = false;
                        this.btnCancelar.Visible = false;
                        this.btnEditar.Visible = true;
                        this.btnNuevo.Visible = true;
                        this.cboTipoOrdenador.Visible = false;
                        this.cboMarca.Visible = false;
                        this.cboModelo.Visible = false;
                        this.statusLabelSave.Visible = false;
                        this.dtFechaCompra.Visible = false;
                        this.txtTipoOrdenador.Visible = true;
                        this.txtMarca.Visible = true;
                        this.txtModelo.Visible = true;
                        this.txtFechaCompra.Visible = true;
                        await loadControls();
                        // Passing false and true disables every tagged text box, combo box and
                        // button, including the add-comment button, and also makes the text boxes
                        // read-only.
                        habilitarEditores(false, true);
                        this.CaptionBarColor = configuracion.estilos.captionBarColorViewMode;
                    }

                    break;
            }
            this.btnNuevo.ToolTipText = "Crear nuevo ordenador";
            this.btnEditar.ToolTipText = "Modificar datos del ordenador seleccionado";
        }

        /// <summary>
        /// Only the form's direct child controls are visited, and only those whose Tag is "txt",
        /// "cbo" or "btn" are changed; the date picker is tagged "dtp" and is left as it is.
        /// </summary>
        private void habilitarEditores(bool enable, bool readOnly)
        {
            foreach (Control ctl in this.Controls)
            {
                if ((string)ctl.Tag == "txt")
                {
                    mcTextBox txt = (mcTextBox)ctl;
                    txt.Enabled = enable;
                    txt.ReadOnly = readOnly;
                }
                else if ((string)ctl.Tag == "cbo")
                {
                    ((mcComboBox)ctl).Enabled = enable;
                }
                else if ((string)ctl.Tag == "btn")
                {
                    ctl.Enabled = enable;
                }
            }
        }

        /// <summary>
        /// A computer can only be given a brand or model whose ordenador flag is true; the brand
        /// list is filtered here, and the model list here and in the brand change handler.
        /// </summary>
        private void cargaCombos()
        {
            this.cboTipoOrdenador.DataSource = cache.clTiposOrdenador.ToList();
            this.cboTipoOrdenador.DisplayMember = "TipoOrdenador";
            this.cboTipoOrdenador.ValueMember = "Id";

            marcas = cache.clMarcas;
            // The models are there before the brands, whose change handler reads them.
            modelos = cache.clModelos;
            this.cboMarca.DataSource = marcas.Where(o => o.ordenador == true).ToList();
            this.cboMarca.DisplayMember = "Marca";
            this.cboMarca.ValueMember = "Id";

            var marca = ordenador.Marca;
            // For example, if Marca is 3, the model list starts with the models whose IdMarca is 3
            // and whose ordenador flag is true; with no brand yet, the list stays empty until one
            // is picked.
            if (marca > 0)
            {
                this.cboModelo.DataSource = modelos.Where(m => m.IdMarca == marca && m.ordenador == true).ToList();
            }
            this.cboModelo.DisplayMember = "Modelo";
            this.cboModelo.ValueMember = "Id";
            this.cboLoaded = true;
        }
        /// <summary>
        /// Fills the controls from ordenador for the current mode; in Editar and ReadOnly it then
        /// waits for the current user's name.
        /// </summary>
        private async Task loadControls()
        {
            switch (this.modoTrabajo)
            {
                // In Crear every field is cleared and the purchase date starts at today's date.
                case enmModoTrabajo.Crear:

                    this.txtCodOrdenador.Text = "";
                    this.txtNoSerie.Text = "";

                    this.txtFechaCompra.Text = "";
                    this.txtDocCompra.Text = "";


                    this.txtCPU.Text = "";
                    this.txtRAM.Text = "";
                    this.txtDisco.Text = "";
                    this.txtSisOp.Text = "";
                    this.txtComentarios.Text = "";

                    this.dtFechaCompra.Text = DateTime.Now.ToString("dd/MM/yyyy");
                    this.txtUsuario.Text = "";

                    this.Text = $"Crear Nuevo ordenador";
                    break;
                case enmModoTrabajo.Editar:
                    this.txtCodOrdenador.Text = ordenador.CodOrdenador;
                    this.txtNoSerie.Text = ordenador.NSerie;

                    this.txtFechaCompra.Text = FuncionesGlobales.dateToNull(ordenador.FechaCompra).ToString();
                    this.txtDocCompra.Text = ordenador.DocCompra;

                    this.txtCPU.Text = ordenador.CPU;
                    this.txtRAM.Text = ordenador.RAM;
                    this.txtDisco.Text = ordenador.Disco;
                    this.txtSisOp.Text = ordenador.VersionSisOp;
                    this.txtComentarios.Text = ordenador.Comentarios;
                    this.dtFechaCompra.Text = FuncionesGlobales.dateToNull(ordenador.FechaCompra).ToString();


                    // The brand is selected before the model because the brand change handler
                    // replaces the model list and clears its text; setting the model first would
                    // lose it.
                    cboTipoOrdenador.SelectedItem = ordenador.TipoOrdenadorNavigation;
                    cboMarca.SelectedItem = ordenador.MarcaNavigation;
                    cboModelo.SelectedItem = ordenador.ModeloNavigation;

                    cboTipoOrdenador.Text = ordenador.TipoOrdenadorNavigation.TipoOrdenador;
                    cboMarca.Text = ordenador.MarcaNavigation.Marca;
                    cboModelo.Text = ordenador.ModeloNavigation.Modelo;


                    //hacemos la llamda para cargar los datos del usuario actual
                    var usuariomov = await consultasInformatica.GetActiveMovOrdenadorAsync(ordenador.Id, source.Token);

                    // If the computer has no active user, txtUsuario keeps whatever text it
                    // already held.
                    if (usuariomov != null && usuariomov.UsuarioNavigation!=null)
                    {
                        this.txtUsuario.Text = usuariomov.UsuarioNavigation.Nombre;
                    }


                    break;

                case enmModoTrabajo.ReadOnly:
                    this.txtCodOrdenador.Text = ordenador.CodOrdenador;
                    this.txtNoSerie.Text = ordenador.NSerie;

                    this.txtFechaCompra.Text = FuncionesGlobales.dateToNull(ordenador.FechaCompra).ToString();
                    this.txtDocCompra.Text = ordenador.DocCompra;


                    this.txtCPU.Text = ordenador.CPU;
                    this.txtRAM.Text = ordenador.RAM;
                    this.txtDisco.Text = ordenador.Disco;
                    this.txtSisOp.Text = ordenador.VersionSisOp;
                    this.txtComentarios.Text = ordenador.Comentarios;
                    this.dtFechaCompra.Text = FuncionesGlobales.dateToNull(ordenador.FechaCompra).ToString();

                    // In this mode the names come from the navigation objects and go into the
                    // plain text boxes, since the combo boxes are hidden.
                    this.txtTipoOrdenador.Text = ordenador.TipoOrdenadorNavigation.TipoOrdenador;
                    this.txtMarca.Text = ordenador.MarcaNavigation.Marca;
                    this.txtModelo.Text = ordenador.ModeloNavigation.Modelo;

                    //hacemos la llamda para cargar los datos del usuario actual
                    var usuarioactv = await consultasInformatica.GetActiveMovOrdenadorAsync(ordenador.Id, source.Token);
                    if (usuarioactv != null && usuarioactv.UsuarioNavigation != null)
                    {
                        this.txtUsuario.Text = usuarioactv.UsuarioNavigation.Nombre;
                    }
                    break;
            }
        }
        /// <summary>
        /// The three lists are checked in order (type, brand, model), and the first empty one stops
        /// the save. Each of these exceptions goes to the catch below, so the user sees only the
        /// general error popup and the specific message is written to the log.
        /// </summary>
        private async Task grabarDatos()
        {
            try
            {
                dtoTiposOrdenador tp = this.cboTipoOrdenador.SelectedItem as dtoTiposOrdenador;
                if (tp == null)
                {
                    throw new Exception("Debe seleccionar un tipo de ordenador");
                }
                this.ordenador.TipoOrdenador = tp.Id;

                dtoMarcas m = this.cboMarca.SelectedItem as dtoMarcas;
                if (m == null)
                {
                    throw new Exception("Debe seleccionar una marca de ordenador");
                }
                this.ordenador.Marca = m.Id;

                dtoModelos md = this.cboModelo.SelectedItem as dtoModelos;
                if (md == null)
                {
                    throw new Exception("Debe seleccionar un modelo de ordenador");
                }
                this.ordenador.Modelo = md.Id;

                // Only in Editar are the selected objects also stored as the navigation
                // properties, so the names shown later in ReadOnly match the new selection.
                if (modoTrabajo == enmModoTrabajo.Editar)
                {
                    this.ordenador.TipoOrdenadorNavigation = tp;
                    this.ordenador.MarcaNavigation = m;
                    this.ordenador.ModeloNavigation = md;
                }

                this.ordenador.NSerie = this.txtNoSerie.Text;
                // The purchase date is read from the date picker, not from txtFechaCompra;
                // txtCodOrdenador is not copied back into the record.
                this.ordenador.FechaCompra = this.dtFechaCompra.Value;

                this.ordenador.DocCompra = this.txtDocCompra.Text;

                this.ordenador.CPU = this.txtCPU.Text;
                this.ordenador.RAM = this.txtRAM.Text;
                this.ordenador.VersionSisOp = this.txtSisOp.Text;
                this.ordenador.Disco = this.txtDisco.Text;
                this.ordenador.Comentarios = this.txtComentarios.Text;
                await consultasInformatica.SaveOrdenadorAsync(this.ordenador);
                refreshList = true;

                // On success the dialog result is set to OK; on failure it stays unchanged and the
                // form remains open with the typed values.
                DialogResult = DialogResult.OK;
            }

            catch (Exception e)
            {
                this.log.Error(errorMng.mngError(e));
                showPopUp("Error al grabar datos",
                    " Se ha producido un error al grabar los datos .\r\n Consulte el archivo log  para más detalles",
                    3,
                    Properties.Resources.Error_64x64);
            }



        }
        protected override async void btnGuardar_Click(object sender, EventArgs e)
        {
            await grabarDatos();

        }
        protected override void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// When Baja is set, an exception is thrown and the form stays in its current mode, so a
        /// record marked this way can only be viewed.
        /// </summary>
        protected override void btnEditar_Click(object sender, EventArgs e)
        {
            if (ordenador.Baja)
            {
                throw new Exception("Este ordenador ha sido dado de baja , y no se puede editar");
            }



            this.modoTrabajo = enmModoTrabajo.Editar;
            ConfigureGUI();

        }
        /// <summary>
        /// ConfigureGUI puts a new empty record in ordenador, and loadControls then clears the
        /// fields. The Crear branch of loadControls never awaits, so it finishes before this method
        /// returns even though its task is not awaited.
        /// </summary>
        protected override void btnNuevo_Click(object sender, EventArgs e)
        {
            this.modoTrabajo = enmModoTrabajo.Crear;
            ConfigureGUI();
            this.loadControls();
        }

        /// <summary>
        /// Each time the brand changes, the model list is rebuilt from the cached models and its
        /// text is cleared, so a model from the previous brand cannot stay selected.
        /// </summary>
        private void cboMarca_SelectedIndexChanged(object sender, EventArgs e)
        {
            //filtramos los modelos por la marca seleccionada

            dtoMarcas mc = this.cboMarca.SelectedItem as dtoMarcas;
            // If the brand selection is empty, the current model list is left as it is.
            if (mc != null)
            {
                this.cboModelo.DataSource = modelos.Where(m => m.IdMarca == mc.Id && m.ordenador == true).ToList();
                this.cboModelo.Text = "";
            }

        }

        /// <summary>
        /// The dialog is disposed when the using block ends. If it closes with OK, its text is
        /// added to the end of the comments without a separator, and the new comments are stored
        /// both in the text box and in ordenador.
        /// </summary>
        private void btnAddcomment_Click(object sender, EventArgs e)
        {
            using (frmComentario f = new frmComentario())
            {
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    // The new comment is appended to the text in the box, so unsaved text typed in
                    // it is kept.
                    this.ordenador.Comentarios = this.txtComentarios.Text + f.NewComent;
                    this.txtComentarios.Text = ordenador.Comentarios;
                }
            }
        }
    }
}
