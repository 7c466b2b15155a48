// Stand-in for Microsoft.Office.Interop.Excel (the Excel COM interop assembly, a host program that
// cannot be had here): only the interfaces and members that LibBase's DtGridPadrao calls.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3,
        xlNoChange = 1,
        xlShared = 2
    }

    public interface _Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }

        void Quit();
    }

    public interface Workbooks
    {
        _Workbook Add(object Template);
    }

    public interface _Workbook
    {
        _Worksheet ActiveSheet { get; }

        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout,
            object Local);

        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
    }

    public interface Range
    {
        object this[object RowIndex, object ColumnIndex] { get; set; }
    }
}
