// Replacement for Excel automation (Microsoft.Office.Interop.Excel), which cannot be had here:
// only the members GZ001's export calls, handing on to NPOI. SaveAs writes a real .xls (HSSF).
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility { xlSheetVisible = -1, xlSheetHidden = 0, xlSheetVeryHidden = 2 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152, xlHAlignGeneral = 1 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public interface Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
        Range Cells { get; }
        Range Columns { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass() { Workbooks = new Workbooks(); }
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; private set; }
        // Cells and Columns are those of the active sheet (the last workbook added).
        public Range Cells { get { return new Range(Workbooks.Active.sheet, -1); } }
        public Range Columns { get { return new Range(Workbooks.Active.sheet, -2); } }
        public void Quit() { }
    }

    public class Workbooks
    {
        internal Workbook Active;
        public Workbook Add(object template) { return Active = new Workbook(); }
    }

    public class Workbook
    {
        readonly HSSFWorkbook book = new HSSFWorkbook();
        internal readonly Worksheet sheet;

        internal Workbook() { sheet = new Worksheet(book.CreateSheet("Sheet1")); }

        public object ActiveSheet { get { return sheet; } }

        /// <summary>
        /// Only filename is used: the book is always written as .xls whatever fileFormat or
        /// password asks, unlike Excel, which honours both.
        /// </summary>
        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage, object textVisualLayout, object local)
        {
            ICellStyle centre = book.CreateCellStyle();
            centre.Alignment = HorizontalAlignment.Center;
            foreach (int col in sheet.centred)
            {
                sheet.s.SetDefaultColumnStyle(col, centre);
                for (int r = 0; r <= sheet.s.LastRowNum; r++)
                {
                    ICell c = sheet.s.GetRow(r)?.GetCell(col);
                    if (c != null) c.CellStyle = centre;
                }
            }
            string path = filename.ToString().Replace('\\', '/');
            string dir = Path.GetDirectoryName(path);
            if (dir != "") Directory.CreateDirectory(dir);
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }

        /// <summary>
        /// Close neither saves nor closes anything, unlike Excel, which closes the workbook and
        /// saves it first when saveChanges is true.
        /// </summary>
        public void Close(object saveChanges, object filename, object routeWorkbook) { }
    }

    public class Worksheet
    {
        internal readonly ISheet s;
        internal readonly SortedSet<int> centred = new SortedSet<int>();
        internal Worksheet(ISheet sheet) { s = sheet; }
        /// <summary>
        /// Visible is only stored and the NPOI sheet is never hidden, unlike Excel, where
        /// xlSheetHidden hides the sheet.
        /// </summary>
        public XlSheetVisibility Visible { get; set; }
    }

    // One class for the Cells collection (col -1), the Columns collection (col -2) and one column.
    public class Range
    {
        readonly Worksheet ws;
        readonly int col;
        internal Range(Worksheet sheet, int column) { ws = sheet; col = column; }

        public object this[object row, object column]
        {
            get
            {
                if (col == -2)
                {
                    int n = 0;
                    foreach (char ch in row.ToString().ToUpperInvariant()) n = n * 26 + ch - 'A' + 1;
                    return new Range(ws, n - 1);
                }
                return ws.s.GetRow(Convert.ToInt32(row) - 1)?.GetCell(Convert.ToInt32(column) - 1)?.StringCellValue;
            }
            set
            {
                // Each value is stored as text, null as an empty string, unlike Excel, which keeps
                // a number as a number.
                int r = Convert.ToInt32(row) - 1, c = Convert.ToInt32(column) - 1;
                IRow ir = ws.s.GetRow(r) ?? ws.s.CreateRow(r);
                (ir.GetCell(c) ?? ir.CreateCell(c)).SetCellValue(value == null ? "" : value.ToString());
            }
        }

        public object ColumnWidth
        {
            get { return ws.s.GetColumnWidth(col) / 256.0; }
            set { ws.s.SetColumnWidth(col, (int)(Math.Min(255, Convert.ToDouble(value)) * 256)); }
        }

        public object HorizontalAlignment
        {
            get { return ws.centred.Contains(col) ? XlHAlign.xlHAlignCenter : XlHAlign.xlHAlignGeneral; }
            set
            {
                if (Convert.ToInt32(value) == (int)XlHAlign.xlHAlignCenter) ws.centred.Add(col);
                else ws.centred.Remove(col);
            }
        }
    }
}
