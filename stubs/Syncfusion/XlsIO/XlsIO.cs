// Stands in for the Syncfusion library (Syncfusion.XlsIO): written from the program's calls; the file work is NPOI's.
using System.Globalization;
using System.Reflection;
using Npoi = NPOI.SS.UserModel;

namespace Syncfusion.XlsIO
{
    public class ExcelEngine
    {
        public ExcelApplication Excel { get; } = new();
    }

    public class ExcelApplication
    {
        public ExcelWorkbooks Workbooks { get; } = new();
    }

    public class ExcelWorkbooks
    {
        /// <summary>Opens an .xls or .xlsx file; errors (missing file, not a workbook) reach the caller.</summary>
        public IWorkbook Open(string path)
        {
            using var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            return new Workbook(path, Npoi.WorkbookFactory.Create(stream));
        }
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        /// <summary>Closes the workbook; with saveChanges it is first written back to its file.</summary>
        void Close(bool saveChanges);
    }

    public interface IWorksheet
    {
        string Name { get; }
        WorksheetVisibility Visibility { get; }

        /// <summary>
        /// Reads rows into new T items: the row firstRow (1-based) holds the headers, each following row up to
        /// lastRow (or the last used row) becomes one item. For the columns firstColumn..lastColumn the header,
        /// trimmed, is looked up in headerToProperty and the cell is converted to that property's type; headers
        /// not in the map are skipped, and an empty cell leaves the property at its default (null for text).
        /// </summary>
        List<T> ExportData<T>(int firstRow, int firstColumn, int lastRow, int lastColumn, Dictionary<string, string> headerToProperty);
    }

    public enum WorksheetVisibility { Visible, Hidden, StrongHidden }

    /// <summary>The sheets of a workbook in tab order; a name that is not there gives null (names ignore case).</summary>
    public class WorksheetCollection : IEnumerable<IWorksheet>
    {
        private readonly List<IWorksheet> sheets;
        internal WorksheetCollection(List<IWorksheet> sheets) => this.sheets = sheets;
        public IWorksheet this[int index] => sheets[index];
        public IWorksheet this[string name] => sheets.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<IWorksheet> GetEnumerator() => sheets.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal sealed class Workbook : IWorkbook
    {
        private readonly string path;
        private readonly Npoi.IWorkbook book;

        public Workbook(string path, Npoi.IWorkbook book)
        {
            this.path = path;
            this.book = book;
            Worksheets = new WorksheetCollection(Enumerable.Range(0, book.NumberOfSheets).Select(i => (IWorksheet)new Worksheet(book, i)).ToList());
        }

        public WorksheetCollection Worksheets { get; }

        public void Close(bool saveChanges)
        {
            if (saveChanges)
                using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write)) book.Write(stream);
            book.Close();
        }
    }

    internal sealed class Worksheet : IWorksheet
    {
        private readonly Npoi.IWorkbook book;
        private readonly int index;

        public Worksheet(Npoi.IWorkbook book, int index) { this.book = book; this.index = index; }

        public string Name => book.GetSheetName(index);

        public WorksheetVisibility Visibility =>
            book.IsSheetVeryHidden(index) ? WorksheetVisibility.StrongHidden
            : book.IsSheetHidden(index) ? WorksheetVisibility.Hidden : WorksheetVisibility.Visible;

        public List<T> ExportData<T>(int firstRow, int firstColumn, int lastRow, int lastColumn, Dictionary<string, string> headerToProperty)
        {
            var sheet = book.GetSheetAt(index);
            var header = sheet.GetRow(firstRow - 1);
            var columns = new Dictionary<int, PropertyInfo>();
            for (int c = firstColumn - 1; header != null && c < lastColumn; c++)
            {
                var title = Convert(header.GetCell(c), typeof(string)) as string;
                var key = title == null ? null : headerToProperty.Keys.FirstOrDefault(k => k.Trim() == title.Trim());
                var property = key == null ? null : typeof(T).GetProperty(headerToProperty[key]);
                if (property != null && property.CanWrite) columns[c] = property;
            }

            var list = new List<T>();
            for (int r = firstRow; r < lastRow && r <= sheet.LastRowNum; r++)
            {
                var item = Activator.CreateInstance<T>();
                var row = sheet.GetRow(r);
                if (row != null)
                    foreach (var column in columns)
                        if (Convert(row.GetCell(column.Key), column.Value.PropertyType) is { } value) column.Value.SetValue(item, value);
                list.Add(item);
            }
            return list;
        }

        /// <summary>A cell's value as the given type; null for an empty cell or a value that does not convert.</summary>
        private static object Convert(Npoi.ICell cell, Type type)
        {
            if (cell == null) return null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            var kind = cell.CellType == Npoi.CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (kind)
            {
                case Npoi.CellType.Numeric:
                    bool isDate = Npoi.DateUtil.IsCellDateFormatted(cell);
                    if (target == typeof(DateTime)) return cell.DateCellValue;
                    if (target == typeof(string))
                        return isDate ? cell.DateCellValue.ToString() : cell.NumericCellValue.ToString("0.##########", CultureInfo.CurrentCulture);
                    return Change(cell.NumericCellValue, target);
                case Npoi.CellType.String:
                    var text = cell.StringCellValue;
                    if (string.IsNullOrEmpty(text)) return null;
                    return target == typeof(string) ? text : Change(text, target);
                case Npoi.CellType.Boolean:
                    return target == typeof(string) ? cell.BooleanCellValue.ToString() : Change(cell.BooleanCellValue, target);
                default:
                    return null;
            }
        }

        private static object Change(object value, Type target)
        {
            foreach (var culture in new[] { CultureInfo.CurrentCulture, CultureInfo.InvariantCulture })
                try { return target.IsEnum ? Enum.Parse(target, value.ToString(), true) : System.Convert.ChangeType(value, target, culture); }
                catch (Exception ex) when (ex is FormatException or InvalidCastException or OverflowException or ArgumentException) { }
            return null;
        }
    }
}
