/*
 * Displays one phone record in a detail form that switches among create, edit and read-only
 * layouts according to the inherited work mode. On load, ConfigureGUI swaps between combo boxes
 * plus a date picker (for editing) and plain text boxes (for reading) that sit at the same
 * positions. It also binds the lookup lists once from the cache and calls loadControls, which
 * copies the telefono DTO into the controls and fetches the name of the user on the active
 * assignment. Choosing a type narrows the brand list, and choosing a brand narrows the model list.
 * Saving copies control values back into telefono, sends it through the injected query service and
 * closes the dialog with OK only on success.
 */
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using Configuracion;
using Datos;
using Datos.DTOs.Informatica;
using Datos.Servicios;
using Datos.Servicios.Informatica;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;
using TextBox = System.Windows.Forms.TextBox;


namespace appSistemas.Formularios
{
    /// <summary>
    /// Members such as modoTrabajo, cache, configuracion, showPopUp, statusStrip1 and the Guardar,
    /// Cancelar, Editar and Nuevo buttons are not declared here, so they come from frmBaseDetalle.
    /// </summary>
    public class frmTelefono : frmBaseDetalle
    {

        private readonly IConsultasInformatica consultasInformatica;
        private readonly ILog log;

        private readonly cacheMng cacheMng;
        /// <summary>
        /// Both lookups of the active assignment in loadControls share this token.
        /// </summary>
        private System.Threading.CancellationTokenSource source = new System.Threading.CancellationTokenSource();
        /// <summary>
        /// Set only at the end of cargaCombos, so the lookup lists are bound at most once per form
        /// instance. A form opened in read mode binds them the first time Editar or Nuevo runs
        /// ConfigureGUI.
        /// </summary>
        private bool cboLoaded = false;
		/// <summary>
		/// Full brand list, kept unfiltered so cboTipoTelefono_SelectedIndexChanged can filter it
		/// again by phone kind every time the type changes.
		/// </summary>
		private IEnumerable<dtoMarcas> marcas;
		/// <summary>
		/// Full model list, materialized once, that cboMarca_SelectedIndexChanged filters by brand
		/// Id.
		/// </summary>
		private IEnumerable<dtoModelos> modelos;
		public bool fromList{ get; set; }
        public bool refreshList { get; set; }
        /// <summary>
        /// Record shown by the form. Edit and read modes read telefono.Id and its navigation
        /// objects while configuring, so it must be set before the form loads in those modes;
        /// create mode replaces it with a new DTO.
        /// </summary>
        public dtoTelefonos telefono{get;set;}  

