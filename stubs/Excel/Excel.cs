/*
 * Stand-in for Excel's COM interop assembly (Microsoft.Office.Interop.Excel).
 * Only the types and members that Form1.outputExcelFile calls, as interfaces: the program builds
 * against them, and on Windows the real Excel behind the COM class answers. Mono cannot create
 * COM objects, so nothing implements them here.
 */
namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public enum Constants
    {
        xlCenter = -4108
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        bool DisplayAlerts { get; set; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Add(object Template);
    }

    public interface Workbook
    {
        Sheets Sheets { get; }
        Application Application { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout,
            object Local);
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public interface Sheets
    {
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        string Name { get; set; }
        Cells Cells { get; }
        RangeSelector Range { get; }
    }

    /// <summary>Worksheet.Cells[行, 列]</summary>
    public interface Cells
    {
        dynamic this[object RowIndex, object ColumnIndex] { get; set; }
    }

    /// <summary>Worksheet.Range[セル1, セル2]</summary>
    public interface RangeSelector
    {
        Range this[object Cell1, object Cell2] { get; }
    }

    public interface Range
    {
        object Value2 { get; set; }
        dynamic Value { get; set; }
        Borders Borders { get; }
        Interior Interior { get; }
        Font Font { get; }
        object HorizontalAlignment { get; set; }
    }

    public interface Borders
    {
        object LineStyle { get; set; }
    }

    public interface Interior
    {
        object Color { get; set; }
    }

    public interface Font
    {
        object Color { get; set; }
    }
}
