/*
 * A detail dialog for one shipment of material (dtoEnvios), laid out on Load by ConfigureGUI in
 * one of three ways (new, edit or read-only) according to the inherited modoTrabajo. For edit and
 * read-only the caller must set envio before showing the form, since loadControls reads its centre
 * and awaits a province lookup to build the address text. Picking a centre through frmSelCentro
 * fills the centre and address boxes and sets IdCentro and TipoEntrega on envio. Saving copies the
 * boxes back into envio, calls SaveEnvioAsync and closes with OK, so envio is the state every
 * handler shares.
 */
using appSistemas.CustomClass;
using Configuracion;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using log4net;

namespace appSistemas.Formularios;

public class frmEnvio : Bases.frmBaseDetalle
{
#region + Variables globales +
    private readonly IConsultasInformatica consultasInformatica;
    readonly IServiceProvider services;
    private readonly ILog log;
    /// <summary>
    /// Its token is what loadControls passes to GetProvinciaAsync.
    /// </summary>
    private CancellationTokenSource source = new CancellationTokenSource();
    private int tipoEntrega;
#endregion
    public frmEnvio(IServiceProvider _serviceProvider)
    {
        InitializeComponent();
        consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
        log = _serviceProvider.GetService<ILog>(); ;
        services = _serviceProvider;
        // evitar que se vea en pantalla el statusStrip
        statusStrip1.Visible = false;
        CaptionBarColor = Configuracion.configuracion.estilos.detailHeadColor;
        statusStrip1.Visible = true;
    }

#region + Propiedades del Formulario
    /// <summary>
    /// Replaced by a new empty instance in Insert mode; in the other modes loadControls and the
    /// title text dereference it, so it must already be set.
    /// </summary>
    public dtoEnvios envio { get; set; }
    public bool fromList { get; set; }
    public bool refreshList { get; set; }

    #endregion

#region + Eventos de Formulario +
    ///<summary>
    /// Configurar Formulario cargando
    ///</summary>
    private void frmEnvio_Load(object sender, EventArgs e)
    {
        // Layout is suspended so the many visibility and enabling changes in ConfigureGUI cause a
        // single relayout.
        SuspendLayout();
        ConfigureGUI();
        ResumeLayout();
    }
#endregion
#region + Metodos del formulario
    private void ConfigureGUI()
    {
        switch (modoTrabajo)
        {
            case enmModoTrabajo.Insert:
                envio = new();
                // Tagged boxes become editable, then txtCentro is disabled so the centre can only
                // be set through btnSelCentro.
                habilitarEditores(true, false);
                txtCentro.Enabled = false;
                btnSelCentro.Focus();
                btnGuardar.Visible = true;
                btnEditar.Visible = false;
                btnCancel.Visible = true;
                btnSelCentro.Visible = true;
                statusLabelSave.Visible = true;
                Text = $"Crear Nuevo envio de material";
                CaptionBarColor = Configuracion.configuracion.estilos.captionBarColorNewMode;
                break;
            case enmModoTrabajo.Modif:
                // loadControls is async void: the boxes before its first await are filled now,
                // while the address and date are filled later, after the province query returns.
                loadControls();
                Text = $"Editar datos del envio No. {envio.Id}  de fecha {envio.Fecha.ToString("dd/MM/yyyy")}";
                CaptionBarColor = Configuracion.configuracion.estilos.captionBarColorEditMode;
                // Every tagged control is disabled here, including btnSelCentro and btnAddcomment,
                // and only the comments, material and address boxes are turned back on below;
                // txtPersContacto stays read-only.
                habilitarEditores(false, true);
                statusLabelSave.Visible = true;
                btnGuardar.Visible = true;
                btnEditar.Visible = false;
                btnCancel.Visible = true;
                btnSelCentro.Visible = true;

                txtComentarios.Enabled = true;
                txtComentarios.ReadOnly = false;
                txtMaterial.Enabled = true;
                txtMaterial.ReadOnly = false;

                txtDireccion.Enabled = true;
                txtDireccion.ReadOnly = false;
                txtComentarios.Focus();
                break;
            // The action buttons are hidden before loading, so nothing in read-only mode can save
            // or change envio.
            case enmModoTrabajo.Leer:
                statusLabelSave.Visible = false;
                btnGuardar.Visible = false;
                btnEditar.Visible = false;
                btnCancel.Visible = false;
                btnSelCentro.Visible = false;
                loadControls();
                habilitarEditores(false, true);
                Text = $"Detalles del envio No. {envio.Id}  de fecha {envio.Fecha.ToString("dd/MM/yyyy")}";
                CaptionBarColor = Configuracion.configuracion.estilos.captionBarColorViewMode;
                break;
        }
    }