        /// <summary>
        /// Services come from the provider, and GetService returns null for an unregistered type.
        /// The status strip stays hidden until ConfigureGUI enters an editing mode.
        /// </summary>
        public frmTelefono(IServiceProvider _serviceProvider)
        {
            InitializeComponent();
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            cacheMng = _serviceProvider.GetService<cacheMng>();
            log = _serviceProvider.GetService<ILog>();
            statusStrip1.Visible = false;

        }
        private  void frmTelefono_Load(object sender, EventArgs e)
        {
            // Layout is suspended so the many visibility changes in ConfigureGUI are laid out
            // once.
            SuspendLayout();
            ConfigureGUI();
            ResumeLayout();
          
        }
        private void ConfigureGUI()
        {
            switch (modoTrabajo)
            {
                case enmModoTrabajo.nuevo:

                    // A fresh DTO is created before cargaCombos because cargaCombos reads
                    // telefono.Marca to pre-filter the model list.
                    telefono = new dtoTelefonos();

                    if (!cboLoaded)
                    {
						cargaCombos();
					}
                    Text = $"Crear Nuevo telefono";
                    CaptionBarColor = Color.LawnGreen;
                    statusStrip1.Visible = true;
                    btnGuardar.Visible = true;
                    btnCancelar.Visible = true;
                    btnEditar.Visible = false;
                    btnNuevo.Visible = false;
                    cboTipoTelefono.Visible = true;
                    cboMarca.Visible = true;
                    cboModelo.Visible = true;
                    statusLabelSave.Visible = true;
                    dtFechaCompra.Visible = true;
                    txtTipoTelefono.Visible = false;
					txtMarca.Visible = false;
					txtModelo.Visible = false;
                    txtFechaCompra.Visible = false;

					// Enables the tagged text boxes, combos and buttons. The user box is then
					// disabled again because its value comes from the active assignment, not from
					// input.
					habilitarEditores(true, false);
                    txtUsuario.Enabled = false;

                    // This configured color replaces the LawnGreen set earlier in this branch, so
                    // the earlier value never shows.
                    CaptionBarColor = configuracion.estilos.captionBarColorNewMode;
                    break;

                case enmModoTrabajo.modificar:
                    if (!cboLoaded)
                    {
                        cargaCombos();
                    }
                    Text = $"Editar datos del teléfono  No. {telefono.Id} -  {(telefono.Imei ?? "")}";
                    statusStrip1.Visible = true;
                    btnGuardar.Visible = true;
                    btnCancelar.Visible = true;
                    btnEditar.Visible = false;
                    btnNuevo.Visible = false;
                    cboTipoTelefono.Visible = true;
                    cboMarca.Visible = true;
                    cboModelo.Visible = true;
                    statusLabelSave.Visible = true;
                    dtFechaCompra.Visible = true;
                    txtTipoTelefono.Visible = false;
                    txtMarca.Visible = false;
                    txtModelo.Visible = false;
                    txtFechaCompra.Visible = false;
                    // loadControls is started without being awaited. It fills the fields up to its
                    // first await, so the user name from the assignment lookup can arrive after
                    // the rest of the GUI has been configured.
                    loadControls();

					habilitarEditores(true, false);
                    txtUsuario.Enabled = false;

					CaptionBarColor = configuracion.estilos.captionBarColorEditMode;

                    break;

                case enmModoTrabajo.leer:
                    Text = $"Detalles del teléfono  No. {telefono.Id} -  {telefono.Imei}";
                    statusStrip1.Visible = false;
                    btnGuardar.Visible = false;
                    btnCancelar.Visible = false;
                    btnEditar.Visible = true;
                    btnNuevo.Visible = true;
                    cboTipoTelefono.Visible = false;
                    cboMarca.Visible = false;
                    cboModelo.Visible = false;
                    statusLabelSave.Visible = false;
                    dtFechaCompra.Visible = false;

                    txtTipoTelefono.Visible = true;
                    txtMarca.Visible = true;
                    txtModelo.Visible = true;
                    txtFechaCompra.Visible = true;
                    
                    loadControls();

					// Read mode disables every tagged text box, combo and button, including the
					// add-comment button, and makes the text boxes read-only.
					habilitarEditores(false, true);
					CaptionBarColor = configuracion.estilos.captionBarColorViewMode;

                    break;
                default:
                    break;
            }
        }
		private void habilitarEditores(bool enable, bool readOnly)
		{
			// Only direct children of the form are visited, and the Tag value picks the cast. The
			// date picker's "dtp" tag and the labels' "lbl" tag match no branch, so those controls
			// keep their state.
			foreach (Control control in Controls)
			{
				if ((string)control.Tag == "txt")  //Los editores de texto se nombran con el prefijo txt en sus tags
				{
					var txt = (mcTextBox)control;

					txt.Enabled = enable;
					txt.ReadOnly = readOnly;
				}
				else if ((string)control.Tag == "cbo")
				{
					var cbo = (mcComboBox)control;

					cbo.Enabled = enable;
				}
                else if ((string)control.Tag == "btn")
                {
                    var btn = (mcButton)control;
                    btn.Enabled = enable;
                }
			}
		}
		private void cargaCombos()
		{

            cboTipoTelefono.DataSource = cache.clTiposTelefono.ToList();
            cboTipoTelefono.DisplayMember = "TipoTelefono";
            cboTipoTelefono.ValueMember = "Id";

            marcas =  cache.clMarcas;

            cboMarca.DataSource = marcas.ToList();
            cboMarca.DisplayMember = "Marca";
            cboMarca.ValueMember = "Id";


            // When the phone already has a brand Id above zero, only that brand's models are
            // bound. Otherwise the model combo gets no data source here and is filled when a brand
            // is selected. Example: Marca 4 binds the models whose IdMarca is 4.
            modelos = cache.clModelos.ToList();
			var imarca = telefono.Marca;

            if(imarca>0)
            {
                cboModelo.DataSource = modelos.Where(m => m.IdMarca == imarca).ToList();
            }
            
            cboModelo.DisplayMember = "Modelo";
            cboModelo.ValueMember = "Id";
			cboLoaded = true;
        }
        /// <summary>
        /// Copies telefono into the controls for the current mode. The create branch runs only when
        /// btnNuevo_Click calls it, because ConfigureGUI does not call it in create mode.
        /// </summary>
        private async Task loadControls()
        {
            switch (modoTrabajo)
            {
                case enmModoTrabajo.nuevo:
                    txtImei.Text = "";
                    txtNoSerie.Text = "";
                    txtRAM.Text = "";
                    txtSisOp.Text = "";
                    txtMemInterna.Text = "";
                    txtComentarios.Text = "";
                    txtUsuario.Text = "";
                    // The picker text is set to today's date, formatted day/month/year.
                    dtFechaCompra.Text =  DateTime.Now.ToString("dd/MM/yyyy");
                    Text = $"Crear Nuevo telefono";

                    break;

                case enmModoTrabajo.modificar:
                    txtImei.Text = telefono.Imei;
                    txtNoSerie.Text = telefono.NoSerie;
                    txtFechaCompra.Text = telefono.FechaCompra.dateToNull().ToString();
                    txtRAM.Text = telefono.RAM;
                    txtMemInterna.Text = telefono.MemInterna;
                    txtSisOp.Text = telefono.VersionSO;
                    txtComentarios.Text = telefono.Comentarios;
                    dtFechaCompra.Text = telefono.FechaCompra.dateToNull().ToString();

                    // In edit mode the combos receive the DTO's navigation objects as selected
                    // items and their display names as text. These navigation objects must be
                    // non-null here and in read mode, or the property reads throw.
                    cboTipoTelefono.SelectedItem = telefono.TipoTelefonoNavigation;
                    cboMarca.SelectedItem = telefono.MarcaNavigation;
                    cboModelo.SelectedItem = telefono.ModeloNavigation;

                    cboTipoTelefono.Text = telefono.TipoTelefonoNavigation.TipoTelefono;
                    cboMarca.Text = telefono.MarcaNavigation.Marca;
                    cboModelo.Text = telefono.ModeloNavigation.Modelo;

                    // Both branches use the form's shared token source. The user name is written
                    // only when an active assignment with a user is found; otherwise txtUsuario
                    // keeps whatever text it already had.
                    var mov = await consultasInformatica.GetActiveMovTelefonoAsync(telefono.Id, source.Token);
                    if (mov != null )
                    {
						if (mov.UsuarioNavigation != null )
						{
							txtUsuario.Text = mov.UsuarioNavigation.Nombre;
						}
						
					}

                    break;

                case enmModoTrabajo.leer:

                    txtImei.Text = telefono.Imei;
                    txtNoSerie.Text = telefono.NoSerie;
                    txtFechaCompra.Text = telefono.FechaCompra.dateToNull().ToString();
                    txtRAM.Text = telefono.RAM;
                    txtMemInterna.Text = telefono.MemInterna;
                    txtSisOp.Text = telefono.VersionSO;
                    txtComentarios.Text = telefono.Comentarios;
                    dtFechaCompra.Text = telefono.FechaCompra.dateToNull().ToString();
                    txtTipoTelefono.Text = telefono.TipoTelefonoNavigation.TipoTelefono;
                    txtMarca.Text = telefono.MarcaNavigation.Marca;
                    txtModelo.Text = telefono.ModeloNavigation.Modelo;

                    var movAct = await consultasInformatica.GetActiveMovTelefonoAsync(telefono.Id, source.Token);
					if (movAct!= null && movAct.UsuarioNavigation != null )
					{
						txtUsuario.Text = movAct.UsuarioNavigation.Nombre;
					}
					break;

                default:
                    break;

            }
        }
        /// <summary>
        /// Validates the three combo selections in the order type, brand, model, and the first
        /// missing one throws. The catch below logs it and shows a generic popup, so the dialog
        /// stays open, and telefono may already hold the Ids validated before the failure.
        /// </summary>
        private async Task grabarDatos()
        {
			try
			{
				//validar datos
				var tipo = cboTipoTelefono.SelectedItem as dtoTiposTelefono;
				if (tipo == null)
				{
					throw new Exception("Debe seleccionar un tipo de teléfono");
				}
				telefono.TipoTelefono = tipo.Id;

				var marca = cboMarca.SelectedItem as dtoMarcas;
				if (marca == null)
				{
					throw new Exception("Debe seleccionar una marca de teléfono");
				}
				telefono.Marca = marca.Id;

				var modelo = cboModelo.SelectedItem as dtoModelos;
				if (modelo == null)
				{
					throw new Exception("Debe seleccionar un modelo de teléfono");
				}
				telefono.Modelo = modelo.Id;
                // In edit mode the navigation objects are replaced by the selected DTOs, so the
                // record matches the new Ids.
                if (modoTrabajo == enmModoTrabajo.modificar)
				{
                    telefono.TipoTelefonoNavigation = tipo;
                    telefono.MarcaNavigation = marca;
                    telefono.ModeloNavigation = modelo;
                }
				telefono.Imei = txtImei.Text;
				// The purchase date comes from the picker's Value, whose range the designer limits
				// to 2020 through 2050.
				telefono.FechaCompra = dtFechaCompra.Value;
				telefono.MemInterna = txtMemInterna.Text;
				telefono.NoSerie = txtNoSerie.Text;
				telefono.RAM = txtRAM.Text;
				telefono.VersionSO = txtSisOp.Text;

				telefono.Comentarios = txtComentarios.Text;

				await consultasInformatica.SaveTelefonoAsync(telefono);
				// Set after the save returns, so a caller reading refreshList sees true only after
				// a successful save. DialogResult OK then closes a modal form.
				refreshList = true;

				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// errorMng.mngError turns the exception into the logged text; the user sees only
				// the popup.
				log.Error(errorMng.mngError(ex));
				showPopUp("Error al grabar datos", " Se ha producido un error al grabar los datos .\r\n Consulte el archivo log  para más detalles", 3, Properties.Resources.Error_64x64);

			}
		}
		
