// Stand-in for Microsoft.Reporting.WinForms (ReportViewer, LocalReport, ReportDataSource): shows each .rdlc data set as a table.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>Named rows for one data set of the report; Value is an IEnumerable of rows.</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>The report definition file and the data handed to it.</summary>
    public class LocalReport
    {
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    /// <summary>
    /// Plain renderer: the report name as a title and, for every data set of the .rdlc, its rows as
    /// a read-only table whose columns are the data set's fields. Errors are shown as text.
    /// </summary>
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            try
            {
                var path = LocalReport.ReportPath;
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                    throw new FileNotFoundException($"No se encuentra la definición del informe '{path}'.");
                var rdl = XDocument.Load(path).Root;
                var dataSets = rdl.Descendants().Where(x => x.Name.LocalName == "DataSet").ToList();
                if (dataSets.Count == 0) throw new InvalidDataException($"El informe '{path}' no define ningún conjunto de datos.");

                var tablas = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = dataSets.Count };
                foreach (var ds in dataSets)
                {
                    tablas.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / dataSets.Count));
                    tablas.Controls.Add(crearTabla(ds));
                }
                Controls.Add(tablas);
                Controls.Add(new Label
                {
                    Dock = DockStyle.Top, Height = 36, TextAlign = ContentAlignment.MiddleLeft,
                    Text = Path.GetFileNameWithoutExtension(path), Font = new Font(Font.FontFamily, 14f, FontStyle.Bold)
                });
            }
            catch (Exception ex)
            {
                Controls.Add(new Label { Dock = DockStyle.Fill, ForeColor = Color.DarkRed, Padding = new Padding(10), Text = ex.Message });
            }
            ResumeLayout(true);
        }

        /// <summary>One grid for a DataSet element: its Field elements (Name, DataField) become columns.</summary>
        private DataGridView crearTabla(XElement dataSet)
        {
            var nombre = (string)dataSet.Attribute("Name");
            var campos = dataSet.Descendants().Where(x => x.Name.LocalName == "Field")
                .Select(f => new
                {
                    Nombre = (string)f.Attribute("Name"),
                    Dato = f.Elements().FirstOrDefault(x => x.Name.LocalName == "DataField")?.Value ?? (string)f.Attribute("Name")
                }).ToList();
            var origen = LocalReport.DataSources.FirstOrDefault(d => string.Equals(d.Name, nombre, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException($"No se ha proporcionado un origen de datos para el conjunto '{nombre}'.");
            if (!(origen.Value is IEnumerable filas) || origen.Value is string)
                throw new InvalidOperationException($"El origen de datos '{nombre}' no es una lista de filas.");

            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            foreach (var c in campos) grid.Columns.Add(c.Nombre, c.Nombre);
            foreach (var fila in filas)
            {
                if (fila == null || campos.Count == 0) continue;
                var tipo = fila.GetType();
                grid.Rows.Add(campos.Select(c => tipo.GetProperty(c.Dato)?.GetValue(fila)).ToArray());
            }
            return grid;
        }
    }
}