    /// <summary>   Carga los controles con los datos del sistema.  </summary>
    private async void loadControls()
    {
        // Everything up to the await runs before control returns to ConfigureGUI.
        txtCentro.Text = envio.IdCentroNavigation.Nombre;
        txtComentarios.Text = envio.Observaciones;
        txtMaterial.Text = envio.Material;
        txtPersContacto.Text = envio.PersContact;
        var provincia = await consultasInformatica.GetProvinciaAsync(envio.IdCentroNavigation.Idprovincia, source.Token);

        // The address is built line by line: Direccion, then Poblacion if not empty, then the
        // province name if one was found, then two spaces and CPostal if not empty.
        txtDireccion.Text = envio.IdCentroNavigation == null ? "" : envio.IdCentroNavigation.Direccion + Environment.NewLine;
        if (!string.IsNullOrEmpty(envio.IdCentroNavigation.Poblacion))
            txtDireccion.Text += (envio.IdCentroNavigation.Poblacion + Environment.NewLine);
        if (provincia != null)
        {
            txtDireccion.Text += provincia.Provincia;
        }
        if (!string.IsNullOrEmpty(envio.IdCentroNavigation.CPostal))
            txtDireccion.Text += ("  " + envio.IdCentroNavigation.CPostal);

        // Set last, so the picker shows the shipment date only after the province query has
        // completed.
        dtFechaEnvio.Value = envio.Fecha;
    }


    /// <summary>   Habilita o des habilita los controles del form segun el tipo de trabajo.  </summary>
    private void habilitarEditores(bool enable, bool readOnly)
    {
        // Only direct children of the form are visited, and the Tag string chooses the handling:
        // "txt" sets Enabled and ReadOnly, "cbo" and "btn" set Enabled only, and "lbl" and "dtp"
        // controls are left as they are. The casts rely on each tag matching the control's type.
        foreach (Control c in Controls)
        {
            if ((string)c.Tag == "txt")
            {
                var txt = (mcTextBox)c;
                txt.Enabled = enable;
                txt.ReadOnly = readOnly;

            }
            else if ((string)c.Tag == "cbo")
            {
                var combo = (mcComboBox)c;
                combo.Enabled = enable;
            }
            else if ((string)c.Tag == "btn")
            {
                c.Enabled = enable;
            }
        }
    }
    #endregion

#region + Eventos de Botones +


