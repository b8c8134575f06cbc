namespace appSistemas.Formularios
{
    partial class frmOrdenador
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrdenador));
            this.txtTipoOrdenador = new appSistemas.CustomClass.mcTextBox();
            this.lblTipoOrdenador = new appSistemas.CustomClass.mcLabel();
            this.txtMarca = new appSistemas.CustomClass.mcTextBox();
            this.lblMarca = new appSistemas.CustomClass.mcLabel();
            this.txtModelo = new appSistemas.CustomClass.mcTextBox();
            this.lblModelo = new appSistemas.CustomClass.mcLabel();
            this.txtNoSerie = new appSistemas.CustomClass.mcTextBox();
            this.lblNserie = new appSistemas.CustomClass.mcLabel();
            this.txtCodOrdenador = new appSistemas.CustomClass.mcTextBox();
            this.lblCodOrdenador = new appSistemas.CustomClass.mcLabel();
            this.txtFechaCompra = new appSistemas.CustomClass.mcTextBox();
            this.lblFechaCompra = new appSistemas.CustomClass.mcLabel();
            this.txtDocCompra = new appSistemas.CustomClass.mcTextBox();
            this.lblDocCompra = new appSistemas.CustomClass.mcLabel();
            this.mcButton1 = new appSistemas.CustomClass.mcButton();
            this.txtCPU = new appSistemas.CustomClass.mcTextBox();
            this.txtRAM = new appSistemas.CustomClass.mcTextBox();
            this.txtDisco = new appSistemas.CustomClass.mcTextBox();
            this.txtSisOp = new appSistemas.CustomClass.mcTextBox();
            this.txtComentarios = new appSistemas.CustomClass.mcTextBox();
            this.lblRam = new appSistemas.CustomClass.mcLabel();
            this.lblCPU = new appSistemas.CustomClass.mcLabel();
            this.lblDisco = new appSistemas.CustomClass.mcLabel();
            this.lblSisOp = new appSistemas.CustomClass.mcLabel();
            this.lblComentarios = new appSistemas.CustomClass.mcLabel();
            this.cboTipoOrdenador = new appSistemas.CustomClass.mcComboBox();
            this.cboMarca = new appSistemas.CustomClass.mcComboBox();
            this.cboModelo = new appSistemas.CustomClass.mcComboBox();
            this.txtUsuario = new appSistemas.CustomClass.mcTextBox();
            this.lblUsuario = new appSistemas.CustomClass.mcLabel();
            this.dtFechaCompra = new appSistemas.CustomClass.mcDateTimePicker();
            this.btnAddcomment = new appSistemas.CustomClass.mcButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoOrdenador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodOrdenador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRAM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSisOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOrdenador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTipoOrdenador
            // 
            this.txtTipoOrdenador.BackColor = System.Drawing.Color.Azure;
            this.txtTipoOrdenador.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtTipoOrdenador.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtTipoOrdenador.Location = new System.Drawing.Point(136, 73);
            this.txtTipoOrdenador.Name = "txtTipoOrdenador";
            this.txtTipoOrdenador.Size = new System.Drawing.Size(186, 23);
            this.txtTipoOrdenador.TabIndex = 2;
            this.txtTipoOrdenador.Tag = "txt";
            this.txtTipoOrdenador.Visible = false;
            // 
            // lblTipoOrdenador
            // 
            this.lblTipoOrdenador.AutoSize = true;
            this.lblTipoOrdenador.Location = new System.Drawing.Point(20, 78);
            this.lblTipoOrdenador.Name = "lblTipoOrdenador";
            this.lblTipoOrdenador.Size = new System.Drawing.Size(91, 15);
            this.lblTipoOrdenador.TabIndex = 4;
            this.lblTipoOrdenador.Tag = "lbl";
            this.lblTipoOrdenador.Text = "Tipo Ordenador";
            // 
            // txtMarca
            // 
            this.txtMarca.BackColor = System.Drawing.Color.Azure;
            this.txtMarca.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtMarca.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtMarca.Location = new System.Drawing.Point(136, 102);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(186, 23);
            this.txtMarca.TabIndex = 2;
            this.txtMarca.Tag = "txt";
            this.txtMarca.Visible = false;
            // 
            // lblMarca
            // 
            this.lblMarca.AutoSize = true;
            this.lblMarca.Location = new System.Drawing.Point(20, 105);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(40, 15);
            this.lblMarca.TabIndex = 4;
            this.lblMarca.Tag = "lbl";
            this.lblMarca.Text = "Marca";
            // 
            // txtModelo
            // 
            this.txtModelo.BackColor = System.Drawing.Color.Azure;
            this.txtModelo.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtModelo.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtModelo.Location = new System.Drawing.Point(136, 131);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(186, 23);
            this.txtModelo.TabIndex = 2;
            this.txtModelo.Tag = "txt";
            this.txtModelo.Visible = false;
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(20, 134);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(48, 15);
            this.lblModelo.TabIndex = 4;
            this.lblModelo.Tag = "lbl";
            this.lblModelo.Text = "Modelo";
            // 
            // txtNoSerie
            // 
            this.txtNoSerie.BackColor = System.Drawing.Color.Azure;
            this.txtNoSerie.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtNoSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoSerie.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtNoSerie.Location = new System.Drawing.Point(136, 45);
            this.txtNoSerie.Name = "txtNoSerie";
            this.txtNoSerie.Size = new System.Drawing.Size(186, 23);
            this.txtNoSerie.TabIndex = 0;
            this.txtNoSerie.Tag = "txt";
            // 
            // lblNserie
            // 
            this.lblNserie.AutoSize = true;
            this.lblNserie.Location = new System.Drawing.Point(19, 48);
            this.lblNserie.Name = "lblNserie";
            this.lblNserie.Size = new System.Drawing.Size(54, 15);
            this.lblNserie.TabIndex = 4;
            this.lblNserie.Tag = "lbl";
            this.lblNserie.Text = "No. Serie";
            // 
            // txtCodOrdenador
            // 
            this.txtCodOrdenador.BackColor = System.Drawing.Color.Azure;
            this.txtCodOrdenador.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtCodOrdenador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodOrdenador.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtCodOrdenador.Location = new System.Drawing.Point(136, 160);
            this.txtCodOrdenador.Name = "txtCodOrdenador";
            this.txtCodOrdenador.Size = new System.Drawing.Size(186, 23);
            this.txtCodOrdenador.TabIndex = 0;
            this.txtCodOrdenador.Tag = "txt";
            // 
            // lblCodOrdenador
            // 
            this.lblCodOrdenador.AutoSize = true;
            this.lblCodOrdenador.Location = new System.Drawing.Point(19, 163);
            this.lblCodOrdenador.Name = "lblCodOrdenador";
            this.lblCodOrdenador.Size = new System.Drawing.Size(105, 15);
            this.lblCodOrdenador.TabIndex = 4;
            this.lblCodOrdenador.Tag = "lbl";
            this.lblCodOrdenador.Text = "Cod. Alremex";
            // 
            // txtFechaCompra
            // 
            this.txtFechaCompra.BackColor = System.Drawing.Color.Azure;
            this.txtFechaCompra.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtFechaCompra.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtFechaCompra.Location = new System.Drawing.Point(136, 190);
            this.txtFechaCompra.Name = "txtFechaCompra";
            this.txtFechaCompra.Size = new System.Drawing.Size(186, 23);
            this.txtFechaCompra.TabIndex = 2;
            this.txtFechaCompra.Tag = "txt";
            this.txtFechaCompra.Visible = false;
            // 
            // lblFechaCompra
            // 
            this.lblFechaCompra.AutoSize = true;
            this.lblFechaCompra.Location = new System.Drawing.Point(20, 193);
            this.lblFechaCompra.Name = "lblFechaCompra";
            this.lblFechaCompra.Size = new System.Drawing.Size(84, 15);
            this.lblFechaCompra.TabIndex = 4;
            this.lblFechaCompra.Tag = "lbl";
            this.lblFechaCompra.Text = "Fecha Compra";
            // 
            // txtDocCompra
            // 
            this.txtDocCompra.BackColor = System.Drawing.Color.Azure;
            this.txtDocCompra.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtDocCompra.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtDocCompra.Location = new System.Drawing.Point(136, 219);
            this.txtDocCompra.Name = "txtDocCompra";
            this.txtDocCompra.Size = new System.Drawing.Size(186, 23);
            this.txtDocCompra.TabIndex = 5;
            this.txtDocCompra.Tag = "txt";
            // 
            // lblDocCompra
            // 
            this.lblDocCompra.AutoSize = true;
            this.lblDocCompra.Location = new System.Drawing.Point(20, 222);
            this.lblDocCompra.Name = "lblDocCompra";
            this.lblDocCompra.Size = new System.Drawing.Size(77, 15);
            this.lblDocCompra.TabIndex = 4;
            this.lblDocCompra.Tag = "lbl";
            this.lblDocCompra.Text = "Doc. Compra";
            // 
            // mcButton1
            // 
            this.mcButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.mcButton1.Location = new System.Drawing.Point(486, 259);
            this.mcButton1.Name = "mcButton1";
            this.mcButton1.Size = new System.Drawing.Size(96, 28);
            this.mcButton1.TabIndex = 5;
            this.mcButton1.Tag = "btn";
            this.mcButton1.Text = "mcButton1";
            this.mcButton1.UseVisualStyleBackColor = true;
            this.mcButton1.Visible = false;
            // 
            // txtCPU
            // 
            this.txtCPU.BackColor = System.Drawing.Color.Azure;
            this.txtCPU.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtCPU.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCPU.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtCPU.Location = new System.Drawing.Point(486, 44);
            this.txtCPU.Name = "txtCPU";
            this.txtCPU.Size = new System.Drawing.Size(240, 23);
            this.txtCPU.TabIndex = 7;
            this.txtCPU.Tag = "txt";
            // 
            // txtRAM
            // 
            this.txtRAM.BackColor = System.Drawing.Color.Azure;
            this.txtRAM.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtRAM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRAM.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtRAM.Location = new System.Drawing.Point(486, 73);
            this.txtRAM.Name = "txtRAM";
            this.txtRAM.Size = new System.Drawing.Size(240, 23);
            this.txtRAM.TabIndex = 8;
            this.txtRAM.Tag = "txt";
            // 
            // txtDisco
            // 
            this.txtDisco.BackColor = System.Drawing.Color.Azure;
            this.txtDisco.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtDisco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDisco.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtDisco.Location = new System.Drawing.Point(486, 102);
            this.txtDisco.Name = "txtDisco";
            this.txtDisco.Size = new System.Drawing.Size(240, 23);
            this.txtDisco.TabIndex = 9;
            this.txtDisco.Tag = "txt";
            // 
            // txtSisOp
            // 
            this.txtSisOp.BackColor = System.Drawing.Color.Azure;
            this.txtSisOp.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtSisOp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSisOp.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtSisOp.Location = new System.Drawing.Point(486, 143);
            this.txtSisOp.Name = "txtSisOp";
            this.txtSisOp.Size = new System.Drawing.Size(240, 23);
            this.txtSisOp.TabIndex = 10;
            this.txtSisOp.Tag = "txt";
            // 
            // txtComentarios
            // 
            this.txtComentarios.BackColor = System.Drawing.Color.Azure;
            this.txtComentarios.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtComentarios.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtComentarios.Location = new System.Drawing.Point(136, 305);
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtComentarios.Size = new System.Drawing.Size(509, 111);
            this.txtComentarios.TabIndex = 11;
            this.txtComentarios.Tag = "txt";
            // 
            // lblRam
            // 
            this.lblRam.AutoSize = true;
            this.lblRam.Location = new System.Drawing.Point(395, 78);
            this.lblRam.Name = "lblRam";
            this.lblRam.Size = new System.Drawing.Size(33, 15);
            this.lblRam.TabIndex = 4;
            this.lblRam.Tag = "lbl";
            this.lblRam.Text = "RAM";
            // 
            // lblCPU
            // 
            this.lblCPU.AutoSize = true;
            this.lblCPU.Location = new System.Drawing.Point(395, 52);
            this.lblCPU.Name = "lblCPU";
            this.lblCPU.Size = new System.Drawing.Size(30, 15);
            this.lblCPU.TabIndex = 4;
            this.lblCPU.Tag = "lbl";
            this.lblCPU.Text = "CPU";
            // 
            // lblDisco
            // 
            this.lblDisco.AutoSize = true;
            this.lblDisco.Location = new System.Drawing.Point(395, 105);
            this.lblDisco.Name = "lblDisco";
            this.lblDisco.Size = new System.Drawing.Size(49, 15);
            this.lblDisco.TabIndex = 4;
            this.lblDisco.Tag = "lbl";
            this.lblDisco.Text = "HD/SSD";
            // 
            // lblSisOp
            // 
            this.lblSisOp.AutoSize = true;
            this.lblSisOp.Location = new System.Drawing.Point(395, 146);
            this.lblSisOp.Name = "lblSisOp";
            this.lblSisOp.Size = new System.Drawing.Size(70, 15);
            this.lblSisOp.TabIndex = 4;
            this.lblSisOp.Tag = "lbl";
            this.lblSisOp.Text = "Sistema Op.";
            // 
            // lblComentarios
            // 
            this.lblComentarios.AutoSize = true;
            this.lblComentarios.Location = new System.Drawing.Point(20, 324);
            this.lblComentarios.Name = "lblComentarios";
            this.lblComentarios.Size = new System.Drawing.Size(75, 15);
            this.lblComentarios.TabIndex = 4;
            this.lblComentarios.Tag = "lbl";
            this.lblComentarios.Text = "Comentarios";
            // 
            // cboTipoOrdenador
            // 
            this.cboTipoOrdenador.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            this.cboTipoOrdenador.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
            this.cboTipoOrdenador.Location = new System.Drawing.Point(136, 73);
            this.cboTipoOrdenador.Name = "cboTipoOrdenador";
            this.cboTipoOrdenador.Size = new System.Drawing.Size(186, 23);
            this.cboTipoOrdenador.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboTipoOrdenador.TabIndex = 1;
            this.cboTipoOrdenador.Tag = "cbo";
            this.cboTipoOrdenador.Visible = false;
            // 
            // cboMarca
            // 
            this.cboMarca.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            this.cboMarca.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
            this.cboMarca.Location = new System.Drawing.Point(136, 103);
            this.cboMarca.Name = "cboMarca";
            this.cboMarca.Size = new System.Drawing.Size(186, 23);
            this.cboMarca.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboMarca.TabIndex = 2;
            this.cboMarca.Tag = "cbo";
            this.cboMarca.Visible = false;
            this.cboMarca.SelectedIndexChanged += new System.EventHandler(this.cboMarca_SelectedIndexChanged);
            // 
            // cboModelo
            // 
            this.cboModelo.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            this.cboModelo.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
            this.cboModelo.Location = new System.Drawing.Point(136, 132);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(186, 23);
            this.cboModelo.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboModelo.TabIndex = 3;
            this.cboModelo.Tag = "cbo";
            this.cboModelo.Visible = false;
            // 
            // txtUsuario
            // 
            this.txtUsuario.BackColor = System.Drawing.Color.Azure;
            this.txtUsuario.BeforeTouchSize = new System.Drawing.Size(509, 111);
            this.txtUsuario.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtUsuario.Location = new System.Drawing.Point(136, 263);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(325, 23);
            this.txtUsuario.TabIndex = 6;
            this.txtUsuario.Tag = "txt";
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(18, 266);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(84, 15);
            this.lblUsuario.TabIndex = 4;
            this.lblUsuario.Tag = "lbl";
            this.lblUsuario.Text = "Usuario Actual";
            // 
            // dtFechaCompra
            // 
            this.dtFechaCompra.Location = new System.Drawing.Point(136, 190);
            this.dtFechaCompra.MaxDateTime = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtFechaCompra.MinDateTime = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtFechaCompra.Name = "dtFechaCompra";
            this.dtFechaCompra.Size = new System.Drawing.Size(186, 23);
            this.dtFechaCompra.TabIndex = 4;
            this.dtFechaCompra.Tag = "dtp";
            this.dtFechaCompra.ToolTipText = "";
            // 
            // btnAddcomment
            // 
            this.btnAddcomment.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAddcomment.BackgroundImage = global::appSistemas.Properties.Resources.plus_40632;
            this.btnAddcomment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddcomment.FlatAppearance.BorderSize = 0;
            this.btnAddcomment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddcomment.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnAddcomment.Location = new System.Drawing.Point(666, 324);
            this.btnAddcomment.Name = "btnAddcomment";
            this.btnAddcomment.Size = new System.Drawing.Size(60, 60);
            this.btnAddcomment.Style.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAddcomment.Style.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.btnAddcomment.TabIndex = 12;
            this.btnAddcomment.Tag = "btn";
            this.btnAddcomment.UseVisualStyleBackColor = false;
            this.btnAddcomment.Click += new System.EventHandler(this.btnAddcomment_Click);
            // 
            // frmOrdenador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 454);
            this.Controls.Add(this.btnAddcomment);
            this.Controls.Add(this.dtFechaCompra);
            this.Controls.Add(this.cboModelo);
            this.Controls.Add(this.cboMarca);
            this.Controls.Add(this.cboTipoOrdenador);
            this.Controls.Add(this.mcButton1);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.lblDocCompra);
            this.Controls.Add(this.lblComentarios);
            this.Controls.Add(this.lblFechaCompra);
            this.Controls.Add(this.lblCodOrdenador);
            this.Controls.Add(this.lblSisOp);
            this.Controls.Add(this.lblNserie);
            this.Controls.Add(this.lblDisco);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.lblCPU);
            this.Controls.Add(this.lblMarca);
            this.Controls.Add(this.lblRam);
            this.Controls.Add(this.lblTipoOrdenador);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.txtDocCompra);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.txtFechaCompra);
            this.Controls.Add(this.txtCodOrdenador);
            this.Controls.Add(this.txtSisOp);
            this.Controls.Add(this.txtNoSerie);
            this.Controls.Add(this.txtDisco);
            this.Controls.Add(this.txtModelo);
            this.Controls.Add(this.txtRAM);
            this.Controls.Add(this.txtMarca);
            this.Controls.Add(this.txtCPU);
            this.Controls.Add(this.txtTipoOrdenador);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrdenador";
            this.Text = "frmOrdenador";
            this.Load += new System.EventHandler(this.frmOrdenador_Load);
            this.Controls.SetChildIndex(this.txtTipoOrdenador, 0);
            this.Controls.SetChildIndex(this.txtCPU, 0);
            this.Controls.SetChildIndex(this.txtMarca, 0);
            this.Controls.SetChildIndex(this.txtRAM, 0);
            this.Controls.SetChildIndex(this.txtModelo, 0);
            this.Controls.SetChildIndex(this.txtDisco, 0);
            this.Controls.SetChildIndex(this.txtNoSerie, 0);
            this.Controls.SetChildIndex(this.txtSisOp, 0);
            this.Controls.SetChildIndex(this.txtCodOrdenador, 0);
            this.Controls.SetChildIndex(this.txtFechaCompra, 0);
            this.Controls.SetChildIndex(this.txtComentarios, 0);
            this.Controls.SetChildIndex(this.txtDocCompra, 0);
            this.Controls.SetChildIndex(this.txtUsuario, 0);
            this.Controls.SetChildIndex(this.lblTipoOrdenador, 0);
            this.Controls.SetChildIndex(this.lblRam, 0);
            this.Controls.SetChildIndex(this.lblMarca, 0);
            this.Controls.SetChildIndex(this.lblCPU, 0);
            this.Controls.SetChildIndex(this.lblModelo, 0);
            this.Controls.SetChildIndex(this.lblDisco, 0);
            this.Controls.SetChildIndex(this.lblNserie, 0);
            this.Controls.SetChildIndex(this.lblSisOp, 0);
            this.Controls.SetChildIndex(this.lblCodOrdenador, 0);
            this.Controls.SetChildIndex(this.lblFechaCompra, 0);
            this.Controls.SetChildIndex(this.lblComentarios, 0);
            this.Controls.SetChildIndex(this.lblDocCompra, 0);
            this.Controls.SetChildIndex(this.lblUsuario, 0);
            this.Controls.SetChildIndex(this.mcButton1, 0);
            this.Controls.SetChildIndex(this.cboTipoOrdenador, 0);
            this.Controls.SetChildIndex(this.cboMarca, 0);
            this.Controls.SetChildIndex(this.cboModelo, 0);
            this.Controls.SetChildIndex(this.dtFechaCompra, 0);
            this.Controls.SetChildIndex(this.btnAddcomment, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoOrdenador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodOrdenador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRAM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSisOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOrdenador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private appSistemas.CustomClass.mcTextBox txtTipoOrdenador;
        private appSistemas.CustomClass.mcLabel lblTipoOrdenador;
        private appSistemas.CustomClass.mcTextBox txtMarca;
        private appSistemas.CustomClass.mcLabel lblMarca;
        private appSistemas.CustomClass.mcTextBox txtModelo;
        private appSistemas.CustomClass.mcLabel lblModelo;
        private appSistemas.CustomClass.mcTextBox txtNoSerie;
        private appSistemas.CustomClass.mcLabel lblNserie;
        private appSistemas.CustomClass.mcTextBox txtCodOrdenador;
        private appSistemas.CustomClass.mcLabel lblCodOrdenador;
        private appSistemas.CustomClass.mcTextBox txtFechaCompra;
        private appSistemas.CustomClass.mcLabel lblFechaCompra;
        private appSistemas.CustomClass.mcTextBox txtDocCompra;
        private appSistemas.CustomClass.mcLabel lblDocCompra;
        private appSistemas.CustomClass.mcButton mcButton1;
        private appSistemas.CustomClass.mcTextBox txtCPU;
        private appSistemas.CustomClass.mcTextBox txtRAM;
        private appSistemas.CustomClass.mcTextBox txtDisco;
        private appSistemas.CustomClass.mcTextBox txtSisOp;
        private appSistemas.CustomClass.mcTextBox txtComentarios;
        private appSistemas.CustomClass.mcLabel lblRam;
        private appSistemas.CustomClass.mcLabel lblCPU;
        private appSistemas.CustomClass.mcLabel lblDisco;
        private appSistemas.CustomClass.mcLabel lblSisOp;
        private appSistemas.CustomClass.mcLabel lblComentarios;
        private appSistemas.CustomClass.mcComboBox cboTipoOrdenador;
        private appSistemas.CustomClass.mcComboBox cboMarca;
        private appSistemas.CustomClass.mcComboBox cboModelo;
        private appSistemas.CustomClass.mcTextBox txtUsuario;
        private appSistemas.CustomClass.mcLabel lblUsuario;
        private appSistemas.CustomClass.mcDateTimePicker dtFechaCompra;
        private appSistemas.CustomClass.mcButton btnAddcomment;
    }
}
