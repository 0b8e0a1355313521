// Stand-in for Excel's automation interface (Microsoft.Office.Interop.Excel): the Excel program and its
// open workbooks, kept in this process; the files are read and written by ClosedXML.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        internal readonly List<Workbook> open = new List<Workbook>();

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        /// <summary>When false, SaveAs overwrites an existing file without asking.</summary>
        public bool DisplayAlerts { get; set; } = true;

        public bool Visible { get; set; }

        public bool UserControl { get; set; }

        /// <summary>The workbook added or opened last and still open; a new Application has none.</summary>
        public Workbook ActiveWorkbook => open.LastOrDefault();

        public object ActiveSheet => ActiveWorkbook?.ActiveSheet;

        public Sheets Worksheets => ActiveWorkbook.Worksheets;

        /// <summary>Closes every workbook without saving, as Excel does with alerts off.</summary>
        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        /// <summary>A new workbook with one empty sheet.</summary>
        public Workbook Add(object Template)
        {
            return Opened(new Workbook(app, null));
        }

        public Workbook Open(string Filename)
        {
            return Opened(new Workbook(app, Filename));
        }

        public void Close()
        {
            foreach (Workbook book in app.open.ToList())
                book.Close(false, null, null);
        }

        private Workbook Opened(Workbook book)
        {
            app.open.Add(book);
            return book;
        }
    }
}
