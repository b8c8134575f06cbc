namespace appSistemas.Formularios
{
    partial class frmMovTelefono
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
            this.sfDgListMov = new appSistemas.CustomClass.mcDataGrid();
            this.btnSelUser = new appSistemas.CustomClass.mcButton();
            this.txtUsuario = new appSistemas.CustomClass.mcTextBox();
            this.lblUsuario = new appSistemas.CustomClass.mcLabel();
            this.cboTipoMov = new appSistemas.CustomClass.mcComboBox();
            this.dtFechaDev = new appSistemas.CustomClass.mcDateTimePicker();
            this.txtComentarios = new appSistemas.CustomClass.mcTextBox();
            this.lblcomentarios = new appSistemas.CustomClass.mcLabel();
            this.txtReparacion = new appSistemas.CustomClass.mcTextBox();
            this.lblReparacion = new appSistemas.CustomClass.mcLabel();
            this.txtAveria = new appSistemas.CustomClass.mcTextBox();
            this.lblTipoMov = new appSistemas.CustomClass.mcLabel();
            this.lblDevolucion = new appSistemas.CustomClass.mcLabel();
            this.lblAveria = new appSistemas.CustomClass.mcLabel();
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListMov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoMov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAveria)).BeginInit();
            this.SuspendLayout();
            // 
            // sfDgListMov
            // 
            this.sfDgListMov.AccessibleName = "Table";
            this.sfDgListMov.AllowDraggingColumns = true;
            this.sfDgListMov.AllowEditing = false;
            this.sfDgListMov.AllowFiltering = true;
            this.sfDgListMov.AllowResizingColumns = true;
            this.sfDgListMov.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfDgListMov.AutoGenerateColumns = false;
            this.sfDgListMov.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            this.sfDgListMov.Location = new System.Drawing.Point(0, 41);
            this.sfDgListMov.Name = "sfDgListMov";
            this.sfDgListMov.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.sfDgListMov.ShowRowHeader = true;
            this.sfDgListMov.ShowToolTip = true;
            this.sfDgListMov.Size = new System.Drawing.Size(800, 217);
            this.sfDgListMov.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.sfDgListMov.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListMov.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListMov.Style.CheckBoxStyle.IndeterminateBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListMov.Style.FilterRowStyle.BackColor = System.Drawing.Color.Beige;
            this.sfDgListMov.Style.HeaderStyle.BackColor = System.Drawing.Color.SkyBlue;
            this.sfDgListMov.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.sfDgListMov.Style.HeaderStyle.Font.Bold = true;
            this.sfDgListMov.Style.HyperlinkStyle.DefaultLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.sfDgListMov.TabIndex = 3;
            this.sfDgListMov.Tag = "dgv";
            this.sfDgListMov.Text = "mcDataGrid1";
            this.sfDgListMov.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.sfDgListMov_QueryRowStyle);
            this.sfDgListMov.SelectionChanged += new Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventHandler(this.sfDgListMov_SelectionChanged);
            this.sfDgListMov.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.sfDgListMov_CellClick);
            // 
            // btnSelUser
            // 
            this.btnSelUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelUser.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnSelUser.ImageSize = new System.Drawing.Size(28, 28);
            this.btnSelUser.Location = new System.Drawing.Point(384, 281);
            this.btnSelUser.Name = "btnSelUser";
            this.btnSelUser.Size = new System.Drawing.Size(41, 34);
            this.btnSelUser.Style.Image = appSistemas.Properties.Resources.customer_person_people_man_user_client_1630;
            this.btnSelUser.TabIndex = 33;
            this.btnSelUser.Tag = "btn";
            this.btnSelUser.UseVisualStyleBackColor = true;
            this.btnSelUser.Visible = false;
            this.btnSelUser.Click += new System.EventHandler(this.btnSelUser_Click);
            // 
            // txtUsuario
            // 
            this.txtUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUsuario.BackColor = System.Drawing.Color.Azure;
            this.txtUsuario.BeforeTouchSize = new System.Drawing.Size(672, 23);
            this.txtUsuario.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtUsuario.Location = new System.Drawing.Point(493, 281);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(295, 23);
            this.txtUsuario.TabIndex = 31;
            this.txtUsuario.Tag = "txt";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(431, 289);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(47, 15);
            this.lblUsuario.TabIndex = 29;
            this.lblUsuario.Tag = "lbl";
            this.lblUsuario.Text = "Usuario";
            // 
            // cboTipoMov
            // 
            this.cboTipoMov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTipoMov.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            this.cboTipoMov.DropDownStyle = Syncfusion.WinForms.ListView.Enums.DropDownStyle.DropDownList;
            this.cboTipoMov.Location = new System.Drawing.Point(116, 278);
            this.cboTipoMov.Name = "cboTipoMov";
            this.cboTipoMov.Size = new System.Drawing.Size(198, 23);
            this.cboTipoMov.Style.TokenStyle.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboTipoMov.TabIndex = 28;
            this.cboTipoMov.Tag = "cbo";
            this.cboTipoMov.Visible = false;
            this.cboTipoMov.SelectedIndexChanged += new System.EventHandler(this.cboTipoMov_SelectedIndexChanged);
            // 
            // dtFechaDev
            // 
            this.dtFechaDev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtFechaDev.Location = new System.Drawing.Point(116, 307);
            this.dtFechaDev.MaxDateTime = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtFechaDev.MinDateTime = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtFechaDev.Name = "dtFechaDev";
            this.dtFechaDev.Size = new System.Drawing.Size(198, 23);
            this.dtFechaDev.TabIndex = 27;
            this.dtFechaDev.Tag = "dtp";
            this.dtFechaDev.ToolTipText = "FEcha de devolución";
            // 
            // txtComentarios
            // 
            this.txtComentarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtComentarios.BackColor = System.Drawing.Color.Azure;
            this.txtComentarios.BeforeTouchSize = new System.Drawing.Size(672, 23);
            this.txtComentarios.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtComentarios.Location = new System.Drawing.Point(116, 407);
            this.txtComentarios.Multiline = true;
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(672, 66);
            this.txtComentarios.TabIndex = 24;
            this.txtComentarios.Tag = "txt";
            // 
            // lblcomentarios
            // 
            this.lblcomentarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblcomentarios.AutoSize = true;
            this.lblcomentarios.Location = new System.Drawing.Point(7, 407);
            this.lblcomentarios.Name = "lblcomentarios";
            this.lblcomentarios.Size = new System.Drawing.Size(75, 15);
            this.lblcomentarios.TabIndex = 19;
            this.lblcomentarios.Tag = "lbl";
            this.lblcomentarios.Text = "Comentarios";
            // 
            // txtReparacion
            // 
            this.txtReparacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReparacion.BackColor = System.Drawing.Color.Azure;
            this.txtReparacion.BeforeTouchSize = new System.Drawing.Size(672, 23);
            this.txtReparacion.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtReparacion.Location = new System.Drawing.Point(116, 365);
            this.txtReparacion.Name = "txtReparacion";
            this.txtReparacion.Size = new System.Drawing.Size(672, 23);
            this.txtReparacion.TabIndex = 25;
            this.txtReparacion.Tag = "txt";
            // 
            // lblReparacion
            // 
            this.lblReparacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReparacion.AutoSize = true;
            this.lblReparacion.Location = new System.Drawing.Point(7, 367);
            this.lblReparacion.Name = "lblReparacion";
            this.lblReparacion.Size = new System.Drawing.Size(66, 15);
            this.lblReparacion.TabIndex = 20;
            this.lblReparacion.Tag = "lbl";
            this.lblReparacion.Text = "Reparación";
            // 
            // txtAveria
            // 
            this.txtAveria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAveria.BackColor = System.Drawing.Color.Azure;
            this.txtAveria.BeforeTouchSize = new System.Drawing.Size(672, 23);
            this.txtAveria.FocusBorderColor = System.Drawing.Color.BlueViolet;
            this.txtAveria.Location = new System.Drawing.Point(116, 336);
            this.txtAveria.Name = "txtAveria";
            this.txtAveria.Size = new System.Drawing.Size(672, 23);
            this.txtAveria.TabIndex = 26;
            this.txtAveria.Tag = "txt";
            // 
            // lblTipoMov
            // 
            this.lblTipoMov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTipoMov.AutoSize = true;
            this.lblTipoMov.Location = new System.Drawing.Point(7, 281);
            this.lblTipoMov.Name = "lblTipoMov";
            this.lblTipoMov.Size = new System.Drawing.Size(99, 15);
            this.lblTipoMov.TabIndex = 21;
            this.lblTipoMov.Tag = "lbl";
            this.lblTipoMov.Text = "Tipo Movimiento";
            this.lblTipoMov.Visible = false;
            // 
            // lblDevolucion
            // 
            this.lblDevolucion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDevolucion.AutoSize = true;
            this.lblDevolucion.Location = new System.Drawing.Point(7, 311);
            this.lblDevolucion.Name = "lblDevolucion";
            this.lblDevolucion.Size = new System.Drawing.Size(68, 15);
            this.lblDevolucion.TabIndex = 22;
            this.lblDevolucion.Tag = "lbl";
            this.lblDevolucion.Text = "Fecha Mov.";
            // 
            // lblAveria
            // 
            this.lblAveria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAveria.AutoSize = true;
            this.lblAveria.Location = new System.Drawing.Point(7, 340);
            this.lblAveria.Name = "lblAveria";
            this.lblAveria.Size = new System.Drawing.Size(86, 15);
            this.lblAveria.TabIndex = 23;
            this.lblAveria.Tag = "lbl";
            this.lblAveria.Text = "Averia /Motivo";
            // 
            // frmMovTelefono
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 512);
            this.Controls.Add(this.btnSelUser);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.cboTipoMov);
            this.Controls.Add(this.dtFechaDev);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.lblcomentarios);
            this.Controls.Add(this.txtReparacion);
            this.Controls.Add(this.lblReparacion);
            this.Controls.Add(this.txtAveria);
            this.Controls.Add(this.lblTipoMov);
            this.Controls.Add(this.lblDevolucion);
            this.Controls.Add(this.lblAveria);
            this.Controls.Add(this.sfDgListMov);
            this.Name = "frmMovTelefono";
            this.Text = "frmMovTelefono";
            this.Load += new System.EventHandler(this.frmMovTelefono_Load);
            this.Controls.SetChildIndex(this.sfDgListMov, 0);
            this.Controls.SetChildIndex(this.lblAveria, 0);
            this.Controls.SetChildIndex(this.lblDevolucion, 0);
            this.Controls.SetChildIndex(this.lblTipoMov, 0);
            this.Controls.SetChildIndex(this.txtAveria, 0);
            this.Controls.SetChildIndex(this.lblReparacion, 0);
            this.Controls.SetChildIndex(this.txtReparacion, 0);
            this.Controls.SetChildIndex(this.lblcomentarios, 0);
            this.Controls.SetChildIndex(this.txtComentarios, 0);
            this.Controls.SetChildIndex(this.dtFechaDev, 0);
            this.Controls.SetChildIndex(this.cboTipoMov, 0);
            this.Controls.SetChildIndex(this.lblUsuario, 0);
            this.Controls.SetChildIndex(this.txtUsuario, 0);
            this.Controls.SetChildIndex(this.btnSelUser, 0);
            ((System.ComponentModel.ISupportInitialize)(this.sfDgListMov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoMov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComentarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAveria)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private appSistemas.CustomClass.mcDataGrid sfDgListMov;
        private appSistemas.CustomClass.mcButton btnSelUser;
        private appSistemas.CustomClass.mcTextBox txtUsuario;
        private appSistemas.CustomClass.mcLabel lblUsuario;
        private appSistemas.CustomClass.mcComboBox cboTipoMov;
        private appSistemas.CustomClass.mcDateTimePicker dtFechaDev;
        private appSistemas.CustomClass.mcTextBox txtComentarios;
        private appSistemas.CustomClass.mcLabel lblcomentarios;
        private appSistemas.CustomClass.mcTextBox txtReparacion;
        private appSistemas.CustomClass.mcLabel lblReparacion;
        private appSistemas.CustomClass.mcTextBox txtAveria;
        private appSistemas.CustomClass.mcLabel lblTipoMov;
        private appSistemas.CustomClass.mcLabel lblDevolucion;
        private appSistemas.CustomClass.mcLabel lblAveria;
    }
}