        /// <summary>
        /// async void is required by the event signature, and grabarDatos catches its own
        /// exceptions.
        /// </summary>
        protected async override void btnGuardar_Click(object sender, EventArgs e)
        {
            await grabarDatos();
        }

        protected override void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// A phone marked Baja makes this throw before the mode changes, so the form remains in
        /// read mode.
        /// </summary>
        protected override void btnEditar_Click(object sender, EventArgs e)
        {
            //validar si el telefono esta de baja
            if (telefono.Baja)
            {
                throw new Exception("Este telefono ha sido dado de baja , y no se puede editar");
            }
            modoTrabajo = enmModoTrabajo.modificar;
            ConfigureGUI();
        }

        protected override void btnNuevo_Click(object sender, EventArgs e)
        {
            modoTrabajo = enmModoTrabajo.nuevo;
            ConfigureGUI();
            // Runs after ConfigureGUI has created a new DTO, so the fields are cleared for the new
            // record.
            loadControls();
        }
       
        private void cboTipoTelefono_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tipo = cboTipoTelefono.SelectedItem as dtoTiposTelefono;

            
            if (tipo != null)
            {
                // The brand and model sources are cleared before the brand list is bound again, so
                // models of a brand from the previous type are not left on screen.
                cboMarca.DataSource = "";
                cboModelo.DataSource = "";
                
                // The selected type's display name is compared with the upper-cased name of
                // enmTipoTel.WIFI. WIFI types list brands with TipoTel WIFI, and every other type
                // lists brands with TipoTel MOVIL. A brand with null TipoTel becomes 0 and appears
                // under neither.
                if (tipo.TipoTelefono == enmTipoTel.WIFI.ToString().ToUpper())
                {
                    cboMarca.DataSource = marcas.Where(m => m.TipoTel.GetValueOrDefault() == (int)enmTipoTel.WIFI).ToList();
                    cboModelo.Text = "";
                }
                else
                {
                    cboMarca.DataSource = marcas.Where(m => m.TipoTel.GetValueOrDefault() == (int)enmTipoTel.MOVIL).ToList();
                    cboModelo.Text = "";
                }
            }
        }

