/*
 * Checks ExcelManager against a real two-sheet workbook built with ClosedXML in a fresh temp
 * folder. It covers saving a DataGridView, reading a sheet's used range as a 1-based array,
 * listing sheet names with their indexes, and turning a sheet into JSON, either as a string or as
 * a dated file. The constructor makes the folder the current directory and Dispose removes it, so
 * relative output such as the "export JSON data" folder lands inside it. Every call runs inside
 * Dialogs.Closing, and its returned list of shown message texts must be empty on success or hold
 * the expected error text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Newtonsoft.Json.Linq;
using RuralSystem.Management;
using Xunit;

namespace RuralSystem.Tests
{
    /// <summary>ExcelManager's file calls through the stand-in for Excel's automation interface, in a temp folder.</summary>
    public class ExcelManagerTests : IDisposable
    {
        /// <summary>
        /// Read before the constructor moves into the temp folder, so Dispose can step back out
        /// before deleting it; otherwise later tests would be left running in a removed path.
        /// </summary>
        private readonly string cwd = Directory.GetCurrentDirectory();
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each test instance gets its own
        /// folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "excel-" + Guid.NewGuid().ToString("N"));
        private readonly string book;

        public ExcelManagerTests()
        {
            Directory.CreateDirectory(dir);
            // GetStringExcelToJSON writes its "export JSON data" folder relative to the current
            // directory, so this puts that folder under dir, where the JSON test looks for it and
            // Dispose deletes it.
            Directory.SetCurrentDirectory(dir);
            book = Path.Combine(dir, "명단.xlsx");
            using (XLWorkbook wb = new XLWorkbook())
            {
                // Sheet 1 uses A1:C3: a header row and two people, with 김영희's 비고 cell left blank
                // to show how an empty cell comes back (null from GetSheetData, "" in JSON).
                IXLWorksheet people = wb.AddWorksheet("인원");
                people.Cell(1, 1).Value = "이름";
                people.Cell(1, 2).Value = "소속";
                people.Cell(1, 3).Value = "비고";
                people.Cell(2, 1).Value = "홍길동";
                people.Cell(2, 2).Value = "교육팀";
                people.Cell(2, 3).Value = "반장";
                people.Cell(3, 1).Value = "김영희";
                people.Cell(3, 2).Value = "행정팀";
                // ParseCSVToJSON drops rows with a single filled field, so every row here has two.
                IXLWorksheet departments = wb.AddWorksheet("부서");
                departments.Cell(1, 1).Value = "부서명";
                departments.Cell(1, 2).Value = "층";
                departments.Cell(2, 1).Value = "행정부";
                departments.Cell(2, 2).Value = "2층";
                wb.SaveAs(book);
            }
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(cwd);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SaveWritesGridHeadersThenCells()
        {
            // AllowUserToAddRows = false keeps out the grid's blank new-row, so the grid holds
            // exactly the two rows added here.
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("Name", "이름");
            grid.Columns.Add("Age", "나이");
            grid.Rows.Add("홍길동", 30);
            // A null age must not stop the save.
            grid.Rows.Add("김영희", null);
            string path = Path.Combine(dir, "저장.xlsx");
            bool saved = false;

            // Closing takes an action, so the result is captured in saved; an empty list means
            // Save showed no message box.
            Assert.Empty(Dialogs.Closing(() => saved = ExcelManager.Save(path, grid)));
            Assert.True(saved);
            using (XLWorkbook wb = new XLWorkbook(path))
            {
                IXLWorksheet sheet = wb.Worksheet(1);
                Assert.Equal("이름", sheet.Cell(1, 1).GetString());
                Assert.Equal("나이", sheet.Cell(1, 2).GetString());
                Assert.Equal("홍길동", sheet.Cell(2, 1).GetString());
                // The int 30 must read back as the double 30.0.
                Assert.Equal(30.0, sheet.Cell(2, 2).GetDouble());
                Assert.Equal("김영희", sheet.Cell(3, 1).GetString());
                // Header plus two data rows gives 3.
                Assert.Equal(3, sheet.LastRowUsed().RowNumber());
            }
        }

        [Fact]
        public void GetSheetDataGivesUsedRangeOneBasedAndWarnsOnBadIndex()
        {
            object[,] data = null;
            Assert.Empty(Dialogs.Closing(() => data = ExcelManager.GetSheetData(book, 1)));
            // Both dimensions start at 1, like the arrays Excel's Range.Value gives, and span the
            // used range A1:C3, so [1, 2] is the second header and [3, 3] the blank cell.
            Assert.Equal(1, data.GetLowerBound(0));
            Assert.Equal(new[] { 3, 3 }, new[] { data.GetLength(0), data.GetLength(1) });
            Assert.Equal("소속", data[1, 2]);
            Assert.Equal("홍길동", data[2, 1]);
            Assert.Null(data[3, 3]);

            // Index 3 is past the two sheets: the box carries GetSheetData's own text, a newline
            // and the bad-index exception's message, and the method then returns null.
            Assert.Equal(new[] { ": 제대로 된 인덱스가 아닌데?\nInvalid index. (Exception from HRESULT: 0x8002000B (DISP_E_BADINDEX))" },
                Dialogs.Closing(() => data = ExcelManager.GetSheetData(book, 3)));
            Assert.Null(data);
        }

        [Fact]
        public void GetAllSheetNameGivesEachSheetsIndex()
        {
            Dictionary<string, int> names = null;
            Assert.Empty(Dialogs.Closing(() => names = ExcelManager.GetAllSheetName(book)));
            // Indexes are 1-based in sheet order, matching the index GetSheetData takes.
            Assert.Equal(new Dictionary<string, int> { { "인원", 1 }, { "부서", 2 } }, names);
        }

        [Fact]
        public void GetStringExcelToJSONReadsTheSheetBackAndSavesIt()
        {
            string json = null;
            // With isSaveJSONFile the same JSON is also written to a dated file; "data" is the key
            // that holds the row array.
            Assert.Empty(Dialogs.Closing(() => json = ExcelManager.GetStringExcelToJSON(book, 1, "data", isSaveJSONFile: true)));

            JArray rows = (JArray)JObject.Parse(json)["data"];
            // The header row only supplies keys, so sheet 1 yields two objects.
            Assert.Equal(2, rows.Count);
            Assert.Equal("교육팀", (string)rows[0]["소속"]);
            Assert.Equal("김영희", (string)rows[1]["이름"]);
            // A blank cell still gives its key, with an empty string.
            Assert.Equal("", (string)rows[1]["비고"]);
            // The static NowLoadingXLSXFile is left holding the path of the workbook just read.
            Assert.Equal(book, ExcelManager.NowLoadingXLSXFile);
            // The name joins the workbook's file name, the sheet name and today's date with
            // underscores; SaveJSONFile below expects dashes in the date instead.
            string file = Path.Combine(dir, "export JSON data", "명단.xlsx_인원_" + DateTime.Now.ToString("yyyy_MM_dd") + ".json");
            Assert.Equal(json, File.ReadAllText(file));
        }

        [Fact]
        public void SaveJSONFileWritesTheSheetIntoTheGivenFolder()
        {
            string folder = Path.Combine(dir, "out");
            // folder does not exist yet, and the file is expected inside it afterwards.
            Assert.Empty(Dialogs.Closing(() => ExcelManager.SaveJSONFile(book, 2, folder)));

            string file = Path.Combine(folder, "명단.xlsx_부서_" + DateTime.Now.ToString("yyyy-MM-dd") + ".json");
            // SaveJSONFile writes a bare array, not an object under a key.
            Assert.Equal("행정부", (string)JArray.Parse(File.ReadAllText(file))[0]["부서명"]);
        }

        [Fact]
        public void GetStringExcelToJSONKeepsDecimalsAndBackslashesAndReadsAnEmptySheet()
        {
            // Reopens the constructor's workbook to add sheet 3, with a decimal and a backslash
            // path, and an empty sheet 4.
            using (XLWorkbook wb = new XLWorkbook(book))
            {
                IXLWorksheet rooms = wb.AddWorksheet("강의실");
                rooms.Cell(1, 1).Value = "층";
                rooms.Cell(1, 2).Value = "자료";
                rooms.Cell(2, 1).Value = 1.5;
                // Backslashes must be escaped in the JSON text for parsing to give the path back
                // unchanged.
                rooms.Cell(2, 2).Value = "D:\\자료\\2024";
                wb.AddWorksheet("빈 시트");
                wb.Save();
            }
            string json = null, empty = null;
            Assert.Empty(Dialogs.Closing(() =>
            {
                json = ExcelManager.GetStringExcelToJSON(book, 3, "data");
                empty = ExcelManager.GetStringExcelToJSON(book, 4, "data");
            }));

            JToken row = JObject.Parse(json)["data"].Single();
            // The number 1.5 comes back as the string "1.5".
            Assert.Equal("1.5", (string)row["층"]);
            Assert.Equal("D:\\자료\\2024", (string)row["자료"]);
            // An empty sheet gives an empty "data" array rather than a failure.
            Assert.Empty(JObject.Parse(empty)["data"]);
        }

        [Fact]
        public void SaveJSONFileSaysSoWhenTheWorkbookCannotBeOpened()
        {
            string folder = Path.Combine(dir, "out");
            // No file by this name exists in dir.
            List<string> shown = Dialogs.Closing(() => ExcelManager.SaveJSONFile(Path.Combine(dir, "없음.xlsx"), 1, folder));

            // Last, because other boxes may come before the save error.
            Assert.Equal("저장 오류: JSON 파일을 저장할 수 없습니다.", shown.Last());
            // GetFiles would throw if folder were missing, so the method is expected to create the
            // folder even when it writes nothing into it.
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void AddSheetWithNoOpenWorkbookReturns()
        {
            // With no workbook open, AddSheet is expected to return without showing any message
            // box.
            Assert.Empty(Dialogs.Closing(() => ExcelManager.AddSheet("추가")));
        }
    }
}