    /// <summary>   Guardar en BD todos los cambio en envio.   </summary>
    protected async override void btnGuardar_Click(object? sender, EventArgs? e)
    {
        try
        {
            // The picker's Value is nullable, so .Value takes the chosen date out of it.
            envio.Fecha = dtFechaEnvio.Value.Value;
            envio.PersContact = txtPersContacto.Text;
            // The whole multiline address text is stored, including the province and postal code
            // lines.
            envio.Direccion = txtDireccion.Text;
            // The sender is recorded only when a shipment is created, so edits keep the original
            // one.
            if(modoTrabajo == enmModoTrabajo.Insert)
                envio.EnviadoPor =Configuracion.configuracion.tecnicoActual;
            envio.Material = txtMaterial.Text;
            envio.Observaciones = txtComentarios.Text;

            await consultasInformatica.SaveEnvioAsync(envio);


            // Set only after the save has completed, which closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }


    protected override void btnCancelar_Click(object? sender, EventArgs? e)
    {
        // Closes without saving, although envio may already hold changes from the comment or
        // centre dialogs.
        this.DialogResult = DialogResult.Cancel;
    }

    private void btnAddcomment_Click(object sender, EventArgs e)
    {
        using(var comment = new frmComentario())
        {
            comment.ShowDialog();

            if(comment.DialogResult == DialogResult.OK)
            {
                // The new comment is appended with no separator to the text in the box, so what was
                // typed there and not yet saved is kept.
                envio.Observaciones = txtComentarios.Text + comment.NewComent;
                txtComentarios.Text = envio.Observaciones;
            }
        }
    }

    private void btnSelCentro_Click(object sender, EventArgs e)
    {
        using (var SelCentro = new frmSelCentro(services))
        {
            if (SelCentro.ShowDialog() == DialogResult.OK)
            {
                var center = SelCentro.centroSeleccionado;
                

                if(center != null )
                { 
                    if (!string.IsNullOrEmpty(center.Nombre))
                    {
                        txtCentro.Text = center.Nombre;
                    }

                    if (!string.IsNullOrEmpty(center.Direccion))
                    {
                        // Uses the same line layout as loadControls, but Poblacion and the
                        // province line are always included, and the box is replaced only when the
                        // centre has a Direccion.
                        txtDireccion.Text = center.Direccion + 
                                            Environment.NewLine +  
                                            center.Poblacion + 
                                            Environment.NewLine +  
                                            center.IdprovinciaNavigation.Provincia + 
                                            "  " + 
                                            center.CPostal;
                    }

                    // IdCentro is copied only for a positive Id, while TipoEntrega is copied from
                    // any centre that is returned.
                    if(center != null && center.Id > 0)
                    {
                        envio.IdCentro = center.Id;
                    }

                    envio.TipoEntrega = SelCentro.tipoEntrega;
                }
            }
        }
    }
#endregion

#region + Diseño del Formulario +
    /// <summary>
    /// Holds the tooltip, so disposing it in Dispose releases that component too.
    /// </summary>
    private IContainer components = null;
    private mcButton btnSelCentro;
    private mcLabel lblFecha;
    private mcLabel lblDestino;
    private mcLabel lblContacto;
    private mcLabel lblMaterial;
    private mcLabel lblComentarios;
    private mcTextBox txtMaterial;
    private mcTextBox txtCentro;
    private mcTextBox txtPersContacto;
    private mcTextBox txtComentarios;
    private mcButton btnAddcomment;
    private ToolTip toolTip;
    private mcDateTimePicker dtFechaEnvio;
    private mcTextBox txtDireccion;
    private mcLabel lblDireccion;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The Tag strings set here are what habilitarEditores switches on, and dtFechaEnvio accepts
    /// only dates from 2020 through 2050.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        btnSelCentro = new mcButton();
        lblFecha = new mcLabel();
        lblDestino = new mcLabel();
        lblContacto = new mcLabel();
        lblMaterial = new mcLabel();
        lblComentarios = new mcLabel();
        txtMaterial = new mcTextBox();
        txtCentro = new mcTextBox();
        txtPersContacto = new mcTextBox();
        txtComentarios = new mcTextBox();
        btnAddcomment = new mcButton();
        toolTip = new ToolTip(components);
        dtFechaEnvio = new mcDateTimePicker();
        txtDireccion = new mcTextBox();
        lblDireccion = new mcLabel();
        ((ISupportInitialize)txtMaterial).BeginInit();
        ((ISupportInitialize)txtCentro).BeginInit();
        ((ISupportInitialize)txtPersContacto).BeginInit();
        ((ISupportInitialize)txtComentarios).BeginInit();
        ((ISupportInitialize)txtDireccion).BeginInit();
        SuspendLayout();
        // 
        // btnSelCentro
        // 
        btnSelCentro.BackColor = Color.Transparent;
        btnSelCentro.BackgroundImage = Properties.Resources.arrendamiento;
        btnSelCentro.BackgroundImageLayout = ImageLayout.Zoom;
        btnSelCentro.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Regular, GraphicsUnit.Point);
        btnSelCentro.Location = new Point(311, 65);
        btnSelCentro.Name = "btnSelCentro";
        btnSelCentro.Size = new Size(34, 29);
        btnSelCentro.Style.BackColor = Color.Transparent;
        btnSelCentro.TabIndex = 0;
        btnSelCentro.Tag = "btn";
        btnSelCentro.UseVisualStyleBackColor = false;
        btnSelCentro.Click += btnSelCentro_Click;
        // 
        // lblFecha
        // 
        lblFecha.AutoSize = true;
        lblFecha.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        lblFecha.Location = new Point(30, 46);
        lblFecha.Name = "lblFecha";
        lblFecha.Size = new Size(92, 15);
        lblFecha.TabIndex = 5;
        lblFecha.Tag = "lbl";
        lblFecha.Text = "Fecha del Envío";
        // 
        // lblDestino
        // 
        lblDestino.AutoSize = true;
        lblDestino.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        lblDestino.Location = new Point(350, 46);
        lblDestino.Name = "lblDestino";
        lblDestino.Size = new Size(91, 15);
        lblDestino.TabIndex = 5;
        lblDestino.Tag = "lbl";
        lblDestino.Text = "Centro Destino";
        // 
        // lblContacto
        // 
        lblContacto.AutoSize = true;
        lblContacto.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        lblContacto.Location = new Point(30, 112);
        lblContacto.Name = "lblContacto";
        lblContacto.Size = new Size(121, 15);
        lblContacto.TabIndex = 5;
        lblContacto.Tag = "lbl";
        lblContacto.Text = "Persona de Contacto";
        // 
        // lblMaterial
        // 
        lblMaterial.AutoSize = true;
        lblMaterial.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        lblMaterial.Location = new Point(30, 220);
        lblMaterial.Name = "lblMaterial";
        lblMaterial.Size = new Size(100, 15);
        lblMaterial.TabIndex = 5;
        lblMaterial.Tag = "lbl";
        lblMaterial.Text = "Material enviado";
        // 
        // lblComentarios
        // 
        lblComentarios.AutoSize = true;
        lblComentarios.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        lblComentarios.Location = new Point(30, 304);
        lblComentarios.Name = "lblComentarios";
        lblComentarios.Size = new Size(77, 15);
        lblComentarios.TabIndex = 5;
        lblComentarios.Tag = "lbl";
        lblComentarios.Text = "Comentarios";
        // 
        // txtMaterial
        // 
        txtMaterial.BackColor = Color.Azure;
        txtMaterial.BeforeTouchSize = new Size(624, 145);
        txtMaterial.FocusBorderColor = Color.BlueViolet;
        txtMaterial.Location = new Point(30, 241);
        txtMaterial.Multiline = true;
        txtMaterial.Name = "txtMaterial";
        txtMaterial.Size = new Size(624, 60);
        txtMaterial.TabIndex = 4;
        txtMaterial.Tag = "txt";
        // 
        // txtCentro
        // 
        txtCentro.BackColor = Color.Azure;
        txtCentro.BeforeTouchSize = new Size(624, 145);
        txtCentro.FocusBorderColor = Color.BlueViolet;
        txtCentro.Location = new Point(353, 70);
        txtCentro.Name = "txtCentro";
        txtCentro.Size = new Size(301, 23);
        txtCentro.TabIndex = 1;
        txtCentro.TabStop = false;
        txtCentro.Tag = "txt";
        // 
        // txtPersContacto
        // 
        txtPersContacto.BackColor = Color.Azure;
        txtPersContacto.BeforeTouchSize = new Size(624, 145);
        txtPersContacto.FocusBorderColor = Color.BlueViolet;
        txtPersContacto.Location = new Point(30, 131);
        txtPersContacto.Name = "txtPersContacto";
        txtPersContacto.Size = new Size(245, 23);
        txtPersContacto.TabIndex = 2;
        txtPersContacto.Tag = "txt";
        // 
        // txtComentarios
        // 
        txtComentarios.BackColor = Color.Azure;
        txtComentarios.BeforeTouchSize = new Size(624, 145);
        txtComentarios.FocusBorderColor = Color.BlueViolet;
        txtComentarios.Location = new Point(30, 322);
        txtComentarios.Multiline = true;
        txtComentarios.Name = "txtComentarios";
        txtComentarios.ScrollBars = ScrollBars.Both;
        txtComentarios.Size = new Size(624, 145);
        txtComentarios.TabIndex = 5;
        txtComentarios.Tag = "txt";
        // 
        // btnAddcomment
        // 
        btnAddcomment.BackColor = Color.Gainsboro;
        btnAddcomment.BackgroundImage = Properties.Resources.plus_40632;
        btnAddcomment.BackgroundImageLayout = ImageLayout.Zoom;
        btnAddcomment.FlatAppearance.BorderSize = 0;
        btnAddcomment.FlatStyle = FlatStyle.Flat;
        btnAddcomment.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Regular, GraphicsUnit.Point);
        btnAddcomment.Location = new Point(685, 338);
        btnAddcomment.Name = "btnAddcomment";
        btnAddcomment.Size = new Size(60, 60);
        btnAddcomment.Style.BackColor = Color.Gainsboro;
        btnAddcomment.Style.DisabledBackColor = Color.Gainsboro;
        btnAddcomment.TabIndex = 6;
        btnAddcomment.Tag = "btn";
        btnAddcomment.UseVisualStyleBackColor = false;
        btnAddcomment.Click += btnAddcomment_Click;
        // 
        // toolTip
        // 
        toolTip.ToolTipIcon = ToolTipIcon.Info;
        // 
        // dtFechaEnvio
        // 
        dtFechaEnvio.Location = new Point(30, 64);
        dtFechaEnvio.MaxDateTime = new DateTime(2050, 12, 31, 0, 0, 0, 0);
        dtFechaEnvio.MinDateTime = new DateTime(2020, 1, 1, 0, 0, 0, 0);
        dtFechaEnvio.Name = "dtFechaEnvio";
        dtFechaEnvio.Size = new Size(120, 23);
        dtFechaEnvio.TabIndex = 7;
        dtFechaEnvio.Tag = "dtp";
        dtFechaEnvio.ToolTipText = "";
        // 
        // txtDireccion
        // 
        txtDireccion.BackColor = Color.Azure;
        txtDireccion.BeforeTouchSize = new Size(624, 145);
        txtDireccion.FocusBorderColor = Color.BlueViolet;
        txtDireccion.Location = new Point(353, 129);
        txtDireccion.Multiline = true;
        txtDireccion.Name = "txtDireccion";
        txtDireccion.Size = new Size(301, 92);
        txtDireccion.TabIndex = 3;
        txtDireccion.Tag = "txt";
        // 
        // lblDireccion
        // 
        lblDireccion.AutoSize = true;
        lblDireccion.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        lblDireccion.Location = new Point(350, 112);
        lblDireccion.Name = "lblDireccion";
        lblDireccion.Size = new Size(111, 15);
        lblDireccion.TabIndex = 5;
        lblDireccion.Tag = "lbl";
        lblDireccion.Text = "Dirección de envio";
        // 
        // frmEnvio
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImageLayout = ImageLayout.Center;
        ClientSize = new Size(757, 508);
        Controls.Add(dtFechaEnvio);
        Controls.Add(lblComentarios);
        Controls.Add(lblDireccion);
        Controls.Add(lblMaterial);
        Controls.Add(lblContacto);
        Controls.Add(lblDestino);
        Controls.Add(lblFecha);
        Controls.Add(txtComentarios);
        Controls.Add(txtPersContacto);
        Controls.Add(txtCentro);
        Controls.Add(txtDireccion);
        Controls.Add(txtMaterial);
        Controls.Add(btnAddcomment);
        Controls.Add(btnSelCentro);
        DoubleBuffered = true;
        Name = "frmEnvio";
        Text = "frmEnvio";
        tipoFormulario = enmTipoFormulario.Detalle;
        Load += frmEnvio_Load;
        Controls.SetChildIndex(btnSelCentro, 0);
        Controls.SetChildIndex(btnAddcomment, 0);
        Controls.SetChildIndex(txtMaterial, 0);
        Controls.SetChildIndex(txtDireccion, 0);
        Controls.SetChildIndex(txtCentro, 0);
        Controls.SetChildIndex(txtPersContacto, 0);
        Controls.SetChildIndex(txtComentarios, 0);
        Controls.SetChildIndex(lblFecha, 0);
        Controls.SetChildIndex(lblDestino, 0);
        Controls.SetChildIndex(lblContacto, 0);
        Controls.SetChildIndex(lblMaterial, 0);
        Controls.SetChildIndex(lblDireccion, 0);
        Controls.SetChildIndex(lblComentarios, 0);
        Controls.SetChildIndex(dtFechaEnvio, 0);
        ((ISupportInitialize)txtMaterial).EndInit();
        ((ISupportInitialize)txtCentro).EndInit();
        ((ISupportInitialize)txtPersContacto).EndInit();
        ((ISupportInitialize)txtComentarios).EndInit();
        ((ISupportInitialize)txtDireccion).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
#endregion
}
