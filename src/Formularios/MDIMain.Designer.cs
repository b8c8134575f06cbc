using appSistemas.CustomClass;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace appSistemas.Formularios
{
    partial class MDIMain
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MDIMain));
            tabbedGroupedmdiManager1 = new TabbedGroupedMDIManager();
            statusStrip = new StatusStrip();
            mdiLabelVersion = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            toolStripProgressBar1 = new ToolStripProgressBar();
            GroupBarMenu = new GroupBar();
            gwOrdenadores = new mcGroupView();
            imgListLarge = new ImageList(components);
            gwConfiguracion = new mcGroupView();
            gwGeneral = new mcGroupView();
            gwMdaemon = new mcGroupView();
            gwUsuarios = new mcGroupView();
            gwEnvios = new mcGroupView();
            gwImpresoras = new mcGroupView();
            gwTelefonos = new mcGroupView();
            gbvGeneral = new mcGroupBarItem();
            gbvEnvios = new mcGroupBarItem();
            gbvUsuarios = new mcGroupBarItem();
            gbvOrdenadores = new mcGroupBarItem();
            gbvTelefonos = new mcGroupBarItem();
            gbvImpresoras = new mcGroupBarItem();
            gbvMdaemon = new mcGroupBarItem();
            gbvConfiguracion = new mcGroupBarItem();
            imgListInformatica = new ImageList(components);
            statusStrip.SuspendLayout();
            ((ISupportInitialize)GroupBarMenu).BeginInit();
            GroupBarMenu.SuspendLayout();
            SuspendLayout();
            // 
            // tabbedGroupedmdiManager1
            // 
            tabbedGroupedmdiManager1.AttachedTo = this;
            tabbedGroupedmdiManager1.CloseButtonBackColor = Color.White;
            tabbedGroupedmdiManager1.CloseButtonToolTip = "";
            tabbedGroupedmdiManager1.CloseButtonVisible = false;
            tabbedGroupedmdiManager1.DropDownButtonToolTip = "";
            tabbedGroupedmdiManager1.ImageSize = new Size(32, 32);
            tabbedGroupedmdiManager1.NeedUpdateHostedForm = false;
            tabbedGroupedmdiManager1.ShowCloseButton = true;
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new ToolStripItem[] { mdiLabelVersion, toolStripStatusLabel2, toolStripProgressBar1 });
            statusStrip.Location = new Point(0, 692);
            statusStrip.Name = "statusStrip";
            statusStrip.Padding = new Padding(1, 0, 16, 0);
            statusStrip.Size = new Size(1138, 22);
            statusStrip.TabIndex = 4;
            statusStrip.Text = "StatusStrip";
            // 
            // mdiLabelVersion
            // 
            mdiLabelVersion.Name = "mdiLabelVersion";
            mdiLabelVersion.Size = new Size(94, 17);
            mdiLabelVersion.Text = "mdiLabelVersion";
            mdiLabelVersion.Visible = false;
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(0, 17);
            toolStripStatusLabel2.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.Alignment = ToolStripItemAlignment.Right;
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new Size(200, 16);
            toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
            toolStripProgressBar1.Visible = false;
            // 
            // GroupBarMenu
            // 
            GroupBarMenu.AllowDrop = true;
            GroupBarMenu.AnimatedSelection = false;
            GroupBarMenu.BackColor = Color.FromArgb(68, 68, 68);
            GroupBarMenu.BeforeTouchSize = new Size(172, 692);
            GroupBarMenu.BorderColor = Color.White;
            GroupBarMenu.BorderStyle = BorderStyle.None;
            GroupBarMenu.CanOverrideStyle = true;
            GroupBarMenu.CollapseImage = (Image)resources.GetObject("GroupBarMenu.CollapseImage");
            GroupBarMenu.Controls.Add(gwOrdenadores);
            GroupBarMenu.Controls.Add(gwConfiguracion);
            GroupBarMenu.Controls.Add(gwGeneral);
            GroupBarMenu.Controls.Add(gwMdaemon);
            GroupBarMenu.Controls.Add(gwUsuarios);
            GroupBarMenu.Controls.Add(gwEnvios);
            GroupBarMenu.Controls.Add(gwImpresoras);
            GroupBarMenu.Controls.Add(gwTelefonos);
            GroupBarMenu.Dock = DockStyle.Left;
            GroupBarMenu.ExpandButtonToolTip = null;
            GroupBarMenu.ExpandImage = (Image)resources.GetObject("GroupBarMenu.ExpandImage");
            GroupBarMenu.FlatLook = true;
            GroupBarMenu.Font = new Font("Segoe UI", 9F);
            GroupBarMenu.ForeColor = Color.White;
            GroupBarMenu.GridOfficeScrollBars = OfficeScrollBars.Office2007;
            GroupBarMenu.GroupBarDropDownToolTip = null;
            GroupBarMenu.GroupBarItemHeight = 30;
            GroupBarMenu.GroupBarItems.AddRange(new GroupBarItem[] { gbvGeneral, gbvEnvios, gbvUsuarios, gbvOrdenadores, gbvTelefonos, gbvImpresoras, gbvMdaemon, gbvConfiguracion });
            GroupBarMenu.HeaderHeight = 35;
            GroupBarMenu.IndexOnVisibleItems = true;
            GroupBarMenu.Location = new Point(0, 0);
            GroupBarMenu.MetroScrollBars = true;
            GroupBarMenu.MinimizeButtonToolTip = null;
            GroupBarMenu.Name = "GroupBarMenu";
            GroupBarMenu.NavigationPaneTooltip = null;
            GroupBarMenu.Office2007ScrollBars = true;
            GroupBarMenu.PopupClientSize = new Size(0, 0);
            GroupBarMenu.SelectedItem = 3;
            GroupBarMenu.Size = new Size(172, 692);
            GroupBarMenu.SmartSizeBox = false;
            GroupBarMenu.Splittercolor = Color.Red;
            GroupBarMenu.TabIndex = 1;
            GroupBarMenu.Text = "GroupBarMenu";
            GroupBarMenu.TextAlign = TextAlignment.Center;
            GroupBarMenu.ThemeName = "Metro";
            GroupBarMenu.ThemeStyle.CollapsedViewStyle.ItemStyle.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            GroupBarMenu.ThemeStyle.CollapsedViewStyle.ItemStyle.SelectedForeColor = Color.FromArgb(68, 68, 68);
            GroupBarMenu.ThemeStyle.ItemStyle.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            GroupBarMenu.ThemeStyle.ItemStyle.SelectedForeColor = Color.FromArgb(68, 68, 68);
            GroupBarMenu.VisualStyle = VisualStyle.Office2016White;
            // 
            // gwOrdenadores
            // 
            gwOrdenadores.BeforeTouchSize = new Size(172, 452);
            gwOrdenadores.GroupViewItems.AddRange(new GroupViewItem[] {
                new GroupViewItem("Lista Ordenadores", 16, true, null, "Lista de Ordenadores"),
                new GroupViewItem("Nuevo Ordenador", 21, true, null, "Crear Nuevo Ordenador"),
                new GroupViewItem("Movimientos", 22, true, null, "GroupViewItem2", false)});
            gwOrdenadores.LargeImageList = imgListLarge;
            gwOrdenadores.Location = new Point(0, 120);
            gwOrdenadores.Name = "gwOrdenadores";
            gwOrdenadores.Size = new Size(172, 452);
            gwOrdenadores.TabIndex = 4;
            gwOrdenadores.Tag = "gbw";
            gwOrdenadores.TextSpacing = 20;
            gwOrdenadores.GroupViewItemSelected += gwOrdenadores_GroupViewItemSelected;
            // 
            // imgListLarge
            // 
            imgListLarge.ColorDepth = ColorDepth.Depth16Bit;
            imgListLarge.ImageStream = (ImageListStreamer)resources.GetObject("imgListLarge.ImageStream");
            imgListLarge.TransparentColor = Color.Transparent;
            imgListLarge.Images.SetKeyName(0, "settings_48x48.png");
            imgListLarge.Images.SetKeyName(1, "mysql_48x48.png");
            imgListLarge.Images.SetKeyName(2, "Excel_2013_23480_48x48.png");
            imgListLarge.Images.SetKeyName(3, "database_download_48.png");
            imgListLarge.Images.SetKeyName(4, "database_load_48.png");
            imgListLarge.Images.SetKeyName(5, "open_folder_48.png");
            imgListLarge.Images.SetKeyName(6, "Info_64x64.png");
            imgListLarge.Images.SetKeyName(7, "procesar.png");
            imgListLarge.Images.SetKeyName(8, "download-icon-mdaemon.png");
            imgListLarge.Images.SetKeyName(9, "community_users_12977.png");
            imgListLarge.Images.SetKeyName(10, "Alias_Design_23609.png");
            imgListLarge.Images.SetKeyName(11, "groups_people_people_1715.png");
            imgListLarge.Images.SetKeyName(12, "todo_checklist_items_list_view_icon_260440.png");
            imgListLarge.Images.SetKeyName(13, "iconfinder-dedicatedipaddress-4263513_117864.png");
            imgListLarge.Images.SetKeyName(14, "mobile_phone_10902.ico");
            imgListLarge.Images.SetKeyName(15, "Lista_telefonos.png");
            imgListLarge.Images.SetKeyName(16, "Lista_ordenadores.png");
            imgListLarge.Images.SetKeyName(17, "Lista_usuarios.png");
            imgListLarge.Images.SetKeyName(18, "transporte2.png");
            imgListLarge.Images.SetKeyName(19, "transporte3.png");
            imgListLarge.Images.SetKeyName(20, "printers_15388.png");
            imgListLarge.Images.SetKeyName(21, "add_ordenador_48.png");
            imgListLarge.Images.SetKeyName(22, "inout_128.png");
            imgListLarge.Images.SetKeyName(23, "add_mobile_phone_48.png");
            imgListLarge.Images.SetKeyName(24, "add_apps_printer_48.png");
            imgListLarge.Images.SetKeyName(25, "marca_48.png");
            imgListLarge.Images.SetKeyName(26, "modelo_48.png");
            imgListLarge.Images.SetKeyName(27, "NuevoEnvio.png");
            // 
            // gwConfiguracion
            // 
            gwConfiguracion.BeforeTouchSize = new Size(220, 60);
            gwConfiguracion.GroupViewItems.AddRange(new GroupViewItem[] {
                new GroupViewItem("Configuracion", 0, true, null, "Configuracion"),
                new GroupViewItem("Marcas", 25, true, null, "Lista de marcas"),
                new GroupViewItem("Modelos", 26, true, null, "Lista de modelos"),
                new GroupViewItem("Conf. Tarifas", 6, true, null, "Conf. Tarifas", false)});
            gwConfiguracion.LargeImageList = imgListLarge;
            gwConfiguracion.Location = new Point(0, 240);
            gwConfiguracion.Name = "gwConfiguracion";
            gwConfiguracion.Size = new Size(220, 60);
            gwConfiguracion.TabIndex = 0;
            gwConfiguracion.Tag = "gbw";
            gwConfiguracion.TextSpacing = 20;
            gwConfiguracion.GroupViewItemSelected += gwConfiguracion_GroupViewItemSelected;
            // 
            // gwGeneral
            // 
            gwGeneral.BeforeTouchSize = new Size(172, 452);
            gwGeneral.Font = new Font("Segoe UI", 9F);
            gwGeneral.GroupViewItems.AddRange(new GroupViewItem[] {
                new GroupViewItem("Tarifas MySql", 1, false, null, "Importar Tarifas MySql"),
                new GroupViewItem("Tarifas", 3, false, null, "Tarifas")});
            gwGeneral.ImageSpacing = 10;
            gwGeneral.ItemYSpacing = 15;
            gwGeneral.LargeImageList = imgListLarge;
            gwGeneral.Location = new Point(0, 30);
            gwGeneral.Name = "gwGeneral";
            gwGeneral.Office2016ColorScheme = GroupViewOffice2016ColorScheme.DarkGray;
            gwGeneral.Size = new Size(172, 452);
            gwGeneral.SmallImageList = imgListLarge;
            gwGeneral.TabIndex = 0;
            gwGeneral.Tag = "gbw";
            gwGeneral.Text = "groupView1";
            gwGeneral.TextSpacing = 20;
            gwGeneral.ThemeName = "Default";
            gwGeneral.GroupViewItemSelected += gwGeneral_GroupViewItemSelected;
            // 
            // gwMdaemon
            // 
            gwMdaemon.BeforeTouchSize = new Size(172, 452);
            gwMdaemon.GroupViewItems.AddRange(new GroupViewItem[] {
                new GroupViewItem("Utils Mdaemon", 8, true, null, "Consulta usuarios Mdaemon"),
                new GroupViewItem("Ip bloqueadas", 13, false, null, "Lista de ips bloqueadas")});
            gwMdaemon.LargeImageList = imgListLarge;
            gwMdaemon.Location = new Point(0, 210);
            gwMdaemon.Name = "gwMdaemon";
            gwMdaemon.Size = new Size(172, 452);
            gwMdaemon.TabIndex = 1;
            gwMdaemon.Tag = "gbw";
            gwMdaemon.TextSpacing = 20;
            gwMdaemon.GroupViewItemSelected += gwMdaemon_GroupViewItemSelected;
            // 
            // gwUsuarios
            // 
            gwUsuarios.BeforeTouchSize = new Size(172, 452);
            gwUsuarios.GroupViewItems.AddRange(new GroupViewItem[] {
                new GroupViewItem("Lista Usuarios", 17, true, null, "Lista de Usuarios"),
                new GroupViewItem("Supervisores", 0, true, null, "Conf. Tarifas"),
                new GroupViewItem("Gerentes Pymes", 0, true, null, "Gerentes Pymes"),
                new GroupViewItem("Jefes Venta Pymes", 0, true, null, "Jefes Venta Pymes"),
                new GroupViewItem("AD users", 25, true, null, "AD users")});
            gwUsuarios.LargeImageList = imgListLarge;
            gwUsuarios.Location = new Point(0, 90);
            gwUsuarios.Name = "gwUsuarios";
            gwUsuarios.Size = new Size(172, 452);
            gwUsuarios.TabIndex = 3;
            gwUsuarios.Tag = "gbw";
            gwUsuarios.TextSpacing = 20;
            gwUsuarios.GroupViewItemSelected += gwUsuarios_GroupViewItemSelected;
            // 
            // gwEnvios
            // 
            gwEnvios.BeforeTouchSize = new Size(172, 452);
            gwEnvios.GroupViewItems.AddRange(new GroupViewItem[] {
                new GroupViewItem("Lista de envios", 19, true, null, "Lista de envios"),
                new GroupViewItem("Nuevo envio", 27, true, null, "Crear Nuevo envio")});
            gwEnvios.LargeImageList = imgListLarge;
            gwEnvios.Location = new Point(0, 60);
            gwEnvios.Name = "gwEnvios";
            gwEnvios.Size = new Size(172, 452);
            gwEnvios.TabIndex = 2;
            gwEnvios.Tag = "gbw";
            gwEnvios.TextSpacing = 20;
            gwEnvios.GroupViewItemSelected += gwEnvios_GroupViewItemSelected;
            // 
            // gwImpresoras
            // 
            gwImpresoras.BeforeTouchSize = new Size(172, 434);
            gwImpresoras.GroupViewItems.AddRange(new GroupViewItem[] {
                new GroupViewItem("Lista Impresoras", 20, true, null, "Lista de Impresoras"),
                new GroupViewItem("Nueva Impresora", 24, true, null, "Añadir un nueva impresora")});
            gwImpresoras.LargeImageList = imgListLarge;
            gwImpresoras.Location = new Point(0, 180);
            gwImpresoras.Name = "gwImpresoras";
            gwImpresoras.Size = new Size(172, 434);
            gwImpresoras.TabIndex = 6;
            gwImpresoras.Tag = "gbw";
            gwImpresoras.TextSpacing = 20;
            gwImpresoras.GroupViewItemSelected += gwImpresoras_GroupViewItemSelected;
            // 
            // gwTelefonos
            // 
            gwTelefonos.BeforeTouchSize = new Size(172, 434);
            gwTelefonos.GroupViewItems.AddRange(new GroupViewItem[] {
                new GroupViewItem("Lista de Teléfonos", 15, true, null, "Lista de Teléfonos"),
                new GroupViewItem("Nuevo teléfono", 23, true, null, "Añadir un teléfono")});
            gwTelefonos.LargeImageList = imgListLarge;
            gwTelefonos.Location = new Point(0, 150);
            gwTelefonos.Name = "gwTelefonos";
            gwTelefonos.Size = new Size(172, 434);
            gwTelefonos.TabIndex = 5;
            gwTelefonos.Tag = "gbw";
            gwTelefonos.TextSpacing = 20;
            gwTelefonos.GroupViewItemSelected += gwTelefonos_GroupViewItemSelected;
            // 
            // gbvGeneral
            // 
            gbvGeneral.BackColor = Color.FromArgb(68, 68, 68);
            gbvGeneral.Client = gwGeneral;
            gbvGeneral.Icon = (Icon)resources.GetObject("gbvGeneral.Icon");
            gbvGeneral.Padding = 15;
            gbvGeneral.Tag = "gbi";
            gbvGeneral.Text = "General";
            // 
            // gbvEnvios
            // 
            gbvEnvios.BackColor = Color.FromArgb(68, 68, 68);
            gbvEnvios.Client = gwEnvios;
            gbvEnvios.Icon = (Icon)resources.GetObject("gbvEnvios.Icon");
            gbvEnvios.Padding = 15;
            gbvEnvios.Tag = "gbi";
            gbvEnvios.Text = "Envios";
            // 
            // gbvUsuarios
            // 
            gbvUsuarios.BackColor = Color.FromArgb(68, 68, 68);
            gbvUsuarios.Client = gwUsuarios;
            gbvUsuarios.Icon = (Icon)resources.GetObject("gbvUsuarios.Icon");
            gbvUsuarios.Padding = 15;
            gbvUsuarios.Tag = "gbi";
            gbvUsuarios.Text = "Usuarios";
            // 
            // gbvOrdenadores
            // 
            gbvOrdenadores.BackColor = Color.FromArgb(68, 68, 68);
            gbvOrdenadores.Client = gwOrdenadores;
            gbvOrdenadores.Icon = (Icon)resources.GetObject("gbvOrdenadores.Icon");
            gbvOrdenadores.Padding = 10;
            gbvOrdenadores.Tag = "gbi";
            gbvOrdenadores.Text = "Ordenadores";
            // 
            // gbvTelefonos
            // 
            gbvTelefonos.BackColor = Color.FromArgb(68, 68, 68);
            gbvTelefonos.Client = gwTelefonos;
            gbvTelefonos.Icon = (Icon)resources.GetObject("gbvTelefonos.Icon");
            gbvTelefonos.Padding = 15;
            gbvTelefonos.Tag = "gbi";
            gbvTelefonos.Text = "Telefonos";
            // 
            // gbvImpresoras
            // 
            gbvImpresoras.BackColor = Color.FromArgb(68, 68, 68);
            gbvImpresoras.Client = gwImpresoras;
            gbvImpresoras.Icon = (Icon)resources.GetObject("gbvImpresoras.Icon");
            gbvImpresoras.Padding = 15;
            gbvImpresoras.Tag = "gbi";
            gbvImpresoras.Text = "Impresoras";
            // 
            // gbvMdaemon
            // 
            gbvMdaemon.BackColor = Color.FromArgb(68, 68, 68);
            gbvMdaemon.Client = gwMdaemon;
            gbvMdaemon.Icon = (Icon)resources.GetObject("gbvMdaemon.Icon");
            gbvMdaemon.Padding = 15;
            gbvMdaemon.Tag = "gbi";
            gbvMdaemon.Text = "MDaemon";
            // 
            // gbvConfiguracion
            // 
            gbvConfiguracion.BackColor = Color.FromArgb(68, 68, 68);
            gbvConfiguracion.Client = gwConfiguracion;
            gbvConfiguracion.Icon = (Icon)resources.GetObject("gbvConfiguracion.Icon");
            gbvConfiguracion.Padding = 15;
            gbvConfiguracion.Tag = "gbi";
            gbvConfiguracion.Text = "Configuracion";
            // 
            // imgListInformatica
            // 
            imgListInformatica.ColorDepth = ColorDepth.Depth16Bit;
            imgListInformatica.ImageStream = (ImageListStreamer)resources.GetObject("imgListInformatica.ImageStream");
            imgListInformatica.TransparentColor = Color.Transparent;
            imgListInformatica.Images.SetKeyName(0, "transporte2.png");
            imgListInformatica.Images.SetKeyName(1, "logo_sistemas.jpg");
            imgListInformatica.Images.SetKeyName(2, "question.png");
            imgListInformatica.Images.SetKeyName(3, "lista.jpg");
            imgListInformatica.Images.SetKeyName(4, "printers_15388.png");
            // 
            // MDIMain
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1138, 714);
            Controls.Add(GroupBarMenu);
            Controls.Add(statusStrip);
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            MinimumSize = new Size(1150, 750);
            Name = "MDIMain";
            ShowInTaskbar = true;
            Text = "Gestión de Sistemas";
            FormClosing += MDIMain_FormClosing;
            Load += MDIMain_Load;
            KeyDown += MDIMain_KeyDown;
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ((ISupportInitialize)GroupBarMenu).EndInit();
            GroupBarMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TabbedGroupedMDIManager tabbedGroupedmdiManager1;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel mdiLabelVersion;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripProgressBar toolStripProgressBar1;
        private GroupBar GroupBarMenu;
        private ImageList imgListInformatica;
        private ImageList imgListLarge;
        private ImageList imgListSmall;
        private mcGroupBarItem gbvEnvios;
        private mcGroupBarItem gbvUsuarios;
        private mcGroupBarItem gbvOrdenadores;
        private mcGroupBarItem gbvTelefonos;
        private mcGroupBarItem gbvGeneral;
        private mcGroupBarItem gbvConfiguracion;
        private mcGroupBarItem gbvMdaemon;
        private mcGroupView gwMdaemon;
        private mcGroupView gwUsuarios;
        private mcGroupView gwEnvios;
        private mcGroupView gwImpresoras;
        private mcGroupView gwTelefonos;
        private mcGroupView gwOrdenadores;
        private mcGroupView gwGeneral;
        private mcGroupView gwConfiguracion;
        private mcGroupBarItem gbvImpresoras;
    }
}
