/*
 * Shows one dtoModelos record so it can be viewed, created or edited: its brand, code, name,
 * comments, device-type flags and image. On Load, ConfigureGUI first shows the controls and
 * caption that fit modoTrabajo. The mode switch then either starts an empty modelo and fills the
 * brand combo (Nuevo), or loads the fields of a modelo the caller must already have set (Editar
 * and view). Saving copies the editors back into modelo, checks brand, name and at least one
 * device type, then awaits SaveModeloAsync and closes with DialogResult.OK.
 */
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.Windows.Forms.Tools;
using appSistemas.CustomClass;
using appSistemas.Formularios.Bases;
using appSistemas.Properties;
using Configuracion;
using Datos;
using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using static appSistemas.CustomClass.FuncionesGlobales;

namespace appSistemas.Formularios;

public partial class frmModelo : frmBaseDetalle
{
    private CancellationTokenSource source = new();
    private readonly IConsultasInformatica consultasInformatica;
    private readonly IServiceProvider services;
    private readonly log4net.ILog log;
    /// <summary>
    /// Brand list from the cache that feeds cboMarca; filled only in Nuevo and Editar modes.
    /// </summary>
    private IEnumerable<dtoMarcas> lMarcas;
    /// <summary>
    /// Brand picked in cboMarca, kept by cboMarca_SelectedIndexChanged and read on save in Nuevo
    /// mode; null until a selection is made.
    /// </summary>
    private dtoMarcas marca;
    public dtoModelos modelo { get; set; }

    public frmModelo(IServiceProvider _serviceProvider)
    {
        InitializeComponent();
        consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
        log = _serviceProvider.GetService<log4net.ILog>();
        services = _serviceProvider;

        statusStrip1.Visible = false;
    }

    private void frmModelo_Load(object sender, EventArgs e)
    {
        SuspendLayout();
        ConfigureGUI();

        switch (modoTrabajo)
        {
            case enmModoTrabajo.Nuevo:
                modelo = new dtoModelos();
                cargaComboMarcas();
                // Editors are enabled and writable for a new record.
                habilitarEditores(true, false);
                break;

            case enmModoTrabajo.Editar:
                // Runs after ConfigureGUI, so this fixed colour replaces the edit-mode colour
                // taken from configuration.
                CaptionBarColor = Color.LightSalmon;
                cargaComboMarcas();
                habilitarEditores(true, false);
                loadControls();
                break;

            default:
                loadControls();
                // View mode keeps the editors enabled but read-only, so text can still be selected
                // without being changed.
                habilitarEditores(true, true);
                break;
        }

        ResumeLayout();
    }

    private void cargaComboMarcas()
    {
        lMarcas = cache.clMarcas;
        // The combo binds to a list copy, shows each brand's Marca and uses its Id as the value.
        cboMarca.DataSource = lMarcas.ToList();
        cboMarca.DisplayMember = "Marca";
        cboMarca.ValueMember = "Id";
    }

    private void loadControls()
    {
        txtModelo.Text = modelo.Modelo;
        txtCodModelo.Text = modelo.CodModelo;
        txtComentarios.Text = modelo.Comentarios;
        // IdMarcaNavigation must be loaded on the record, or this line throws.
        txtMarca.Text = modelo.IdMarcaNavigation.Marca;

        chkImpresora.Checked = modelo.impresora;
        chkOrdenador.Checked = modelo.ordenador;
        chkTelefono.Checked = modelo.telefono;

        // With no stored bytes, the picture box keeps the default icon set in the designer.
        if (modelo.Imagen != null) pbModelo.Image = ByteArrToImage(modelo.Imagen);
    }

    /// <summary>
    /// Works only on the form's direct child controls and chooses by the Tag string: "txt", "cbo",
    /// "btn" or "chk". Labels ("lbl") and untagged controls are skipped. Each cast assumes the tag
    /// matches the control's type.
    /// </summary>
    private void habilitarEditores(bool enable, bool readOnly)
    {
        foreach (Control c in Controls)
            if ((string)c.Tag == "txt")
            {
                var control = (mcTextBox)c;
                control.Enabled = enable;
                control.ReadOnly = readOnly;
            }
            else if ((string)c.Tag == "cbo")
            {
                var control = (mcComboBox)c;
                control.Enabled = enable;
            }
            else if ((string)c.Tag == "btn")
            {
                c.Enabled = enable;
            }
            else if ((string)c.Tag == "chk")
            {
                var control = (mcCheckBox)c;
                control.Enabled = enable;
                control.ReadOnlyMode = readOnly;
            }
    }

