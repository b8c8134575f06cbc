using Datos.DTOs.Informatica;
using Datos.Servicios.Informatica;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using System.Drawing.Drawing2D;
using Tulpep.NotificationWindow;
using System.Drawing.Text;
using Syncfusion.XlsIO;
using Syncfusion.WinForms.DataGrid.Enums;

namespace appSistemas.Formularios
{
	public partial class frmListaImpresoras : appSistemas.Formularios.Bases.frmBaseLista
	{
		/// <summary>
		/// Consultas de informática
		/// </summary>
		private readonly IConsultasInformatica consultasInformatica;

		readonly log4net.ILog log;
		#region declaraciones
		/// <summary>
		/// Variable que almacena la consulta de los datos de las impresoras desde la base de datos 
		/// informatica
		/// </summary>
		IEnumerable<dtoImpresoras>? lImpresoras;



		/// <summary>
		/// Service Provider
		/// </summary>
		private IServiceProvider serviceProvider;

		/// <summary>La impresora actual</summary>
		private dtoImpresoras? impresoraActual;
		/// <summary>
		/// La localidad de la fila seleccionada en la grilla de datos 
		/// </summary> <remarks> Se usa principalmente después de realizar una operación que requiera movimientos
		/// de la posición de la grilla </remarks>
		int actualrow;
		// cancellation token
		private CancellationTokenSource source = new CancellationTokenSource();
		#endregion

		/// <summary>
		/// form boostrap
		/// </summary>
		/// <param name="_serviceProvider">provider de dependencias</param>
		public frmListaImpresoras(IServiceProvider _serviceProvider)
		{
			// The controls must be created before the rest of the constructor or the Load handler
			// touches them.
			InitializeComponent();
			// instanciar mediante inyección de dependencias
			consultasInformatica = _serviceProvider.GetService<IConsultasInformatica>();
			serviceProvider = _serviceProvider;
			//instanciar el registrador de eventos (log4net)
			log = _serviceProvider.GetService<log4net.ILog>();
		}

		/// <summary>
		/// Carga de eventos
		/// </summary>
		private async void frmListaImpresoras_Load(object sender, EventArgs e)
		{
			// Layout stays suspended across the await, so the grid is not laid out again until the
			// data source and columns are both in place.
			this.SuspendLayout();
			ConfigureGUI();
			await getData();
			// es importante establecer el datasource después del método getData() 
			// ya que este es asíncrono
			this.sfDgListaImpresoras!.DataSource = lImpresoras;
			// AutoGenerateColumns is false in the designer, so the grid shows only the columns
			// added here. Every call appends seven more, so this must run once per form.
			loadColumns();
			this.ResumeLayout();
		}

		/// <summary>
		/// Configura la interfaz del formulario
		/// </summary>
		private void ConfigureGUI()
		{
			btnEdit.Visible = true;
			btnNew.Visible = true;
			btnDelete.Visible = true;
			btnUserHist.Visible = true;
			StatusLblDelete.Text = "Ctrl+X (baja)";
		}

		/// <summary>
		/// Obtiene los datos de las impresoras
		/// </summary>
		private async Task getData()
		{
			//impresoras
			lImpresoras = await consultasInformatica.GetAllImpresorasAsync(source.Token);
			this.sfDgListaImpresoras!.DataSource = lImpresoras;
		}

