// Stand-in for Microsoft.Office.Interop.Excel. Excel is a host program that can't be had here: these
// types keep only the members this suite calls and hand the workbook to EPPlus, which reads and
// writes .xlsx files.
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public interface _Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        void Quit();
    }

    public interface Application : _Application { }

    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool Visible { get; set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            if (!File.Exists(Filename))
                throw new FileNotFoundException(Filename);
            return new Workbook(new ExcelPackage(new FileInfo(Filename)));
        }
    }

    public interface _Workbook
    {
        Sheets Worksheets { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru,
            object TextCodepage, object TextVisualLayout, object Local);
    }

    public class Workbook : _Workbook
    {
        private readonly ExcelPackage package;
        internal Workbook(ExcelPackage package) { this.package = package; Worksheets = new Sheets(package); }

        public Sheets Worksheets { get; }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru,
            object TextCodepage, object TextVisualLayout, object Local)
            => package.SaveAs(new FileInfo((string)Filename));
    }

    public class Sheets
    {
        private readonly ExcelPackage package;
        internal Sheets(ExcelPackage package) { this.package = package; }

        /// <summary>Sheets are counted from 1, as in Excel.</summary>
        public object get_Item(object Index) => new Worksheet(package.Workbook.Worksheets[(int)Index]);
    }

    public interface _Worksheet
    {
        Range Cells { get; }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(ExcelWorksheet sheet) { Cells = new Range(sheet); }
        public Range Cells { get; }
    }

    public class Range
    {
        private readonly ExcelWorksheet sheet;
        internal Range(ExcelWorksheet sheet) { this.sheet = sheet; }

        public object this[object RowIndex, object ColumnIndex]
        {
            get => sheet.Cells[(int)RowIndex, (int)ColumnIndex].Value;
            set => sheet.Cells[(int)RowIndex, (int)ColumnIndex].Value = value;
        }
    }
}
