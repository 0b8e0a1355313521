// Stand-in for Excel's automation interface (Microsoft.Office.Interop.Excel): a workbook held by
// ClosedXML, saved as .xlsx or, one sheet, as CSV in the Korean code page (949, ks_c_5601-1987) that
// Excel on Korean Windows writes.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using ClosedXML.Excel;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        private readonly Application app;
        internal readonly XLWorkbook book;
        internal IXLWorksheet active;
        private string path;
        private XlFileFormat format = XlFileFormat.xlOpenXMLWorkbook;
        internal bool saved = true;

        internal Workbook(Application app, string filename)
        {
            this.app = app;
            if (filename == null)
            {
                book = new XLWorkbook();
                book.AddWorksheet("Sheet1");
            }
            else
            {
                path = Path.GetFullPath(filename);
                book = new XLWorkbook(path);
            }
            active = book.Worksheet(1);
            Worksheets = new Sheets(this);
        }

        /// <summary>The file name with its extension; "Book1" until the workbook is saved.</summary>
        public string Name => path == null ? "Book1" : Path.GetFileName(path);

        public Sheets Worksheets { get; }

        public Sheets Sheets => Worksheets;

        /// <summary>Options for web output (HTML), which the stand-in does not write.</summary>
        public WebOptions WebOptions { get; } = new WebOptions();

        internal object ActiveSheet => new Worksheet(this, active);

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            Save((string)Filename, (XlFileFormat)FileFormat, active);
        }

        /// <summary>As Excel: with SaveChanges true, unsaved changes are written back to the workbook's file.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is true && !saved)
                Save(path ?? (string)Filename, format, active);
            app.open.Remove(this);
            book.Dispose();
        }

        internal void Save(string filename, XlFileFormat fileFormat, IXLWorksheet sheet)
        {
            string full = Path.GetFullPath(filename);
            if (File.Exists(full) && app.DisplayAlerts)
                throw new COMException("'" + full + "' already exists; only with DisplayAlerts off is it replaced.");
            if (fileFormat == XlFileFormat.xlOpenXMLWorkbook)
                book.SaveAs(full);
            else
                File.WriteAllText(full, Csv(sheet), Encoding.GetEncoding("ks_c_5601-1987"));
            path = full;
            format = fileFormat;
            saved = true;
        }

        /// <summary>The sheet's used range as Excel writes CSV: displayed texts, quoted where needed, CRLF lines.</summary>
        private static string Csv(IXLWorksheet sheet)
        {
            IXLRange used = sheet.RangeUsed();
            if (used == null)
                return "";
            StringBuilder text = new StringBuilder();
            foreach (IXLRangeRow row in used.Rows())
            {
                text.Append(string.Join(",", row.Cells().Select(c =>
                {
                    string s = c.GetFormattedString();
                    return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
                })));
                text.Append("\r\n");
            }
            return text.ToString();
        }
    }

    public class WebOptions
    {
        public MsoEncoding Encoding { get; set; }
    }

    public class Sheets
    {
        private readonly Workbook owner;

        internal Sheets(Workbook owner)
        {
            this.owner = owner;
        }

        public int Count => owner.book.Worksheets.Count;

        /// <summary>By 1-based position, by name or by the sheet itself; anything else fails as in Excel.</summary>
        public object this[object Index]
        {
            get
            {
                IXLWorksheet sheet;
                if (Index is Worksheet w)
                    return w;
                if (Index is int i && i >= 1 && i <= Count)
                    sheet = owner.book.Worksheet(i);
                else if (!(Index is string name) || !owner.book.TryGetWorksheet(name, out sheet))
                    throw new COMException("Invalid index. (Exception from HRESULT: 0x8002000B (DISP_E_BADINDEX))", unchecked((int)0x8002000B));
                return new Worksheet(owner, sheet);
            }
        }

        /// <summary>Adds a new sheet before the active one and makes it active.</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            int n = this.Count + 1;
            while (owner.book.Worksheets.Contains("Sheet" + n))
                n++;
            owner.active = owner.book.Worksheets.Add("Sheet" + n, owner.active.Position);
            owner.saved = false;
            return new Worksheet(owner, owner.active);
        }
    }
}
