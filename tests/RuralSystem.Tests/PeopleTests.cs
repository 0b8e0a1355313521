/*
 * These tests drive StudentsController, the person add, edit and remove popups, the RFID form and
 * the attendance forms against the in-memory Server held by a StandIn. A nested View keeps the
 * list passed to UpdateView in Shown, and Codes reads the person codes from it. The constructor
 * seeds three people, only one of whom, 1001, holds a card. AddThroughPopup stages people and
 * confirms them, Read feeds a card text into Form_RFIDTag from another thread, and SeedLectures
 * and SeedAttendance build the lecture, department and attendance data that later tests read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Windows.Forms;
using RuralServer;
using RuralSystem.Data;
using RuralSystem.Forms;
using RuralSystem.Management;
using RuralSystem.MVC.Students;
using Xunit;
using static RuralSystem.Tests.Ui;

namespace RuralSystem.Tests
{
    public class PeopleTests : IDisposable
    {
        private readonly StandIn standIn = new StandIn();
        private readonly View view = new View();
        private readonly StudentsController controller;

        private class View : IStudentView, ISignLecureOfStudent
        {
            public List<Student> Shown;
            /// <summary>
            /// The as cast makes Shown null when the passed object is null or not a
            /// List&lt;Student&gt;, and the search test checks exactly that after a miss.
            /// </summary>
            public void UpdateView(object list) { Shown = list as List<Student>; }
        }

        public PeopleTests()
        {
            // The controller is created before the people are added; the tests show that Update
            // reads the server at the time of the call.
            controller = new StudentsController(view);
            // The seed order 1003, 1001, 1002 differs from sorted order, so the sort tests can
            // tell the two apart.
            standIn.Server.People.AddRange(new[]
            {
                new Person { Code = "1003", Department = "인재개발원", Name = "박직원" },
                new Person { Code = "1001", Department = "농업반", Name = "김교육", RFID = "CARD1" },
                new Person { Code = "1002", Department = "연구원", Name = "이연구" },
            });
        }

        public void Dispose()
        {
            standIn.Dispose();
        }

        private Server Server => standIn.Server;

        /// <summary>
        /// Answers Yes to the first form it is given and reports it as handled.
        /// </summary>
        private static readonly Func<Form, bool> Yes = form => { form.DialogResult = DialogResult.Yes; return true; };

        /// <summary>
        /// Returns null rather than an empty array when Shown is null.
        /// </summary>
        private string[] Codes() => view.Shown?.Select(s => s.Code).ToArray();

        [Fact]
        public void UpdateShowsEveryoneTraineesOrStaff()
        {
            controller.Update();
            // Update keeps the server's insertion order, and StudentDic maps a code to a name.
            Assert.Equal(new[] { "1003", "1001", "1002" }, Codes());
            Assert.Equal("김교육", controller.StudentDic["1001"]);
            controller.SetSearchType(StudentsController.SearchType.Student);
            controller.Update();
            // Only 1001 counts as a trainee; the other two are returned as staff below.
            Assert.Equal(new[] { "1001" }, Codes());
            controller.SetSearchType(StudentsController.SearchType.Employee);
            controller.Update();
            Assert.Equal(new[] { "1003", "1002" }, Codes());
        }

        [Fact]
        public void SortOrdersTheShownListByTheChosenColumn()
        {
            controller.Update();
            // "사번" with 0 sorts codes upward: 1001, 1002, 1003.
            controller.SortList("사번", 0);
            Assert.Equal(new[] { "1001", "1002", "1003" }, Codes());
            // "이름" with 1 sorts names downward: 이연구, 박직원, 김교육, so the codes are 1002, 1003, 1001.
            controller.SortList("이름", 1);
            Assert.Equal(new[] { "1002", "1003", "1001" }, Codes());
        }

        [Fact]
        public void SearchShowsTheOneMatchOrNothing()
        {
            controller.Search("1002");
            Assert.Equal(new[] { "1002" }, Codes());
            controller.Search("9999");
            // A miss leaves Shown null, and CheckList reports false.
            Assert.Null(view.Shown);
            Assert.False(controller.CheckList());
        }

        private List<string> AddThroughPopup(params string[] fields)
        {
            AddPopup_Student popup = new AddPopup_Student(data => controller.Add(data));
            // Fields come in triples of code, department and name, and each triple is staged with
            // its own Add click before one OK confirms them all.
            for (int i = 0; i < fields.Length; i += 3)
            {
                Get<TextBox>(popup, "TextBox_Code").Text = fields[i];
                Get<TextBox>(popup, "TextBox_Department").Text = fields[i + 1];
                Get<TextBox>(popup, "TextBox_Name").Text = fields[i + 2];
                Click(popup, "Button_Add_Click");
            }
            // The returned texts include the confirmation question, which Yes answers.
            return Dialogs.Closing(() => Click(popup, "Button_OK_Click"), Yes);
        }

        [Fact]
        public void AddPopupPutsTheStagedPeopleAndAnExistingCodeIsRefused()
        {
            AddThroughPopup("2001", "농업반", "최신입", "2002", "연구원", "정신입");
            Assert.Equal(new[] { "1003", "1001", "1002", "2001", "2002" }, Codes());

            List<string> shown = AddThroughPopup("3001", "농업반", "한새로", "1001", "농업반", "중복");
            // The only box shown is the question for two people, and the count stays at 5, so the
            // batch with the existing code 1001 was refused as a whole and 3001 was not added
            // either.
            Assert.Equal(new[] { "추가 마법사: 현재 2개의 목록이 추가 예정입니다.\n추가 하시겠습니까?" }, shown);
            Assert.Equal(5, Server.People.Count);
        }

        [Fact]
        public void EditPopupChangesThePerson()
        {
            List<Student> row = new List<Student> { new Student { Code = "1001", Department = "축산반", Name = "김교육" } };
            // The popup is never shown; OK hands over the row as given, whose department is now
            // 축산반.
            EditPopup popup = new EditPopup(row, data => controller.Edit(data), typeof(Student));
            Click(popup, "Button_OK_Click");
            Assert.Equal("축산반", Server.People.Single(p => p.Code == "1001").Department);
            Assert.Contains(view.Shown, s => s.Department == "축산반");
        }

        [Fact]
        public void RemovePopupRemovesThePerson()
        {
            Student row = new Student { Code = "1002", Department = "연구원", Name = "이연구" };
            // The callback ignores the rows it gets and removes by row.Code.
            RemovePopup popup = new RemovePopup(new List<Student> { row }, data => controller.Remove(row.Code), typeof(Student));
            Click(popup, "Button_OK_Click");
            Assert.Equal(new[] { "1003", "1001" }, Server.People.Select(p => p.Code));
            Assert.Equal(new[] { "1003", "1001" }, Codes());
        }

        /// <summary>
        /// Opens Form_RFIDTag on a reader that is never opened, wires it as MainHomeForm does,
        /// and sends the reader's text from another thread, as the serial port would.
        /// </summary>
        private Form_RFIDTag Read(string text, string title, bool close, Action<string> onTag)
        {
            // GetUninitializedObject builds an RFIDReader without running its constructor, so no
            // port is opened.
            RFIDReader reader = (RFIDReader)FormatterServices.GetUninitializedObject(typeof(RFIDReader));
            Form_RFIDTag form = new Form_RFIDTag(reader, title, close);
            var onEvent = form.ThisFIDOperateHandler();
            // The tag handler runs first and the form's own handler after it, the same order as
            // MainHomeForm.
            form.Set_RFIDData_Handler(rfid => { onTag(rfid); onEvent(); });
            form.Show();
            // The private OnReadRFIDText delegate is invoked on a pool thread and awaited, and
            // DoEvents then pumps the messages that the form needs to handle the read.
            Task.Run(() => Get<RFIDReader.ReadRFIDText>(reader, "OnReadRFIDText")(text)).Wait();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ReadCardIsMappedToThePersonUnlessItIsSomeoneElses()
        {
            Form_RFIDTag form = Read("CARD9\r\n", "RFID 매핑", true, rfid => controller.RFIDTag("1003", rfid));
            // The text "CARD9\r\n" is stored as "CARD9", without the line ending, and a form
            // opened with close set to true disposes itself after the read.
            Assert.Equal("CARD9", Server.People.Single(p => p.Code == "1003").RFID);
            Assert.True(form.IsDisposed);

            // CARD1 already belongs to 1001, so mapping it to 1002 is refused and 1002's RFID
            // stays null.
            List<string> shown = Dialogs.Closing(() => Read("CARD1\r\n", "RFID 매핑", true, rfid => controller.RFIDTag("1002", rfid)));
            Assert.Equal(new[] { "데이터 오류: 이미 등록된 RFID입니다." }, shown);
            Assert.Null(Server.People.Single(p => p.Code == "1002").RFID);
        }

        [Fact]
        public void RFIDFormWithoutAReaderSaysSoAndCloses()
        {
            // With a null reader the label reports that the reader can't be opened, and the close
            // button disposes the form.
            Form_RFIDTag form = new Form_RFIDTag(null, "출석 체크", false);
            form.Show();
            Assert.StartsWith("RFID 리더기를 열 수 없습니다.", Get<Label>(form, "Label_RFID").Text);
            Click(form, "Button_Close_Click");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CardReadInARoomSignsAttendanceForTheLectureRunningThereNow()
        {
            // The three-letter day matches the timetable's Day format, for example "Monday"
            // becomes "Mon".
            string today = DateTime.Now.ToString("yyyy-MM-dd"), day = DateTime.Now.DayOfWeek.ToString().Substring(0, 3);
            // L1 runs today in room 101 for the whole day; L2 has the same hours in room 102 but
            // ended in 2000.
            Server.Lectures.Add(new Lecture { LectureCode = "L1", Subject = "토양학", StartDate = today, EndDate = today, ClassCode = "101" });
            Server.Lectures.Add(new Lecture { LectureCode = "L2", Subject = "작물학", StartDate = "2000-01-01", EndDate = "2000-12-31", ClassCode = "102" });
            Server.TimeTable.Add(new TimeTableEntry { LectureCode = "L1", Day = day, StartTime = "00:00:00", EndTime = "23:59:59", ClassCode = "101" });
            Server.TimeTable.Add(new TimeTableEntry { LectureCode = "L2", Day = day, StartTime = "00:00:00", EndTime = "23:59:59", ClassCode = "102" });

            // Reading CARD1 in room 101 records one attendance for 1001 in L1 at the current time,
            // and close set to false keeps the form open.
            Form_RFIDTag form = Read("CARD1\r\n", "출석 체크", false, rfid => controller.SignAttendance(rfid, "101"));
            Attendance record = Server.Attendances.Single();
            Assert.Equal(new[] { "1001", "L1", "101" }, new[] { record.STUDENT_CODE, record.LECTURE_CODE, record.CLASS_CODE });
            Assert.True(Math.Abs((DateTime.Parse(record.TIME) - DateTime.Now).TotalMinutes) < 1);
            Assert.False(form.IsDisposed);
            form.Close();

            // Room 102's lecture has ended, room 103 has none, and NOCARD belongs to nobody, so
            // none of these calls adds a record.
            controller.SignAttendance("CARD1", "102");
            controller.SignAttendance("CARD1", "103");
            controller.SignAttendance("NOCARD", "101");
            Assert.Single(Server.Attendances);
        }

        /// <summary>
        /// Keys use the same "Subject (code: X)" form as the controller's LectureDic.
        /// </summary>
        private readonly Dictionary<string, string> lectureDic = new Dictionary<string, string>
        {
            { "토양학 (code: L1)", "L1" }, { "작물학 (code: L2)", "L2" }
        };

        private void SeedLectures()
        {
            // Department P1 lets the lecture grids show a department name.
            Server.Departments.Add(new Department { ProfessorCode = "P1", Name = "농업기술과" });
            Server.Lectures.Add(new Lecture { LectureCode = "L1", Subject = "토양학", ProfessorCode = "P1" });
            Server.Lectures.Add(new Lecture { LectureCode = "L2", Subject = "작물학", ProfessorCode = "P1" });
        }

        private static string[] Column(DataGridView grid, string name)
        {
            // A null cell value gives null instead of throwing.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value?.ToString()).ToArray();
        }

        [Fact]
        public void StudentLectureListSignsUpAndRemovesLectures()
        {
            SeedLectures();
            Server.Enrolments.Add(new Enrolment { StdCd = "1001", LectureCd = "L1" });
            Student student = new Student { Code = "1001", Department = "농업반", Name = "김교육", RFID = "CARD1" };
            SignLectureOfStudent form = new SignLectureOfStudent(student, lectureDic);
            form.Show();
            DataGridView grid = Get<DataGridView>(form, "DataGridView_Attendance");
            // The one existing sign-up, L1, shows its department's name.
            Assert.Equal(new[] { "농업기술과" }, Column(grid, "Professor"));

            Dialogs.Closing(() => Click(form, "Button_Add_Lecture_Click"), popup =>
            {
                // Index 2 selects 작물학, as the grid afterwards shows.
                Get<ComboBox>(popup, "ComboBox_Lecture").SelectedIndex = 2;
                Click(popup, "Button_OK_Click");
                return true;
            });
            Assert.Equal(new[] { "토양학", "작물학" }, Column(grid, "Subject"));

            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            // Removing the selected first row drops the L1 sign-up, leaving only L2 in both the
            // grid and the server.
            Dialogs.Closing(() => Click(form, "Button_Remove_Lecture_Click"), popup => { Click(popup, "Button_OK_Click"); return true; });
            Assert.Equal(new[] { "작물학" }, Column(grid, "Subject"));
            Assert.Equal("L2", Server.Enrolments.Single().LectureCd);
            form.Close();
        }

        private DateTime SeedAttendance()
        {
            SeedLectures();
            DateTime today = DateTime.Today;
            // Three records: 1001 in L1 today, 1002 in L2 today, and 1001 in L2 yesterday, so a
            // one-day check and a range check give different rows.
            Server.Attendances.Add(new Attendance { STUDENT_CODE = "1001", LECTURE_CODE = "L1", TIME = today.ToString("yyyy-MM-dd 09:10:00"), CLASS_CODE = "101" });
            Server.Attendances.Add(new Attendance { STUDENT_CODE = "1002", LECTURE_CODE = "L2", TIME = today.ToString("yyyy-MM-dd 13:00:00"), CLASS_CODE = "대강의실" });
            Server.Attendances.Add(new Attendance { STUDENT_CODE = "1001", LECTURE_CODE = "L2", TIME = today.AddDays(-1).ToString("yyyy-MM-dd 13:00:00"), CLASS_CODE = "대강의실" });
            return today;
        }

        [Fact]
        public void SignCheckShowsThePersonsAttendanceOnADayOrARange()
        {
            DateTime today = SeedAttendance();
            SignLectureOfStudent lectures = new SignLectureOfStudent(new Student { Code = "1001", Name = "김교육" }, lectureDic);
            // The button opens StudentSignCheck without returning it, so the test finds the form
            // in Application.OpenForms.
            Click(lectures, "Button_Att_Lecture_Click");
            StudentSignCheck form = Application.OpenForms.OfType<StudentSignCheck>().Single();
            DataGridView grid = Get<DataGridView>(form, "DataGridView_Attendance");
            Click(form, "Button_Check_Click");
            // The default check shows only today's record for 1001; room "101" is shown as "101호",
            // while "대강의실" is shown unchanged.
            Assert.Equal(new[] { "토양학 (code: L1)" }, Column(grid, "LECTURE_CODE"));
            Assert.Equal(new[] { "101호" }, Column(grid, "CLASS_CODE"));

            Get<CheckBox>(form, "Checkbox_Range").Checked = true;
            Get<DateTimePicker>(form, "DateTimePicker_S1").Value = today.AddDays(-1);
            // With the range starting yesterday, 1001's L2 record from yesterday is added.
            Click(form, "Button_Check_Click");
            Assert.Equal(new[] { "101호", "대강의실" }, Column(grid, "CLASS_CODE"));
            form.Close();
        }

        [Fact]
        public void AllAttendanceShowsEveryLectureOrOne()
        {
            DateTime today = SeedAttendance();
            // Update fills StudentDic, which the form uses to show "name (code)".
            controller.Update();
            StudentAllAttendance form = new StudentAllAttendance(controller.StudentDic, lectureDic);
            form.Show();
            DataGridView grid = Get<DataGridView>(form, "DataGridView_Attendance");
            Click(form, "Button_Check_Click");
            Assert.Equal(new[] { "김교육 (1001)", "이연구 (1002)" }, Column(grid, "STUDENT_CODE"));

            Get<ComboBox>(form, "ComboBox_Lecture").SelectedIndex = 2;
            Get<CheckBox>(form, "Checkbox_Range").Checked = true;
            Get<DateTimePicker>(form, "DateTimePicker_S1").Value = today.AddDays(-1);
            Click(form, "Button_Check_Click");
            // Index 2 selects L2; with the range starting yesterday both L2 records are listed,
            // 1002's today before 1001's yesterday.
            Assert.Equal(new[] { "이연구 (1002)", "김교육 (1001)" }, Column(grid, "STUDENT_CODE"));
            Assert.Equal(new[] { "작물학 (code: L2)", "작물학 (code: L2)" }, Column(grid, "LECTURE_CODE"));
            form.Close();
        }

        [Fact]
        public void RemovingAPersonDropsTheirAttendance()
        {
            SeedAttendance();
            // Removing 1002 also drops their attendance, so only 1001's record from today remains.
            Click(new RemovePopup(new List<Student> { new Student() }, data => controller.Remove("1002"), typeof(Student)), "Button_OK_Click");
            StudentAllAttendance form = new StudentAllAttendance(controller.StudentDic, lectureDic);
            form.Show();
            Click(form, "Button_Check_Click");
            Assert.Equal(new[] { "김교육 (1001)" }, Column(Get<DataGridView>(form, "DataGridView_Attendance"), "STUDENT_CODE"));
            form.Close();
        }

        /// <summary>The main window on the 인원 관리 tab, as a user opens it.</summary>
        private static T OnPeopleTab<T>(T main) where T : Form
        {
            // The form is shown before the tab is switched, so the tab change runs as it does for
            // a user.
            main.Show();
            Get<TabControl>(main, "TabMaster").SelectedTab = Get<TabPage>(main, "Tab_Student");
            return main;
        }

        [Fact]
        public void EditingARowKeepsItCurrentSoTheRFIDPanelAndMappingUseThatPerson()
        {
            using (new WorkDirectory())
            {
                // The same checks run against both main window classes.
                foreach (Form main in new Form[] { new MainHomeForm(false), new MainHomeForm_backup(false) })
                {
                    DataGridView grid = Get<DataGridView>(OnPeopleTab(main), "Students_DataGridView_Students");
                    // Row 1 is 1001, following the seed order.
                    grid.CurrentCell = grid[0, 1];
                    // The filter handles only the EditPopup, confirming it as given; any other
                    // form is left to Dialogs.Closing.
                    Dialogs.Closing(() => Click(main, "Student_Button_Server_Edit_Click"), f =>
                    {
                        if (!(f is EditPopup)) return false;
                        Click(f, "Button_OK_Click");
                        return true;
                    });
                    // After the edit the current row, the private nowSelectCode and the RFID label
                    // must all still point at 1001.
                    Assert.Equal(1, grid.CurrentRow.Index);
                    Assert.Equal("1001", Get<string>(main, "nowSelectCode"));
                    Assert.StartsWith("이름 : 김교육", Get<Label>(main, "Label_RFID_Information").Text);
                    main.Close();
                }
            }
        }

        /// <summary>How many handlers a control holds for one event (kept under a static key field
        /// in Mono's WinForms).</summary>
        private static int Handlers(Control control, string key)
        {
            // Reads the non-public Component.Events list and looks up the handler chain by the
            // control type's static key field; 0 when no handler is stored.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            return events[control.GetType().GetField(key, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)]?.GetInvocationList().Length ?? 0;
        }

        [Fact]
        public void ComingBackToThePeopleTabDoesNotAddAnotherSelectionHandler()
        {
            using (new WorkDirectory())
            {
                foreach (Form main in new Form[] { new MainHomeForm(false), new MainHomeForm_backup(false) })
                {
                    TabControl tabs = Get<TabControl>(OnPeopleTab(main), "TabMaster");
                    // Leaving the tab and coming back must not attach a second SelectionChanged
                    // handler to the people grid.
                    tabs.SelectedTab = Get<TabPage>(main, "Tab_Home");
                    tabs.SelectedTab = Get<TabPage>(main, "Tab_Student");
                    Assert.Equal(1, Handlers(Get<DataGridView>(main, "Students_DataGridView_Students"), "SelectionChangedEvent"));
                    main.Close();
                }
            }
        }
    }
}
