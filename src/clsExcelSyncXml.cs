using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Linq;

using Configuracion;

namespace appSistemas
{
    /// <summary>
    /// Wraps Syncfusion XlsIO to read tariff sheets into TARIFAS rows; Dispose only sets a flag and
    /// releases nothing.
    /// </summary>
    internal class clsExcelSyncXml : IDisposable
    {
        private bool disposing = false;
        public void Dispose()
        {
            if(disposing)
            {
                return;
            }

            disposing = true;

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// readOnly and visible are ignored; the workbook is always opened through a new
        /// ExcelEngine.
        /// </summary>
        public IWorkbook openWorkbook (string excelFile, bool readOnly, bool visible = false)
        {
            ExcelEngine Excel = new ExcelEngine();
            return Excel.Excel.Workbooks.Open(excelFile);
        }

        /// <summary>
        /// Always returns false whatever Close does; callers cannot use the result to detect
        /// success.
        /// </summary>
        public bool closeWorkbook (IWorkbook book, bool save)
        {
            bool ret = false;
            book.Close(save);

            return ret;
        }

        public List<string> getListWorkSheets (IWorkbook book, bool includeHidenSheets)
        {
            var ret = new List<string>();

            foreach (IWorksheet shet in book.Worksheets)
            {
                // Very hidden sheets are never listed, even when includeHidenSheets is true.
                if (shet.Visibility == WorksheetVisibility.Visible || (shet.Visibility == WorksheetVisibility.Hidden && includeHidenSheets))
                    ret.Add(shet.Name);
            }

            return ret;
        }

        public IWorksheet getSheet (IWorkbook book, string sheetName)
        {
            var ret = book.Worksheets[sheetName];

            int hojas = book.Worksheets.Count();

            return ret;
        }

        /// <summary>
        /// Picks the header-to-property map by sheet name, compared case-insensitively against the
        /// three configured tariff sheets; any other sheet throws.
        /// </summary>
        public List<TARIFAS> getdata (IWorksheet sheet)
        {
            try
            {
                Dictionary<string, string> dictlast = new Dictionary<string, string>();

                if (sheet.Name.ToUpper() == configuracion.tTVENTA.nombreHoja.ToUpper())
                {
                    dictlast.Add("MARCA", "MARCA"); dictlast.Add("MODELO", "DESCRIPCION"); dictlast.Add("COD. SAP", "COD_SAP");
                    dictlast.Add("Precio VENTA", "PRECIO"); dictlast.Add("TIPO EQUIPO", "TIPO_EQUIPO"); dictlast.Add("GAMA", "GAMA");
                    dictlast.Add("FAMILIA", "FAMILIA"); dictlast.Add("CATEGORÍA", "CATEGORIA");
                }
                else if (sheet.Name.ToUpper() == configuracion.tTMA.nombreHoja.ToUpper())
                {
                    dictlast.Add("Comercial", "DESCRIPCION"); dictlast.Add("Equipo", "COD_EQUIPO"); dictlast.Add("SAP", "COD_SAP");
                    dictlast.Add("Precio SAP", "PRECIO"); dictlast.Add("Cuota mensual", "CUOTA"); dictlast.Add("TIPO", "TIPO_EQUIPO");
                    dictlast.Add("Duración Permanencia", "PERMANENCIA"); dictlast.Add("GAMA", "GAMA");
                }
                else if (sheet.Name.ToUpper() == configuracion.tMFE.nombreHoja.ToUpper())
                {
                    dictlast.Add("Comercial", "DESCRIPCION"); dictlast.Add("Equipo", "COD_EQUIPO"); dictlast.Add("SAP", "COD_SAP");
                    dictlast.Add("Precio SAP", "PRECIO"); dictlast.Add("Cuota mensual", "CUOTA"); dictlast.Add("TIPO", "TIPO_EQUIPO");
                    dictlast.Add("Duración Permanencia", "PERMANENCIA"); dictlast.Add("GAMA", "GAMA");
                }
                else
                {
                    throw new Exception("No existe la hoja " + sheet.Name.ToUpper());
                }
                
                // Reads from row 1, column 1, up to MaxRowsReading rows and 30 columns; headers in
                // row 1 are matched against the dictionary keys.
                var lista = sheet.ExportData<TARIFAS>(1, 1, 
                    configuracion.MaxRowsReading, 
                    30, 
                    dictlast);

                // TIPO_TARIFA is stored upper-cased, and convertTipoTarifa compares it with the
                // upper-cased configured nombreHoja.
                lista.ForEach(r => { r.TIPO_TARIFA = sheet.Name.ToUpper(); });
                lista.ForEach(r => { r.TIPO_TARIFA_LORREREN = convertTipoTarifa(r.TIPO_TARIFA); });
                // Rows without a SAP code are dropped, which also discards blank rows under the
                // data.
                lista.RemoveAll(d => d.COD_SAP == null);
                // For the sale tariff only rows with equipment type TI are kept; the other two
                // tariffs keep every type.
                lista.RemoveAll(t => t.TIPO_EQUIPO != "TI" && t.TIPO_TARIFA == configuracion.tTVENTA.nombreHoja.ToUpper());

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Match of the upper-cased sheet name against the upper-cased configured sheet names;
        /// returns null when none matches.
        /// </summary>
        private string convertTipoTarifa (string tipoTarifa)
        {
            if (tipoTarifa == configuracion.tTMA.nombreHoja.ToUpper())
                return configuracion.tTMA.alias;
            if (tipoTarifa == configuracion.tMFE.nombreHoja.ToUpper())
                return configuracion.tMFE.alias;
            if (tipoTarifa == configuracion.tTVENTA.nombreHoja.ToUpper())
                return configuracion.tTVENTA.alias;

            return null;
        }
    }
}
