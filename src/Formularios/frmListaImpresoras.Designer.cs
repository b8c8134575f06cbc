namespace appSistemas.Formularios
{
	partial class frmListaImpresoras
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaImpresoras));
			sfDgListaImpresoras = new appSistemas.CustomClass.mcDataGrid();
			ctxListaImpresoras = new ContextMenuStrip(components);
			mnxBaja = new ToolStripMenuItem();
			mnxAlta = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			mnxAsignar = new ToolStripMenuItem();
			gerenteToolStripMenuItem = new ToolStripMenuItem();
			jefeDeVentasToolStripMenuItem = new ToolStripMenuItem();
			gerenteToolStripMenuItem1 = new ToolStripMenuItem();
			tiendasToolStripMenuItem = new ToolStripMenuItem();
			supervisorToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator2 = new ToolStripSeparator();
			mnxSincroAQCC = new ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)sfDgListaImpresoras).BeginInit();
			ctxListaImpresoras.SuspendLayout();
			SuspendLayout();
			// 
			// sfDgListaImpresoras
			// 
			sfDgListaImpresoras.AccessibleName = "Table";
			sfDgListaImpresoras.AllowDraggingColumns = true;
			sfDgListaImpresoras.AllowEditing = false;
			sfDgListaImpresoras.AllowFiltering = true;
			sfDgListaImpresoras.AllowResizingColumns = true;
			sfDgListaImpresoras.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			sfDgListaImpresoras.AutoGenerateColumns = false;
			sfDgListaImpresoras.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
			sfDgListaImpresoras.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Top;
			sfDgListaImpresoras.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
			sfDgListaImpresoras.Location = new Point(0, 40);
			sfDgListaImpresoras.Margin = new Padding(2);
			sfDgListaImpresoras.Name = "sfDgListaImpresoras";
			sfDgListaImpresoras.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
			sfDgListaImpresoras.ShowGroupDropArea = true;
			sfDgListaImpresoras.ShowRowHeader = true;
			sfDgListaImpresoras.Size = new Size(800, 376);
			sfDgListaImpresoras.Style.BorderColor = Color.FromArgb(100, 100, 100);
			sfDgListaImpresoras.Style.CellStyle.TextColor = Color.Black;
			sfDgListaImpresoras.Style.CheckBoxStyle.CheckedBackColor = Color.FromArgb(0, 120, 215);
			sfDgListaImpresoras.Style.CheckBoxStyle.CheckedBorderColor = Color.FromArgb(0, 120, 215);
			sfDgListaImpresoras.Style.CheckBoxStyle.IndeterminateBorderColor = Color.FromArgb(0, 120, 215);
			sfDgListaImpresoras.Style.HeaderStyle.BackColor = Color.SkyBlue;
			sfDgListaImpresoras.Style.HyperlinkStyle.DefaultLinkColor = Color.FromArgb(0, 120, 215);
			sfDgListaImpresoras.TabIndex = 3;
			sfDgListaImpresoras.Tag = "dgv";
			sfDgListaImpresoras.Text = "sfDataGrid1";
			// 
			// ctxListaImpresoras
			// 
			ctxListaImpresoras.Items.AddRange(new ToolStripItem[] { mnxBaja, mnxAlta, toolStripSeparator1, mnxAsignar, toolStripSeparator2, mnxSincroAQCC });
			ctxListaImpresoras.Name = "ctxUsuarios";
			ctxListaImpresoras.Size = new Size(134, 104);
			// 
			// mnxBaja
			// 
			mnxBaja.Image = Properties.Resources.arrowdown_flech_1539;
			mnxBaja.Name = "mnxBaja";
			mnxBaja.Size = new Size(133, 22);
			mnxBaja.Text = "Dar de &Baja";
			// 
			// mnxAlta
			// 
			mnxAlta.Image = Properties.Resources.uparrow_arriba_1538;
			mnxAlta.Name = "mnxAlta";
			mnxAlta.Size = new Size(133, 22);
			mnxAlta.Text = "&Rehabilitar";
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(130, 6);
			// 
			// mnxAsignar
			// 
			mnxAsignar.DropDownItems.AddRange(new ToolStripItem[] { gerenteToolStripMenuItem, tiendasToolStripMenuItem });
			mnxAsignar.Name = "mnxAsignar";
			mnxAsignar.Size = new Size(133, 22);
			mnxAsignar.Text = "&Asignar ";
			// 
			// gerenteToolStripMenuItem
			// 
			gerenteToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { jefeDeVentasToolStripMenuItem, gerenteToolStripMenuItem1 });
			gerenteToolStripMenuItem.Name = "gerenteToolStripMenuItem";
			gerenteToolStripMenuItem.Size = new Size(114, 22);
			gerenteToolStripMenuItem.Text = "Pymes";
			// 
			// jefeDeVentasToolStripMenuItem
			// 
			jefeDeVentasToolStripMenuItem.Name = "jefeDeVentasToolStripMenuItem";
			jefeDeVentasToolStripMenuItem.Size = new Size(147, 22);
			jefeDeVentasToolStripMenuItem.Text = "Jefe de Ventas";
			// 
			// gerenteToolStripMenuItem1
			// 
			gerenteToolStripMenuItem1.Name = "gerenteToolStripMenuItem1";
			gerenteToolStripMenuItem1.Size = new Size(147, 22);
			gerenteToolStripMenuItem1.Text = "Gerente";
			// 
			// tiendasToolStripMenuItem
			// 
			tiendasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { supervisorToolStripMenuItem });
			tiendasToolStripMenuItem.Name = "tiendasToolStripMenuItem";
			tiendasToolStripMenuItem.Size = new Size(114, 22);
			tiendasToolStripMenuItem.Text = "Tiendas";
			// 
			// supervisorToolStripMenuItem
			// 
			supervisorToolStripMenuItem.Name = "supervisorToolStripMenuItem";
			supervisorToolStripMenuItem.Size = new Size(129, 22);
			supervisorToolStripMenuItem.Text = "Supervisor";
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(130, 6);
			// 
			// mnxSincroAQCC
			// 
			mnxSincroAQCC.Image = Properties.Resources.procesar;
			mnxSincroAQCC.Name = "mnxSincroAQCC";
			mnxSincroAQCC.Size = new Size(133, 22);
			mnxSincroAQCC.Text = "&Sincronizar";
			// 
			// frmListaImpresoras
			// 
			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(800, 450);
			Controls.Add(sfDgListaImpresoras);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "frmListaImpresoras";
			Text = "Lista de Impresoras";
			Load += frmListaImpresoras_Load;
			Controls.SetChildIndex(sfDgListaImpresoras, 0);
			((System.ComponentModel.ISupportInitialize)sfDgListaImpresoras).EndInit();
			ctxListaImpresoras.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion

		private appSistemas.CustomClass.mcDataGrid sfDgListaImpresoras;
		private ContextMenuStrip ctxListaImpresoras;
		private ToolStripMenuItem mnxBaja;
		private ToolStripMenuItem mnxAlta;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem mnxAsignar;
		private ToolStripMenuItem gerenteToolStripMenuItem;
		private ToolStripMenuItem jefeDeVentasToolStripMenuItem;
		private ToolStripMenuItem gerenteToolStripMenuItem1;
		private ToolStripMenuItem tiendasToolStripMenuItem;
		private ToolStripMenuItem supervisorToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem mnxSincroAQCC;
	}
}
