// Stand-in for Excel's automation interface (Microsoft.Office.Interop.Excel and Microsoft.Office.Core):
// only the enum members src/Management/ExcelManager.cs names, with Excel's own values.

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlCSV = 6,
        xlOpenXMLWorkbook = 51
    }

    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3
    }
}

namespace Microsoft.Office.Core
{
    public enum MsoEncoding
    {
        msoEncodingUnicodeBigEndian = 1201
    }
}
