// Stand-in for Excel itself (Microsoft.Office.Interop.Excel): a plain stand-in with the members
// reportCommon.Export2Excel names, so that the code compiles. There is no real Excel here; the
// ProgId lets reportCommon.ExcelInstalled find an Excel.Application class.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlLineStyle { xlContinuous = 1 }

    [ProgId("Excel.Application")]
    public class ApplicationClass
    {
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();
        public Range Cells { get; } = new Range();
        public Range get_Range(object cell1, object cell2) { return new Range(); }
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>
        /// Every argument is ignored and the file is never read; an empty workbook comes back,
        /// whose Save and Close do nothing, unlike Excel, which opens the file.
        /// </summary>
        public Workbook Open(string fileName, object updateLinks, object readOnly, object format, object password,
            object writeResPassword, object ignoreReadOnlyRecommended, object origin, object delimiter, object editable,
            object notify, object converter, object addToMru, object local, object corruptLoad)
        {
            return new Workbook();
        }

        public void Close() { }
    }

    public class Workbook
    {
        public void Save() { }
        public void Close(object saveChanges, object fileName, object routeWorkbook) { }
    }

    public class Range
    {
        /// <summary>
        /// Values written here are dropped, and each read gives a new empty Range, unlike Excel's
        /// cells, which keep what is written.
        /// </summary>
        public object this[object rowIndex, object columnIndex] { get { return new Range(); } set { } }
        public object Value2 { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public Borders Borders { get; } = new Borders();
        public object Merge(object across) { return null; }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }
}
