/*
 * Reads TARIFAS rows from Syncfusion XlsIO workbooks. A caller opens a workbook, can list its
 * sheet names, fetches one sheet by name and passes it to getdata. getdata picks a
 * header-to-property column map by matching the sheet name, ignoring case, against the three
 * configured sheet names, then exports the rows. It tags each row with the upper-cased sheet name
 * and that sheet's configured alias, then drops unwanted rows. closeWorkbook ends the session,
 * optionally saving the book.
 */
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Linq;

using Configuracion;

namespace appSistemas
{
    internal class clsExcelSyncXml : IDisposable
    {
        private bool disposed = false;
        public void Dispose()
        {
            // A repeated Dispose returns at once because of the disposed flag.
            if(disposed)
            {
                return;
            }

            disposed = true;

            GC.SuppressFinalize(this);
        }

        public IWorkbook openWorkbook (string excelFile, bool readOnly, bool visible = false)
        {
            // Each call creates its own ExcelEngine, and the returned workbook is reached through
            // that engine; the other two parameters do not affect the result.
            return new ExcelEngine().Excel.Workbooks.Open(excelFile);
        }

        public bool closeWorkbook (IWorkbook book, bool save)
        {
            // Close(save) writes changes back first when save is true. The method's return value
            // is false whatever happens.
            book.Close(save);

            return false;
        }

        public List<string> getListWorkSheets (IWorkbook book, bool includeHidenSheets)
        {
            var ret = new List<string>();

            foreach (IWorksheet sheet in book.Worksheets)
            {
                // Visible sheets are always listed, hidden ones only when includeHidenSheets is
                // true, and any other visibility value is never listed.
                if (sheet.Visibility == WorksheetVisibility.Visible || (sheet.Visibility == WorksheetVisibility.Hidden && includeHidenSheets))
                    ret.Add(sheet.Name);
            }

            return ret;
        }

        public IWorksheet getSheet (IWorkbook book, string sheetName)
        {
            return book.Worksheets[sheetName];
        }

        public List<TARIFAS> getdata (IWorksheet sheet)
        {
            try
            {
                Dictionary<string, string> columnas = new Dictionary<string, string>();

                // Both names are upper-cased, so a sheet matches its configured nombreHoja in any
                // letter case. Checks run in the order tTVENTA, tTMA, tMFE.
                if (sheet.Name.ToUpper() == configuracion.tTVENTA.nombreHoja.ToUpper())
                {
                    // Keys are the header texts read from the sheet and values are the TARIFAS
                    // property names they fill. Dictionary.Add would throw on a repeated key.
                    columnas.Add("MARCA", "MARCA"); columnas.Add("MODELO", "DESCRIPCION"); columnas.Add("COD. SAP", "COD_SAP");
                    columnas.Add("Precio VENTA", "PRECIO"); columnas.Add("TIPO EQUIPO", "TIPO_EQUIPO"); columnas.Add("GAMA", "GAMA");
                    columnas.Add("FAMILIA", "FAMILIA"); columnas.Add("CATEGORÍA", "CATEGORIA");
                }
                else if (sheet.Name.ToUpper() == configuracion.tTMA.nombreHoja.ToUpper())
                {
                    // tTMA and tMFE use identical maps, so rows from those sheets differ only in
                    // the TIPO_TARIFA and alias set later.
                    columnas.Add("Comercial", "DESCRIPCION"); columnas.Add("Equipo", "COD_EQUIPO"); columnas.Add("SAP", "COD_SAP");
                    columnas.Add("Precio SAP", "PRECIO"); columnas.Add("Cuota mensual", "CUOTA"); columnas.Add("TIPO", "TIPO_EQUIPO");
                    columnas.Add("Duración Permanencia", "PERMANENCIA"); columnas.Add("GAMA", "GAMA");
                }
                else if (sheet.Name.ToUpper() == configuracion.tMFE.nombreHoja.ToUpper())
                {
                    columnas.Add("Comercial", "DESCRIPCION"); columnas.Add("Equipo", "COD_EQUIPO"); columnas.Add("SAP", "COD_SAP");
                    columnas.Add("Precio SAP", "PRECIO"); columnas.Add("Cuota mensual", "CUOTA"); columnas.Add("TIPO", "TIPO_EQUIPO");
                    columnas.Add("Duración Permanencia", "PERMANENCIA"); columnas.Add("GAMA", "GAMA");
                }
                else
                {
                    // Any other sheet name stops the read with an Exception naming the upper-cased
                    // sheet.
                    throw new Exception("No existe la hoja " + sheet.Name.ToUpper());
                }
                
                // Reads from row 1, column 1 through row configuracion.MaxRowsReading and column
                // 30. Headers come from the first row, and anything right of column 30 is ignored.
                var lista = sheet.ExportData<TARIFAS>(1, 1, 
                    configuracion.MaxRowsReading, 
                    30, 
                    columnas);

                // TIPO_TARIFA is stored upper-cased, and convertTipoTarifa compares it with the
                // upper-cased configured nombreHoja.
                lista.ForEach(r => { r.TIPO_TARIFA = sheet.Name.ToUpper(); });
                // Must run after TIPO_TARIFA is set, since the conversion reads it; an unmatched
                // name yields a null alias.
                lista.ForEach(r => { r.TIPO_TARIFA_LORREREN = convertTipoTarifa(r.TIPO_TARIFA); });
                // Rows with no COD_SAP value are discarded whichever sheet they come from.
                lista.RemoveAll(d => d.COD_SAP == null);
                // On the tTVENTA sheet only rows whose TIPO_EQUIPO is exactly "TI"
                // (case-sensitive) survive. Rows from the other two sheets are not affected by
                // this filter.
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
            // Checked in the order tTMA, tMFE, tTVENTA. If two configured sheet names are equal
            // ignoring case, the alias of the first match is returned.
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
