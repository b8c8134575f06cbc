/*
 * Shows one user's record with the computer and phone currently assigned to them, and lets the
 * user's own fields be edited and saved. The Load handler calls getData to fetch the user, then
 * the active computer and phone movements and their devices. It then calls ConfigureGUI, which
 * switches controls between view and edit mode and fills them through loadControls. Saving copies
 * the controls back onto the same usuario object and passes it to SaveUsuarioAsync. The copy
 * buttons and the mail-password button read the text boxes directly, so they reflect any unsaved
 * edits.
 */
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using appSistemas.Properties;
using Configuracion;
using Datos;
using Datos.DTOs;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using log4net;
using MDaemon.Funciones;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.ListView.Enums;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace appSistemas.Formularios
{
    public partial class frmUsuario : frmBaseDetalle
    {
        /// <summary>
        /// Resolved from the service provider in the constructor; every data read and the save go
        /// through it.
        /// </summary>
        private readonly IConsultasInformatica consultasInformatica;
        /// <summary>
        /// Its token is passed to every query in getData. It is never cancelled in the code shown.
        /// </summary>
        private CancellationTokenSource source = new CancellationTokenSource();
        private readonly IServiceProvider services;
        private readonly ILog log;
        /// <summary>
        /// Must be set by the caller before the form loads, because getData looks the user up by
        /// this id.
        /// </summary>
        public int idUsuario { get; set; }
        /// <summary>
        /// Set by cargaCombos so the lookup lists are bound only once, however often the form
        /// enters edit mode.
        /// </summary>
        private bool cboLoaded = false;
        /// <summary>
        /// Holds the loaded user for the whole life of the form. loadControls reads it, grabarDatos
        /// writes the edited values back into it and saves it.
        /// </summary>
        private dtoUsuarios usuario;
        /// <summary>
        /// Stays null when the user has no active phone movement, and loadControls then leaves the
        /// phone tab empty.
        /// </summary>
        private dtoTelefonos telefono;
        private dtoOrdenadores ordenador;
        /// <summary>
        /// Services are resolved here rather than injected one by one. The status strip stays
        /// hidden until Load has data to show.
        /// </summary>
        public frmUsuario(IServiceProvider _serviceProvider)
        {
            this.InitializeComponent();
            consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
            log = _serviceProvider.GetService<ILog>();
            services = _serviceProvider;
            statusStrip1.Visible = false;
        }
        /// <summary>
        /// Layout is suspended while data loads and controls are filled, so the form is not redrawn
        /// step by step.
        /// </summary>
        private async void frmUsuario_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            await getData();
            // Without the user there is nothing to show: getData has already said why.
            if (usuario == null) { this.Close(); return; }
            ConfigureGUI();
            statusStrip1.Visible = true;
            this.ResumeLayout();
        }
        /// <summary>
        /// The mode comes from the inherited modoTrabajo. Each combo sits at the same position as
        /// the text box holding the same value, so the two modes mostly differ in which of the pair
        /// is shown and whether editors are enabled.
        /// </summary>
        private void ConfigureGUI()
        {
            switch (modoTrabajo)
            {
                case Configuracion.enmModoTrabajo.Editar:
                    {
                        // The combos must be bound before loadControls sets their SelectedValue,
                        // or the values would have nothing to match against.
                        if (!cboLoaded)
                        {
                            cargaCombos();
                        }
                        this.Text = $"Editar datos del Usuario  No. {usuario.Id} -  {usuario.CodEmpleado ?? ""}";
                        btnGuardar.Visible = true;
                        btnCancelar.Visible = true;
                        btnEditar.Visible = false;
                        btnCopyEmail.Enabled = false;
                        btnCopyPass365.Enabled = false;
                        btnCopyPassEmail.Enabled = false;
                        btnCopyPass365.Enabled = true;
                        btnCopyEmail.Enabled = true;
                        btnGetPassEmail.Enabled = true;
                        cboDepartamento.Visible = true;
                        cboTipoFV.Visible = true;
                        cboTipoUsuario.Visible = true;
                        cboZona.Visible = true;
                        cboEstado.Visible = true;
                        cboCentro.Visible = true;
                        statusLabelSave.Visible = true;
                        statusLabelEdit.Visible = false;
                        txtDepartamento.Visible = true;
                        txtTipoFV.Visible = true;
                        txtTipoUsuario.Visible = true;
                        txtZona.Visible = true;
                        txtEstado.Visible = true;
                        txtCentro.Visible = true;

                        // Enabled and not read-only, so text can be typed.
                        habilitarEditores(true, false);
                        loadControls();
                        CaptionBarColor = Configuracion.configuracion.estilos.captionBarColorEditMode;

                    }
                    break;

                case Configuracion.enmModoTrabajo.Consulta:
                    {
                        this.Text = $"Detalles del usuario  No. {usuario.Id} -  {usuario.CodEmpleado}";
                        CaptionBarColor = Configuracion.configuracion.estilos.captionBarColorViewMode;
                        btnGuardar.Visible = false;
                        btnCancelar.Visible = false;
                        btnEditar.Visible = true;
                        btnCopyEmail.Enabled = true;
                        btnCopyPass365.Enabled = true;
                        btnCopyPassEmail.Enabled = true;
                        cboDepartamento.Visible = false;
                        cboTipoFV.Visible = false;
                        cboTipoUsuario.Visible = false;
                        cboZona.Visible = false;
                        cboEstado.Visible = false;
                        cboCentro.Visible = false;
                        statusLabelSave.Visible = false;
                        statusLabelEdit.Visible = true;
                        txtDepartamento.Visible = true;
                        txtTipoFV.Visible = true;
                        txtTipoUsuario.Visible = true;
                        txtZona.Visible = true;
                        txtEstado.Visible = true;
                        txtCentro.Visible = true;
                        // Enabled but read-only, so text can still be selected and copied but not
                        // changed.
                        habilitarEditores(false, true);
                        loadControls();
                    }
                    break;
            }

        }
        /// <summary>
        /// Each combo is bound to a cached list. DisplayMember and ValueMember name properties of
        /// the cached items, and ValueMember "Id" is why grabarDatos casts SelectedValue to int?.
        /// </summary>
        private void cargaCombos()
        {
            var dtDeps = from x in cache.clDepartamentos
                         select x;

            cboDepartamento.DataSource = dtDeps.ToList();
            cboDepartamento.DisplayMember = "Nombre";
            cboDepartamento.ValueMember = "Id";


            var dtZona = from x in cache.clZonas
                         select x;

            cboZona.DataSource = dtZona.ToList();
            cboZona.DisplayMember = "Zona";
            cboZona.ValueMember = "Id";

            var dttipoUsuario = from x in cache.clTiposUsuario
                                select x;

            cboTipoUsuario.DataSource = dttipoUsuario.ToList();
            cboTipoUsuario.DisplayMember = "TipoUsuario";
            cboTipoUsuario.ValueMember = "Id";



            var dtEstados = from x in cache.clEstados
                            select x;

            cboEstado.DataSource = dtEstados.ToList();
            cboEstado.DisplayMember = "Estado";
            cboEstado.ValueMember = "Id";


            var dtTiposFV = from x in cache.clTiposFV
                            select x;

            cboTipoFV.DataSource = dtTiposFV.ToList();
            cboTipoFV.DisplayMember = "TipoFV";
            cboTipoFV.ValueMember = "Id";

            var dtCentros = from x in cache.clCentros
                            select x;

            cboCentro.DataSource = dtCentros.ToList();
            cboCentro.DisplayMember = "Nombre";
            cboCentro.ValueMember = "Id";

            cboLoaded = true;

        }
        /// <summary>
        /// Only the form's direct children are looked at, not controls nested inside panels or tab
        /// pages. The Tag string ("txt", "cbo", "btn") set in the designer decides the cast, so a
        /// control tagged "txt" has to be an mcTextBox.
        /// </summary>
        private void habilitarEditores(bool enable, bool readOnly)
        {
            foreach (Control c in this.Controls)
            {
                if ((string)c.Tag == "txt")
                {
                    mcTextBox txt = (mcTextBox)c;
                    txt.Enabled = enable;
                    txt.ReadOnly = readOnly;
                }
                else if ((string)c.Tag == "cbo")
                {
                    mcComboBox cbo = (mcComboBox)c;
                    cbo.Enabled = enable;
                }
                else if ((string)c.Tag == "btn")
                {
                    c.Enabled = enable;
                }
            }

        }
        /// <summary>
        /// Any failure, including a user that is not found, is caught here: a popup is shown and
        /// the error is logged. The caller learns of it only because usuario is left null.
        /// </summary>
        private async Task getData()
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // When this returns null, the throw in the else branch sends control to the catch,
                // so a missing user takes the same path as a query failure.
                usuario = await consultasInformatica.GetUsuarioAsync(idUsuario, source.Token);
                if (usuario != null)
                {
                    // The computer is found in two steps: first the user's active movement, then
                    // the computer that movement refers to. With no active movement, ordenador
                    // stays null.
                    dtoMovOrdenador movOrdenador = await consultasInformatica.GetActiveMovOrdenadorUserAsync(usuario.Id, source.Token);
                    if (movOrdenador != null)
                    {
                        ordenador = await consultasInformatica.GetOrdenadorAsync(movOrdenador.Ordenador, source.Token);
                    }
                    // Same two-step lookup for the phone. It runs after the computer lookup, not
                    // in parallel.
                    dtoMovTelefono movTelefono = await consultasInformatica.GetActiveMovTelefonoUserAsync(usuario.Id, source.Token);
                    if (movTelefono != null)
                    {
                        telefono = await consultasInformatica.GetTelefonoAsync(movTelefono.Telefono, source.Token);
                    }
                }
                else throw new Exception($"No se ha encontrado el usuario {idUsuario}");
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // usuario may be null at this point, and the null-conditional keeps the message
                // from throwing; the code is then left blank.
                showPopUp("Error al cargar los datos", $"Ha ocurrido un error al cargar los datos del usuario {usuario?.CodEmpleado} ", 3, Resources.Info_64x64);
                log.Error(errorMng.mngError(ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills every control from the loaded DTOs. Each related value (department, centre, state,
        /// user type, zone, sales force type) is written only when its navigation object was
        /// loaded, so unloaded ones leave their controls untouched.
        /// </summary>
        private void loadControls()
        {
            txtIdEmp.Text = usuario.Id.ToString();
            txtNombre.Text = usuario.Nombre;
            txtalias.Text = usuario.Alias;
            txtComentarios.Text = usuario.Comentarios;
            txtCodEmp.Text = usuario.CodEmpleado;
            txtTelf1.Text = usuario.Telefono1;
            txtEmail.Text = usuario.Email;
            txtMovil.Text = usuario.Movil;
            txtExtension.Text = usuario.Extension;
            txtExtMov.Text = usuario.ExtMovil;
            txtClave365.Text = usuario.licenciaOffice;
            txtClaveEmail.Text = usuario.claveCorreo;
            txtPUK.Text = usuario.puk1;
            txtICC.Text = usuario.icc;
            txtGrupoTel.Text = usuario.grupotel;
            txtGrupoTelCiudad.Text = usuario.grupoTelCiudad;
            txtClaveGmail.Text = usuario.claveCtaGmail;
            txtCtaGmail.Text = usuario.cuentaGmail;
            chkMaterialDevuelto.Checked = usuario.MateriaDevuelto;
            chkMonitorAdicional.Checked = usuario.MonitorAdicional;
            mcTextBox1.Text = usuario.ComentariosMaterialDevuelto;
            txtMonitorAdicional.Text = usuario.ComentariosMonitor;
            // Only the date part is shown, for example 05/03/2024. A null date leaves the box
            // empty.
            txtFechaUltModif.Text = usuario.FechaUltAct?.ToString("dd/MM/yyyy");
            if (usuario.DepartamentoNavigation != null)
            {
                // Text is set for display and SelectedValue picks the bound item by Id. The value
                // only matches when cargaCombos has bound the lists, which happens in edit mode.
                cboDepartamento.Text = usuario.DepartamentoNavigation.CodDepartamento;
                cboDepartamento.SelectedValue = usuario.Departamento;
                txtDepartamento.Text = usuario.DepartamentoNavigation.CodDepartamento;
            }
            if ((usuario.idCentroNavigation != null))
            {
                cboCentro.Text = usuario.idCentroNavigation.Nombre;
                cboCentro.SelectedValue = usuario.idCentro;
                txtCentro.Text = usuario.idCentroNavigation.Nombre;
            }
            if (usuario.EstadoNavigation != null)
            {
                cboEstado.SelectedValue = usuario.Estado;
                cboEstado.Text = usuario.EstadoNavigation.Estado;
                txtEstado.Text = usuario.EstadoNavigation.Estado;
            }
            if (usuario.idTipoUsuarioNavigation != null)
            {
                cboTipoUsuario.SelectedValue = usuario.idTipoUsuario;
                cboTipoUsuario.Text = usuario.idTipoUsuarioNavigation.TipoUsuario;
                txtTipoUsuario.Text = usuario.idTipoUsuarioNavigation.TipoUsuario;
            }
            if (usuario.ZonaNavigation != null)
            {
                cboZona.SelectedValue = usuario.Zona;
                cboZona.Text = usuario.ZonaNavigation.Zona;
                txtZona.Text = usuario.ZonaNavigation.Zona;
            }
            if (usuario.TipoFVNavigation != null)
            {
                cboTipoFV.SelectedValue = usuario.TipoFV;
                cboTipoFV.Text = usuario.TipoFVNavigation.TipoFV;
                txtTipoFV.Text = usuario.TipoFVNavigation.TipoFV;
            }
            // The phone fields are filled only when the brand navigation is present. ICC, PUK and
            // the phone groups come from the user record, not from the phone.
            if (telefono != null)
            {
                if (telefono.MarcaNavigation != null)
                {
                    txtTelMarca.Text = telefono.MarcaNavigation.Marca;
                    txtTelModelo.Text = telefono.ModeloNavigation.Modelo;
                    txtTelImei.Text = telefono.Imei;
                    txtICC.Text = usuario.icc;
                    txtPUK.Text = usuario.puk1;
                    txtGrupoTel.Text = usuario.grupotel;
                    txtGrupoTelCiudad.Text = usuario.grupoTelCiudad;
                    // The delivery date is taken from the first movement flagged activo in the
                    // phone's movement list.
                    txtTelFechaEntrega.Text = telefono.MovTelefono.FirstOrDefault(a => a.activo).FechaMov.Value.ToString("dd/MM/yyyy");
                }
            }
            if (ordenador != null)
            {
                txtOrdMarca.Text = ordenador.MarcaNavigation.Marca;
                txtOrdModelo.Text = ordenador.ModeloNavigation.Modelo;
                // The computer code is stored on the active movement, not on the computer itself.
                txtOrdCodigo.Text = ordenador.MovOrdenador.FirstOrDefault(m => m.activo).CodOrdenador;
                txtOrdNserie.Text = ordenador.NSerie;
                txtOrdSisOp.Text = ordenador.VersionSisOp;
                txtOrdTAG.Text = ordenador.TAG;
                txtOrdTipo.Text = ordenador.TipoOrdenadorNavigation.TipoOrdenador;
                txtOrdFechaEntrega.Text = ordenador.MovOrdenador.FirstOrDefault(a => a.activo).FechaMov.Value.ToString("dd/MM/yyyy");
            }
        }
        /// <summary>
        /// Writes every editable control back onto the same usuario instance and saves it.
        /// </summary>
        private async Task grabarDatos()
        {
            usuario.Nombre = txtNombre.Text;
            usuario.Comentarios = txtComentarios.Text;
            usuario.claveCorreo = txtClaveEmail.Text;
            usuario.licenciaOffice = txtClave365.Text;
            usuario.Movil = txtMovil.Text;
            usuario.Extension = txtExtension.Text;
            usuario.ExtMovil = txtExtMov.Text;
            usuario.Telefono1 = txtTelf1.Text;
            usuario.Email = txtEmail.Text;
            usuario.cuentaGmail = txtCtaGmail.Text;
            usuario.claveCtaGmail = txtClaveGmail.Text;
            usuario.claveCorreo = txtClaveEmail.Text;
            // Only today's date is stored, with no time part.
            usuario.FechaUltAct = DateTime.Now.Date;
            usuario.grupoTelCiudad = txtGrupoTelCiudad.Text;
            usuario.grupotel = txtGrupoTel.Text;
            usuario.Estado = (int?)cboEstado.SelectedValue;
            usuario.TipoFV = (int?)cboTipoFV.SelectedValue;
            // User type and department fall back to 0 when nothing is selected. State, sales force
            // type, zone and centre stay null.
            usuario.idTipoUsuario = (int?)cboTipoUsuario.SelectedValue ?? 0;
            usuario.Departamento = (int?)cboDepartamento.SelectedValue ?? 0;
            usuario.Zona = (int?)cboZona.SelectedValue;
            usuario.idCentro = (int?)cboCentro.SelectedValue;
            usuario.icc = txtICC.Text;
            usuario.puk1 = txtPUK.Text;
            usuario.grupotel = txtGrupoTel.Text;
            usuario.grupoTelCiudad = txtGrupoTelCiudad.Text;
            usuario.MateriaDevuelto = chkMaterialDevuelto.Checked;
            usuario.MonitorAdicional = chkMonitorAdicional.Checked;
            usuario.ComentariosMaterialDevuelto = mcTextBox1.Text;
            usuario.ComentariosMonitor = txtMonitorAdicional.Text;
            // DialogResult is set to OK only when the save reports success. Otherwise the form
            // stays open with the edited values still in usuario.
            if (await consultasInformatica.SaveUsuarioAsync(usuario))
            {
                DialogResult = DialogResult.OK;
            }
        }
        protected override async void btnGuardar_Click(object sender, EventArgs e)
        {
            await grabarDatos();
        }
        protected override void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// The new comment is appended straight after the current box text with no separator, and
        /// both the DTO and the box are updated. It is persisted only when the form is saved.
        /// </summary>
        private void btnAddcomment_Click(object sender, EventArgs e)
        {

            using (frmComentario frm = new frmComentario())
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    usuario.Comentarios = txtComentarios.Text + frm.NewComent;
                    txtComentarios.Text = usuario.Comentarios;
                }
            }
        }
        private void btnCopyEmail_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so an empty field just returns without
            // a message.
            if (string.IsNullOrEmpty(txtEmail.Text))
                return;
            Clipboard.SetText(txtEmail.Text);
            showPopUp("Email copiado al portapapeles", "Email copiado", 2000);
        }
        private void btnCopyPass365_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtClave365.Text))
                return;
            Clipboard.SetText(txtClave365.Text);
            showPopUp("Contraseña copiada al portapapeles", "Contraseña copiada", 2000);
        }
        private void btnCopyPassEmail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtClaveEmail.Text))
                return;
            Clipboard.SetText(txtClaveEmail.Text);
            showPopUp("Contraseña copiada al portapapeles", "Contraseña copiada", 2000);
        }

        /// <summary>
        /// A user whose state is 9 cannot be put into edit mode. The exception leaves the form in
        /// view mode.
        /// </summary>
        protected override void btnEditar_Click(object sender, EventArgs e)
        {
            if (usuario.Estado == 9)
            {
                throw new Exception("Este Usurio  ha sido dado de baja , y no se puede editar");
            }
            modoTrabajo = Configuracion.enmModoTrabajo.Editar;
            ConfigureGUI();
        }
        /// <summary>
        /// Asks the mail server for the password of the address stored in usuario.Email, not of the
        /// text in the email box. The using declaration disposes mdConsultas when the method ends.
        /// </summary>
        private async void btnGetPassEmail_Click(object sender, EventArgs e)
        {
            using MDConsultas mdConsultas = new MDConsultas(services);
            {
                var pass = await mdConsultas.GetPassUser(usuario.Email);
                if (!string.IsNullOrEmpty(pass))
                {
                    txtClaveEmail.Text = pass;
                    // Reuses the copy handler to put the new password on the clipboard. That
                    // handler shows its own popup, and the next line shows a second one.
                    btnCopyPassEmail_Click(null, null);
                    showPopUp("Contraseña de Correo copiada al portapapeles", "Contraseña copiada", 2000);
                }
                else
                {
                    showPopUp("Error al consultar la contraseña ", $"No se ha podido obtener la contraseña de correo del usuario actual. \r\n Posiblemente ha fallado la conexión al servidor de correo Mdaemon ", 2000, Resources.Error_64x64);

                }
            }
        }
    }
}