		/// <summary>
		/// Configura la Datagrid
		/// </summary>
		private void loadColumns()
		{
			// This replaces the SkyBlue header colour set in the designer, because this code runs
			// later.
			this.sfDgListaImpresoras.Style.HeaderStyle.BackColor = System.Drawing.SystemColors.MenuHighlight;
			this.sfDgListaImpresoras.Style.HeaderStyle.TextColor = Color.White;
			this.sfDgListaImpresoras.EnableDataVirtualization = true;
			this.sfDgListaImpresoras.Style.HeaderStyle.Font.FontStyle = FontStyle.Bold;

			// Mapping names are strings matched against dtoImpresoras properties, and dotted paths
			// read through the related navigation object. A property rename compiles without error
			// but leaves the column blank.
			GridNumericColumn colId = new GridNumericColumn()
			{
				HeaderText = "No.",
				MappingName = "Id",
				Format = "0",
				Width = 50,
			};
			this.sfDgListaImpresoras.Columns.Add(colId);
			GridTextColumn colMarca = new GridTextColumn()
			{
				HeaderText = "Marca",
				MappingName = "IdMarcaNavigation.Marca",
				Width = 100,
			};
			this.sfDgListaImpresoras.Columns.Add(colMarca);
			GridTextColumn colModelo = new GridTextColumn()
			{
				HeaderText = "Modelo",
				MappingName = "IdModeloNavigation.Modelo",
				Width = 150,
			};
			this.sfDgListaImpresoras.Columns.Add(colModelo);
			GridTextColumn colCentro = new GridTextColumn()
			{
				HeaderText = "Centro",
				MappingName = "IdCentroNavigation.Nombre",
				Width = 150,
			};
			this.sfDgListaImpresoras.Columns.Add(colCentro);

			GridTextColumn colNoSerie = new GridTextColumn()
			{
				HeaderText = "No. serie",
				MappingName = "NoSerie",
				Width = 150,
			};
			this.sfDgListaImpresoras.Columns.Add(colNoSerie);
			// The orange header marks the three network columns: IP address, gateway and subnet
			// mask.
			GridTextColumn colDireccionIP = new GridTextColumn()
			{
				HeaderText = "Direcc. Ip",
				MappingName = "direccionIP",
				HeaderStyle = { BackColor = Color.Orange },
				Width = 120,
			};
			this.sfDgListaImpresoras.Columns.Add(colDireccionIP);
			GridTextColumn colPuertaEnlace = new GridTextColumn()
			{
				HeaderText = "Puerta enlace",
				MappingName = "puertaEnlace",
				HeaderStyle = { BackColor = Color.Orange },
				Width = 120,

			};
			this.sfDgListaImpresoras.Columns.Add(colPuertaEnlace);
			GridTextColumn colMascaraSubred = new GridTextColumn()
			{
				HeaderText = "Máscara Subr.",
				MappingName = "mascaraSubred",
				HeaderStyle = { BackColor = Color.Orange },
				Width = 120,

			};
			this.sfDgListaImpresoras.Columns.Add(colMascaraSubred);



		}
		#region overrides
		/// <summary>
		/// Editar los datos del registro seleccionado en la grilla
		/// </summary>
		public async override void EditarRegistro()
		{
			//determinar si hay datos en la fila
			try
			{
				impresoraActual = sfDgListaImpresoras.SelectedItem as dtoImpresoras;
				if (impresoraActual is null)
				{
					throw new Exception("Seleccione un teléfono de la lista");
				}
				// The row is saved by position, not by Id. If the reload changes the order, a
				// different row gets selected afterwards.
				actualrow = sfDgListaImpresoras.SelectedIndex;
				using (Formularios.frmImpresora fImpresora = new frmImpresora(serviceProvider))
				{
					MDIMain md = (MDIMain)this.MdiParent;
					//establecer el modo de operación del formulario
					fImpresora.modoTrabajo = Configuracion.enmModoTrabajo.EDICION;
					fImpresora.impresora = impresoraActual;
					// The list is reloaded only when the dialog returns OK. Cancelling leaves the
					// grid and selection untouched.
					if (md.openDialogForm(fImpresora) == DialogResult.OK)
					{
						//actualizar los datos en la grilla 
						await getData();
						sfDgListaImpresoras!.SelectedIndex = actualrow;
					}

				}
			}
			catch (Exception e)
			{
				// Every failure in this method, including the empty-selection check, ends here as
				// a pop-up. Nothing leaves the async void method.
				showPopUp("Envios", e.Message,
				PopupNotifier.PopupAnimation.SlideTopBottom,
				Properties.Resources.Info_64x64);
			}
		}


		/// <summary>
		/// Agregar un nuevo registro
		/// </summary>
		public async override void NuevoRegistro()
		{
			using (frmImpresora fImpresora = new frmImpresora(serviceProvider))
			{
				MDIMain md = (MDIMain)this.MdiParent;
				fImpresora.modoTrabajo = Configuracion.enmModoTrabajo.Insertar;
				if (md.openDialogForm(fImpresora) == DialogResult.OK)
				{
					await getData();
				}
			}
		}

