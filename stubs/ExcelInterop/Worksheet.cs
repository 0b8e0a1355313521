// Stand-in for Excel's automation interface (Microsoft.Office.Interop.Excel): a worksheet and its
// ranges over a ClosedXML sheet; rows and columns are 1-based as in Excel.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        private readonly Workbook owner;
        internal readonly IXLWorksheet sheet;

        internal Worksheet(Workbook owner, IXLWorksheet sheet)
        {
            this.owner = owner;
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.Name; }
            set { sheet.Name = value; owner.saved = false; }
        }

        public Range Cells => new Range(owner, sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber));

        /// <summary>From the first to the last used cell; $A$1 on an empty sheet.</summary>
        public Range UsedRange => new Range(owner, sheet.RangeUsed() ?? sheet.Range(1, 1, 1, 1));

        /// <summary>Moves the sheet before Before or, when that is no sheet, after After.</summary>
        public void Move(object Before, object After)
        {
            if (Before is Worksheet before)
                sheet.Position = before.sheet.Position;
            else
            {
                int after = ((Worksheet)After).sheet.Position;
                sheet.Position = sheet.Position > after ? after + 1 : after;
            }
            owner.saved = false;
        }

        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            owner.Save(Filename, (XlFileFormat)FileFormat, sheet);
        }
    }

    public class Range
    {
        private readonly Workbook owner;
        private readonly IXLRange range;

        internal Range(Workbook owner, IXLRange range)
        {
            this.owner = owner;
            this.range = range;
        }

        /// <summary>The cell at a 1-based row and column of this range.</summary>
        public Range this[int RowIndex, int ColumnIndex] => new Range(owner, range.Cell(RowIndex, ColumnIndex).AsRange());

        public object Value2
        {
            set { range.Value = value; owner.saved = false; }
        }

        /// <summary>The values as a 1-based [row, column] array; empty cells are null.</summary>
        public object[,] Value
        {
            get
            {
                int rows = range.RowCount(), cols = range.ColumnCount();
                object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { rows, cols }, new[] { 1, 1 });
                for (int r = 1; r <= rows; r++)
                    for (int c = 1; c <= cols; c++)
                    {
                        IXLCell cell = range.Cell(r, c);
                        values[r, c] = cell.IsEmpty() ? null : cell.Value;
                    }
                return values;
            }
        }
    }
}