    /// <summary>
    /// txtMarca and cboMarca sit at the same spot: the combo is shown only in Nuevo mode, and the
    /// read-only brand text in the other modes.
    /// </summary>
    private void ConfigureGUI()
    {
        switch (modoTrabajo)
        {
            case enmModoTrabajo.Editar:
                statusLabelSave.Visible = true;
                statusLabelNewMov.Visible = true;
                btnCancelar.Visible = true;
                btnGuardar.Visible = true;
                txtMarca.Visible = true;
                Text = "Editar datos ";
                CaptionBarColor = configuracion.estilos.captionBarColorEditMode;
                break;
            case enmModoTrabajo.Nuevo:
                statusLabelSave.Visible = true;
                statusLabelNewMov.Visible = true;
                btnCancelar.Visible = true;
                btnGuardar.Visible = true;
                cboMarca.Visible = true;
                Text = "Crear Nuevo Modelo";
                CaptionBarColor = configuracion.estilos.captionBarColorNewMode;
                break;
            default:
                Text = "Detalles del Modelo  ";
                txtMarca.Visible = true;
                CaptionBarColor = configuracion.estilos.captionBarColorViewMode;
                break;
        }
    }

    protected override async void btnGuardar_Click(object sender, EventArgs e)
    {
        try
        {
            modelo.Modelo = txtModelo.Text.Trim();
            modelo.CodModelo = txtCodModelo.Text.Trim();
            modelo.Comentarios = txtComentarios.Text.Trim();

            modelo.telefono = chkTelefono.Checked;
            modelo.impresora = chkImpresora.Checked;
            modelo.ordenador = chkOrdenador.Checked;

            if (modelo.Imagen != null) modelo.Imagen = ImgToByteArr(pbModelo.Image);

            //Si estamos creando nuevo modelo hacemos la asignación de la marca seleccinada en el combobox
            if (modoTrabajo == enmModoTrabajo.Nuevo) modelo.IdMarca = marca?.Id ?? 0;

            //Estas validaciones solo deberían saltar en modo Nuevo
            if (modelo.IdMarca == 0)
            {
                showPopUp("Error", "Debe seleccionar una marca", 3, Resources.Error_64x64);
                return;
            }

            if (string.IsNullOrEmpty(modelo.Modelo))
            {
                showPopUp("Error", "Debe indicar el nombre del modelo", 3, Resources.Error_64x64);
                return;
            }

            // Non-short-circuit & gives the same result here: all three flags false shows the
            // error and stops the save.
            if ((!modelo.telefono & !modelo.ordenador & !modelo.impresora))
            {
                showPopUp("Error",
                    "El modelo " + modelo.Modelo + " debe pertenecer al menos a una opción de tipo de equipo", 3,
                    Resources.Error_64x64);
                return;
            }


            // Runs only after every check has passed. Setting OK afterwards closes the modal form
            // for the caller.
            await consultasInformatica.SaveModeloAsync(modelo);
            DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
            // The handler is async void, so this wrapped exception is raised on the UI context and
            // is not returned to any caller.
            throw new Exception(errorMng.mngError(ex));
        }
    }

    protected override void btnCancelar_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void chkOrdenador_CheckStateChanged(object sender, EventArgs e)
    {
    }


    private void chkTelefono_CheckStateChanged(object sender, EventArgs e)
    {
    }


    private void chkImpresora_CheckStateChanged(object sender, EventArgs e)
    {
    }

    private void cboMarca_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A null or non-dtoMarcas item leaves marca null, so a save in Nuevo mode stores IdMarca 0
        // and is stopped by the brand check.
        marca = cboMarca.SelectedItem as dtoMarcas;
    }
}
