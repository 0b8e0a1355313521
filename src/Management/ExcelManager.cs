/*
 * Moves data between Excel workbooks and the rest of the program through Excel automation. A
 * DataGridView can be written to a new .xlsx file, and a worksheet's used range can be read into a
 * 1-based object array. A sheet can also be exported to a CSV file in the working directory, which
 * JSONUtil turns into JSON text that can be written to a .json file. Most public methods start
 * their own hidden Excel instance, and _SaveExcelToCSV starts another, so one file may be open in
 * two instances at once. The Excel-using methods end by quitting Excel and passing the COM objects
 * they hold to ReleaseExcelObject, innermost first. NowLoadingXLSXFile keeps the last path given
 * to the JSON methods.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using RuralSystem.DataUtil;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace RuralSystem.Management
{
    /// <summary>
    /// All members are static; the only shared state is nowLoadingXLSXFile.
    /// </summary>
    public class ExcelManager
    {
        /// <summary>
        /// Set by GetStringExcelToJSON before its CSV export and by SaveJSONFile after it, and
        /// never cleared.
        /// </summary>
        private static String nowLoadingXLSXFile;
        public static String NowLoadingXLSXFile
        {
            get { return nowLoadingXLSXFile; }
        }

        /// <summary>
        /// Writes the grid's header texts to row 1 and its cell values from row 2 down, one COM
        /// call per cell, then saves as .xlsx. Returns true on success. On any exception it closes
        /// without saving and returns false. Example: a grid with 3 columns and 2 rows fills A1:C1
        /// with headers and A2:C3 with values.
        /// </summary>
        public static bool Save(string xlsFilename, DataGridView dataSource)
        {
            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;

            object missing = Type.Missing;

            try
            {
                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Add(missing);
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];

                // With prompts off, SaveAs replaces an existing file of the same name instead of
                // asking.
                xlApp.DisplayAlerts = false;

                //dataSource의 Column 개수 만큼 반복
                int i = 0; //row
                int j = 0; //col

                // Excel cells are 1-based while grid indexes are 0-based; xlRow and xlCol hold
                // that offset.
                int xlRow = 1;
                int xlCol = 1;

                for (j = 0; j < dataSource.Columns.Count; j++)
                {
                    xlWorkSheet.Cells[xlRow, (xlCol + j)].Value2
                        = dataSource.Columns[j].HeaderText;
                }

                // Data starts below the header row, so grid row i goes to sheet row i + 2.
                xlRow++;

                for (i = 0; i < dataSource.Rows.Count; i++)
                {
                    for (j = 0; j < dataSource.Columns.Count; j++)
                    {
                        // The grid indexer takes the column first, then the row; a null cell value
                        // is written as an empty string.
                        xlWorkSheet.Cells[(xlRow + i), (xlCol + j)].Value2
                            = dataSource[j, i].Value ?? "";
                    }
                }

                Console.WriteLine(" --try()");
                Console.WriteLine("xlsFilename : " + xlsFilename);

                xlApp.Visible = false;
                xlApp.UserControl = false;

                // Saves in the OpenXML workbook format whatever extension xlsFilename has, in
                // exclusive access mode.
                xlWorkBook.SaveAs(xlsFilename, XlFileFormat.xlOpenXMLWorkbook, missing, missing, missing,
                    missing, XlSaveAsAccessMode.xlExclusive, missing, missing, missing, missing, missing);

                // The workbook was just saved, so closing with SaveChanges true writes to the same
                // path.
                xlWorkBook.Close(true, missing, missing);
                xlApp.Quit();

                ReleaseExcelObject(xlWorkSheet);
                ReleaseExcelObject(xlWorkBook);
                ReleaseExcelObject(xlApp);

                return true;
            }
            catch
            {
                Console.WriteLine(" --catch()");
                // The failure may have come before the workbook or application existed, hence the
                // null-conditional calls; the workbook is closed without saving.
                xlWorkBook?.Close(false, missing, missing);
                xlApp?.Quit();

                ReleaseExcelObject(xlWorkSheet);
                ReleaseExcelObject(xlWorkBook);
                ReleaseExcelObject(xlApp);

                return false;
            }

        }

        /// <summary>
        /// Adds a worksheet named name and moves it behind the sheets that existed before. Any
        /// exception is swallowed, so the caller gets no signal whether a sheet was added.
        /// </summary>
        public static void AddSheet(string name)
        {
            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;

            try
            {
                xlApp = new Excel.Application();

                // This works on the workbook that is active in a newly started instance, not on a
                // file path. A newly started instance has none, so nothing is added then.
                xlWorkBook = xlApp.ActiveWorkbook;
                // Counted before the add, so index totalSheet + 1 is the last sheet afterwards;
                // with 3 sheets, the new one is moved after sheet 4.
                int totalSheet = xlWorkBook.Sheets.Count;

                xlWorkSheet = (Excel.Worksheet)xlApp.Worksheets.Add(Type.Missing,
                Type.Missing, Type.Missing, Type.Missing);

                xlWorkSheet.Name = name;
                ((Excel.Worksheet)xlApp.ActiveSheet).Move(0, xlApp.Worksheets[totalSheet + 1]);
            }
            catch
            {

            }
            finally
            {
                xlWorkBook?.Close(true, Type.Missing, Type.Missing);
                xlApp.Quit();

                ReleaseExcelObject(xlWorkSheet);
                ReleaseExcelObject(xlWorkBook);
                ReleaseExcelObject(xlApp);
            }
        }


        /// <summary>
        /// Reads the used range of the active sheet of the active workbook into a 1-based 2-D array
        /// and prints it row by row to the console. If an exception comes before the array is
        /// assigned, null is returned.
        /// </summary>
        public static object[,] GetActivatedSheetData()
        {
            Excel.Application xlApp = null;
            Excel.Worksheet xlWorkSheet = null;
            Excel.Range xlRange = null;

            object[,] infoArray = null;

            try
            {
                xlApp = new Excel.Application();

                xlWorkSheet = xlApp.ActiveWorkbook.Worksheets[xlApp.ActiveSheet] as Excel.Worksheet;

                xlRange = xlWorkSheet.UsedRange;
                // Value of a multi-cell range is a 1-based object[,], which is why the loops below
                // run from 1 to GetLength inclusive.
                infoArray = xlRange.Value;

                Console.WriteLine(infoArray.Length);

                int rCnt = 0, cCnt = 0;
                for (rCnt = 1; rCnt <= infoArray.GetLength(0); rCnt++)
                {
                    for (cCnt = 1; cCnt <= infoArray.GetLength(1); cCnt++)
                    {
                        Console.Write(infoArray[rCnt, cCnt].ToString() + " ");
                    }
                    Console.WriteLine("");
                }
            }

            catch
            {

            }
            finally
            {
                xlApp.Quit();

                ReleaseExcelObject(xlRange);
                ReleaseExcelObject(xlWorkSheet);
                ReleaseExcelObject(xlApp);
            }

            return infoArray;
        }

        /// <summary>
        /// Opens filePath, takes sheet sheetNumber (1-based, as Excel counts sheets) and returns
        /// its used range as a 1-based object[,]. It also exports the same sheet to CSV through
        /// _SaveExcelToCSV. Any exception shows a message box and returns whatever was read before
        /// the failure, or null if nothing was read.
        /// </summary>
        public static object[,] GetSheetData(string filePath, int sheetNumber)
        {
            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;
            Excel.Range xlRange = null;

            object[,] infoArray = null;

            try
            {
                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Open(filePath);
                // An index outside 1 to the sheet count throws and lands in the catch below.
                xlWorkSheet = xlWorkBook.Worksheets[sheetNumber] as Excel.Worksheet;

                xlRange = xlWorkSheet.UsedRange;
                infoArray = xlRange.Value;

                // The returned CSV path is discarded; only the file written to the working
                // directory remains.
                _SaveExcelToCSV(filePath, sheetNumber);
            }
            catch (Exception ex)
            {
                MessageBox.Show("제대로 된 인덱스가 아닌데?\n" + ex.Message);
            }
            finally
            {
                if (xlWorkBook != null)
                {
                    xlWorkBook.Close(true, Type.Missing, Type.Missing);
                }

                xlApp.Quit();

                ReleaseExcelObject(xlRange);
                ReleaseExcelObject(xlWorkSheet);
                ReleaseExcelObject(xlWorkBook);
                ReleaseExcelObject(xlApp);
            }

            return infoArray;
        }

        /// <summary>
        /// Maps each worksheet name to its 1-based position, the index that GetSheetData and the
        /// JSON methods take. Excel keeps sheet names unique within a workbook, so Add meets no
        /// duplicate key.
        /// </summary>
        public static Dictionary<string, int> GetAllSheetName(string _sFileName)
        {
            Excel.Application oXLApp = new Excel.Application();
            Excel.Workbook oBook = oXLApp.Workbooks.Open(_sFileName);

            Dictionary<string, int> nameDic = new Dictionary<string, int>();

            for (int i = 1; i <= oBook.Worksheets.Count; i++)
            {
                var oSheet = oBook.Worksheets[i] as Excel.Worksheet;
                nameDic.Add(oSheet.Name, i);
            }

            // The workbooks are closed, then the application quits and its objects are released.
            oXLApp.Workbooks.Close();
            oXLApp.Quit();

            ReleaseExcelObject(oBook);
            ReleaseExcelObject(oXLApp);

            return nameDic;
        }

        //CSV --
        private static string _SaveExcelToCSV(string filePath, int sheetNumber)
        {
            // Exports sheet sheetNumber of filePath as a CSV file in the current directory and
            // returns its path. A COM error returns null. Any other failure shows a message box
            // and returns an empty string. An out-of-range index is rethrown with its own message.
            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;

            string newCSVFilePath = null;

            try
            {
                xlApp = new Excel.Application();
                // With prompts off, SaveAs replaces an existing CSV of the same name without
                // asking.
                xlApp.DisplayAlerts = false;

                xlWorkBook = xlApp.Workbooks.Open(filePath);
                // Sets the workbook's web encoding to big-endian Unicode before the CSV save.
                xlWorkBook.WebOptions.Encoding = MsoEncoding.msoEncodingUnicodeBigEndian;
                xlWorkSheet = xlWorkBook.Worksheets[sheetNumber] as Excel.Worksheet;

                // Example: sheet Data of Book.xlsx gives <current directory>\Book.xlsx_Data.csv;
                // the workbook name keeps its extension.
                newCSVFilePath = Directory.GetCurrentDirectory()
                    + "\\" + xlWorkBook.Name + "_" + xlWorkSheet.Name +".csv";

                // Saving a worksheet as CSV writes only that one sheet.
                xlWorkSheet.SaveAs(newCSVFilePath,
                    XlFileFormat.xlCSV, Type.Missing, Type.Missing, false, false, false, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (IndexOutOfRangeException)
            {
                throw new IndexOutOfRangeException("Index out of range to _SaveExcelToCSV's Parameter \"sheetNumber\" ");
            }
            catch (System.Runtime.InteropServices.COMException comEx)
            {
                // No CSV was written, so no path is returned: a file left from an earlier run
                // would be read as this sheet.
                Console.WriteLine(comEx.Message);
                return null;
            }
            catch (Exception)
            {
                // Reached for failures other than the two above, such as the CSV being held open
                // elsewhere.
                MessageBox.Show("CSV 파일이 열려있습니다. 닫고 다시 실행해 주세요.", "중복 로드", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            finally
            {
                if (xlWorkBook != null)
                {
                    xlWorkBook.Close(true, Type.Missing, Type.Missing);
                }

                xlApp.Quit();

                ReleaseExcelObject(xlWorkSheet);
                ReleaseExcelObject(xlWorkBook);
                ReleaseExcelObject(xlApp);
            }

            return newCSVFilePath;
        }

        /// <summary>
        /// Exports the sheet to CSV, converts it with JSONUtil.ParseCSVToJSON using jsonKey and
        /// headers, and returns the JSON text. An empty string comes back when the export gives
        /// null or the parser throws KeyNotFoundException. If isSaveJSONFile is set, the text is
        /// also written as UTF-8 to the "export JSON data" folder, and the workbook is reopened
        /// only to read its name and the sheet name.
        /// </summary>
        public static string GetStringExcelToJSON(string filePath, int sheetNumber, string jsonKey = "", string[] headers = null, bool isSaveJSONFile = false)
        {
            // Recorded before the export, so it holds this path even if the export fails.
            nowLoadingXLSXFile = filePath;
            string csvPath = _SaveExcelToCSV(filePath, sheetNumber);
            if (csvPath == null)
            {
                return "";
            }
            Console.WriteLine("CSV 완료");
            string jsonValue = "";
            try
            {
                jsonValue = JSONUtil.ParseCSVToJSON(csvPath, jsonKey, headers);
                Console.WriteLine("jsonValue : " + jsonValue);
            }
            catch (KeyNotFoundException)
            {
                return "";
            }
            //Json 생성
            if (isSaveJSONFile)
            {
                string newFilePath = Directory.GetCurrentDirectory() + "\\" + "export JSON data";

                DirectoryInfo di = new DirectoryInfo(newFilePath);
                // The folder is created on first use and reused afterwards.
                if (!di.Exists)
                {
                    di.Create();
                }

                Console.WriteLine("JSON 생성 시작");
                Excel.Application xlApp = null;
                Excel.Workbook xlWorkBook = null;
                Excel.Worksheet xlWorkSheet = null;

                try
                {
                    xlApp = new Excel.Application();
                    xlWorkBook = xlApp.Workbooks.Open(filePath);
                    xlWorkSheet = xlWorkBook.Worksheets[sheetNumber] as Excel.Worksheet;
                    // Underscores separate the date parts here, while SaveJSONFile uses hyphens,
                    // so the two name a file from the same day differently.
                    string date = DateTime.Now.ToString("yyyy_MM_dd");

                    // A file from an earlier call on the same day with the same workbook and sheet
                    // is overwritten.
                    File.WriteAllText(newFilePath + "\\" + xlWorkBook.Name + "_" + xlWorkSheet.Name + "_" + date + ".json", jsonValue, Encoding.UTF8);

                    Console.WriteLine("JSON 생성 완료");

                }
                catch (KeyNotFoundException)
                {
                    return "";
                }
                catch
                {
                    // Other failures show a message but still return the JSON text already built.
                    MessageBox.Show("JSON 파일을 저장할 수 없습니다.", "저장 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    xlWorkBook?.Close(true, Type.Missing, Type.Missing);
                    xlApp.Quit();

                    ReleaseExcelObject(xlWorkSheet);
                    ReleaseExcelObject(xlWorkBook);
                    ReleaseExcelObject(xlApp);
                }
            }
            return jsonValue;
        }

        /* 기존 JSON 처리 */
        public static T[] GetJSONToExcelData<T>(string jsonData, string key = "")
        {
            // Delegates to JSONUtil.ParseJSONToArray with key; no Excel instance is started.
            // Printing the array writes only its type name.
            T[] array = JSONUtil.ParseJSONToArray<T>(jsonData, key);
            Console.WriteLine(array);
            return array;
        }

        /// <summary>
        /// Works like GetStringExcelToJSON with isSaveJSONFile set, but takes no key or headers,
        /// accepts a target folder, uses hyphens in the date and returns nothing. Exceptions from
        /// the export or the parse reach the caller; only the file-writing part shows a message
        /// box.
        /// </summary>
        public static void SaveJSONFile(string filePath, int sheetNumber, string userPath = "")
        {
            //Json 생성
            string csvPath = _SaveExcelToCSV(filePath, sheetNumber);
            // Set after the export, so an index error rethrown by _SaveExcelToCSV leaves the
            // previous path in place.
            nowLoadingXLSXFile = filePath;

            string jsonValue = JSONUtil.ParseCSVToJSON(csvPath);

            // An empty userPath, the default, selects the "export JSON data" folder under the
            // current directory.
            string newFilePath = userPath == "" ?
                           Directory.GetCurrentDirectory() + "\\" + "export JSON data"
                           : userPath;

            DirectoryInfo di = new DirectoryInfo(newFilePath);
            if (!di.Exists)
            {
                di.Create();
            }

            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;

            try
            {
                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Open(filePath);
                xlWorkSheet = xlWorkBook.Worksheets[sheetNumber] as Excel.Worksheet;
                string date = DateTime.Now.ToString("yyyy-MM-dd");

                File.WriteAllText(newFilePath + "\\" + xlWorkBook.Name + "_" + xlWorkSheet.Name + "_" + date + ".json", jsonValue, Encoding.UTF8);

                Console.WriteLine("JSON 생성 완료");
            }
            catch
            {
                MessageBox.Show("JSON 파일을 저장할 수 없습니다.", "저장 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                xlWorkBook?.Close(true, Type.Missing, Type.Missing);
                xlApp.Quit();

                ReleaseExcelObject(xlWorkSheet);
                ReleaseExcelObject(xlWorkBook);
                ReleaseExcelObject(xlApp);
            }
        }

        /// <summary>
        /// Releases the COM wrapper of an Excel object and skips null and non-COM arguments. A
        /// failure shows a message box instead of propagating, so the remaining releases in the
        /// callers' finally blocks still run.
        /// </summary>
        private static void ReleaseExcelObject(object obj)
        {
            try
            {
                if (obj != null && System.Runtime.InteropServices.Marshal.IsComObject(obj)) System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                // Forces a garbage collection after every release, so a method that releases four
                // objects triggers four collections.
                GC.Collect();
            }
        }

    }
}