		private void cboMarca_SelectedIndexChanged(object sender, EventArgs e)
		{
			var marca = cboMarca.SelectedItem as dtoMarcas;

			if (marca != null )
			{
                // Example: selecting a brand with Id 7 binds only the models whose IdMarca is 7,
                // and the model text stays blank until one is picked.
                cboModelo.DataSource = modelos.Where(m => m.IdMarca == marca.Id).ToList();
                cboModelo.Text = "";
			}

		}

		private void btnAddcomment_Click(object sender, EventArgs e)
		{
			// The using block disposes the comment dialog after it closes, and only an OK result
			// changes the comment.
			using (frmComentario frm = new frmComentario())
			{
				frm.ShowDialog();
				if (frm.DialogResult == DialogResult.OK)
				{
					// The new comment is concatenated with no separator to the text in the box, so
					// edits typed there are kept.
					telefono.Comentarios = txtComentarios.Text + frm.NewComent;

                    txtComentarios.Text = telefono.Comentarios;
                }
			}
		}

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when managed resources are being released,
        /// then lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each combo and its read-mode text box share a location, as do dtFechaCompra and
        /// txtFechaCompra, so ConfigureGUI shows one of each pair in each of its three modes. The
        /// tags "txt", "cbo" and "btn" decide how habilitarEditores treats a control.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtFechaCompra = new appSistemas.CustomClass.mcDateTimePicker();
            this.cboModelo = new appSistemas.CustomClass.mcComboBox();
            this.cboMarca = new appSistemas.CustomClass.mcComboBox();
            this.cboTipoTelefono = new appSistemas.CustomClass.mcComboBox();
            this.lblUsuario = new appSistemas.CustomClass.mcLabel();
            this.lblComentarios = new appSistemas.CustomClass.mcLabel();
            this.lblFechaCompra = new appSistemas.CustomClass.mcLabel();
            this.lblImei = new appSistemas.CustomClass.mcLabel();
            this.lblSisOp = new appSistemas.CustomClass.mcLabel();
            this.lblNserie = new appSistemas.CustomClass.mcLabel();
            this.lblDisco = new appSistemas.CustomClass.mcLabel();
            this.lblModelo = new appSistemas.CustomClass.mcLabel();
            this.lblMarca = new appSistemas.CustomClass.mcLabel();
            this.lblRam = new appSistemas.CustomClass.mcLabel();
            this.lblTipoTelefono = new appSistemas.CustomClass.mcLabel();
            this.txtUsuario = new appSistemas.CustomClass.mcTextBox();
            this.txtComentarios = new appSistemas.CustomClass.mcTextBox();
            this.txtFechaCompra = new appSistemas.CustomClass.mcTextBox();
            this.txtImei = new appSistemas.CustomClass.mcTextBox();
            this.txtSisOp = new appSistemas.CustomClass.mcTextBox();
            this.txtNoSerie = new appSistemas.CustomClass.mcTextBox();
            this.txtMemInterna = new appSistemas.CustomClass.mcTextBox();
            this.txtModelo = new appSistemas.CustomClass.mcTextBox();
            this.txtRAM = new appSistemas.CustomClass.mcTextBox();
            this.txtMarca = new appSistemas.CustomClass.mcTextBox();
            this.txtTipoTelefono = new appSistemas.CustomClass.mcTextBox();
            this.btnAddcomment = new appSistemas.CustomClass.mcButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSisOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemInterna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRAM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoTelefono)).BeginInit();
            this.SuspendLayout();
            // 
            // dtFechaCompra
            // 
            this.dtFechaCompra.Location = new System.Drawing.Point(146, 189);
            this.dtFechaCompra.MaxDateTime = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtFechaCompra.MinDateTime = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtFechaCompra.Name = "dtFechaCompra";
            this.dtFechaCompra.Size = new System.Drawing.Size(186, 23);
            this.dtFechaCompra.TabIndex = 40;
            this.dtFechaCompra.Tag = "dtp";
            this.dtFechaCompra.ToolTipText = "";
            this.dtFechaCompra.Visible = false;
            // 
            // cboModelo
            // 
            this.cboModelo.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            this.cboModelo.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
            this.cboModelo.Location = new System.Drawing.Point(146, 101);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(186, 23);
            this.cboModelo.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboModelo.TabIndex = 22;
            this.cboModelo.Tag = "cbo";
            this.cboModelo.Visible = false;
            // 
            // cboMarca
            // 
            this.cboMarca.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            this.cboMarca.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
            this.cboMarca.Location = new System.Drawing.Point(146, 72);
            this.cboMarca.Name = "cboMarca";
            this.cboMarca.Size = new System.Drawing.Size(186, 23);
            this.cboMarca.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboMarca.TabIndex = 18;
            this.cboMarca.Tag = "cbo";
            this.cboMarca.Visible = false;
            this.cboMarca.SelectedIndexChanged += new System.EventHandler(this.cboMarca_SelectedIndexChanged);
            // 
            // cboTipoTelefono
            // 
            this.cboTipoTelefono.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            this.cboTipoTelefono.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
            this.cboTipoTelefono.Location = new System.Drawing.Point(146, 43);
            this.cboTipoTelefono.Name = "cboTipoTelefono";
            this.cboTipoTelefono.Size = new System.Drawing.Size(186, 23);
            this.cboTipoTelefono.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cboTipoTelefono.TabIndex = 16;
            this.cboTipoTelefono.Tag = "cbo";
            this.cboTipoTelefono.Visible = false;
            this.cboTipoTelefono.SelectedIndexChanged += new System.EventHandler(this.cboTipoTelefono_SelectedIndexChanged);
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(28, 230);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(84, 15);
            this.lblUsuario.TabIndex = 31;
            this.lblUsuario.Tag = "lbl";
            this.lblUsuario.Text = "Usuario Actual";
            // 
            // lblComentarios
            // 
            this.lblComentarios.AutoSize = true;
            this.lblComentarios.Location = new System.Drawing.Point(30, 287);
            this.lblComentarios.Name = "lblComentarios";
            this.lblComentarios.Size = new System.Drawing.Size(75, 15);
            this.lblComentarios.TabIndex = 35;
            this.lblComentarios.Tag = "lbl";
            this.lblComentarios.Text = "Comentarios";
            // 
            // lblFechaCompra
            // 
            this.lblFechaCompra.AutoSize = true;
            this.lblFechaCompra.Location = new System.Drawing.Point(30, 192);
            this.lblFechaCompra.Name = "lblFechaCompra";
            this.lblFechaCompra.Size = new System.Drawing.Size(84, 15);
            this.lblFechaCompra.TabIndex = 36;
            this.lblFechaCompra.Tag = "lbl";
            this.lblFechaCompra.Text = "Fecha Compra";
            // 
            // lblImei
            // 
            this.lblImei.AutoSize = true;
            this.lblImei.Location = new System.Drawing.Point(30, 133);
            this.lblImei.Name = "lblImei";
            this.lblImei.Size = new System.Drawing.Size(30, 15);
            this.lblImei.TabIndex = 38;
            this.lblImei.Tag = "lbl";
            this.lblImei.Text = "Imei";
            // 
            // lblSisOp
            // 
            this.lblSisOp.AutoSize = true;
            this.lblSisOp.Location = new System.Drawing.Point(379, 107);
            this.lblSisOp.Name = "lblSisOp";
            this.lblSisOp.Size = new System.Drawing.Size(70, 15);
            this.lblSisOp.TabIndex = 30;
            this.lblSisOp.Tag = "lbl";
            this.lblSisOp.Text = "Sistema Op.";
            // 
            // lblNserie
            // 
            this.lblNserie.AutoSize = true;
            this.lblNserie.Location = new System.Drawing.Point(30, 162);
            this.lblNserie.Name = "lblNserie";
            this.lblNserie.Size = new System.Drawing.Size(54, 15);
            this.lblNserie.TabIndex = 34;
            this.lblNserie.Tag = "lbl";
            this.lblNserie.Text = "No. Serie";
            // 
            // lblDisco
            // 
            this.lblDisco.AutoSize = true;
            this.lblDisco.Location = new System.Drawing.Point(379, 47);
            this.lblDisco.Name = "lblDisco";
            this.lblDisco.Size = new System.Drawing.Size(98, 15);
            this.lblDisco.TabIndex = 28;
            this.lblDisco.Tag = "lbl";
            this.lblDisco.Text = "Almacenamiento";
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(30, 104);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(48, 15);
            this.lblModelo.TabIndex = 27;
            this.lblModelo.Tag = "lbl";
            this.lblModelo.Text = "Modelo";
            // 
            // lblMarca
            // 
            this.lblMarca.AutoSize = true;
            this.lblMarca.Location = new System.Drawing.Point(30, 75);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(40, 15);
            this.lblMarca.TabIndex = 29;
            this.lblMarca.Tag = "lbl";
            this.lblMarca.Text = "Marca";
            // 
            // lblRam
            // 
            this.lblRam.AutoSize = true;
            this.lblRam.Location = new System.Drawing.Point(379, 79);
            this.lblRam.Name = "lblRam";
            this.lblRam.Size = new System.Drawing.Size(33, 15);
            this.lblRam.TabIndex = 25;
            this.lblRam.Tag = "lbl";
            this.lblRam.Text = "RAM";
            // 
            // lblTipoTelefono
            // 
            this.lblTipoTelefono.AutoSize = true;
            this.lblTipoTelefono.Location = new System.Drawing.Point(30, 48);
            this.lblTipoTelefono.Name = "lblTipoTelefono";
            this.lblTipoTelefono.Size = new System.Drawing.Size(80, 15);
            this.lblTipoTelefono.TabIndex = 24;
            this.lblTipoTelefono.Tag = "lbl";
            this.lblTipoTelefono.Text = "Tipo Teléfono";
            // 
            // txtUsuario
            // 
            this.txtUsuario.BackColor = System.Drawing.Color.Azure;
            this.txtUsuario.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtUsuario.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtUsuario.Location = new System.Drawing.Point(145, 227);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(509, 23);
            this.txtUsuario.TabIndex = 42;
            this.txtUsuario.Tag = "txt";
            // 
            // txtComentarios
            // 
            this.txtComentarios.BackColor = System.Drawing.Color.Azure;
            this.txtComentarios.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtComentarios.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtComentarios.Location = new System.Drawing.Point(145, 272);
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtComentarios.Size = new System.Drawing.Size(509, 107);
            this.txtComentarios.TabIndex = 49;
            this.txtComentarios.Tag = "txt";
            // 
            // txtFechaCompra
            // 
            this.txtFechaCompra.BackColor = System.Drawing.Color.Azure;
            this.txtFechaCompra.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtFechaCompra.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtFechaCompra.Location = new System.Drawing.Point(146, 189);
            this.txtFechaCompra.Name = "txtFechaCompra";
            this.txtFechaCompra.Size = new System.Drawing.Size(186, 23);
            this.txtFechaCompra.TabIndex = 21;
            this.txtFechaCompra.Tag = "txt";
            this.txtFechaCompra.Visible = false;
            // 
            // txtImei
            // 
            this.txtImei.BackColor = System.Drawing.Color.Azure;
            this.txtImei.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtImei.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImei.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtImei.Location = new System.Drawing.Point(146, 130);
            this.txtImei.Name = "txtImei";
            this.txtImei.Size = new System.Drawing.Size(186, 23);
            this.txtImei.TabIndex = 15;
            this.txtImei.Tag = "txt";
            // 
            // txtSisOp
            // 
            this.txtSisOp.BackColor = System.Drawing.Color.Azure;
            this.txtSisOp.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtSisOp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSisOp.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtSisOp.Location = new System.Drawing.Point(496, 104);
            this.txtSisOp.Name = "txtSisOp";
            this.txtSisOp.Size = new System.Drawing.Size(158, 23);
            this.txtSisOp.TabIndex = 46;
            this.txtSisOp.Tag = "txt";
            // 
            // txtNoSerie
            // 
            this.txtNoSerie.BackColor = System.Drawing.Color.Azure;
            this.txtNoSerie.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtNoSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoSerie.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtNoSerie.Location = new System.Drawing.Point(146, 159);
            this.txtNoSerie.Name = "txtNoSerie";
            this.txtNoSerie.Size = new System.Drawing.Size(186, 23);
            this.txtNoSerie.TabIndex = 23;
            this.txtNoSerie.Tag = "txt";
            // 
            // txtMemInterna
            // 
            this.txtMemInterna.BackColor = System.Drawing.Color.Azure;
            this.txtMemInterna.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtMemInterna.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMemInterna.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtMemInterna.Location = new System.Drawing.Point(496, 44);
            this.txtMemInterna.Name = "txtMemInterna";
            this.txtMemInterna.Size = new System.Drawing.Size(158, 23);
            this.txtMemInterna.TabIndex = 45;
            this.txtMemInterna.Tag = "txt";
            // 
            // txtModelo
            // 
            this.txtModelo.BackColor = System.Drawing.Color.Azure;
            this.txtModelo.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtModelo.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtModelo.Location = new System.Drawing.Point(146, 101);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(186, 23);
            this.txtModelo.TabIndex = 20;
            this.txtModelo.Tag = "txt";
            this.txtModelo.Visible = false;
            // 
            // txtRAM
            // 
            this.txtRAM.BackColor = System.Drawing.Color.Azure;
            this.txtRAM.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtRAM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRAM.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtRAM.Location = new System.Drawing.Point(496, 74);
            this.txtRAM.Name = "txtRAM";
            this.txtRAM.Size = new System.Drawing.Size(158, 23);
            this.txtRAM.TabIndex = 44;
            this.txtRAM.Tag = "txt";
            // 
            // txtMarca
            // 
            this.txtMarca.BackColor = System.Drawing.Color.Azure;
            this.txtMarca.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtMarca.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtMarca.Location = new System.Drawing.Point(146, 72);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(186, 23);
            this.txtMarca.TabIndex = 19;
            this.txtMarca.Tag = "txt";
            this.txtMarca.Visible = false;
            // 
            // txtTipoTelefono
            // 
            this.txtTipoTelefono.BackColor = System.Drawing.Color.Azure;
            this.txtTipoTelefono.BeforeTouchSize = new System.Drawing.Size(509, 107);
            this.txtTipoTelefono.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtTipoTelefono.Location = new System.Drawing.Point(146, 43);
            this.txtTipoTelefono.Name = "txtTipoTelefono";
            this.txtTipoTelefono.Size = new System.Drawing.Size(186, 23);
            this.txtTipoTelefono.TabIndex = 17;
            this.txtTipoTelefono.Tag = "txt";
            this.txtTipoTelefono.Visible = false;
            // 
            // btnAddcomment
            // 
            this.btnAddcomment.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAddcomment.BackgroundImage = appSistemas.Properties.Resources.plus_40632;
            this.btnAddcomment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddcomment.FlatAppearance.BorderSize = 0;
            this.btnAddcomment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddcomment.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnAddcomment.Location = new System.Drawing.Point(676, 287);
            this.btnAddcomment.Name = "btnAddcomment";
            this.btnAddcomment.Size = new System.Drawing.Size(60, 60);
            this.btnAddcomment.Style.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAddcomment.TabIndex = 50;
            this.btnAddcomment.Tag = "btn";
            this.btnAddcomment.UseVisualStyleBackColor = false;
            this.btnAddcomment.Click += new System.EventHandler(this.btnAddcomment_Click);
            // 
            // frmTelefono
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 409);
            this.Controls.Add(this.btnAddcomment);
            this.Controls.Add(this.dtFechaCompra);
            this.Controls.Add(this.cboModelo);
            this.Controls.Add(this.cboMarca);
            this.Controls.Add(this.cboTipoTelefono);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.lblComentarios);
            this.Controls.Add(this.lblFechaCompra);
            this.Controls.Add(this.lblImei);
            this.Controls.Add(this.lblSisOp);
            this.Controls.Add(this.lblNserie);
            this.Controls.Add(this.lblDisco);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.lblMarca);
            this.Controls.Add(this.lblRam);
            this.Controls.Add(this.lblTipoTelefono);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.txtFechaCompra);
            this.Controls.Add(this.txtImei);
            this.Controls.Add(this.txtSisOp);
            this.Controls.Add(this.txtNoSerie);
            this.Controls.Add(this.txtMemInterna);
            this.Controls.Add(this.txtModelo);
            this.Controls.Add(this.txtRAM);
            this.Controls.Add(this.txtMarca);
            this.Controls.Add(this.txtTipoTelefono);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTelefono";
            this.Text = "Teléfono";
            this.Load += new System.EventHandler(this.frmTelefono_Load);
            this.Controls.SetChildIndex(this.txtTipoTelefono, 0);
            this.Controls.SetChildIndex(this.txtMarca, 0);
            this.Controls.SetChildIndex(this.txtRAM, 0);
            this.Controls.SetChildIndex(this.txtModelo, 0);
            this.Controls.SetChildIndex(this.txtMemInterna, 0);
            this.Controls.SetChildIndex(this.txtNoSerie, 0);
            this.Controls.SetChildIndex(this.txtSisOp, 0);
            this.Controls.SetChildIndex(this.txtImei, 0);
            this.Controls.SetChildIndex(this.txtFechaCompra, 0);
            this.Controls.SetChildIndex(this.txtComentarios, 0);
            this.Controls.SetChildIndex(this.txtUsuario, 0);
            this.Controls.SetChildIndex(this.lblTipoTelefono, 0);
            this.Controls.SetChildIndex(this.lblRam, 0);
            this.Controls.SetChildIndex(this.lblMarca, 0);
            this.Controls.SetChildIndex(this.lblModelo, 0);
            this.Controls.SetChildIndex(this.lblDisco, 0);
            this.Controls.SetChildIndex(this.lblNserie, 0);
            this.Controls.SetChildIndex(this.lblSisOp, 0);
            this.Controls.SetChildIndex(this.lblImei, 0);
            this.Controls.SetChildIndex(this.lblFechaCompra, 0);
            this.Controls.SetChildIndex(this.lblComentarios, 0);
            this.Controls.SetChildIndex(this.lblUsuario, 0);
            this.Controls.SetChildIndex(this.cboTipoTelefono, 0);
            this.Controls.SetChildIndex(this.cboMarca, 0);
            this.Controls.SetChildIndex(this.cboModelo, 0);
            this.Controls.SetChildIndex(this.dtFechaCompra, 0);
            this.Controls.SetChildIndex(this.btnAddcomment, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cboModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSisOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemInterna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRAM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoTelefono)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Visible only in the editing modes; read mode shows txtFechaCompra at the same spot.
        /// </summary>
        private appSistemas.CustomClass.mcDateTimePicker dtFechaCompra;
        private appSistemas.CustomClass.mcComboBox cboModelo;
        private appSistemas.CustomClass.mcComboBox cboMarca;
        private appSistemas.CustomClass.mcComboBox cboTipoTelefono;
        private appSistemas.CustomClass.mcLabel lblUsuario;
        private appSistemas.CustomClass.mcLabel lblComentarios;
        private appSistemas.CustomClass.mcLabel lblFechaCompra;
        private appSistemas.CustomClass.mcLabel lblImei;
        private appSistemas.CustomClass.mcLabel lblSisOp;
        private appSistemas.CustomClass.mcLabel lblNserie;
        private appSistemas.CustomClass.mcLabel lblDisco;
        private appSistemas.CustomClass.mcLabel lblModelo;
        private appSistemas.CustomClass.mcLabel lblMarca;
        private appSistemas.CustomClass.mcLabel lblRam;
        private appSistemas.CustomClass.mcLabel lblTipoTelefono;
        /// <summary>
        /// Filled from the active assignment lookup and disabled in the editing modes; grabarDatos
        /// never reads it.
        /// </summary>
        private appSistemas.CustomClass.mcTextBox txtUsuario;
        private appSistemas.CustomClass.mcTextBox txtComentarios;
        private appSistemas.CustomClass.mcTextBox txtFechaCompra;
        private appSistemas.CustomClass.mcTextBox txtImei;
        private appSistemas.CustomClass.mcTextBox txtSisOp;
        private appSistemas.CustomClass.mcTextBox txtNoSerie;
        private appSistemas.CustomClass.mcTextBox txtMemInterna;
        private appSistemas.CustomClass.mcTextBox txtModelo;
        private appSistemas.CustomClass.mcTextBox txtRAM;
        private appSistemas.CustomClass.mcTextBox txtMarca;
        private appSistemas.CustomClass.mcTextBox txtTipoTelefono;
        /// <summary>
        /// Tagged "btn", so read mode disables it along with the other tagged controls.
        /// </summary>
        private appSistemas.CustomClass.mcButton btnAddcomment;
	}
}
