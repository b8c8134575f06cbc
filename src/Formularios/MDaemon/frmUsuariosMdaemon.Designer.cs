namespace appSistemas.Formularios.MDaemon
{
    partial class frmUsuariosMdaemon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsuariosMdaemon));
            this.tbcMDaemon = new appSistemas.CustomClass.mcTabControl();
            this.tbUserDetail = new System.Windows.Forms.TabPage();
            this.txtNotas = new appSistemas.CustomClass.mcTextBox();
            this.txtMailDir = new appSistemas.CustomClass.mcTextBox();
            this.txtEmailUser = new appSistemas.CustomClass.mcTextBox();
            this.txtEmailPass = new appSistemas.CustomClass.mcTextBox();
            this.txtEmailFechaCreacion = new appSistemas.CustomClass.mcTextBox();
            this.txtEmailUserNombre = new appSistemas.CustomClass.mcTextBox();
            this.txtEmailUserApellidos = new appSistemas.CustomClass.mcTextBox();
            this.mcLabel13 = new appSistemas.CustomClass.mcLabel();
            this.mcLabel12 = new appSistemas.CustomClass.mcLabel();
            this.mcLabel6 = new appSistemas.CustomClass.mcLabel();
            this.lblEstado = new appSistemas.CustomClass.mcLabel();
            this.mcLabel5 = new appSistemas.CustomClass.mcLabel();
            this.mcLabel4 = new appSistemas.CustomClass.mcLabel();
            this.mcLabel3 = new appSistemas.CustomClass.mcLabel();
            this.mcLabel2 = new appSistemas.CustomClass.mcLabel();
            this.mcLabel1 = new appSistemas.CustomClass.mcLabel();
            this.btnCopiarPass = new appSistemas.CustomClass.mcButton();
            this.btnCambioPass = new appSistemas.CustomClass.mcButton();
            this.btnAutoRespuesta = new appSistemas.CustomClass.mcButton();
            this.btnActualizarEstado = new appSistemas.CustomClass.mcButton();
            this.chkCongelada = new appSistemas.CustomClass.mcCheckBox();
            this.chkBloqueada = new appSistemas.CustomClass.mcCheckBox();
            this.mcCheckBox2 = new appSistemas.CustomClass.mcCheckBox();
            this.mcCheckBox1 = new appSistemas.CustomClass.mcCheckBox();
            this.tbListDistrib = new System.Windows.Forms.TabPage();
            this.sfDgListaDistrib = new appSistemas.CustomClass.mcDataGrid();
            this.tbAlias = new System.Windows.Forms.TabPage();
            this.sfDgListaAlias = new appSistemas.CustomClass.mcDataGrid();
            this.tbGrupos = new System.Windows.Forms.TabPage();
            this.sfDgListaGrupos = new appSistemas.CustomClass.mcDataGrid();
            this.tbReenvios = new System.Windows.Forms.TabPage();
            this.pnFechaFW = new appSistemas.CustomClass.mcPanel();
            this.dtReenvioHasta = new appSistemas.CustomClass.mcDateTimePicker();
            this.dtReenvioDesde = new appSistemas.CustomClass.mcDateTimePicker();
            this.lblHasta = new appSistemas.CustomClass.mcLabel();
            this.lblDesde = new appSistemas.CustomClass.mcLabel();
            this.mcLabel18 = new appSistemas.CustomClass.mcLabel();
            this.lblCuentas = new appSistemas.CustomClass.mcLabel();
            this.chkViernes = new appSistemas.CustomClass.mcCheckBox();
            this.chkSabado = new appSistemas.CustomClass.mcCheckBox();
            this.chkDomingo = new appSistemas.CustomClass.mcCheckBox();
            this.chkJueves = new appSistemas.CustomClass.mcCheckBox();
            this.chkRetainMsg = new appSistemas.CustomClass.mcCheckBox();
            this.chkMiercoles = new appSistemas.CustomClass.mcCheckBox();
            this.chkMartes = new appSistemas.CustomClass.mcCheckBox();
            this.chkLunes = new appSistemas.CustomClass.mcCheckBox();
            this.btnGrabarReenvios = new appSistemas.CustomClass.mcButton();
            this.txtReenvioDomain = new appSistemas.CustomClass.mcTextBox();
            this.txtCtasReenvio = new appSistemas.CustomClass.mcTextBox();
            this.tbMigracion = new System.Windows.Forms.TabPage();
            this.pbEmail = new appSistemas.CustomClass.mcPictureBox();
            this.cboSelWebMail = new appSistemas.CustomClass.mcComboBox();
            this.lblFormatoWebMail = new appSistemas.CustomClass.mcLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMain = new appSistemas.CustomClass.mcToolStrip();
            this.lblUsuario = new System.Windows.Forms.ToolStripLabel();
            this.txtUser = new System.Windows.Forms.ToolStripTextBox();
            this.cboDominios = new System.Windows.Forms.ToolStripComboBox();
            this.txtFullNameLabel = new System.Windows.Forms.ToolStripTextBox();
            this.mcToolTip1 = new appSistemas.CustomClass.mcToolTip();
            this.tbcMDaemon.SuspendLayout();
            this.tbUserDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailFechaCreacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUserNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUserApellidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCongelada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBloqueada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcCheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcCheckBox1)).BeginInit();
            this.tbListDistrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListaDistrib)).BeginInit();
            this.tbAlias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListaAlias)).BeginInit();
            this.tbGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListaGrupos)).BeginInit();
            this.tbReenvios.SuspendLayout();
            this.pnFechaFW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkViernes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJueves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetainMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiercoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReenvioDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtasReenvio)).BeginInit();
            this.tbMigracion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelWebMail)).BeginInit();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcMDaemon
            // 
            this.tbcMDaemon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcMDaemon.Controls.Add(this.tbUserDetail);
            this.tbcMDaemon.Controls.Add(this.tbListDistrib);
            this.tbcMDaemon.Controls.Add(this.tbAlias);
            this.tbcMDaemon.Controls.Add(this.tbGrupos);
            this.tbcMDaemon.Controls.Add(this.tbReenvios);
            this.tbcMDaemon.Controls.Add(this.tbMigracion);
            this.tbcMDaemon.HotTrack = true;
            this.tbcMDaemon.ImageList = this.imageList1;
            this.tbcMDaemon.ItemSize = new System.Drawing.Size(150, 40);
            this.tbcMDaemon.Location = new System.Drawing.Point(0, 81);
            this.tbcMDaemon.Multiline = true;
            this.tbcMDaemon.Name = "tbcMDaemon";
            this.tbcMDaemon.SelectedIndex = 0;
            this.tbcMDaemon.ShowToolTips = true;
            this.tbcMDaemon.Size = new System.Drawing.Size(957, 450);
            this.tbcMDaemon.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbcMDaemon.TabIndex = 2;
            this.tbcMDaemon.Tag = "tab";
            this.tbcMDaemon.SelectedIndexChanged += new System.EventHandler(this.tbcMDaemon_SelectedIndexChanged);
            this.tbReenvios.Enter += new System.EventHandler(this.tbReenvios_Enter);
            // 
            // tbUserDetail
            // 
            this.tbUserDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbUserDetail.Controls.Add(this.txtNotas);
            this.tbUserDetail.Controls.Add(this.txtMailDir);
            this.tbUserDetail.Controls.Add(this.txtEmailUser);
            this.tbUserDetail.Controls.Add(this.txtEmailPass);
            this.tbUserDetail.Controls.Add(this.txtEmailFechaCreacion);
            this.tbUserDetail.Controls.Add(this.txtEmailUserNombre);
            this.tbUserDetail.Controls.Add(this.txtEmailUserApellidos);
            this.tbUserDetail.Controls.Add(this.mcLabel13);
            this.tbUserDetail.Controls.Add(this.mcLabel12);
            this.tbUserDetail.Controls.Add(this.mcLabel6);
            this.tbUserDetail.Controls.Add(this.lblEstado);
            this.tbUserDetail.Controls.Add(this.mcLabel5);
            this.tbUserDetail.Controls.Add(this.mcLabel4);
            this.tbUserDetail.Controls.Add(this.mcLabel3);
            this.tbUserDetail.Controls.Add(this.mcLabel2);
            this.tbUserDetail.Controls.Add(this.mcLabel1);
            this.tbUserDetail.Controls.Add(this.btnCopiarPass);
            this.tbUserDetail.Controls.Add(this.btnCambioPass);
            this.tbUserDetail.Controls.Add(this.btnAutoRespuesta);
            this.tbUserDetail.Controls.Add(this.btnActualizarEstado);
            this.tbUserDetail.Controls.Add(this.chkCongelada);
            this.tbUserDetail.Controls.Add(this.chkBloqueada);
            this.tbUserDetail.Controls.Add(this.mcCheckBox2);
            this.tbUserDetail.Controls.Add(this.mcCheckBox1);
            this.tbUserDetail.ImageKey = "admin_user_man_22187.png";
            this.tbUserDetail.Location = new System.Drawing.Point(4, 44);
            this.tbUserDetail.Name = "tbUserDetail";
            this.tbUserDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tbUserDetail.Size = new System.Drawing.Size(949, 402);
            this.tbUserDetail.TabIndex = 0;
            this.tbUserDetail.Text = "Datos Usuario";
            this.tbUserDetail.Enter += new System.EventHandler(this.tbUserDetail_Enter);
            // 
            // txtNotas
            // 
            this.txtNotas.BackColor = System.Drawing.Color.Azure;
            this.txtNotas.BeforeTouchSize = new System.Drawing.Size(570, 23);
            this.txtNotas.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtNotas.Location = new System.Drawing.Point(519, 263);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ReadOnly = true;
            this.txtNotas.Size = new System.Drawing.Size(400, 95);
            this.txtNotas.TabIndex = 6;
            this.txtNotas.Tag = "txt";
            // 
            // txtMailDir
            // 
            this.txtMailDir.BackColor = System.Drawing.Color.Azure;
            this.txtMailDir.BeforeTouchSize = new System.Drawing.Size(570, 23);
            this.txtMailDir.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtMailDir.Location = new System.Drawing.Point(519, 203);
            this.txtMailDir.Name = "txtMailDir";
            this.txtMailDir.ReadOnly = true;
            this.txtMailDir.Size = new System.Drawing.Size(400, 23);
            this.txtMailDir.TabIndex = 5;
            this.txtMailDir.Tag = "txt";
            // 
            // txtEmailUser
            // 
            this.txtEmailUser.BackColor = System.Drawing.Color.Azure;
            this.txtEmailUser.BeforeTouchSize = new System.Drawing.Size(570, 23);
            this.txtEmailUser.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtEmailUser.Location = new System.Drawing.Point(148, 18);
            this.txtEmailUser.Name = "txtEmailUser";
            this.txtEmailUser.ReadOnly = true;
            this.txtEmailUser.Size = new System.Drawing.Size(233, 23);
            this.txtEmailUser.TabIndex = 0;
            this.txtEmailUser.Tag = "txt";
            // 
            // txtEmailPass
            // 
            this.txtEmailPass.BackColor = System.Drawing.Color.Azure;
            this.txtEmailPass.BeforeTouchSize = new System.Drawing.Size(570, 23);
            this.txtEmailPass.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtEmailPass.Location = new System.Drawing.Point(148, 51);
            this.txtEmailPass.Name = "txtEmailPass";
            this.txtEmailPass.ReadOnly = true;
            this.txtEmailPass.Size = new System.Drawing.Size(233, 23);
            this.txtEmailPass.TabIndex = 1;
            this.txtEmailPass.Tag = "txt";
            this.txtEmailPass.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtEmailPass_MouseDoubleClick);
            this.txtEmailPass.MouseLeave += new System.EventHandler(this.txtEmailPass_MouseLeave);
            this.txtEmailPass.MouseHover += new System.EventHandler(this.txtEmailPass_MouseHover);
            // 
            // txtEmailFechaCreacion
            // 
            this.txtEmailFechaCreacion.BackColor = System.Drawing.Color.Azure;
            this.txtEmailFechaCreacion.BeforeTouchSize = new System.Drawing.Size(570, 23);
            this.txtEmailFechaCreacion.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtEmailFechaCreacion.Location = new System.Drawing.Point(148, 84);
            this.txtEmailFechaCreacion.Name = "txtEmailFechaCreacion";
            this.txtEmailFechaCreacion.ReadOnly = true;
            this.txtEmailFechaCreacion.Size = new System.Drawing.Size(233, 23);
            this.txtEmailFechaCreacion.TabIndex = 2;
            this.txtEmailFechaCreacion.Tag = "txt";
            // 
            // txtEmailUserNombre
            // 
            this.txtEmailUserNombre.BackColor = System.Drawing.Color.Azure;
            this.txtEmailUserNombre.BeforeTouchSize = new System.Drawing.Size(570, 23);
            this.txtEmailUserNombre.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtEmailUserNombre.Location = new System.Drawing.Point(148, 117);
            this.txtEmailUserNombre.Name = "txtEmailUserNombre";
            this.txtEmailUserNombre.ReadOnly = true;
            this.txtEmailUserNombre.Size = new System.Drawing.Size(233, 23);
            this.txtEmailUserNombre.TabIndex = 3;
            this.txtEmailUserNombre.Tag = "txt";
            // 
            // txtEmailUserApellidos
            // 
            this.txtEmailUserApellidos.BackColor = System.Drawing.Color.Azure;
            this.txtEmailUserApellidos.BeforeTouchSize = new System.Drawing.Size(570, 23);
            this.txtEmailUserApellidos.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtEmailUserApellidos.Location = new System.Drawing.Point(148, 150);
            this.txtEmailUserApellidos.Name = "txtEmailUserApellidos";
            this.txtEmailUserApellidos.ReadOnly = true;
            this.txtEmailUserApellidos.Size = new System.Drawing.Size(233, 23);
            this.txtEmailUserApellidos.TabIndex = 4;
            this.txtEmailUserApellidos.Tag = "txt";
            // 
            // mcLabel13
            // 
            this.mcLabel13.AutoSize = true;
            this.mcLabel13.Location = new System.Drawing.Point(519, 182);
            this.mcLabel13.Name = "mcLabel13";
            this.mcLabel13.Size = new System.Drawing.Size(117, 15);
            this.mcLabel13.TabIndex = 24;
            this.mcLabel13.Tag = "lbl";
            this.mcLabel13.Text = "Directorio del buzón ";
            // 
            // mcLabel12
            // 
            this.mcLabel12.AutoSize = true;
            this.mcLabel12.Location = new System.Drawing.Point(525, 240);
            this.mcLabel12.Name = "mcLabel12";
            this.mcLabel12.Size = new System.Drawing.Size(75, 15);
            this.mcLabel12.TabIndex = 23;
            this.mcLabel12.Tag = "lbl";
            this.mcLabel12.Text = "Comentarios";
            // 
            // mcLabel6
            // 
            this.mcLabel6.AutoSize = true;
            this.mcLabel6.Location = new System.Drawing.Point(241, 196);
            this.mcLabel6.Name = "mcLabel6";
            this.mcLabel6.Size = new System.Drawing.Size(83, 15);
            this.mcLabel6.TabIndex = 19;
            this.mcLabel6.Tag = "lbl";
            this.mcLabel6.Text = "Autorespuesta";
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(48, 197);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(42, 15);
            this.lblEstado.TabIndex = 19;
            this.lblEstado.Tag = "lbl";
            this.lblEstado.Text = "Estado";
            // 
            // mcLabel5
            // 
            this.mcLabel5.AutoSize = true;
            this.mcLabel5.Location = new System.Drawing.Point(48, 154);
            this.mcLabel5.Name = "mcLabel5";
            this.mcLabel5.Size = new System.Drawing.Size(56, 15);
            this.mcLabel5.TabIndex = 17;
            this.mcLabel5.Tag = "lbl";
            this.mcLabel5.Text = "Apellidos";
            // 
            // mcLabel4
            // 
            this.mcLabel4.AutoSize = true;
            this.mcLabel4.Location = new System.Drawing.Point(48, 120);
            this.mcLabel4.Name = "mcLabel4";
            this.mcLabel4.Size = new System.Drawing.Size(51, 15);
            this.mcLabel4.TabIndex = 16;
            this.mcLabel4.Tag = "lbl";
            this.mcLabel4.Text = "Nombre";
            this.mcLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mcLabel3
            // 
            this.mcLabel3.AutoSize = true;
            this.mcLabel3.Location = new System.Drawing.Point(48, 88);
            this.mcLabel3.Name = "mcLabel3";
            this.mcLabel3.Size = new System.Drawing.Size(88, 15);
            this.mcLabel3.TabIndex = 15;
            this.mcLabel3.Tag = "lbl";
            this.mcLabel3.Text = "Fecha Creación";
            // 
            // mcLabel2
            // 
            this.mcLabel2.AutoSize = true;
            this.mcLabel2.Location = new System.Drawing.Point(48, 54);
            this.mcLabel2.Name = "mcLabel2";
            this.mcLabel2.Size = new System.Drawing.Size(67, 15);
            this.mcLabel2.TabIndex = 14;
            this.mcLabel2.Tag = "lbl";
            this.mcLabel2.Text = "Contraseña";
            // 
            // mcLabel1
            // 
            this.mcLabel1.AutoSize = true;
            this.mcLabel1.Location = new System.Drawing.Point(48, 22);
            this.mcLabel1.Name = "mcLabel1";
            this.mcLabel1.Size = new System.Drawing.Size(36, 15);
            this.mcLabel1.TabIndex = 13;
            this.mcLabel1.Tag = "lbl";
            this.mcLabel1.Text = "Email";
            // 
            // btnCopiarPass
            // 
            this.btnCopiarPass.BackgroundImage = global::appSistemas.Properties.Resources.passCopy;
            this.btnCopiarPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCopiarPass.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnCopiarPass.Location = new System.Drawing.Point(399, 15);
            this.btnCopiarPass.Name = "btnCopiarPass";
            this.btnCopiarPass.Size = new System.Drawing.Size(70, 59);
            this.btnCopiarPass.TabIndex = 11;
            this.btnCopiarPass.Tag = "btn";
            this.mcToolTip1.SetToolTip(this.btnCopiarPass, "Copiar la contraseña en el portapapeles");
            this.btnCopiarPass.UseVisualStyleBackColor = true;
            this.btnCopiarPass.Click += new System.EventHandler(this.btnCopiarPass_Click);
            // 
            // btnCambioPass
            // 
            this.btnCambioPass.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnCambioPass.ImageSize = new System.Drawing.Size(60, 60);
            this.btnCambioPass.Location = new System.Drawing.Point(403, 101);
            this.btnCambioPass.Name = "btnCambioPass";
            this.btnCambioPass.Size = new System.Drawing.Size(63, 54);
            this.btnCambioPass.Style.Image = global::appSistemas.Properties.Resources.cambioPass;
            this.btnCambioPass.TabIndex = 10;
            this.btnCambioPass.Tag = "btn";
            this.mcToolTip1.SetToolTip(this.btnCambioPass, "Cambiar Contraseña");
            this.btnCambioPass.UseVisualStyleBackColor = true;
            this.btnCambioPass.Click += new System.EventHandler(this.btnCambioPass_Click);
            // 
            // btnAutoRespuesta
            // 
            this.btnAutoRespuesta.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnAutoRespuesta.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAutoRespuesta.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAutoRespuesta.ImageSize = new System.Drawing.Size(48, 48);
            this.btnAutoRespuesta.Location = new System.Drawing.Point(258, 284);
            this.btnAutoRespuesta.Name = "btnAutoRespuesta";
            this.btnAutoRespuesta.Size = new System.Drawing.Size(92, 81);
            this.btnAutoRespuesta.Style.Image = global::appSistemas.Properties.Resources.seo_y_web_48;
            this.btnAutoRespuesta.TabIndex = 9;
            this.btnAutoRespuesta.Tag = "btn";
            this.btnAutoRespuesta.Text = "Auto Resp.";
            this.btnAutoRespuesta.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAutoRespuesta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAutoRespuesta.UseVisualStyleBackColor = true;
            // 
            // btnActualizarEstado
            // 
            this.btnActualizarEstado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnActualizarEstado.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnActualizarEstado.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnActualizarEstado.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnActualizarEstado.ImageSize = new System.Drawing.Size(48, 48);
            this.btnActualizarEstado.Location = new System.Drawing.Point(77, 284);
            this.btnActualizarEstado.Name = "btnActualizarEstado";
            this.btnActualizarEstado.Size = new System.Drawing.Size(92, 81);
            this.btnActualizarEstado.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnActualizarEstado.Style.Image = global::appSistemas.Properties.Resources.seo_y_web_48;
            this.btnActualizarEstado.TabIndex = 9;
            this.btnActualizarEstado.Tag = "btn";
            this.btnActualizarEstado.Text = "Estado Cta.";
            this.btnActualizarEstado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnActualizarEstado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnActualizarEstado.UseVisualStyleBackColor = false;
            // 
            // chkCongelada
            // 
            this.chkCongelada.AccessibilityEnabled = true;
            this.chkCongelada.BeforeTouchSize = new System.Drawing.Size(114, 21);
            this.chkCongelada.Location = new System.Drawing.Point(77, 224);
            this.chkCongelada.Name = "chkCongelada";
            this.chkCongelada.Size = new System.Drawing.Size(114, 21);
            this.chkCongelada.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkCongelada.TabIndex = 6;
            this.chkCongelada.Tag = "chk";
            this.chkCongelada.Text = "Cta. Congelada";
            this.chkCongelada.ThemeName = "Metro";
            // 
            // chkBloqueada
            // 
            this.chkBloqueada.AccessibilityEnabled = true;
            this.chkBloqueada.BeforeTouchSize = new System.Drawing.Size(114, 21);
            this.chkBloqueada.Location = new System.Drawing.Point(77, 251);
            this.chkBloqueada.Name = "chkBloqueada";
            this.chkBloqueada.Size = new System.Drawing.Size(114, 21);
            this.chkBloqueada.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkBloqueada.TabIndex = 5;
            this.chkBloqueada.Tag = "chk";
            this.chkBloqueada.Text = "Cta. Bloqueada";
            this.chkBloqueada.ThemeName = "Metro";
            // 
            // mcCheckBox2
            // 
            this.mcCheckBox2.AccessibilityEnabled = true;
            this.mcCheckBox2.BeforeTouchSize = new System.Drawing.Size(106, 21);
            this.mcCheckBox2.Location = new System.Drawing.Point(258, 221);
            this.mcCheckBox2.Name = "mcCheckBox2";
            this.mcCheckBox2.Size = new System.Drawing.Size(106, 21);
            this.mcCheckBox2.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.mcCheckBox2.TabIndex = 7;
            this.mcCheckBox2.Tag = "chk";
            this.mcCheckBox2.Text = "mcCheckBox1";
            this.mcCheckBox2.ThemeName = "Metro";
            // 
            // mcCheckBox1
            // 
            this.mcCheckBox1.AccessibilityEnabled = true;
            this.mcCheckBox1.BeforeTouchSize = new System.Drawing.Size(106, 21);
            this.mcCheckBox1.Location = new System.Drawing.Point(258, 246);
            this.mcCheckBox1.Name = "mcCheckBox1";
            this.mcCheckBox1.Size = new System.Drawing.Size(106, 21);
            this.mcCheckBox1.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.mcCheckBox1.TabIndex = 4;
            this.mcCheckBox1.Tag = "chk";
            this.mcCheckBox1.Text = "mcCheckBox1";
            this.mcCheckBox1.ThemeName = "Metro";
            // 
            // tbListDistrib
            // 
            this.tbListDistrib.Controls.Add(this.sfDgListaDistrib);
            this.tbListDistrib.ImageKey = "todo_checklist_items_list_view_icon_260440.png";
            this.tbListDistrib.Location = new System.Drawing.Point(4, 44);
            this.tbListDistrib.Name = "tbListDistrib";
            this.tbListDistrib.Padding = new System.Windows.Forms.Padding(3);
            this.tbListDistrib.Size = new System.Drawing.Size(949, 402);
            this.tbListDistrib.TabIndex = 1;
            this.tbListDistrib.Text = "Listas Distribución";
            this.tbListDistrib.UseVisualStyleBackColor = true;
            this.tbListDistrib.Enter += new System.EventHandler(this.tbListDistrib_Enter);
            // 
            // sfDgListaDistrib
            // 
            this.sfDgListaDistrib.AccessibleName = "Table";
            this.sfDgListaDistrib.AllowDraggingColumns = true;
            this.sfDgListaDistrib.AllowEditing = false;
            this.sfDgListaDistrib.AllowFiltering = true;
            this.sfDgListaDistrib.AllowResizingColumns = true;
            this.sfDgListaDistrib.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfDgListaDistrib.AutoGenerateColumns = false;
            this.sfDgListaDistrib.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            this.sfDgListaDistrib.Location = new System.Drawing.Point(0, 0);
            this.sfDgListaDistrib.Name = "sfDgListaDistrib";
            this.sfDgListaDistrib.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.sfDgListaDistrib.ShowRowHeader = true;
            this.sfDgListaDistrib.ShowToolTip = true;
            this.sfDgListaDistrib.Size = new System.Drawing.Size(949, 402);
            this.sfDgListaDistrib.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.sfDgListaDistrib.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaDistrib.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaDistrib.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaDistrib.Style.FilterRowStyle.BackColor = System.Drawing.Color.Beige;
            this.sfDgListaDistrib.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.sfDgListaDistrib.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.sfDgListaDistrib.Style.HeaderStyle.Font.Bold = true;
            this.sfDgListaDistrib.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaDistrib.TabIndex = 0;
            this.sfDgListaDistrib.Tag = "dgv";
            this.sfDgListaDistrib.Text = "mcDataGrid1";
            // 
            // tbAlias
            // 
            this.tbAlias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAlias.Controls.Add(this.sfDgListaAlias);
            this.tbAlias.ImageKey = "kamaleon.png";
            this.tbAlias.Location = new System.Drawing.Point(4, 44);
            this.tbAlias.Name = "tbAlias";
            this.tbAlias.Size = new System.Drawing.Size(949, 402);
            this.tbAlias.TabIndex = 2;
            this.tbAlias.Text = "Alias";
            this.tbAlias.Enter += new System.EventHandler(this.tbAlias_Enter);
            // 
            // sfDgListaAlias
            // 
            this.sfDgListaAlias.AccessibleName = "Table";
            this.sfDgListaAlias.AllowDraggingColumns = true;
            this.sfDgListaAlias.AllowEditing = false;
            this.sfDgListaAlias.AllowFiltering = true;
            this.sfDgListaAlias.AllowResizingColumns = true;
            this.sfDgListaAlias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfDgListaAlias.AutoGenerateColumns = false;
            this.sfDgListaAlias.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            this.sfDgListaAlias.Location = new System.Drawing.Point(-1, -1);
            this.sfDgListaAlias.Name = "sfDgListaAlias";
            this.sfDgListaAlias.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.sfDgListaAlias.ShowRowHeader = true;
            this.sfDgListaAlias.ShowToolTip = true;
            this.sfDgListaAlias.Size = new System.Drawing.Size(949, 402);
            this.sfDgListaAlias.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.sfDgListaAlias.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaAlias.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaAlias.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaAlias.Style.FilterRowStyle.BackColor = System.Drawing.Color.Beige;
            this.sfDgListaAlias.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.sfDgListaAlias.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.sfDgListaAlias.Style.HeaderStyle.Font.Bold = true;
            this.sfDgListaAlias.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaAlias.TabIndex = 0;
            this.sfDgListaAlias.Tag = "dgv";
            this.sfDgListaAlias.Text = "mcDataGrid2";
            // 
            // tbGrupos
            // 
            this.tbGrupos.Controls.Add(this.sfDgListaGrupos);
            this.tbGrupos.ImageKey = "gruposclientes.ico";
            this.tbGrupos.Location = new System.Drawing.Point(4, 44);
            this.tbGrupos.Name = "tbGrupos";
            this.tbGrupos.Size = new System.Drawing.Size(949, 402);
            this.tbGrupos.TabIndex = 3;
            this.tbGrupos.Text = "Grupos";
            this.tbGrupos.UseVisualStyleBackColor = true;
            this.tbGrupos.Enter += new System.EventHandler(this.tbGrupos_Enter);
            // 
            // sfDgListaGrupos
            // 
            this.sfDgListaGrupos.AccessibleName = "Table";
            this.sfDgListaGrupos.AllowDraggingColumns = true;
            this.sfDgListaGrupos.AllowEditing = false;
            this.sfDgListaGrupos.AllowFiltering = true;
            this.sfDgListaGrupos.AllowResizingColumns = true;
            this.sfDgListaGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfDgListaGrupos.AutoGenerateColumns = false;
            this.sfDgListaGrupos.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            this.sfDgListaGrupos.Location = new System.Drawing.Point(0, 0);
            this.sfDgListaGrupos.Name = "sfDgListaGrupos";
            this.sfDgListaGrupos.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.sfDgListaGrupos.ShowRowHeader = true;
            this.sfDgListaGrupos.ShowToolTip = true;
            this.sfDgListaGrupos.Size = new System.Drawing.Size(949, 402);
            this.sfDgListaGrupos.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.sfDgListaGrupos.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaGrupos.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaGrupos.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaGrupos.Style.FilterRowStyle.BackColor = System.Drawing.Color.Beige;
            this.sfDgListaGrupos.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.sfDgListaGrupos.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.sfDgListaGrupos.Style.HeaderStyle.Font.Bold = true;
            this.sfDgListaGrupos.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListaGrupos.TabIndex = 0;
            this.sfDgListaGrupos.Tag = "dgv";
            this.sfDgListaGrupos.Text = "mcDataGrid3";
            // 
            // tbReenvios
            // 
            this.tbReenvios.Controls.Add(this.pnFechaFW);
            this.tbReenvios.Controls.Add(this.mcLabel18);
            this.tbReenvios.Controls.Add(this.lblCuentas);
            this.tbReenvios.Controls.Add(this.chkViernes);
            this.tbReenvios.Controls.Add(this.chkSabado);
            this.tbReenvios.Controls.Add(this.chkDomingo);
            this.tbReenvios.Controls.Add(this.chkJueves);
            this.tbReenvios.Controls.Add(this.chkRetainMsg);
            this.tbReenvios.Controls.Add(this.chkMiercoles);
            this.tbReenvios.Controls.Add(this.chkMartes);
            this.tbReenvios.Controls.Add(this.chkLunes);
            this.tbReenvios.Controls.Add(this.btnGrabarReenvios);
            this.tbReenvios.Controls.Add(this.txtReenvioDomain);
            this.tbReenvios.Controls.Add(this.txtCtasReenvio);
            this.tbReenvios.ImageKey = "sig.png";
            this.tbReenvios.Location = new System.Drawing.Point(4, 44);
            this.tbReenvios.Name = "tbReenvios";
            this.tbReenvios.Size = new System.Drawing.Size(949, 402);
            this.tbReenvios.TabIndex = 5;
            this.tbReenvios.Text = "Reenvios";
            this.tbReenvios.UseVisualStyleBackColor = true;
            // 
            // pnFechaFW
            // 
            this.pnFechaFW.Controls.Add(this.dtReenvioHasta);
            this.pnFechaFW.Controls.Add(this.dtReenvioDesde);
            this.pnFechaFW.Controls.Add(this.lblHasta);
            this.pnFechaFW.Controls.Add(this.lblDesde);
            this.pnFechaFW.Location = new System.Drawing.Point(18, 120);
            this.pnFechaFW.Name = "pnFechaFW";
            this.pnFechaFW.Size = new System.Drawing.Size(409, 83);
            this.pnFechaFW.TabIndex = 9;
            this.pnFechaFW.Tag = "pnl";
            // 
            // dtReenvioHasta
            // 
            this.dtReenvioHasta.Location = new System.Drawing.Point(156, 45);
            this.dtReenvioHasta.MaxDateTime = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtReenvioHasta.MinDateTime = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtReenvioHasta.Name = "dtReenvioHasta";
            this.dtReenvioHasta.Size = new System.Drawing.Size(232, 23);
            this.dtReenvioHasta.TabIndex = 6;
            this.dtReenvioHasta.Tag = "dtp";
            this.dtReenvioHasta.ToolTipText = "";
            // 
            // dtReenvioDesde
            // 
            this.dtReenvioDesde.Location = new System.Drawing.Point(156, 12);
            this.dtReenvioDesde.MaxDateTime = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtReenvioDesde.MinDateTime = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtReenvioDesde.Name = "dtReenvioDesde";
            this.dtReenvioDesde.Size = new System.Drawing.Size(232, 23);
            this.dtReenvioDesde.TabIndex = 6;
            this.dtReenvioDesde.Tag = "dtp";
            this.dtReenvioDesde.ToolTipText = "";
            // 
            // lblHasta
            // 
            this.lblHasta.AutoSize = true;
            this.lblHasta.Location = new System.Drawing.Point(17, 48);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(37, 15);
            this.lblHasta.TabIndex = 8;
            this.lblHasta.Tag = "lbl";
            this.lblHasta.Text = "Hasta";
            // 
            // lblDesde
            // 
            this.lblDesde.AutoSize = true;
            this.lblDesde.Location = new System.Drawing.Point(15, 15);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(39, 15);
            this.lblDesde.TabIndex = 8;
            this.lblDesde.Tag = "lbl";
            this.lblDesde.Text = "Desde";
            // 
            // mcLabel18
            // 
            this.mcLabel18.AutoSize = true;
            this.mcLabel18.Location = new System.Drawing.Point(10, 217);
            this.mcLabel18.Name = "mcLabel18";
            this.mcLabel18.Size = new System.Drawing.Size(129, 15);
            this.mcLabel18.TabIndex = 8;
            this.mcLabel18.Tag = "lbl";
            this.mcLabel18.Text = "Dirección IP o Dominio";
            // 
            // lblCuentas
            // 
            this.lblCuentas.AutoSize = true;
            this.lblCuentas.Location = new System.Drawing.Point(15, 16);
            this.lblCuentas.Name = "lblCuentas";
            this.lblCuentas.Size = new System.Drawing.Size(298, 15);
            this.lblCuentas.TabIndex = 7;
            this.lblCuentas.Tag = "lbl";
            this.lblCuentas.Text = "Cuenta destino reenvio . Lista separada por COMAS ( , )";
            // 
            // chkViernes
            // 
            this.chkViernes.AccessibilityEnabled = true;
            this.chkViernes.BeforeTouchSize = new System.Drawing.Size(69, 21);
            this.chkViernes.Location = new System.Drawing.Point(334, 84);
            this.chkViernes.Name = "chkViernes";
            this.chkViernes.ReadOnlyMode = true;
            this.chkViernes.Size = new System.Drawing.Size(69, 21);
            this.chkViernes.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkViernes.TabIndex = 5;
            this.chkViernes.Tag = "chk";
            this.chkViernes.Text = "Viernes";
            this.chkViernes.ThemeName = "Metro";
            // 
            // chkSabado
            // 
            this.chkSabado.AccessibilityEnabled = true;
            this.chkSabado.BeforeTouchSize = new System.Drawing.Size(65, 21);
            this.chkSabado.Location = new System.Drawing.Point(425, 84);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.ReadOnlyMode = true;
            this.chkSabado.Size = new System.Drawing.Size(65, 21);
            this.chkSabado.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkSabado.TabIndex = 5;
            this.chkSabado.Tag = "chk";
            this.chkSabado.Text = "Sábado";
            this.chkSabado.ThemeName = "Metro";
            // 
            // chkDomingo
            // 
            this.chkDomingo.AccessibilityEnabled = true;
            this.chkDomingo.BeforeTouchSize = new System.Drawing.Size(77, 21);
            this.chkDomingo.Location = new System.Drawing.Point(508, 84);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.ReadOnlyMode = true;
            this.chkDomingo.Size = new System.Drawing.Size(77, 21);
            this.chkDomingo.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkDomingo.TabIndex = 5;
            this.chkDomingo.Tag = "chk";
            this.chkDomingo.Text = "Domingo";
            this.chkDomingo.ThemeName = "Metro";
            // 
            // chkJueves
            // 
            this.chkJueves.AccessibilityEnabled = true;
            this.chkJueves.BeforeTouchSize = new System.Drawing.Size(92, 21);
            this.chkJueves.Location = new System.Drawing.Point(259, 84);
            this.chkJueves.Name = "chkJueves";
            this.chkJueves.ReadOnlyMode = true;
            this.chkJueves.Size = new System.Drawing.Size(92, 21);
            this.chkJueves.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkJueves.TabIndex = 5;
            this.chkJueves.Tag = "chk";
            this.chkJueves.Text = "Jueves";
            this.chkJueves.ThemeName = "Metro";
            // 
            // chkRetainMsg
            // 
            this.chkRetainMsg.AccessibilityEnabled = true;
            this.chkRetainMsg.BeforeTouchSize = new System.Drawing.Size(244, 21);
            this.chkRetainMsg.Location = new System.Drawing.Point(154, 246);
            this.chkRetainMsg.Name = "chkRetainMsg";
            this.chkRetainMsg.Size = new System.Drawing.Size(244, 21);
            this.chkRetainMsg.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkRetainMsg.TabIndex = 5;
            this.chkRetainMsg.Tag = "chk";
            this.chkRetainMsg.Text = "Conservar una copia local del correo";
            this.chkRetainMsg.ThemeName = "Metro";
            // 
            // chkMiercoles
            // 
            this.chkMiercoles.AccessibilityEnabled = true;
            this.chkMiercoles.BeforeTouchSize = new System.Drawing.Size(85, 21);
            this.chkMiercoles.Location = new System.Drawing.Point(168, 84);
            this.chkMiercoles.Name = "chkMiercoles";
            this.chkMiercoles.ReadOnlyMode = true;
            this.chkMiercoles.Size = new System.Drawing.Size(85, 21);
            this.chkMiercoles.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkMiercoles.TabIndex = 5;
            this.chkMiercoles.Tag = "chk";
            this.chkMiercoles.Text = "Miércoles";
            this.chkMiercoles.ThemeName = "Metro";
            // 
            // chkMartes
            // 
            this.chkMartes.AccessibilityEnabled = true;
            this.chkMartes.BeforeTouchSize = new System.Drawing.Size(69, 21);
            this.chkMartes.Location = new System.Drawing.Point(93, 84);
            this.chkMartes.Name = "chkMartes";
            this.chkMartes.ReadOnlyMode = true;
            this.chkMartes.Size = new System.Drawing.Size(69, 21);
            this.chkMartes.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkMartes.TabIndex = 5;
            this.chkMartes.Tag = "chk";
            this.chkMartes.Text = "Martes";
            this.chkMartes.ThemeName = "Metro";
            // 
            // chkLunes
            // 
            this.chkLunes.AccessibilityEnabled = true;
            this.chkLunes.BeforeTouchSize = new System.Drawing.Size(69, 21);
            this.chkLunes.Location = new System.Drawing.Point(18, 84);
            this.chkLunes.Name = "chkLunes";
            this.chkLunes.ReadOnlyMode = true;
            this.chkLunes.Size = new System.Drawing.Size(69, 21);
            this.chkLunes.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkLunes.TabIndex = 5;
            this.chkLunes.Tag = "chk";
            this.chkLunes.Text = "Lunes";
            this.chkLunes.ThemeName = "Metro";
            // 
            // btnGrabarReenvios
            // 
            this.btnGrabarReenvios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGrabarReenvios.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGrabarReenvios.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnGrabarReenvios.ImageSize = new System.Drawing.Size(60, 60);
            this.btnGrabarReenvios.Location = new System.Drawing.Point(787, 266);
            this.btnGrabarReenvios.Name = "btnGrabarReenvios";
            this.btnGrabarReenvios.Size = new System.Drawing.Size(96, 81);
            this.btnGrabarReenvios.Style.Image = global::appSistemas.Properties.Resources.Save;
            this.btnGrabarReenvios.TabIndex = 4;
            this.btnGrabarReenvios.Tag = "btn";
            this.btnGrabarReenvios.UseVisualStyleBackColor = true;
            // 
            // txtReenvioDomain
            // 
            this.txtReenvioDomain.BackColor = System.Drawing.Color.Azure;
            this.txtReenvioDomain.BeforeTouchSize = new System.Drawing.Size(570, 23);
            this.txtReenvioDomain.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtReenvioDomain.Location = new System.Drawing.Point(154, 209);
            this.txtReenvioDomain.Name = "txtReenvioDomain";
            this.txtReenvioDomain.ReadOnly = true;
            this.txtReenvioDomain.Size = new System.Drawing.Size(350, 23);
            this.txtReenvioDomain.TabIndex = 3;
            this.txtReenvioDomain.Tag = "txt";
            // 
            // txtCtasReenvio
            // 
            this.txtCtasReenvio.BackColor = System.Drawing.Color.Azure;
            this.txtCtasReenvio.BeforeTouchSize = new System.Drawing.Size(570, 23);
            this.txtCtasReenvio.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtCtasReenvio.Location = new System.Drawing.Point(15, 44);
            this.txtCtasReenvio.Name = "txtCtasReenvio";
            this.txtCtasReenvio.ReadOnly = true;
            this.txtCtasReenvio.Size = new System.Drawing.Size(570, 23);
            this.txtCtasReenvio.TabIndex = 3;
            this.txtCtasReenvio.Tag = "txt";
            // 
            // tbMigracion
            // 
            this.tbMigracion.Controls.Add(this.pbEmail);
            this.tbMigracion.Controls.Add(this.cboSelWebMail);
            this.tbMigracion.Controls.Add(this.lblFormatoWebMail);
            this.tbMigracion.ImageKey = "office365.png";
            this.tbMigracion.Location = new System.Drawing.Point(4, 44);
            this.tbMigracion.Name = "tbMigracion";
            this.tbMigracion.Size = new System.Drawing.Size(949, 402);
            this.tbMigracion.TabIndex = 4;
            this.tbMigracion.Text = "Migración 365";
            this.tbMigracion.UseVisualStyleBackColor = true;
            this.tbMigracion.Enter += new System.EventHandler(this.tbMigracion_Enter);
            // 
            // pbEmail
            // 
            this.pbEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEmail.Image = global::appSistemas.Properties.Resources.mdaemon;
            this.pbEmail.InitialImage = global::appSistemas.Properties.Resources.outlook_online;
            this.pbEmail.Location = new System.Drawing.Point(32, 28);
            this.pbEmail.Name = "pbEmail";
            this.pbEmail.Size = new System.Drawing.Size(60, 57);
            this.pbEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEmail.TabIndex = 4;
            this.pbEmail.TabStop = false;
            // 
            // cboSelWebMail
            // 
            this.cboSelWebMail.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            this.cboSelWebMail.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
            this.cboSelWebMail.Location = new System.Drawing.Point(133, 57);
            this.cboSelWebMail.Name = "cboSelWebMail";
            this.cboSelWebMail.Size = new System.Drawing.Size(136, 22);
            this.cboSelWebMail.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboSelWebMail.TabIndex = 3;
            this.cboSelWebMail.Tag = "cbo";
            this.cboSelWebMail.SelectedIndexChanged += new System.EventHandler(this.cboSelWebMail_SelectedIndexChanged);
            // 
            // lblFormatoWebMail
            // 
            this.lblFormatoWebMail.AutoSize = true;
            this.lblFormatoWebMail.Location = new System.Drawing.Point(133, 28);
            this.lblFormatoWebMail.Name = "lblFormatoWebMail";
            this.lblFormatoWebMail.Size = new System.Drawing.Size(118, 15);
            this.lblFormatoWebMail.TabIndex = 0;
            this.lblFormatoWebMail.Tag = "lbl";
            this.lblFormatoWebMail.Text = "Formato de WebMail";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "usuario_512.png");
            this.imageList1.Images.SetKeyName(1, "sig.png");
            this.imageList1.Images.SetKeyName(2, "office365.png");
            this.imageList1.Images.SetKeyName(3, "gruposclientes.ico");
            this.imageList1.Images.SetKeyName(4, "todo_checklist_items_list_view_icon_260440.png");
            this.imageList1.Images.SetKeyName(5, "research_books_22128.png");
            this.imageList1.Images.SetKeyName(6, "admin_user_man_22187.png");
            this.imageList1.Images.SetKeyName(7, "kamaleon.png");
            this.imageList1.Images.SetKeyName(8, "mdaemon.png");
            this.imageList1.Images.SetKeyName(9, "outlook_online.png");
            // 
            // toolStripMain
            // 
            this.toolStripMain.AutoSize = false;
            this.toolStripMain.BackColor = System.Drawing.Color.AliceBlue;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblUsuario,
            this.txtUser,
            this.cboDominios,
            this.txtFullNameLabel});
            this.toolStripMain.Location = new System.Drawing.Point(0, 37);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripMain.Size = new System.Drawing.Size(957, 40);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Tag = "str";
            this.toolStripMain.Text = "mcToolStrip1";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(55, 37);
            this.lblUsuario.Text = "Usuario :";
            // 
            // txtUser
            // 
            this.txtUser.AutoSize = false;
            this.txtUser.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtUser.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtUser.HideSelection = false;
            this.txtUser.Name = "txtUser";
            this.txtUser.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.txtUser.Size = new System.Drawing.Size(125, 23);
            this.txtUser.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUser.ToolTipText = "Introduce el usuario ";
            this.txtUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUser_KeyDown);
            // 
            // cboDominios
            // 
            this.cboDominios.AutoSize = false;
            this.cboDominios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDominios.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDominios.Margin = new System.Windows.Forms.Padding(25, 0, 1, 0);
            this.cboDominios.Name = "cboDominios";
            this.cboDominios.Size = new System.Drawing.Size(200, 23);
            // 
            // txtFullNameLabel
            // 
            this.txtFullNameLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtFullNameLabel.AutoSize = false;
            this.txtFullNameLabel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtFullNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFullNameLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFullNameLabel.Margin = new System.Windows.Forms.Padding(0, 0, 80, 0);
            this.txtFullNameLabel.Name = "txtFullNameLabel";
            this.txtFullNameLabel.ReadOnly = true;
            this.txtFullNameLabel.Size = new System.Drawing.Size(300, 29);
            this.txtFullNameLabel.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmUsuariosMdaemon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 556);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.tbcMDaemon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "frmUsuariosMdaemon";
            this.Text = "Usuarios Mdaemon";
            this.Load += new System.EventHandler(this.frmUsuariosMdaemon_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUsuariosMdaemon_KeyDown);
            this.Controls.SetChildIndex(this.tbcMDaemon, 0);
            this.Controls.SetChildIndex(this.toolStripMain, 0);
            this.tbcMDaemon.ResumeLayout(false);
            this.tbUserDetail.ResumeLayout(false);
            this.tbUserDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailFechaCreacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUserNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUserApellidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCongelada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBloqueada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcCheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcCheckBox1)).EndInit();
            this.tbListDistrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListaDistrib)).EndInit();
            this.tbAlias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListaAlias)).EndInit();
            this.tbGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListaGrupos)).EndInit();
            this.tbReenvios.ResumeLayout(false);
            this.tbReenvios.PerformLayout();
            this.pnFechaFW.ResumeLayout(false);
            this.pnFechaFW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkViernes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJueves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetainMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiercoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMartes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReenvioDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtasReenvio)).EndInit();
            this.tbMigracion.ResumeLayout(false);
            this.tbMigracion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelWebMail)).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tbDatosUsario;
        private System.Windows.Forms.TabControl tbListasDistrib;
        private appSistemas.CustomClass.mcTabControl tbcMDaemon;
        private System.Windows.Forms.TabPage tbUserDetail;
        private System.Windows.Forms.TabPage tbListDistrib;
        private appSistemas.CustomClass.mcToolStrip mcToolStrip1;
        private System.Windows.Forms.ToolStripLabel lblUsuario;
        private System.Windows.Forms.ToolStripTextBox txtUser;
        private System.Windows.Forms.ToolStripComboBox cboDominios;
        private System.Windows.Forms.ToolStripTextBox txtFullNameLabel;
        private System.Windows.Forms.TabPage tbAlias;
        private System.Windows.Forms.TabPage tbGrupos;
        private System.Windows.Forms.TabPage tbMigracion;
        private System.Windows.Forms.TabPage tbReenvios;
        private System.Windows.Forms.ImageList imageList1;
        private appSistemas.CustomClass.mcTextBox txtNotas;
        private appSistemas.CustomClass.mcTextBox txtMailDir;
        private appSistemas.CustomClass.mcTextBox txtEmailUser;
        private appSistemas.CustomClass.mcTextBox txtEmailPass;
        private appSistemas.CustomClass.mcTextBox txtEmailFechaCreacion;
        private appSistemas.CustomClass.mcTextBox txtEmailUserNombre;
        private appSistemas.CustomClass.mcTextBox txtEmailIUserApellidos;
        private appSistemas.CustomClass.mcLabel mcLabel13;
        private appSistemas.CustomClass.mcLabel mcLabel12;
        private appSistemas.CustomClass.mcLabel lblEstado;
        private appSistemas.CustomClass.mcLabel mcLabel5;
        private appSistemas.CustomClass.mcLabel mcLabel4;
        private appSistemas.CustomClass.mcLabel mcLabel3;
        private appSistemas.CustomClass.mcLabel mcLabel2;
        private appSistemas.CustomClass.mcLabel mcLabel1;
        private appSistemas.CustomClass.mcButton btnCopiarPass;
        private appSistemas.CustomClass.mcButton btnCambioPass;
        private appSistemas.CustomClass.mcButton btnRefreshEstado;
        private appSistemas.CustomClass.mcCheckBox chkCongelada;
        private appSistemas.CustomClass.mcCheckBox chkBloqueada;
        private appSistemas.CustomClass.mcCheckBox mcCheckBox2;
        private appSistemas.CustomClass.mcCheckBox mcCheckBox1;
        private appSistemas.CustomClass.mcDataGrid sfDgListaDistrib;
        private appSistemas.CustomClass.mcDataGrid sfDgListaAlias;
        private appSistemas.CustomClass.mcDataGrid sfDgListaGrupos;
        private appSistemas.CustomClass.mcLabel lblCuentas;
        private appSistemas.CustomClass.mcDateTimePicker dtReenvioHasta;
        private appSistemas.CustomClass.mcDateTimePicker dtReenvioDesde;
        private appSistemas.CustomClass.mcCheckBox chkViernes;
        private appSistemas.CustomClass.mcCheckBox chkSabado;
        private appSistemas.CustomClass.mcCheckBox chkDomingo;
        private appSistemas.CustomClass.mcCheckBox chkJueves;
        private appSistemas.CustomClass.mcCheckBox chkRetainMsg;
        private appSistemas.CustomClass.mcCheckBox chkMiercoles;
        private appSistemas.CustomClass.mcCheckBox chkMartes;
        private appSistemas.CustomClass.mcCheckBox chkLunes;
        private appSistemas.CustomClass.mcButton btnGrabarReenvios;
        private appSistemas.CustomClass.mcTextBox txtCtasReenvio;
        private appSistemas.CustomClass.mcButton mcButton7;
        private appSistemas.CustomClass.mcButton mcButton6;
        private appSistemas.CustomClass.mcLabel mcLabel15;
        private appSistemas.CustomClass.mcLabel mcLabel18;
        private appSistemas.CustomClass.mcLabel lblHasta;
        private appSistemas.CustomClass.mcLabel lblDesde;
        private appSistemas.CustomClass.mcTextBox txtReenvioDomain;
        private appSistemas.CustomClass.mcCheckBox chkWebmail;
        private appSistemas.CustomClass.mcCheckBox mcCheckBox5;
        private appSistemas.CustomClass.mcLabel lblFormatoWebMail;
        private appSistemas.CustomClass.mcComboBox cboSelWebMail;
        private appSistemas.CustomClass.mcPictureBox pbEmail;
        private appSistemas.CustomClass.mcToolTip mcToolTip1;
        private appSistemas.CustomClass.mcLabel mcLabel6;
        private appSistemas.CustomClass.mcButton btnRefreshAutoResp;
        private appSistemas.CustomClass.mcTextBox txtEmailUserApellidos;
        private appSistemas.CustomClass.mcButton btnAutoRespuesta;
        private appSistemas.CustomClass.mcButton btnActualizarEstado;
        private appSistemas.CustomClass.mcToolStrip toolStripMain;
        private appSistemas.CustomClass.mcPanel pnFechaFW;
    }
}
