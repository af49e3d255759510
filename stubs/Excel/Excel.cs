// Replacement for Excel automation (Microsoft.Office.Interop.Excel), which cannot be had here:
// only the members GZ001's export calls.
using System;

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
        public bool Visible { get; set; }
        public Workbooks Workbooks { get { throw new NotImplementedException(); } }
        public Range Cells { get { throw new NotImplementedException(); } }
        public Range Columns { get { throw new NotImplementedException(); } }
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object template) { throw new NotImplementedException(); }
    }

    public class Workbook
    {
        public object ActiveSheet { get { throw new NotImplementedException(); } }
        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage, object textVisualLayout, object local) { throw new NotImplementedException(); }
        public void Close(object saveChanges, object filename, object routeWorkbook) { }
    }

    public class Worksheet
    {
        public XlSheetVisibility Visible { get; set; }
    }

    public class Range
    {
        public object this[object row, object column] { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public object ColumnWidth { get; set; }
        public object HorizontalAlignment { get; set; }
    }
}
