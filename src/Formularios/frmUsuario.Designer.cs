namespace appSistemas.Formularios
{
    partial class frmUsuario
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private appSistemas.CustomClass.mcLabel lblIdUsuario;
        private appSistemas.CustomClass.mcTextBox txtIdEmp;
        private appSistemas.CustomClass.mcLabel lblNombre;
        private appSistemas.CustomClass.mcTextBox txtNombre;
        private appSistemas.CustomClass.mcLabel lblCodEmp;
        private appSistemas.CustomClass.mcTextBox txtCodEmp;
        private CustomClass.mcTextBox txtalias;
        private appSistemas.CustomClass.mcLabel lblEstado;
        private appSistemas.CustomClass.mcTextBox txtEstado;
        private appSistemas.CustomClass.mcLabel lblExtMovil;
        private appSistemas.CustomClass.mcLabel lblEmail;
        private appSistemas.CustomClass.mcTextBox txtEmail;
        private appSistemas.CustomClass.mcLabel lblMovil;
        private appSistemas.CustomClass.mcNumericTextBox txtMovil;
        private appSistemas.CustomClass.mcLabel lblTelf1;
        private appSistemas.CustomClass.mcNumericTextBox txtTelf1;
        private appSistemas.CustomClass.mcLabel lblDepartamento;
        private appSistemas.CustomClass.mcTextBox txtDepartamento;
        private appSistemas.CustomClass.mcComboBox cboEstado;
        private appSistemas.CustomClass.mcButton btnCopyPass365;
        private appSistemas.CustomClass.mcLabel lblExtension;
        private appSistemas.CustomClass.mcNumericTextBox txtExtension;
        private appSistemas.CustomClass.mcLabel lblTelMarca;
        private appSistemas.CustomClass.mcTextBox txtTelMarca;
        private appSistemas.CustomClass.mcLabel lblClaveEmail;
        private appSistemas.CustomClass.mcTextBox txtClaveEmail;
        private appSistemas.CustomClass.mcLabel lblLicOffice;
        private appSistemas.CustomClass.mcTextBox txtClave365;
        private appSistemas.CustomClass.mcTextBox txtFechaUltModif;
        private appSistemas.CustomClass.mcNumericTextBox txtPUK;
        private appSistemas.CustomClass.mcLabel lblPUK;
        private appSistemas.CustomClass.mcNumericTextBox txtICC;
        private appSistemas.CustomClass.mcLabel lblICC;
        private appSistemas.CustomClass.mcTabControl tabUsuario;
        private System.Windows.Forms.TabPage tbOrdenador;
        private System.Windows.Forms.TabPage tbTelefono;
        private appSistemas.CustomClass.mcTextBox txtTelFechaEntrega;
        private appSistemas.CustomClass.mcLabel lblTelFechaEntrega;
        private appSistemas.CustomClass.mcLabel lblTelImei;
        private appSistemas.CustomClass.mcTextBox txtTelModelo;
        private appSistemas.CustomClass.mcLabel lbTtelModelo;
        private appSistemas.CustomClass.mcTextBox txtOrdTAG;
        private appSistemas.CustomClass.mcLabel lblordSisOp;
        private appSistemas.CustomClass.mcLabel lblOrdTAG;
        private appSistemas.CustomClass.mcTextBox txtOrdSisOp;
        private appSistemas.CustomClass.mcTextBox txtOrdNserie;
        private appSistemas.CustomClass.mcLabel lblOrdNSerie;
        private appSistemas.CustomClass.mcTextBox txtOrdCodigo;
        private appSistemas.CustomClass.mcLabel lblOrdCodigo;
        private appSistemas.CustomClass.mcTextBox txtOrdModelo;
        private appSistemas.CustomClass.mcLabel lblOrdModelo;
        private appSistemas.CustomClass.mcTextBox txtOrdMarca;
        private appSistemas.CustomClass.mcLabel lblOrdMarca;
        private appSistemas.CustomClass.mcTextBox txtOrdFechaEntrega;
        private appSistemas.CustomClass.mcLabel lblOrdFechaEntrega;
        private appSistemas.CustomClass.mcTextBox txtOrdTipo;
        private appSistemas.CustomClass.mcLabel lblOrdTipo;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ImageList imgListLarge;
        private appSistemas.CustomClass.mcButton btnCopyPassEmail;
        private appSistemas.CustomClass.mcButton btnGetPassEmail;
        private appSistemas.CustomClass.mcButton btnCopyEmail;
        private appSistemas.CustomClass.mcComboBox cboCentro;
        private appSistemas.CustomClass.mcLabel mcLabel1;
        private appSistemas.CustomClass.mcLabel lblZona;
        private appSistemas.CustomClass.mcComboBox cboDepartamento;
        private appSistemas.CustomClass.mcTextBox txtZona;
        private appSistemas.CustomClass.mcLabel lblTipoEmpleado;
        private appSistemas.CustomClass.mcTextBox txtTipoUsuario;
        private appSistemas.CustomClass.mcComboBox cboTipoUsuario;
        private CustomClass.mcComboBox cboZona;
        private appSistemas.CustomClass.mcLabel lbltipoFV;
        private appSistemas.CustomClass.mcTextBox txtTipoFV;
        private appSistemas.CustomClass.mcComboBox cboTipoFV;
        private appSistemas.CustomClass.mcLabel lblCuenta;
        private appSistemas.CustomClass.mcTextBox txtCtaGmail;
        private System.Windows.Forms.TabPage tbComentarios;
        private appSistemas.CustomClass.mcTextBox txtComentarios;
        private appSistemas.CustomClass.mcButton btnAddcomment;
        private appSistemas.CustomClass.mcLabel lblClaveGmail;
        private appSistemas.CustomClass.mcTextBox txtClaveGmail;
        private appSistemas.CustomClass.mcLabel lblCtaGmail;
        private appSistemas.CustomClass.mcPanel pnGmail;
        private appSistemas.CustomClass.mcTextBox txtGrupoTelCiudad;
        private appSistemas.CustomClass.mcLabel lblGrupoTel;
        private appSistemas.CustomClass.mcLabel mcLabel2;
        private appSistemas.CustomClass.mcTextBox txtGrupoTel;
        private appSistemas.CustomClass.mcNumericTextBox txtExtMov;
        private appSistemas.CustomClass.mcNumericTextBox txtTelImei;
        private appSistemas.CustomClass.mcPanel mcPanel1;
        private appSistemas.CustomClass.mcPanel mcPanel2;
        private appSistemas.CustomClass.mcPanel mcPanel4;
        private appSistemas.CustomClass.mcLabel mcLabel3;
        private appSistemas.CustomClass.mcLabel mcLabel5;
        private appSistemas.CustomClass.mcLabel mcLabel4;
        private System.Windows.Forms.TabPage tbMaterial;
        private appSistemas.CustomClass.mcCheckBox chkMonitorAdicional;
        private appSistemas.CustomClass.mcCheckBox chkMaterialDevuelto;
        private appSistemas.CustomClass.mcLabel lblMaterial;
        private appSistemas.CustomClass.mcTextBox txtMonitorAdicional;
        private appSistemas.CustomClass.mcTextBox mcTextBox1;
        private appSistemas.CustomClass.mcLabel lblCentro;
        private appSistemas.CustomClass.mcTextBox txtCentro;
        private appSistemas.CustomClass.mcPanel mcPanel3;
        #region "Windows Form Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(appSistemas.Formularios.frmUsuario));
                this.lblIdUsuario = new appSistemas.CustomClass.mcLabel();
                this.txtIdEmp = new appSistemas.CustomClass.mcTextBox();
                this.lblNombre = new appSistemas.CustomClass.mcLabel();
                this.txtNombre = new appSistemas.CustomClass.mcTextBox();
                this.lblCodEmp = new appSistemas.CustomClass.mcLabel();
                this.txtCodEmp = new appSistemas.CustomClass.mcTextBox();
                this.txtalias = new CustomClass.mcTextBox();
                this.lblEstado = new appSistemas.CustomClass.mcLabel();
                this.txtEstado = new appSistemas.CustomClass.mcTextBox();
                this.lblExtMovil = new appSistemas.CustomClass.mcLabel();
                this.txtExtMov = new appSistemas.CustomClass.mcNumericTextBox();
                this.lblEmail = new appSistemas.CustomClass.mcLabel();
                this.txtEmail = new appSistemas.CustomClass.mcTextBox();
                this.lblMovil = new appSistemas.CustomClass.mcLabel();
                this.txtMovil = new appSistemas.CustomClass.mcNumericTextBox();
                this.lblTelf1 = new appSistemas.CustomClass.mcLabel();
                this.txtTelf1 = new appSistemas.CustomClass.mcNumericTextBox();
                this.lblDepartamento = new appSistemas.CustomClass.mcLabel();
                this.txtDepartamento = new appSistemas.CustomClass.mcTextBox();
                this.cboEstado = new appSistemas.CustomClass.mcComboBox();
                this.btnCopyPass365 = new appSistemas.CustomClass.mcButton();
                this.lblExtension = new appSistemas.CustomClass.mcLabel();
                this.txtExtension = new appSistemas.CustomClass.mcNumericTextBox();
                this.lblTelMarca = new appSistemas.CustomClass.mcLabel();
                this.txtTelMarca = new appSistemas.CustomClass.mcTextBox();
                this.lblClaveEmail = new appSistemas.CustomClass.mcLabel();
                this.txtClaveEmail = new appSistemas.CustomClass.mcTextBox();
                this.lblLicOffice = new appSistemas.CustomClass.mcLabel();
                this.txtClave365 = new appSistemas.CustomClass.mcTextBox();
                this.txtFechaUltModif = new appSistemas.CustomClass.mcTextBox();
                this.txtPUK = new appSistemas.CustomClass.mcNumericTextBox();
                this.lblPUK = new appSistemas.CustomClass.mcLabel();
                this.txtICC = new appSistemas.CustomClass.mcNumericTextBox();
                this.lblICC = new appSistemas.CustomClass.mcLabel();
                this.tabUsuario = new appSistemas.CustomClass.mcTabControl();
                this.tbOrdenador = new System.Windows.Forms.TabPage();
                this.mcLabel3 = new appSistemas.CustomClass.mcLabel();
                this.txtOrdFechaEntrega = new appSistemas.CustomClass.mcTextBox();
                this.lblOrdFechaEntrega = new appSistemas.CustomClass.mcLabel();
                this.txtOrdTAG = new appSistemas.CustomClass.mcTextBox();
                this.lblordSisOp = new appSistemas.CustomClass.mcLabel();
                this.lblOrdTAG = new appSistemas.CustomClass.mcLabel();
                this.txtOrdSisOp = new appSistemas.CustomClass.mcTextBox();
                this.txtOrdTipo = new appSistemas.CustomClass.mcTextBox();
                this.lblOrdTipo = new appSistemas.CustomClass.mcLabel();
                this.txtOrdNserie = new appSistemas.CustomClass.mcTextBox();
                this.lblOrdNSerie = new appSistemas.CustomClass.mcLabel();
                this.txtOrdCodigo = new appSistemas.CustomClass.mcTextBox();
                this.lblOrdCodigo = new appSistemas.CustomClass.mcLabel();
                this.txtOrdModelo = new appSistemas.CustomClass.mcTextBox();
                this.lblOrdModelo = new appSistemas.CustomClass.mcLabel();
                this.txtOrdMarca = new appSistemas.CustomClass.mcTextBox();
                this.lblOrdMarca = new appSistemas.CustomClass.mcLabel();
                this.tbTelefono = new System.Windows.Forms.TabPage();
                this.mcLabel5 = new appSistemas.CustomClass.mcLabel();
                this.mcLabel4 = new appSistemas.CustomClass.mcLabel();
                this.txtGrupoTelCiudad = new appSistemas.CustomClass.mcTextBox();
                this.lblGrupoTel = new appSistemas.CustomClass.mcLabel();
                this.mcLabel2 = new appSistemas.CustomClass.mcLabel();
                this.txtGrupoTel = new appSistemas.CustomClass.mcTextBox();
                this.txtTelFechaEntrega = new appSistemas.CustomClass.mcTextBox();
                this.lblTelFechaEntrega = new appSistemas.CustomClass.mcLabel();
                this.txtTelImei = new appSistemas.CustomClass.mcNumericTextBox();
                this.lblTelImei = new appSistemas.CustomClass.mcLabel();
                this.txtTelModelo = new appSistemas.CustomClass.mcTextBox();
                this.lbTtelModelo = new appSistemas.CustomClass.mcLabel();
                this.tbMaterial = new System.Windows.Forms.TabPage();
                this.chkMonitorAdicional = new appSistemas.CustomClass.mcCheckBox();
                this.chkMaterialDevuelto = new appSistemas.CustomClass.mcCheckBox();
                this.lblMaterial = new appSistemas.CustomClass.mcLabel();
                this.txtMonitorAdicional = new appSistemas.CustomClass.mcTextBox();
                this.mcLabel1 = new appSistemas.CustomClass.mcLabel();
                this.mcTextBox1 = new appSistemas.CustomClass.mcTextBox();
                this.tbComentarios = new System.Windows.Forms.TabPage();
                this.btnAddcomment = new appSistemas.CustomClass.mcButton();
                this.txtComentarios = new appSistemas.CustomClass.mcTextBox();
                this.imgListLarge = new System.Windows.Forms.ImageList(this.components);
                this.pnGmail = new appSistemas.CustomClass.mcPanel();
                this.txtClaveGmail = new appSistemas.CustomClass.mcTextBox();
                this.lblCtaGmail = new appSistemas.CustomClass.mcLabel();
                this.lblClaveGmail = new appSistemas.CustomClass.mcLabel();
                this.txtCtaGmail = new appSistemas.CustomClass.mcTextBox();
                this.lblCuenta = new appSistemas.CustomClass.mcLabel();
                this.btnGetPassEmail = new appSistemas.CustomClass.mcButton();
                this.btnCopyPassEmail = new appSistemas.CustomClass.mcButton();
                this.tabPage3 = new System.Windows.Forms.TabPage();
                this.tabPage4 = new System.Windows.Forms.TabPage();
                this.btnCopyEmail = new appSistemas.CustomClass.mcButton();
                this.lblZona = new appSistemas.CustomClass.mcLabel();
                this.cboDepartamento = new appSistemas.CustomClass.mcComboBox();
                this.txtZona = new appSistemas.CustomClass.mcTextBox();
                this.lblTipoEmpleado = new appSistemas.CustomClass.mcLabel();
                this.txtTipoUsuario = new appSistemas.CustomClass.mcTextBox();
                this.cboTipoUsuario = new appSistemas.CustomClass.mcComboBox();
                this.cboZona = new CustomClass.mcComboBox();
                this.lbltipoFV = new appSistemas.CustomClass.mcLabel();
                this.txtTipoFV = new appSistemas.CustomClass.mcTextBox();
                this.cboTipoFV = new appSistemas.CustomClass.mcComboBox();
                this.mcPanel1 = new appSistemas.CustomClass.mcPanel();
                this.mcPanel2 = new appSistemas.CustomClass.mcPanel();
                this.mcPanel4 = new appSistemas.CustomClass.mcPanel();
                this.cboCentro = new appSistemas.CustomClass.mcComboBox();
                this.lblCentro = new appSistemas.CustomClass.mcLabel();
                this.txtCentro = new appSistemas.CustomClass.mcTextBox();
                this.mcPanel3 = new appSistemas.CustomClass.mcPanel();
                ((System.ComponentModel.ISupportInitialize)(this.txtIdEmp)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCodEmp)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtalias)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtExtMov)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtMovil)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelf1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtDepartamento)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboEstado)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtExtension)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelMarca)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtClaveEmail)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtClave365)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtFechaUltModif)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtPUK)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtICC)).BeginInit();
                this.tabUsuario.SuspendLayout();
                this.tbOrdenador.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdFechaEntrega)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdTAG)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdSisOp)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdTipo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdNserie)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdCodigo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdModelo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdMarca)).BeginInit();
                this.tbTelefono.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtGrupoTelCiudad)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtGrupoTel)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelFechaEntrega)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelImei)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelModelo)).BeginInit();
                this.tbMaterial.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.chkMonitorAdicional)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkMaterialDevuelto)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtMonitorAdicional)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.mcTextBox1)).BeginInit();
                this.tbComentarios.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtComentarios)).BeginInit();
                this.pnGmail.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtClaveGmail)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCtaGmail)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboDepartamento)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtZona)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTipoUsuario)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboTipoUsuario)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboZona)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTipoFV)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboTipoFV)).BeginInit();
                this.mcPanel1.SuspendLayout();
                this.mcPanel2.SuspendLayout();
                this.mcPanel4.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.cboCentro)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCentro)).BeginInit();
                this.mcPanel3.SuspendLayout();
                this.SuspendLayout();
                // 
                // lblIdUsuario
                // 
                this.lblIdUsuario.AutoSize = true;
                this.lblIdUsuario.Location = new System.Drawing.Point(7, 6);
                this.lblIdUsuario.Name = "lblIdUsuario";
                this.lblIdUsuario.Size = new System.Drawing.Size(26, 15);
                this.lblIdUsuario.TabIndex = 3;
                this.lblIdUsuario.Tag = "lbl";
                this.lblIdUsuario.Text = "No.";
                // 
                // txtIdEmp
                // 
                this.txtIdEmp.BackColor = System.Drawing.Color.Azure;
                this.txtIdEmp.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtIdEmp.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtIdEmp.Location = new System.Drawing.Point(101, 6);
                this.txtIdEmp.Name = "txtIdEmp";
                this.txtIdEmp.Size = new System.Drawing.Size(52, 23);
                this.txtIdEmp.TabIndex = 4;
                this.txtIdEmp.Tag = "txt";
                this.toolTip.SetToolTip(this.txtIdEmp, "No. Id.");
                // 
                // lblNombre
                // 
                this.lblNombre.AutoSize = true;
                this.lblNombre.Location = new System.Drawing.Point(7, 35);
                this.lblNombre.Name = "lblNombre";
                this.lblNombre.Size = new System.Drawing.Size(51, 15);
                this.lblNombre.TabIndex = 3;
                this.lblNombre.Tag = "lbl";
                this.lblNombre.Text = "Nombre";
                // 
                // txtNombre
                // 
                this.txtNombre.BackColor = System.Drawing.Color.Azure;
                this.txtNombre.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtNombre.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtNombre.Location = new System.Drawing.Point(101, 33);
                this.txtNombre.Name = "txtNombre";
                this.txtNombre.Size = new System.Drawing.Size(377, 23);
                this.txtNombre.TabIndex = 4;
                this.txtNombre.Tag = "txt";
                // 
                // lblCodEmp
                // 
                this.lblCodEmp.AutoSize = true;
                this.lblCodEmp.Location = new System.Drawing.Point(7, 62);
                this.lblCodEmp.Name = "lblCodEmp";
                this.lblCodEmp.Size = new System.Drawing.Size(88, 15);
                this.lblCodEmp.TabIndex = 3;
                this.lblCodEmp.Tag = "lbl";
                this.lblCodEmp.Text = "Cód. empleado";
                // 
                // txtCodEmp
                // 
                this.txtCodEmp.BackColor = System.Drawing.Color.Azure;
                this.txtCodEmp.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtCodEmp.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtCodEmp.Location = new System.Drawing.Point(101, 59);
                this.txtCodEmp.Name = "txtCodEmp";
                this.txtCodEmp.Size = new System.Drawing.Size(170, 23);
                this.txtCodEmp.TabIndex = 4;
                this.txtCodEmp.Tag = "txt";
                this.toolTip.SetToolTip(this.txtCodEmp, "Cód. empleado");
                // 
                // txtalias
                // 
                this.txtalias.BackColor = System.Drawing.Color.Azure;
                this.txtalias.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtalias.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtalias.Location = new System.Drawing.Point(159, 6);
                this.txtalias.Name = "txtalias";
                this.txtalias.Size = new System.Drawing.Size(111, 23);
                this.txtalias.TabIndex = 4;
                this.txtalias.Tag = "txt";
                this.toolTip.SetToolTip(this.txtalias, "Alias");
                // 
                // lblEstado
                // 
                this.lblEstado.AutoSize = true;
                this.lblEstado.Location = new System.Drawing.Point(261, 11);
                this.lblEstado.Name = "lblEstado";
                this.lblEstado.Size = new System.Drawing.Size(42, 15);
                this.lblEstado.TabIndex = 3;
                this.lblEstado.Tag = "lbl";
                this.lblEstado.Text = "Estado";
                // 
                // txtEstado
                // 
                this.txtEstado.BackColor = System.Drawing.Color.Azure;
                this.txtEstado.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtEstado.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtEstado.Location = new System.Drawing.Point(310, 8);
                this.txtEstado.Name = "txtEstado";
                this.txtEstado.Size = new System.Drawing.Size(167, 23);
                this.txtEstado.TabIndex = 4;
                this.txtEstado.Tag = "txt";
                this.txtEstado.Visible = false;
                // 
                // lblExtMovil
                // 
                this.lblExtMovil.AutoSize = true;
                this.lblExtMovil.Location = new System.Drawing.Point(284, 36);
                this.lblExtMovil.Name = "lblExtMovil";
                this.lblExtMovil.Size = new System.Drawing.Size(58, 15);
                this.lblExtMovil.TabIndex = 3;
                this.lblExtMovil.Tag = "lbl";
                this.lblExtMovil.Text = "Ext. Móvil";
                // 
                // txtExtMov
                // 
                this.txtExtMov.BackColor = System.Drawing.Color.Azure;
                this.txtExtMov.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtExtMov.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtExtMov.Location = new System.Drawing.Point(347, 33);
                this.txtExtMov.Name = "txtExtMov";
                this.txtExtMov.Size = new System.Drawing.Size(107, 23);
                this.txtExtMov.TabIndex = 4;
                this.txtExtMov.Tag = "txt";
                this.toolTip.SetToolTip(this.txtExtMov, "No. extensión móvil");
                // 
                // lblEmail
                // 
                this.lblEmail.AutoSize = true;
                this.lblEmail.Location = new System.Drawing.Point(7, 64);
                this.lblEmail.Name = "lblEmail";
                this.lblEmail.Size = new System.Drawing.Size(74, 15);
                this.lblEmail.TabIndex = 3;
                this.lblEmail.Tag = "lbl";
                this.lblEmail.Text = "Correo Elect.";
                // 
                // txtEmail
                // 
                this.txtEmail.BackColor = System.Drawing.Color.Azure;
                this.txtEmail.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtEmail.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtEmail.Location = new System.Drawing.Point(100, 61);
                this.txtEmail.Name = "txtEmail";
                this.txtEmail.Size = new System.Drawing.Size(152, 23);
                this.txtEmail.TabIndex = 4;
                this.txtEmail.Tag = "txt";
                this.toolTip.SetToolTip(this.txtEmail, "Email");
                // 
                // lblMovil
                // 
                this.lblMovil.AutoSize = true;
                this.lblMovil.Location = new System.Drawing.Point(284, 10);
                this.lblMovil.Name = "lblMovil";
                this.lblMovil.Size = new System.Drawing.Size(37, 15);
                this.lblMovil.TabIndex = 3;
                this.lblMovil.Tag = "lbl";
                this.lblMovil.Text = "Móvil";
                // 
                // txtMovil
                // 
                this.txtMovil.BackColor = System.Drawing.Color.Azure;
                this.txtMovil.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtMovil.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtMovil.Location = new System.Drawing.Point(347, 7);
                this.txtMovil.Name = "txtMovil";
                this.txtMovil.Size = new System.Drawing.Size(107, 23);
                this.txtMovil.TabIndex = 4;
                this.txtMovil.Tag = "txt";
                this.toolTip.SetToolTip(this.txtMovil, "No. teléfono móvil");
                // 
                // lblTelf1
                // 
                this.lblTelf1.AutoSize = true;
                this.lblTelf1.Location = new System.Drawing.Point(10, 10);
                this.lblTelf1.Name = "lblTelf1";
                this.lblTelf1.Size = new System.Drawing.Size(62, 15);
                this.lblTelf1.TabIndex = 3;
                this.lblTelf1.Tag = "lbl";
                this.lblTelf1.Text = "Teléfono 1";
                // 
                // txtTelf1
                // 
                this.txtTelf1.BackColor = System.Drawing.Color.Azure;
                this.txtTelf1.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtTelf1.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtTelf1.Location = new System.Drawing.Point(104, 7);
                this.txtTelf1.Name = "txtTelf1";
                this.txtTelf1.Size = new System.Drawing.Size(110, 23);
                this.txtTelf1.TabIndex = 4;
                this.txtTelf1.Tag = "txt";
                this.toolTip.SetToolTip(this.txtTelf1, "Teléfono fijo");
                // 
                // lblDepartamento
                // 
                this.lblDepartamento.AutoSize = true;
                this.lblDepartamento.Location = new System.Drawing.Point(7, 68);
                this.lblDepartamento.Name = "lblDepartamento";
                this.lblDepartamento.Size = new System.Drawing.Size(83, 15);
                this.lblDepartamento.TabIndex = 3;
                this.lblDepartamento.Tag = "lbl";
                this.lblDepartamento.Text = "Departamento";
                // 
                // txtDepartamento
                // 
                this.txtDepartamento.BackColor = System.Drawing.Color.Azure;
                this.txtDepartamento.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtDepartamento.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtDepartamento.Location = new System.Drawing.Point(102, 65);
                this.txtDepartamento.Name = "txtDepartamento";
                this.txtDepartamento.Size = new System.Drawing.Size(138, 23);
                this.txtDepartamento.TabIndex = 4;
                this.txtDepartamento.Tag = "txt";
                this.txtDepartamento.Visible = false;
                // 
                // cboEstado
                // 
                this.cboEstado.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.BottomLeft;
                this.cboEstado.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
                this.cboEstado.Location = new System.Drawing.Point(309, 8);
                this.cboEstado.Name = "cboEstado";
                this.cboEstado.Size = new System.Drawing.Size(167, 23);
                this.cboEstado.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                this.cboEstado.TabIndex = 5;
                this.cboEstado.Tag = "cbo";
                this.cboEstado.ThemeName = "Estado";
                this.cboEstado.Visible = false;
                // 
                // btnCopyPass365
                // 
                this.btnCopyPass365.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
                this.btnCopyPass365.Location = new System.Drawing.Point(214, 5);
                this.btnCopyPass365.Name = "btnCopyPass365";
                this.btnCopyPass365.Size = new System.Drawing.Size(38, 24);
                this.btnCopyPass365.Style.BackColor = System.Drawing.Color.LightBlue;
                this.btnCopyPass365.Style.Image = global::appSistemas.Properties.Resources.copy_paste_document_file_1557;
                this.btnCopyPass365.TabIndex = 7;
                this.btnCopyPass365.Tag = "btn";
                this.toolTip.SetToolTip(this.btnCopyPass365, "Copiar Clave Microsoft 365");
                this.btnCopyPass365.UseVisualStyleBackColor = true;
                this.btnCopyPass365.Click += new System.EventHandler(this.btnCopyPass365_Click);
                // 
                // lblExtension
                // 
                this.lblExtension.AutoSize = true;
                this.lblExtension.Location = new System.Drawing.Point(10, 36);
                this.lblExtension.Name = "lblExtension";
                this.lblExtension.Size = new System.Drawing.Size(57, 15);
                this.lblExtension.TabIndex = 3;
                this.lblExtension.Tag = "lbl";
                this.lblExtension.Text = "Extensión";
                // 
                // txtExtension
                // 
                this.txtExtension.BackColor = System.Drawing.Color.Azure;
                this.txtExtension.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtExtension.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtExtension.Location = new System.Drawing.Point(104, 33);
                this.txtExtension.Name = "txtExtension";
                this.txtExtension.Size = new System.Drawing.Size(110, 23);
                this.txtExtension.TabIndex = 4;
                this.txtExtension.Tag = "txt";
                this.toolTip.SetToolTip(this.txtExtension, "Extensión corta fija");
                // 
                // lblTelMarca
                // 
                this.lblTelMarca.AutoSize = true;
                this.lblTelMarca.Location = new System.Drawing.Point(12, 17);
                this.lblTelMarca.Name = "lblTelMarca";
                this.lblTelMarca.Size = new System.Drawing.Size(40, 15);
                this.lblTelMarca.TabIndex = 3;
                this.lblTelMarca.Tag = "lbl";
                this.lblTelMarca.Text = "Marca";
                // 
                // txtTelMarca
                // 
                this.txtTelMarca.BackColor = System.Drawing.Color.Azure;
                this.txtTelMarca.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtTelMarca.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtTelMarca.Location = new System.Drawing.Point(95, 10);
                this.txtTelMarca.Name = "txtTelMarca";
                this.txtTelMarca.Size = new System.Drawing.Size(208, 23);
                this.txtTelMarca.TabIndex = 4;
                this.txtTelMarca.Tag = "txt";
                // 
                // lblClaveEmail
                // 
                this.lblClaveEmail.AutoSize = true;
                this.lblClaveEmail.Location = new System.Drawing.Point(7, 37);
                this.lblClaveEmail.Name = "lblClaveEmail";
                this.lblClaveEmail.Size = new System.Drawing.Size(68, 15);
                this.lblClaveEmail.TabIndex = 3;
                this.lblClaveEmail.Tag = "lbl";
                this.lblClaveEmail.Text = "Clave email";
                // 
                // txtClaveEmail
                // 
                this.txtClaveEmail.BackColor = System.Drawing.Color.Azure;
                this.txtClaveEmail.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtClaveEmail.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtClaveEmail.Location = new System.Drawing.Point(100, 33);
                this.txtClaveEmail.Name = "txtClaveEmail";
                this.txtClaveEmail.Size = new System.Drawing.Size(109, 23);
                this.txtClaveEmail.TabIndex = 4;
                this.txtClaveEmail.Tag = "txt";
                // 
                // lblLicOffice
                // 
                this.lblLicOffice.AutoSize = true;
                this.lblLicOffice.Location = new System.Drawing.Point(7, 10);
                this.lblLicOffice.Name = "lblLicOffice";
                this.lblLicOffice.Size = new System.Drawing.Size(89, 15);
                this.lblLicOffice.TabIndex = 3;
                this.lblLicOffice.Tag = "lbl";
                this.lblLicOffice.Text = "Clave Office365";
                // 
                // txtClave365
                // 
                this.txtClave365.BackColor = System.Drawing.Color.Azure;
                this.txtClave365.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtClave365.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtClave365.Location = new System.Drawing.Point(100, 6);
                this.txtClave365.Name = "txtClave365";
                this.txtClave365.Size = new System.Drawing.Size(109, 23);
                this.txtClave365.TabIndex = 4;
                this.txtClave365.Tag = "txt";
                this.toolTip.SetToolTip(this.txtClave365, "Clave  Microsoft 365");
                // 
                // txtFechaUltModif
                // 
                this.txtFechaUltModif.BackColor = System.Drawing.Color.Azure;
                this.txtFechaUltModif.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtFechaUltModif.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtFechaUltModif.Location = new System.Drawing.Point(341, 6);
                this.txtFechaUltModif.Name = "txtFechaUltModif";
                this.txtFechaUltModif.Size = new System.Drawing.Size(137, 23);
                this.txtFechaUltModif.TabIndex = 4;
                this.txtFechaUltModif.Tag = "txt";
                this.toolTip.SetToolTip(this.txtFechaUltModif, "Fecha Últ. Modificación");
                // 
                // txtPUK
                // 
                this.txtPUK.BackColor = System.Drawing.Color.Azure;
                this.txtPUK.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtPUK.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtPUK.Location = new System.Drawing.Point(465, 37);
                this.txtPUK.Name = "txtPUK";
                this.txtPUK.Size = new System.Drawing.Size(145, 23);
                this.txtPUK.TabIndex = 10;
                this.txtPUK.Tag = "txt";
                this.toolTip.SetToolTip(this.txtPUK, "No. PUK 1 de la tarjeta de usuario");
                // 
                // lblPUK
                // 
                this.lblPUK.AutoSize = true;
                this.lblPUK.Location = new System.Drawing.Point(394, 40);
                this.lblPUK.Name = "lblPUK";
                this.lblPUK.Size = new System.Drawing.Size(29, 15);
                this.lblPUK.TabIndex = 8;
                this.lblPUK.Tag = "lbl";
                this.lblPUK.Text = "PUK";
                // 
                // txtICC
                // 
                this.txtICC.BackColor = System.Drawing.Color.Azure;
                this.txtICC.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtICC.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtICC.Location = new System.Drawing.Point(464, 10);
                this.txtICC.Name = "txtICC";
                this.txtICC.Size = new System.Drawing.Size(265, 23);
                this.txtICC.TabIndex = 11;
                this.txtICC.Tag = "txt";
                this.toolTip.SetToolTip(this.txtICC, "No. de ICC de la tarjeta  sim del usuario");
                // 
                // lblICC
                // 
                this.lblICC.AutoSize = true;
                this.lblICC.Location = new System.Drawing.Point(394, 13);
                this.lblICC.Name = "lblICC";
                this.lblICC.Size = new System.Drawing.Size(26, 15);
                this.lblICC.TabIndex = 9;
                this.lblICC.Tag = "lbl";
                this.lblICC.Text = "ICC";
                // 
                // tabUsuario
                // 
                this.tabUsuario.Controls.Add(this.tbOrdenador);
                this.tabUsuario.Controls.Add(this.tbTelefono);
                this.tabUsuario.Controls.Add(this.tbMaterial);
                this.tabUsuario.Controls.Add(this.tbComentarios);
                this.tabUsuario.ImageList = this.imgListLarge;
                this.tabUsuario.ItemSize = new System.Drawing.Size(150, 27);
                this.tabUsuario.Location = new System.Drawing.Point(3, 301);
                this.tabUsuario.Multiline = true;
                this.tabUsuario.Name = "tabUsuario";
                this.tabUsuario.SelectedIndex = 0;
                this.tabUsuario.ShowToolTips = true;
                this.tabUsuario.Size = new System.Drawing.Size(775, 183);
                this.tabUsuario.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
                this.tabUsuario.TabIndex = 12;
                this.tabUsuario.Tag = "tab";
                // 
                // tbOrdenador
                // 
                this.tbOrdenador.BackColor = System.Drawing.Color.Gainsboro;
                this.tbOrdenador.Controls.Add(this.mcLabel3);
                this.tbOrdenador.Controls.Add(this.txtOrdFechaEntrega);
                this.tbOrdenador.Controls.Add(this.lblOrdFechaEntrega);
                this.tbOrdenador.Controls.Add(this.txtOrdTAG);
                this.tbOrdenador.Controls.Add(this.lblordSisOp);
                this.tbOrdenador.Controls.Add(this.lblOrdTAG);
                this.tbOrdenador.Controls.Add(this.txtOrdSisOp);
                this.tbOrdenador.Controls.Add(this.txtOrdTipo);
                this.tbOrdenador.Controls.Add(this.lblOrdTipo);
                this.tbOrdenador.Controls.Add(this.txtOrdNserie);
                this.tbOrdenador.Controls.Add(this.lblOrdNSerie);
                this.tbOrdenador.Controls.Add(this.txtOrdCodigo);
                this.tbOrdenador.Controls.Add(this.lblOrdCodigo);
                this.tbOrdenador.Controls.Add(this.txtOrdModelo);
                this.tbOrdenador.Controls.Add(this.lblOrdModelo);
                this.tbOrdenador.Controls.Add(this.txtOrdMarca);
                this.tbOrdenador.Controls.Add(this.lblOrdMarca);
                this.tbOrdenador.ImageKey = "modelos.ico";
                this.tbOrdenador.Location = new System.Drawing.Point(4, 31);
                this.tbOrdenador.Name = "tbOrdenador";
                this.tbOrdenador.Padding = new System.Windows.Forms.Padding(3);
                this.tbOrdenador.Size = new System.Drawing.Size(767, 148);
                this.tbOrdenador.TabIndex = 0;
                this.tbOrdenador.Text = "Ordenador";
                // 
                // mcLabel3
                // 
                this.mcLabel3.AutoSize = true;
                this.mcLabel3.Location = new System.Drawing.Point(474, 118);
                this.mcLabel3.Name = "mcLabel3";
                this.mcLabel3.Size = new System.Drawing.Size(127, 15);
                this.mcLabel3.TabIndex = 26;
                this.mcLabel3.Tag = "lbl";
                this.mcLabel3.Text = "datos  no modificables";
                // 
                // txtOrdFechaEntrega
                // 
                this.txtOrdFechaEntrega.BackColor = System.Drawing.Color.Azure;
                this.txtOrdFechaEntrega.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtOrdFechaEntrega.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtOrdFechaEntrega.Location = new System.Drawing.Point(474, 64);
                this.txtOrdFechaEntrega.Name = "txtOrdFechaEntrega";
                this.txtOrdFechaEntrega.Size = new System.Drawing.Size(256, 23);
                this.txtOrdFechaEntrega.TabIndex = 25;
                this.txtOrdFechaEntrega.Tag = "txt";
                this.toolTip.SetToolTip(this.txtOrdFechaEntrega, "Fecha de entrega del ordenador");
                // 
                // lblOrdFechaEntrega
                // 
                this.lblOrdFechaEntrega.AutoSize = true;
                this.lblOrdFechaEntrega.Location = new System.Drawing.Point(386, 67);
                this.lblOrdFechaEntrega.Name = "lblOrdFechaEntrega";
                this.lblOrdFechaEntrega.Size = new System.Drawing.Size(81, 15);
                this.lblOrdFechaEntrega.TabIndex = 24;
                this.lblOrdFechaEntrega.Tag = "lbl";
                this.lblOrdFechaEntrega.Text = "Fecha Entrega";
                // 
                // txtOrdTAG
                // 
                this.txtOrdTAG.BackColor = System.Drawing.Color.Azure;
                this.txtOrdTAG.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtOrdTAG.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtOrdTAG.Location = new System.Drawing.Point(474, 37);
                this.txtOrdTAG.Name = "txtOrdTAG";
                this.txtOrdTAG.Size = new System.Drawing.Size(256, 23);
                this.txtOrdTAG.TabIndex = 22;
                this.txtOrdTAG.Tag = "txt";
                this.toolTip.SetToolTip(this.txtOrdTAG, "No. TAG");
                // 
                // lblordSisOp
                // 
                this.lblordSisOp.AutoSize = true;
                this.lblordSisOp.Location = new System.Drawing.Point(386, 13);
                this.lblordSisOp.Name = "lblordSisOp";
                this.lblordSisOp.Size = new System.Drawing.Size(50, 15);
                this.lblordSisOp.TabIndex = 21;
                this.lblordSisOp.Tag = "lbl";
                this.lblordSisOp.Text = "Sist. Op.";
                // 
                // lblOrdTAG
                // 
                this.lblOrdTAG.AutoSize = true;
                this.lblOrdTAG.Location = new System.Drawing.Point(386, 40);
                this.lblOrdTAG.Name = "lblOrdTAG";
                this.lblOrdTAG.Size = new System.Drawing.Size(29, 15);
                this.lblOrdTAG.TabIndex = 20;
                this.lblOrdTAG.Tag = "lbl";
                this.lblOrdTAG.Text = "TAG";
                // 
                // txtOrdSisOp
                // 
                this.txtOrdSisOp.BackColor = System.Drawing.Color.Azure;
                this.txtOrdSisOp.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtOrdSisOp.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtOrdSisOp.Location = new System.Drawing.Point(474, 10);
                this.txtOrdSisOp.Name = "txtOrdSisOp";
                this.txtOrdSisOp.Size = new System.Drawing.Size(256, 23);
                this.txtOrdSisOp.TabIndex = 23;
                this.txtOrdSisOp.Tag = "txt";
                this.toolTip.SetToolTip(this.txtOrdSisOp, "Sistema operativo");
                // 
                // txtOrdTipo
                // 
                this.txtOrdTipo.BackColor = System.Drawing.Color.Azure;
                this.txtOrdTipo.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtOrdTipo.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtOrdTipo.Location = new System.Drawing.Point(118, 9);
                this.txtOrdTipo.Name = "txtOrdTipo";
                this.txtOrdTipo.Size = new System.Drawing.Size(208, 23);
                this.txtOrdTipo.TabIndex = 16;
                this.txtOrdTipo.Tag = "txt";
                this.toolTip.SetToolTip(this.txtOrdTipo, "Tipo de ordenador");
                // 
                // lblOrdTipo
                // 
                this.lblOrdTipo.AutoSize = true;
                this.lblOrdTipo.Location = new System.Drawing.Point(22, 12);
                this.lblOrdTipo.Name = "lblOrdTipo";
                this.lblOrdTipo.Size = new System.Drawing.Size(91, 15);
                this.lblOrdTipo.TabIndex = 12;
                this.lblOrdTipo.Tag = "lbl";
                this.lblOrdTipo.Text = "Tipo Ordenador";
                // 
                // txtOrdNserie
                // 
                this.txtOrdNserie.BackColor = System.Drawing.Color.Azure;
                this.txtOrdNserie.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtOrdNserie.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtOrdNserie.Location = new System.Drawing.Point(118, 117);
                this.txtOrdNserie.Name = "txtOrdNserie";
                this.txtOrdNserie.Size = new System.Drawing.Size(208, 23);
                this.txtOrdNserie.TabIndex = 16;
                this.txtOrdNserie.Tag = "txt";
                this.toolTip.SetToolTip(this.txtOrdNserie, "No. de Serie");
                // 
                // lblOrdNSerie
                // 
                this.lblOrdNSerie.AutoSize = true;
                this.lblOrdNSerie.Location = new System.Drawing.Point(22, 120);
                this.lblOrdNSerie.Name = "lblOrdNSerie";
                this.lblOrdNSerie.Size = new System.Drawing.Size(54, 15);
                this.lblOrdNSerie.TabIndex = 12;
                this.lblOrdNSerie.Tag = "lbl";
                this.lblOrdNSerie.Text = "No. Serie";
                // 
                // txtOrdCodigo
                // 
                this.txtOrdCodigo.BackColor = System.Drawing.Color.Azure;
                this.txtOrdCodigo.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtOrdCodigo.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtOrdCodigo.Location = new System.Drawing.Point(118, 90);
                this.txtOrdCodigo.Name = "txtOrdCodigo";
                this.txtOrdCodigo.Size = new System.Drawing.Size(208, 23);
                this.txtOrdCodigo.TabIndex = 17;
                this.txtOrdCodigo.Tag = "txt";
                this.toolTip.SetToolTip(this.txtOrdCodigo, "Cód. ordenador alremex");
                // 
                // lblOrdCodigo
                // 
                this.lblOrdCodigo.AutoSize = true;
                this.lblOrdCodigo.Location = new System.Drawing.Point(22, 93);
                this.lblOrdCodigo.Name = "lblOrdCodigo";
                this.lblOrdCodigo.Size = new System.Drawing.Size(92, 15);
                this.lblOrdCodigo.TabIndex = 13;
                this.lblOrdCodigo.Tag = "lbl";
                this.lblOrdCodigo.Text = "Cód. Ordenador";
                // 
                // txtOrdModelo
                // 
                this.txtOrdModelo.BackColor = System.Drawing.Color.Azure;
                this.txtOrdModelo.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtOrdModelo.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtOrdModelo.Location = new System.Drawing.Point(118, 63);
                this.txtOrdModelo.Name = "txtOrdModelo";
                this.txtOrdModelo.Size = new System.Drawing.Size(208, 23);
                this.txtOrdModelo.TabIndex = 18;
                this.txtOrdModelo.Tag = "txt";
                this.toolTip.SetToolTip(this.txtOrdModelo, "Modelo");
                // 
                // lblOrdModelo
                // 
                this.lblOrdModelo.AutoSize = true;
                this.lblOrdModelo.Location = new System.Drawing.Point(22, 66);
                this.lblOrdModelo.Name = "lblOrdModelo";
                this.lblOrdModelo.Size = new System.Drawing.Size(48, 15);
                this.lblOrdModelo.TabIndex = 14;
                this.lblOrdModelo.Tag = "lbl";
                this.lblOrdModelo.Text = "Modelo";
                // 
                // txtOrdMarca
                // 
                this.txtOrdMarca.BackColor = System.Drawing.Color.Azure;
                this.txtOrdMarca.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtOrdMarca.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtOrdMarca.Location = new System.Drawing.Point(118, 36);
                this.txtOrdMarca.Name = "txtOrdMarca";
                this.txtOrdMarca.Size = new System.Drawing.Size(208, 23);
                this.txtOrdMarca.TabIndex = 19;
                this.txtOrdMarca.Tag = "txt";
                this.toolTip.SetToolTip(this.txtOrdMarca, "Marca");
                // 
                // lblOrdMarca
                // 
                this.lblOrdMarca.AutoSize = true;
                this.lblOrdMarca.Location = new System.Drawing.Point(22, 39);
                this.lblOrdMarca.Name = "lblOrdMarca";
                this.lblOrdMarca.Size = new System.Drawing.Size(40, 15);
                this.lblOrdMarca.TabIndex = 15;
                this.lblOrdMarca.Tag = "lbl";
                this.lblOrdMarca.Text = "Marca";
                // 
                // tbTelefono
                // 
                this.tbTelefono.BackColor = System.Drawing.Color.Gainsboro;
                this.tbTelefono.Controls.Add(this.mcLabel5);
                this.tbTelefono.Controls.Add(this.mcLabel4);
                this.tbTelefono.Controls.Add(this.txtGrupoTelCiudad);
                this.tbTelefono.Controls.Add(this.lblGrupoTel);
                this.tbTelefono.Controls.Add(this.txtPUK);
                this.tbTelefono.Controls.Add(this.mcLabel2);
                this.tbTelefono.Controls.Add(this.lblICC);
                this.tbTelefono.Controls.Add(this.txtGrupoTel);
                this.tbTelefono.Controls.Add(this.lblPUK);
                this.tbTelefono.Controls.Add(this.txtICC);
                this.tbTelefono.Controls.Add(this.txtTelFechaEntrega);
                this.tbTelefono.Controls.Add(this.lblTelFechaEntrega);
                this.tbTelefono.Controls.Add(this.txtTelImei);
                this.tbTelefono.Controls.Add(this.lblTelImei);
                this.tbTelefono.Controls.Add(this.txtTelModelo);
                this.tbTelefono.Controls.Add(this.lbTtelModelo);
                this.tbTelefono.Controls.Add(this.txtTelMarca);
                this.tbTelefono.Controls.Add(this.lblTelMarca);
                this.tbTelefono.ImageKey = "mobile_phone_10902.ico";
                this.tbTelefono.Location = new System.Drawing.Point(4, 31);
                this.tbTelefono.Name = "tbTelefono";
                this.tbTelefono.Padding = new System.Windows.Forms.Padding(3);
                this.tbTelefono.Size = new System.Drawing.Size(767, 148);
                this.tbTelefono.TabIndex = 1;
                this.tbTelefono.Text = "Teléfono";
                // 
                // mcLabel5
                // 
                this.mcLabel5.AutoSize = true;
                this.mcLabel5.Location = new System.Drawing.Point(502, 122);
                this.mcLabel5.Name = "mcLabel5";
                this.mcLabel5.Size = new System.Drawing.Size(75, 15);
                this.mcLabel5.TabIndex = 28;
                this.mcLabel5.Tag = "lbl";
                this.mcLabel5.Text = "modificables";
                // 
                // mcLabel4
                // 
                this.mcLabel4.AutoSize = true;
                this.mcLabel4.Location = new System.Drawing.Point(97, 122);
                this.mcLabel4.Name = "mcLabel4";
                this.mcLabel4.Size = new System.Drawing.Size(127, 15);
                this.mcLabel4.TabIndex = 27;
                this.mcLabel4.Tag = "lbl";
                this.mcLabel4.Text = "datos  no modificables";
                // 
                // txtGrupoTelCiudad
                // 
                this.txtGrupoTelCiudad.BackColor = System.Drawing.Color.Azure;
                this.txtGrupoTelCiudad.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtGrupoTelCiudad.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtGrupoTelCiudad.Location = new System.Drawing.Point(502, 91);
                this.txtGrupoTelCiudad.Name = "txtGrupoTelCiudad";
                this.txtGrupoTelCiudad.Size = new System.Drawing.Size(229, 23);
                this.txtGrupoTelCiudad.TabIndex = 10;
                this.txtGrupoTelCiudad.Tag = "txt";
                // 
                // lblGrupoTel
                // 
                this.lblGrupoTel.AutoSize = true;
                this.lblGrupoTel.Location = new System.Drawing.Point(394, 67);
                this.lblGrupoTel.Name = "lblGrupoTel";
                this.lblGrupoTel.Size = new System.Drawing.Size(58, 15);
                this.lblGrupoTel.TabIndex = 9;
                this.lblGrupoTel.Tag = "lbl";
                this.lblGrupoTel.Text = "Grupo Tel";
                // 
                // mcLabel2
                // 
                this.mcLabel2.AutoSize = true;
                this.mcLabel2.Location = new System.Drawing.Point(394, 94);
                this.mcLabel2.Name = "mcLabel2";
                this.mcLabel2.Size = new System.Drawing.Size(102, 15);
                this.mcLabel2.TabIndex = 8;
                this.mcLabel2.Tag = "lbl";
                this.mcLabel2.Text = "Grupo Tel. Ciudad";
                // 
                // txtGrupoTel
                // 
                this.txtGrupoTel.BackColor = System.Drawing.Color.Azure;
                this.txtGrupoTel.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtGrupoTel.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtGrupoTel.Location = new System.Drawing.Point(466, 64);
                this.txtGrupoTel.Name = "txtGrupoTel";
                this.txtGrupoTel.Size = new System.Drawing.Size(265, 23);
                this.txtGrupoTel.TabIndex = 11;
                this.txtGrupoTel.Tag = "txt";
                // 
                // txtTelFechaEntrega
                // 
                this.txtTelFechaEntrega.BackColor = System.Drawing.Color.Azure;
                this.txtTelFechaEntrega.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtTelFechaEntrega.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtTelFechaEntrega.Location = new System.Drawing.Point(95, 91);
                this.txtTelFechaEntrega.Name = "txtTelFechaEntrega";
                this.txtTelFechaEntrega.Size = new System.Drawing.Size(208, 23);
                this.txtTelFechaEntrega.TabIndex = 4;
                this.txtTelFechaEntrega.Tag = "txt";
                // 
                // lblTelFechaEntrega
                // 
                this.lblTelFechaEntrega.AutoSize = true;
                this.lblTelFechaEntrega.Location = new System.Drawing.Point(12, 94);
                this.lblTelFechaEntrega.Name = "lblTelFechaEntrega";
                this.lblTelFechaEntrega.Size = new System.Drawing.Size(81, 15);
                this.lblTelFechaEntrega.TabIndex = 3;
                this.lblTelFechaEntrega.Tag = "lbl";
                this.lblTelFechaEntrega.Text = "Fecha entrega";
                // 
                // txtTelImei
                // 
                this.txtTelImei.BackColor = System.Drawing.Color.Azure;
                this.txtTelImei.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtTelImei.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtTelImei.Location = new System.Drawing.Point(95, 64);
                this.txtTelImei.Name = "txtTelImei";
                this.txtTelImei.Size = new System.Drawing.Size(208, 23);
                this.txtTelImei.TabIndex = 4;
                this.txtTelImei.Tag = "txt";
                // 
                // lblTelImei
                // 
                this.lblTelImei.AutoSize = true;
                this.lblTelImei.Location = new System.Drawing.Point(12, 67);
                this.lblTelImei.Name = "lblTelImei";
                this.lblTelImei.Size = new System.Drawing.Size(30, 15);
                this.lblTelImei.TabIndex = 3;
                this.lblTelImei.Tag = "lbl";
                this.lblTelImei.Text = "Imei";
                // 
                // txtTelModelo
                // 
                this.txtTelModelo.BackColor = System.Drawing.Color.Azure;
                this.txtTelModelo.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtTelModelo.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtTelModelo.Location = new System.Drawing.Point(95, 37);
                this.txtTelModelo.Name = "txtTelModelo";
                this.txtTelModelo.Size = new System.Drawing.Size(208, 23);
                this.txtTelModelo.TabIndex = 4;
                this.txtTelModelo.Tag = "txt";
                // 
                // lbTtelModelo
                // 
                this.lbTtelModelo.AutoSize = true;
                this.lbTtelModelo.Location = new System.Drawing.Point(12, 40);
                this.lbTtelModelo.Name = "lbTtelModelo";
                this.lbTtelModelo.Size = new System.Drawing.Size(48, 15);
                this.lbTtelModelo.TabIndex = 3;
                this.lbTtelModelo.Tag = "lbl";
                this.lbTtelModelo.Text = "Modelo";
                // 
                // tbMaterial
                // 
                this.tbMaterial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                this.tbMaterial.Controls.Add(this.chkMonitorAdicional);
                this.tbMaterial.Controls.Add(this.chkMaterialDevuelto);
                this.tbMaterial.Controls.Add(this.lblMaterial);
                this.tbMaterial.Controls.Add(this.txtMonitorAdicional);
                this.tbMaterial.Controls.Add(this.mcLabel1);
                this.tbMaterial.Controls.Add(this.mcTextBox1);
                this.tbMaterial.ImageKey = "32officeicons-31_89708.ico";
                this.tbMaterial.Location = new System.Drawing.Point(4, 31);
                this.tbMaterial.Name = "tbMaterial";
                this.tbMaterial.Size = new System.Drawing.Size(767, 148);
                this.tbMaterial.TabIndex = 3;
                this.tbMaterial.Text = "Material Adicional";
                this.tbMaterial.ToolTipText = "Material adicional suministrado";
                this.tbMaterial.UseVisualStyleBackColor = true;
                // 
                // chkMonitorAdicional
                // 
                this.chkMonitorAdicional.AccessibilityEnabled = true;
                this.chkMonitorAdicional.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.chkMonitorAdicional.Location = new System.Drawing.Point(45, 7);
                this.chkMonitorAdicional.Name = "chkMonitorAdicional";
                this.chkMonitorAdicional.Size = new System.Drawing.Size(150, 21);
                this.chkMonitorAdicional.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
                this.chkMonitorAdicional.TabIndex = 21;
                this.chkMonitorAdicional.Tag = "chk";
                this.chkMonitorAdicional.Text = "Monitor adicional";
                this.chkMonitorAdicional.ThemeName = "Metro";
                // 
                // chkMaterialDevuelto
                // 
                this.chkMaterialDevuelto.AccessibilityEnabled = true;
                this.chkMaterialDevuelto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.chkMaterialDevuelto.Location = new System.Drawing.Point(45, 68);
                this.chkMaterialDevuelto.Name = "chkMaterialDevuelto";
                this.chkMaterialDevuelto.Size = new System.Drawing.Size(150, 21);
                this.chkMaterialDevuelto.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
                this.chkMaterialDevuelto.TabIndex = 21;
                this.chkMaterialDevuelto.Tag = "chk";
                this.chkMaterialDevuelto.Text = "Material devuelto";
                this.chkMaterialDevuelto.ThemeName = "Metro";
                // 
                // lblMaterial
                // 
                this.lblMaterial.AutoSize = true;
                this.lblMaterial.Location = new System.Drawing.Point(45, 35);
                this.lblMaterial.Name = "lblMaterial";
                this.lblMaterial.Size = new System.Drawing.Size(121, 15);
                this.lblMaterial.TabIndex = 20;
                this.lblMaterial.Tag = "lbl";
                this.lblMaterial.Text = "Comentarios Monitor";
                // 
                // txtMonitorAdicional
                // 
                this.txtMonitorAdicional.BackColor = System.Drawing.Color.Azure;
                this.txtMonitorAdicional.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtMonitorAdicional.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtMonitorAdicional.Location = new System.Drawing.Point(181, 32);
                this.txtMonitorAdicional.Multiline = true;
                this.txtMonitorAdicional.Name = "txtMonitorAdicional";
                this.txtMonitorAdicional.Size = new System.Drawing.Size(555, 23);
                this.txtMonitorAdicional.TabIndex = 19;
                this.txtMonitorAdicional.Tag = "txt";
                this.toolTip.SetToolTip(this.txtMonitorAdicional, "Tipo de ordenador");
                // 
                // mcLabel1
                // 
                this.mcLabel1.AutoSize = true;
                this.mcLabel1.Location = new System.Drawing.Point(45, 96);
                this.mcLabel1.Name = "mcLabel1";
                this.mcLabel1.Size = new System.Drawing.Size(121, 15);
                this.mcLabel1.TabIndex = 18;
                this.mcLabel1.Tag = "lbl";
                this.mcLabel1.Text = "Comentarios material";
                // 
                // mcTextBox1
                // 
                this.mcTextBox1.BackColor = System.Drawing.Color.Azure;
                this.mcTextBox1.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.mcTextBox1.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.mcTextBox1.Location = new System.Drawing.Point(181, 93);
                this.mcTextBox1.Multiline = true;
                this.mcTextBox1.Name = "mcTextBox1";
                this.mcTextBox1.Size = new System.Drawing.Size(555, 46);
                this.mcTextBox1.TabIndex = 17;
                this.mcTextBox1.Tag = "txt";
                this.toolTip.SetToolTip(this.mcTextBox1, "Tipo de ordenador");
                // 
                // tbComentarios
                // 
                this.tbComentarios.BackColor = System.Drawing.Color.Gainsboro;
                this.tbComentarios.Controls.Add(this.btnAddcomment);
                this.tbComentarios.Controls.Add(this.txtComentarios);
                this.tbComentarios.Location = new System.Drawing.Point(4, 31);
                this.tbComentarios.Name = "tbComentarios";
                this.tbComentarios.Size = new System.Drawing.Size(767, 148);
                this.tbComentarios.TabIndex = 2;
                this.tbComentarios.Text = "Comentarios";
                // 
                // btnAddcomment
                // 
                this.btnAddcomment.BackColor = System.Drawing.Color.Gainsboro;
                this.btnAddcomment.BackgroundImage = global::appSistemas.Properties.Resources.plus_40632;
                this.btnAddcomment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                this.btnAddcomment.FlatAppearance.BorderSize = 0;
                this.btnAddcomment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.btnAddcomment.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
                this.btnAddcomment.Location = new System.Drawing.Point(683, 7);
                this.btnAddcomment.Name = "btnAddcomment";
                this.btnAddcomment.Size = new System.Drawing.Size(60, 60);
                this.btnAddcomment.Style.BackColor = System.Drawing.Color.Gainsboro;
                this.btnAddcomment.TabIndex = 51;
                this.btnAddcomment.Tag = "btn";
                this.btnAddcomment.UseVisualStyleBackColor = false;
                this.btnAddcomment.Click += new System.EventHandler(this.btnAddcomment_Click);
                // 
                // txtComentarios
                // 
                this.txtComentarios.BackColor = System.Drawing.Color.Azure;
                this.txtComentarios.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtComentarios.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtComentarios.Location = new System.Drawing.Point(6, 7);
                this.txtComentarios.Multiline = true;
                this.txtComentarios.Name = "txtComentarios";
                this.txtComentarios.Size = new System.Drawing.Size(655, 138);
                this.txtComentarios.TabIndex = 0;
                this.txtComentarios.Tag = "txt";
                // 
                // imgListLarge
                // 
                this.imgListLarge.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
                this.imgListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListLarge.ImageStream")));
                this.imgListLarge.TransparentColor = System.Drawing.Color.Transparent;
                this.imgListLarge.Images.SetKeyName(0, "32officeicons-31_89708.ico");
                this.imgListLarge.Images.SetKeyName(1, "mobile_phone_10902.ico");
                this.imgListLarge.Images.SetKeyName(2, "modelos.ico");
                // 
                // pnGmail
                // 
                this.pnGmail.Controls.Add(this.txtClaveGmail);
                this.pnGmail.Controls.Add(this.lblCtaGmail);
                this.pnGmail.Controls.Add(this.lblClaveGmail);
                this.pnGmail.Controls.Add(this.txtCtaGmail);
                this.pnGmail.Controls.Add(this.lblCuenta);
                this.pnGmail.Location = new System.Drawing.Point(502, 137);
                this.pnGmail.Name = "pnGmail";
                this.pnGmail.Size = new System.Drawing.Size(290, 89);
                this.pnGmail.TabIndex = 17;
                this.pnGmail.Tag = "pnl";
                // 
                // txtClaveGmail
                // 
                this.txtClaveGmail.BackColor = System.Drawing.Color.Azure;
                this.txtClaveGmail.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtClaveGmail.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtClaveGmail.Location = new System.Drawing.Point(102, 59);
                this.txtClaveGmail.Name = "txtClaveGmail";
                this.txtClaveGmail.Size = new System.Drawing.Size(148, 23);
                this.txtClaveGmail.TabIndex = 4;
                this.txtClaveGmail.Tag = "txt";
                this.toolTip.SetToolTip(this.txtClaveGmail, "Clave para cuenta de Gmail / Apple");
                // 
                // lblCtaGmail
                // 
                this.lblCtaGmail.AutoSize = true;
                this.lblCtaGmail.Location = new System.Drawing.Point(7, 37);
                this.lblCtaGmail.Name = "lblCtaGmail";
                this.lblCtaGmail.Size = new System.Drawing.Size(45, 15);
                this.lblCtaGmail.TabIndex = 16;
                this.lblCtaGmail.Tag = "lbl";
                this.lblCtaGmail.Text = "Cuenta";
                // 
                // lblClaveGmail
                // 
                this.lblClaveGmail.AutoSize = true;
                this.lblClaveGmail.Location = new System.Drawing.Point(7, 61);
                this.lblClaveGmail.Name = "lblClaveGmail";
                this.lblClaveGmail.Size = new System.Drawing.Size(39, 15);
                this.lblClaveGmail.TabIndex = 3;
                this.lblClaveGmail.Tag = "lbl";
                this.lblClaveGmail.Text = "Clave ";
                // 
                // txtCtaGmail
                // 
                this.txtCtaGmail.BackColor = System.Drawing.Color.Azure;
                this.txtCtaGmail.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtCtaGmail.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtCtaGmail.Location = new System.Drawing.Point(102, 33);
                this.txtCtaGmail.Name = "txtCtaGmail";
                this.txtCtaGmail.Size = new System.Drawing.Size(148, 23);
                this.txtCtaGmail.TabIndex = 4;
                this.txtCtaGmail.Tag = "txt";
                this.toolTip.SetToolTip(this.txtCtaGmail, "Cuenta Gemail /Apple");
                // 
                // lblCuenta
                // 
                this.lblCuenta.AutoSize = true;
                this.lblCuenta.Location = new System.Drawing.Point(7, 5);
                this.lblCuenta.Name = "lblCuenta";
                this.lblCuenta.Size = new System.Drawing.Size(74, 15);
                this.lblCuenta.TabIndex = 3;
                this.lblCuenta.Tag = "lbl";
                this.lblCuenta.Text = "Gmail/Apple";
                // 
                // btnGetPassEmail
                // 
                this.btnGetPassEmail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
                this.btnGetPassEmail.Location = new System.Drawing.Point(258, 32);
                this.btnGetPassEmail.Name = "btnGetPassEmail";
                this.btnGetPassEmail.Size = new System.Drawing.Size(38, 24);
                this.btnGetPassEmail.Style.Image = global::appSistemas.Properties.Resources.download_icon_mdaemon;
                this.btnGetPassEmail.TabIndex = 7;
                this.btnGetPassEmail.Tag = "btn";
                this.toolTip.SetToolTip(this.btnGetPassEmail, "Obtener clave desde Mdaemon");
                this.btnGetPassEmail.UseVisualStyleBackColor = true;
                this.btnGetPassEmail.Click += new System.EventHandler(this.btnGetPassEmail_Click);
                // 
                // btnCopyPassEmail
                // 
                this.btnCopyPassEmail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
                this.btnCopyPassEmail.Location = new System.Drawing.Point(214, 32);
                this.btnCopyPassEmail.Name = "btnCopyPassEmail";
                this.btnCopyPassEmail.Size = new System.Drawing.Size(38, 24);
                this.btnCopyPassEmail.Style.Image = global::appSistemas.Properties.Resources.copy_paste_document_file_1557;
                this.btnCopyPassEmail.TabIndex = 7;
                this.btnCopyPassEmail.Tag = "btn";
                this.toolTip.SetToolTip(this.btnCopyPassEmail, "Copiar clave de correo");
                this.btnCopyPassEmail.UseVisualStyleBackColor = true;
                this.btnCopyPassEmail.Click += new System.EventHandler(this.btnCopyPassEmail_Click);
                // 
                // tabPage3
                // 
                this.tabPage3.Location = new System.Drawing.Point(4, 24);
                this.tabPage3.Name = "tabPage3";
                this.tabPage3.Size = new System.Drawing.Size(768, 189);
                this.tabPage3.TabIndex = 0;
                this.tabPage3.Text = "tabPage3";
                this.tabPage3.UseVisualStyleBackColor = true;
                // 
                // tabPage4
                // 
                this.tabPage4.Location = new System.Drawing.Point(4, 24);
                this.tabPage4.Name = "tabPage4";
                this.tabPage4.Size = new System.Drawing.Size(768, 189);
                this.tabPage4.TabIndex = 1;
                this.tabPage4.Text = "tabPage4";
                this.tabPage4.UseVisualStyleBackColor = true;
                // 
                // btnCopyEmail
                // 
                this.btnCopyEmail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
                this.btnCopyEmail.Location = new System.Drawing.Point(258, 61);
                this.btnCopyEmail.Name = "btnCopyEmail";
                this.btnCopyEmail.Size = new System.Drawing.Size(38, 24);
                this.btnCopyEmail.Style.BackColor = System.Drawing.Color.LightBlue;
                this.btnCopyEmail.Style.Image = global::appSistemas.Properties.Resources.copy_paste_document_file_1557;
                this.btnCopyEmail.TabIndex = 13;
                this.btnCopyEmail.Tag = "btn";
                this.toolTip.SetToolTip(this.btnCopyEmail, "Copiar Email");
                this.btnCopyEmail.UseVisualStyleBackColor = true;
                this.btnCopyEmail.Click += new System.EventHandler(this.btnCopyEmail_Click);
                // 
                // lblZona
                // 
                this.lblZona.AutoSize = true;
                this.lblZona.Location = new System.Drawing.Point(261, 38);
                this.lblZona.Name = "lblZona";
                this.lblZona.Size = new System.Drawing.Size(34, 15);
                this.lblZona.TabIndex = 3;
                this.lblZona.Tag = "lbl";
                this.lblZona.Text = "Zona";
                // 
                // cboDepartamento
                // 
                this.cboDepartamento.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.BottomLeft;
                this.cboDepartamento.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
                this.cboDepartamento.Location = new System.Drawing.Point(102, 64);
                this.cboDepartamento.Name = "cboDepartamento";
                this.cboDepartamento.Size = new System.Drawing.Size(138, 23);
                this.cboDepartamento.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                this.cboDepartamento.TabIndex = 15;
                this.cboDepartamento.Tag = "cbo";
                this.cboDepartamento.Visible = false;
                // 
                // txtZona
                // 
                this.txtZona.BackColor = System.Drawing.Color.Azure;
                this.txtZona.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtZona.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtZona.Location = new System.Drawing.Point(309, 35);
                this.txtZona.Name = "txtZona";
                this.txtZona.Size = new System.Drawing.Size(167, 23);
                this.txtZona.TabIndex = 4;
                this.txtZona.Tag = "txt";
                this.txtZona.Visible = false;
                // 
                // lblTipoEmpleado
                // 
                this.lblTipoEmpleado.AutoSize = true;
                this.lblTipoEmpleado.Location = new System.Drawing.Point(7, 9);
                this.lblTipoEmpleado.Name = "lblTipoEmpleado";
                this.lblTipoEmpleado.Size = new System.Drawing.Size(87, 15);
                this.lblTipoEmpleado.TabIndex = 3;
                this.lblTipoEmpleado.Tag = "lbl";
                this.lblTipoEmpleado.Text = "Tipo Empleado";
                // 
                // txtTipoUsuario
                // 
                this.txtTipoUsuario.BackColor = System.Drawing.Color.Azure;
                this.txtTipoUsuario.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtTipoUsuario.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtTipoUsuario.Location = new System.Drawing.Point(102, 6);
                this.txtTipoUsuario.Name = "txtTipoUsuario";
                this.txtTipoUsuario.Size = new System.Drawing.Size(139, 23);
                this.txtTipoUsuario.TabIndex = 4;
                this.txtTipoUsuario.Tag = "txt";
                this.txtTipoUsuario.Visible = false;
                // 
                // cboTipoUsuario
                // 
                this.cboTipoUsuario.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.BottomLeft;
                this.cboTipoUsuario.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
                this.cboTipoUsuario.Location = new System.Drawing.Point(102, 6);
                this.cboTipoUsuario.Name = "cboTipoUsuario";
                this.cboTipoUsuario.Size = new System.Drawing.Size(139, 23);
                this.cboTipoUsuario.Style.DropDownStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
                this.cboTipoUsuario.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                this.cboTipoUsuario.TabIndex = 14;
                this.cboTipoUsuario.Tag = "cbo";
                this.toolTip.SetToolTip(this.cboTipoUsuario, "Tipo empleado");
                this.cboTipoUsuario.Visible = false;
                // 
                // cboZona
                // 
                this.cboZona.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.BottomLeft;
                this.cboZona.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
                this.cboZona.Location = new System.Drawing.Point(309, 35);
                this.cboZona.Name = "cboZona";
                this.cboZona.Size = new System.Drawing.Size(167, 23);
                this.cboZona.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                this.cboZona.TabIndex = 14;
                this.cboZona.Tag = "cbo";
                this.toolTip.SetToolTip(this.cboZona, "Zona");
                this.cboZona.Visible = false;
                // 
                // lbltipoFV
                // 
                this.lbltipoFV.AutoSize = true;
                this.lbltipoFV.Location = new System.Drawing.Point(7, 38);
                this.lbltipoFV.Name = "lbltipoFV";
                this.lbltipoFV.Size = new System.Drawing.Size(53, 15);
                this.lbltipoFV.TabIndex = 3;
                this.lbltipoFV.Tag = "lbl";
                this.lbltipoFV.Text = "Tipo F.V.";
                // 
                // txtTipoFV
                // 
                this.txtTipoFV.BackColor = System.Drawing.Color.Azure;
                this.txtTipoFV.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtTipoFV.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtTipoFV.Location = new System.Drawing.Point(102, 35);
                this.txtTipoFV.Name = "txtTipoFV";
                this.txtTipoFV.Size = new System.Drawing.Size(138, 23);
                this.txtTipoFV.TabIndex = 4;
                this.txtTipoFV.Tag = "txt";
                this.txtTipoFV.Visible = false;
                // 
                // cboTipoFV
                // 
                this.cboTipoFV.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.BottomLeft;
                this.cboTipoFV.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
                this.cboTipoFV.Location = new System.Drawing.Point(102, 35);
                this.cboTipoFV.Name = "cboTipoFV";
                this.cboTipoFV.Size = new System.Drawing.Size(138, 23);
                this.cboTipoFV.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                this.cboTipoFV.TabIndex = 14;
                this.cboTipoFV.Tag = "cbo";
                this.cboTipoFV.ThemeName = "Tipo de Fuerza de Venta";
                this.cboTipoFV.Visible = false;
                // 
                // mcPanel1
                // 
                this.mcPanel1.Controls.Add(this.btnCopyEmail);
                this.mcPanel1.Controls.Add(this.btnGetPassEmail);
                this.mcPanel1.Controls.Add(this.lblLicOffice);
                this.mcPanel1.Controls.Add(this.txtClave365);
                this.mcPanel1.Controls.Add(this.txtClaveEmail);
                this.mcPanel1.Controls.Add(this.btnCopyPassEmail);
                this.mcPanel1.Controls.Add(this.lblClaveEmail);
                this.mcPanel1.Controls.Add(this.btnCopyPass365);
                this.mcPanel1.Controls.Add(this.txtEmail);
                this.mcPanel1.Controls.Add(this.lblEmail);
                this.mcPanel1.Location = new System.Drawing.Point(502, 44);
                this.mcPanel1.Name = "mcPanel1";
                this.mcPanel1.Size = new System.Drawing.Size(306, 87);
                this.mcPanel1.TabIndex = 18;
                this.mcPanel1.Tag = "pnl";
                // 
                // mcPanel2
                // 
                this.mcPanel2.Controls.Add(this.txtExtMov);
                this.mcPanel2.Controls.Add(this.txtMovil);
                this.mcPanel2.Controls.Add(this.lblMovil);
                this.mcPanel2.Controls.Add(this.lblExtMovil);
                this.mcPanel2.Controls.Add(this.txtExtension);
                this.mcPanel2.Controls.Add(this.lblExtension);
                this.mcPanel2.Controls.Add(this.txtTelf1);
                this.mcPanel2.Controls.Add(this.lblTelf1);
                this.mcPanel2.Location = new System.Drawing.Point(1, 232);
                this.mcPanel2.Name = "mcPanel2";
                this.mcPanel2.Size = new System.Drawing.Size(494, 64);
                this.mcPanel2.TabIndex = 19;
                this.mcPanel2.Tag = "pnl";
                // 
                // mcPanel4
                // 
                this.mcPanel4.Controls.Add(this.lblIdUsuario);
                this.mcPanel4.Controls.Add(this.txtIdEmp);
                this.mcPanel4.Controls.Add(this.lblNombre);
                this.mcPanel4.Controls.Add(this.txtNombre);
                this.mcPanel4.Controls.Add(this.lblCodEmp);
                this.mcPanel4.Controls.Add(this.txtCodEmp);
                this.mcPanel4.Controls.Add(this.txtalias);
                this.mcPanel4.Controls.Add(this.txtFechaUltModif);
                this.mcPanel4.Location = new System.Drawing.Point(0, 44);
                this.mcPanel4.Name = "mcPanel4";
                this.mcPanel4.Size = new System.Drawing.Size(495, 86);
                this.mcPanel4.TabIndex = 21;
                this.mcPanel4.Tag = "pnl";
                // 
                // cboCentro
                // 
                this.cboCentro.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.BottomLeft;
                this.cboCentro.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
                this.cboCentro.Location = new System.Drawing.Point(310, 64);
                this.cboCentro.Name = "cboCentro";
                this.cboCentro.Size = new System.Drawing.Size(167, 23);
                this.cboCentro.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                this.cboCentro.TabIndex = 18;
                this.cboCentro.Tag = "cbo";
                this.cboCentro.Visible = false;
                // 
                // lblCentro
                // 
                this.lblCentro.AutoSize = true;
                this.lblCentro.Location = new System.Drawing.Point(261, 67);
                this.lblCentro.Name = "lblCentro";
                this.lblCentro.Size = new System.Drawing.Size(43, 15);
                this.lblCentro.TabIndex = 16;
                this.lblCentro.Tag = "lbl";
                this.lblCentro.Text = "Centro";
                // 
                // txtCentro
                // 
                this.txtCentro.BackColor = System.Drawing.Color.Azure;
                this.txtCentro.BeforeTouchSize = new System.Drawing.Size(167, 23);
                this.txtCentro.FocusBorderColor = System.Drawing.Color.BlueViolet;
                this.txtCentro.Location = new System.Drawing.Point(310, 64);
                this.txtCentro.Name = "txtCentro";
                this.txtCentro.Size = new System.Drawing.Size(167, 23);
                this.txtCentro.TabIndex = 17;
                this.txtCentro.Tag = "txt";
                this.txtCentro.Visible = false;
                // 
                // mcPanel3
                // 
                this.mcPanel3.Controls.Add(this.cboCentro);
                this.mcPanel3.Controls.Add(this.cboEstado);
                this.mcPanel3.Controls.Add(this.lblCentro);
                this.mcPanel3.Controls.Add(this.txtCentro);
                this.mcPanel3.Controls.Add(this.cboZona);
                this.mcPanel3.Controls.Add(this.cboTipoUsuario);
                this.mcPanel3.Controls.Add(this.lblZona);
                this.mcPanel3.Controls.Add(this.cboTipoFV);
                this.mcPanel3.Controls.Add(this.cboDepartamento);
                this.mcPanel3.Controls.Add(this.txtDepartamento);
                this.mcPanel3.Controls.Add(this.txtZona);
                this.mcPanel3.Controls.Add(this.txtEstado);
                this.mcPanel3.Controls.Add(this.lbltipoFV);
                this.mcPanel3.Controls.Add(this.lblEstado);
                this.mcPanel3.Controls.Add(this.lblDepartamento);
                this.mcPanel3.Controls.Add(this.lblTipoEmpleado);
                this.mcPanel3.Controls.Add(this.txtTipoUsuario);
                this.mcPanel3.Controls.Add(this.txtTipoFV);
                this.mcPanel3.Location = new System.Drawing.Point(1, 134);
                this.mcPanel3.Name = "mcPanel3";
                this.mcPanel3.Size = new System.Drawing.Size(494, 93);
                this.mcPanel3.TabIndex = 22;
                this.mcPanel3.Tag = "pnl";
                // 
                // frmUsuario
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(810, 506);
                this.Controls.Add(this.mcPanel3);
                this.Controls.Add(this.pnGmail);
                this.Controls.Add(this.mcPanel4);
                this.Controls.Add(this.mcPanel2);
                this.Controls.Add(this.mcPanel1);
                this.Controls.Add(this.tabUsuario);
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.Name = "frmUsuario";
                this.Text = "frmUsuario";
                this.Load += new System.EventHandler(this.frmUsuario_Load);
                this.Controls.SetChildIndex(this.tabUsuario, 0);
                this.Controls.SetChildIndex(this.mcPanel1, 0);
                this.Controls.SetChildIndex(this.mcPanel2, 0);
                this.Controls.SetChildIndex(this.mcPanel4, 0);
                this.Controls.SetChildIndex(this.pnGmail, 0);
                this.Controls.SetChildIndex(this.mcPanel3, 0);
                ((System.ComponentModel.ISupportInitialize)(this.txtIdEmp)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCodEmp)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtalias)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtExtMov)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtMovil)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelf1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtDepartamento)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboEstado)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtExtension)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelMarca)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtClaveEmail)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtClave365)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtFechaUltModif)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtPUK)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtICC)).EndInit();
                this.tabUsuario.ResumeLayout(false);
                this.tbOrdenador.ResumeLayout(false);
                this.tbOrdenador.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdFechaEntrega)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdTAG)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdSisOp)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdTipo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdNserie)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdCodigo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdModelo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtOrdMarca)).EndInit();
                this.tbTelefono.ResumeLayout(false);
                this.tbTelefono.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtGrupoTelCiudad)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtGrupoTel)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelFechaEntrega)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelImei)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTelModelo)).EndInit();
                this.tbMaterial.ResumeLayout(false);
                this.tbMaterial.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.chkMonitorAdicional)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkMaterialDevuelto)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtMonitorAdicional)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.mcTextBox1)).EndInit();
                this.tbComentarios.ResumeLayout(false);
                this.tbComentarios.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtComentarios)).EndInit();
                this.pnGmail.ResumeLayout(false);
                this.pnGmail.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtClaveGmail)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCtaGmail)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboDepartamento)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtZona)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTipoUsuario)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboTipoUsuario)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboZona)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtTipoFV)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.cboTipoFV)).EndInit();
                this.mcPanel1.ResumeLayout(false);
                this.mcPanel1.PerformLayout();
                this.mcPanel2.ResumeLayout(false);
                this.mcPanel2.PerformLayout();
                this.mcPanel4.ResumeLayout(false);
                this.mcPanel4.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.cboCentro)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCentro)).EndInit();
                this.mcPanel3.ResumeLayout(false);
                this.mcPanel3.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
        }
        #endregion
    }
}