		/// <summary>
		/// Borra la impresora seleccionada tras confirmarlo
		/// </summary>
		public async override void EliminarRegistro()
		{
			impresoraActual = sfDgListaImpresoras.SelectedItem as dtoImpresoras;
			if (impresoraActual is null)
			{
				throw new Exception("Seleccione un teléfono de la lista");
			}
			actualrow = this.sfDgListaImpresoras.SelectedIndex;
			if (MessageBox.Show($"Deseas Borrar la impresora {impresoraActual.Id} ", "Borrar impresora",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
			if (await consultasInformatica.DeleteImpresoraAsync(impresoraActual.Id))
			{
				await getData();
				sfDgListaImpresoras.SelectedIndex = actualrow - 1 <= 0 ? 0 : actualrow - 1;
			}
		}

		/// <summary>
		/// Imprimir el registro seleccionado (sin acción)
		/// </summary>
		public override void ImprimirRegistro()
		{

		}
		#endregion

		#region Eventos

		///<inheritdoc
		public override void btnNew_Click(object sender, EventArgs e)
		{
			NuevoRegistro();
		}

		///<inheritdoc
		public override void btnPrintReg_Click(object sender, EventArgs e)
		{
			ImprimirRegistro();
		}

		///<inheritdoc
		public override void btnDelete_Click(object sender, EventArgs e)
		{
			EliminarRegistro();
		}

		///<inheritdoc
		public override void btnEdit_Click(object sender, EventArgs e)
		{
			EditarRegistro();
		}

		///<inheritdoc
		public override void chkGrouping_Click(object sender, EventArgs e)
		{
			//muestra el área de agrupado
			//in determina si se puede agrupar por una columna de la grilla. la agrupación 
			//se hace arrastrando la columna al área
			sfDgListaImpresoras.ShowGroupDropArea = this.chkGrouping.Checked;
		}

		///<inheritdoc
		public override void chkFiltros_Click(object sender, EventArgs e)
		{
			if (this.chkFiltros.Checked)
			{
				//establecer  la posición de  la fila de filtradi a arriba
				sfDgListaImpresoras!.FilterRowPosition = RowPosition.Top;
				// Freezing one row keeps the top filter row in view while scrolling. It goes back
				// to zero when the filter row is hidden, so no data row stays frozen.
				sfDgListaImpresoras!.FrozenRowCount = 1;
			}
			else
			{
				//ocultar  la fila de filtradi 
				sfDgListaImpresoras!.FilterRowPosition = RowPosition.None;
				sfDgListaImpresoras!.FrozenRowCount = 0;
			}
		}
		#endregion

		#region Ribbons
		/// <summary>
		/// Click en ribbon "Inicio"
		/// </summary>
		internal override void btnNavFirst_Click(object sender, EventArgs e)
		{
			sfDgListaImpresoras.SelectedIndex = 0;
		}

		///<inheritdoc
		internal override void btnNavNext_Click(object sender, EventArgs e)
		{
			this.sfDgListaImpresoras.SelectedIndex += 1;
			int ultimo = DataGridIndexResolver.ResolveToRecordIndex(sfDgListaImpresoras.TableControl, sfDgListaImpresoras.RowCount - 1);
			if (sfDgListaImpresoras.SelectedIndex > ultimo)
			{
				sfDgListaImpresoras.SelectedIndex = ultimo;
			}
		}

		///<inheritdoc
		internal override void btnNavPrevious_Click(object sender, EventArgs e)
		{
			// Below zero the grid would have no row selected, so the selection is held on the
			// first row.
			this.sfDgListaImpresoras.SelectedIndex -= 1;
			if (sfDgListaImpresoras.SelectedIndex < 0)
			{
				this.sfDgListaImpresoras.SelectedIndex = 0;
			}
		}

		///<inheritdoc
		internal override void btnNavLast_Click(object sender, EventArgs e)
		{
			sfDgListaImpresoras.SelectedIndex = (sfDgListaImpresoras.RowCount - 3);
		}
		#endregion
	}
}
