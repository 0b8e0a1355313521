/*
 * These tests drive TraineesController and the lecture, department and timetable popups against
 * the in-memory Server held by a StandIn, then check both the server's lists and what the
 * controller hands back. The test class is itself the ITraineesView, so every UpdateView call
 * stores its list in the shown field, and assertions cast that list to the row type of the tab in
 * play. The constructor seeds two departments, two lectures and two timetable entries before
 * Initialize runs, and the popups are built over the dictionaries that Initialize fills. Message
 * boxes are caught with Dialogs.Closing, whose returned texts the tests compare, and Dispose
 * releases the StandIn after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RuralServer;
using RuralSystem.Data;
using RuralSystem.Data.Request;
using RuralSystem.Data.Response;
using RuralSystem.Forms;
using RuralSystem.MVC.Trainees;
using Xunit;
using static RuralSystem.Tests.Ui;

namespace RuralSystem.Tests
{
    /// <summary>The 강의 정보 tab's jobs: TraineesController and its popups against the stand-in.</summary>
    public class LecturesTests : IDisposable, ITraineesView
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from the same seeded
        /// server.
        /// </summary>
        private readonly StandIn standIn = new StandIn();
        private readonly TraineesController controller;
        /// <summary>
        /// Holds the last list passed to UpdateView and stays null until the controller calls it,
        /// which RemovePopupRemovesALectureADepartmentAndATimetableEntry relies on.
        /// </summary>
        private object shown;

        public LecturesTests()
        {
            // Department codes "1" and "2" are the values that lectures carry in ProfessorCode and
            // that ProfessorDic maps names to.
            standIn.Server.Departments.Add(new Department { ProfessorCode = "1", Name = "인재개발원", Phone = "031-123-4567" });
            standIn.Server.Departments.Add(new Department { ProfessorCode = "2", Name = "연구원", Phone = "" });
            // Lecture 1 runs until 2099 and lecture 2 ended on 2020-06-30, so only lecture 2
            // counts as ended in GarbageLectureList.
            standIn.Server.Lectures.Add(new Lecture { LectureCode = "1", Subject = "스마트팜", ProfessorCode = "1", StartDate = "2020-01-01", EndDate = "2099-12-31", ClassCode = "101" });
            standIn.Server.Lectures.Add(new Lecture { LectureCode = "2", Subject = "드론 방제", ProfessorCode = "2", StartDate = "2020-01-01", EndDate = "2020-06-30", ClassCode = "대강의실" });
            // Entry 2 sits in room "102" even though its lecture's room is "대강의실", so a timetable
            // search for "102" can only match through the timetable entry.
            standIn.Server.TimeTable.Add(new TimeTableEntry { LectureCode = "1", Day = "Mon", StartTime = "09:00:00", EndTime = "12:00:00", ClassCode = "101", Index = "1" });
            standIn.Server.TimeTable.Add(new TimeTableEntry { LectureCode = "2", Day = "Wed", StartTime = "13:00:00", EndTime = "15:00:00", ClassCode = "102", Index = "2" });
            // The controller is created after seeding because Initialize reads the server to fill
            // LectureDic and ProfessorDic; lectures added later are not in those dictionaries
            // until the controller refreshes them.
            controller = new TraineesController(this);
            controller.Initialize();
        }

        public void Dispose()
        {
            standIn.Dispose();
        }

        /// <summary>
        /// The view type argument is ignored; only the list is kept, and each assertion casts it to
        /// the type it expects.
        /// </summary>
        void ITraineesView.UpdateView(object list, TraineesController.Type type)
        {
            shown = list;
        }

        /// <summary>Stages the popup's entry and confirms it, answering Yes to its question; returns
        /// the other message boxes shown.</summary>
        private static List<string> Confirm(Form popup)
        {
            // Add stages the entry and OK commits it; the filter answers Yes only to the box
            // titled "추가 마법사" and returns false for any other form. The Where then drops the
            // question text, so an empty result means no error box was shown.
            Click(popup, "Button_Add_Click");
            return Dialogs.Closing(() => Click(popup, "Button_OK_Click"), f =>
            {
                if (f.Text != "추가 마법사")
                    return false;
                f.DialogResult = DialogResult.Yes;
                return true;
            }).Where(t => !t.StartsWith("추가 마법사")).ToList();
        }

        private AddPopup_Lecture AddPopup(TraineesController.Type type)
        {
            // One constructor serves all three modes; the callback sends the popup's request to
            // controller.Add with the same type the popup was opened for.
            AddPopup_Lecture popup = new AddPopup_Lecture(controller.LectureDic, controller.ProfessorDic, data => controller.Add(data, type), type);
            // Show rather than ShowDialog, so the call returns and the test can fill the popup's
            // controls.
            popup.Show();
            return popup;
        }

        [Fact]
        public void InitializeFillsTheLectureAndDepartmentDictionaries()
        {
            // LectureDic keys have the form "Subject (code: LectureCode)" and map to the code;
            // ProfessorDic maps a department name to its code, and GetKeyProfessorDic looks up the
            // name for a code.
            Assert.Equal("1", controller.LectureDic["스마트팜 (code: 1)"]);
            Assert.Equal("2", controller.LectureDic["드론 방제 (code: 2)"]);
            Assert.Equal("2", controller.ProfessorDic["연구원"]);
            Assert.Equal("인재개발원", controller.GetKeyProfessorDic("1"));
        }

        [Fact]
        public void UpdateListsEveryLectureAndKeepsTheEndedOnesAsGarbage()
        {
            controller.Update(TraineesController.Type.Lecture);
            Assert.Equal(2, ((List<ResLecture>)shown).Count);
            // Both lectures are listed, but only lecture 2, whose end date 2020-06-30 has passed,
            // comes back from GarbageLectureList.
            Assert.Equal("2", Assert.Single((List<ResLecture>)controller.GarbageLectureList()).LectureCode);
        }

        [Fact]
        public void SearchShowsTheMatchesOrWarnsWhenThereAreNone()
        {
            controller.Update(TraineesController.Type.TimeTable);
            controller.Search("드론 방제", TraineesController.Type.Lecture);
            Assert.Equal("2", Assert.Single((List<ResLecture>)shown).LectureCode);
            // The partial text "연구" matches only the department 연구원.
            controller.Search("연구", TraineesController.Type.Professor);
            Assert.Equal("2", Assert.Single((List<ResProfessor>)shown).ProfessorCode);
            controller.Search("102", TraineesController.Type.TimeTable);
            Assert.Equal("2", Assert.Single((List<TimeSchedule>)shown).Index);
            // Lecture 3 goes straight into the server after Initialize, yet the search below finds
            // it; the quoted text matches "\"스마트팜\" 심화" but not lecture 1's plain "스마트팜".
            standIn.Server.Lectures.Add(new Lecture { LectureCode = "3", Subject = "\"스마트팜\" 심화", ProfessorCode = "1", StartDate = "2020-01-01", EndDate = "2099-12-31", ClassCode = "103" });
            controller.Search("\"스마트팜\"", TraineesController.Type.Lecture);
            Assert.Equal("3", Assert.Single((List<ResLecture>)shown).LectureCode);

            // Each failed search shows one warning, and the texts come back in the order of the
            // calls.
            Assert.Equal(new[] { "검색: 해당 강의는 등록되지 않았습니다.", "검색: 해당 강의실은 없습니다." }, Dialogs.Closing(() =>
            {
                controller.Search("없는 강의", TraineesController.Type.Lecture);
                controller.Search("203", TraineesController.Type.TimeTable);
            }));
        }

        [Fact]
        public void TimetableSearchBeforeTheTimetableWasLoadedShowsTheMatches()
        {
            // No Update(TimeTable) runs first, and the search still finds entry 2 by its room.
            controller.Search("102", TraineesController.Type.TimeTable);
            Assert.Equal("2", Assert.Single((List<TimeSchedule>)shown).Index);
        }

        [Fact]
        public void AddPopupRegistersALectureUnderANewCode()
        {
            AddPopup_Lecture popup = AddPopup(TraineesController.Type.Lecture);
            // The department is picked by name and the room as "103호"; the stored lecture gets
            // department code "2" and room "103".
            Get<ComboBox>(popup, "ComboBox_Code").SelectedItem = "연구원";
            Get<TextBox>(popup, "TextBox_Name").Text = "유기농 재배";
            Get<ComboBox>(popup, "ComboBox_Name").SelectedItem = "103호";
            Get<DateTimePicker>(popup, "DateTimePicker_Start").Value = new DateTime(2030, 3, 2);
            Get<DateTimePicker>(popup, "DateTimePicker_End").Value = new DateTime(2030, 6, 30);
            // An empty list means that the confirmation question was the only box shown.
            Assert.Empty(Confirm(popup));

            Lecture added = standIn.Server.Lectures.Last();
            // The new code is "3", the next after the seeded "1" and "2", and the picker dates are
            // stored as yyyy-MM-dd strings.
            Assert.Equal(new[] { "3", "유기농 재배", "2", "2030-03-02", "2030-06-30", "103" },
                new[] { added.LectureCode, added.Subject, added.ProfessorCode, added.StartDate, added.EndDate, added.ClassCode });
            // LectureDic is refreshed after the add, so the new lecture's key is present.
            Assert.Equal("3", controller.LectureDic["유기농 재배 (code: 3)"]);
            Assert.True(popup.IsDisposed);
        }

        [Fact]
        public void NameSearchAfterTheExpiredViewShowsTheFoundLecture()
        {
            // MainHomeForm is built inside a WorkDirectory scope that is disposed when the test
            // ends.
            using (new WorkDirectory())
            {
                MainHomeForm main = new MainHomeForm(false);
                main.Show();
                Get<TabControl>(main, "TabMaster").SelectedTab = Get<TabPage>(main, "Tab_Lecture");
                // Switching the grid to the ended lectures first checks that a name search
                // afterwards still shows the lecture it finds, not the ended list.
                Click(main, "Trainees_2_Button_Garbage_Search_Click");
                Get<ComboBox>(main, "Trainees_2_ComboBox_Search").SelectedItem = "스마트팜 (code: 1)";
                Click(main, "Trainees_2_Button_Search_Click");
                DataGridView grid = Get<DataGridView>(main, "Trainees_2_DataGridView_Lecture");
                // The grid's ProfessorCode column shows the department name, not the code "1".
                Assert.Equal(new[] { "스마트팜", "인재개발원" }, new[] { grid["Subject", 0].Value, grid["ProfessorCode", 0].Value });
                main.Close();
            }
        }

        [Fact]
        public void RegistrationIsRefusedForAnUnknownDepartmentOrReversedDates()
        {
            List<string> shownTexts = Dialogs.Closing(() =>
            {
                // PrfCd "9" names no department, and the second request starts after it ends; each
                // is refused with its own message.
                controller.Add(new ReqLecture { Name = "A", PrfCd = "9", StartDay = "2030-01-01", EndDay = "2030-02-01", ClassCode = "101" }, TraineesController.Type.Lecture);
                controller.Add(new ReqLecture { Name = "B", PrfCd = "1", StartDay = "2030-03-01", EndDay = "2030-02-01", ClassCode = "101" }, TraineesController.Type.Lecture);
            });
            Assert.Equal(new[] { "강의 등록: 등록되지 않은 부서입니다.", "강의 등록: 시작일이 종료일보다 늦을 수 없습니다." }, shownTexts);
            // The count stays at the seeded 2, so neither refused request reached the server.
            Assert.Equal(2, standIn.Server.Lectures.Count);
        }

        [Fact]
        public void EditPopupRewritesTheLectureWithTheDepartmentCode()
        {
            // The row carries display values, a department name and the room "101호", which the
            // edit must turn back into the code "2" and the room "101".
            ResLecture row = new ResLecture { LectureCode = "1", Subject = "스마트팜", ProfessorCode = "인재개발원", StartDate = "2020-01-01", EndDate = "2099-12-31", ClassCode = "101호" };
            EditPopup popup = new EditPopup(new List<ResLecture> { row }, data => controller.Edit(data, TraineesController.Type.Lecture), typeof(ResLecture), controller.ProfessorDic);
            popup.Show();
            DataGridView grid = Get<DataGridView>(popup, "Target_DataGridView");
            // Column 1 is the subject, edited through the text box; column 2 is the department,
            // edited through the combo box. Each Apply writes into the current cell.
            grid.CurrentCell = grid[1, 0];
            Get<TextBox>(popup, "Edit_TextBox").Text = "스마트팜 심화";
            Click(popup, "Edit_Button_Apply_Click");
            grid.CurrentCell = grid[2, 0];
            Get<ComboBox>(popup, "Edit_ComboBox").SelectedItem = "연구원";
            Click(popup, "Edit_Button_Apply_Click");
            Click(popup, "Button_OK_Click");

            Lecture edited = standIn.Server.Lectures[0];
            Assert.Equal(new[] { "스마트팜 심화", "2", "101" }, new[] { edited.Subject, edited.ProfessorCode, edited.ClassCode });
            // The controller refreshes the view after the edit, so shown carries the new subject.
            Assert.Equal("스마트팜 심화", ((List<ResLecture>)shown)[0].Subject);
        }

        [Fact]
        public void EditPopupForALectureWithNoDepartmentListStillOpensTheDepartmentColumn()
        {
            // No department dictionary is passed, yet selecting the department column still fills
            // the combo box, holding only the "- 부서 선택 -" item.
            EditPopup popup = new EditPopup(new List<ResLecture> { new ResLecture { LectureCode = "1", Subject = "스마트팜", ProfessorCode = "인재개발원", StartDate = "2020-01-01", EndDate = "2099-12-31", ClassCode = "101호" } }, d => { }, typeof(ResLecture));
            popup.Show();
            DataGridView grid = Get<DataGridView>(popup, "Target_DataGridView");
            grid.CurrentCell = grid[2, 0];
            Assert.Equal(new object[] { "- 부서 선택 -" }, Get<ComboBox>(popup, "Edit_ComboBox").Items.Cast<object>());
            popup.Close();
        }

        [Fact]
        public void RemovePopupRemovesALectureADepartmentAndATimetableEntry()
        {
            // Each callback ignores the rows it gets and removes a fixed code. Removing lecture 2
            // also drops timetable entry 2, and removing entry "1" then leaves the timetable
            // empty.
            Click(new RemovePopup(new List<ResLecture> { new ResLecture() }, d => controller.Remove("2", TraineesController.Type.Lecture), typeof(ResLecture)), "Button_OK_Click");
            Click(new RemovePopup(new List<ResProfessor> { new ResProfessor() }, d => controller.Remove("2", TraineesController.Type.Professor), typeof(ResProfessor)), "Button_OK_Click");
            Click(new RemovePopup(new List<TimeSchedule> { new TimeSchedule() }, d => controller.Remove("1", TraineesController.Type.TimeTable), typeof(TimeSchedule)), "Button_OK_Click");

            Assert.Equal("1", Assert.Single(standIn.Server.Lectures).LectureCode);
            Assert.Equal("1", Assert.Single(standIn.Server.Departments).ProfessorCode);
            Assert.Empty(standIn.Server.TimeTable);
            // None of these removals calls UpdateView, so shown is still null.
            Assert.Null(shown);
        }

        [Fact]
        public void RemovingALectureDropsItsSignUpsTimetableEntriesAndAttendance()
        {
            // Today's date with a fixed 10:00 time, so the attendance form's check below returns
            // these records.
            string today = DateTime.Today.ToString("yyyy-MM-dd 10:00:00");
            standIn.Server.Enrolments.Add(new Enrolment { StdCd = "1001", LectureCd = "2" });
            standIn.Server.Attendances.Add(new Attendance { STUDENT_CODE = "1001", LECTURE_CODE = "1", TIME = today, CLASS_CODE = "101" });
            standIn.Server.Attendances.Add(new Attendance { STUDENT_CODE = "1001", LECTURE_CODE = "2", TIME = today, CLASS_CODE = "102" });
            // Lecture 2 is removed after its sign-up and attendance were added, so both should go
            // with it.
            Click(new RemovePopup(new List<ResLecture> { new ResLecture() }, d => controller.Remove("2", TraineesController.Type.Lecture), typeof(ResLecture)), "Button_OK_Click");

            controller.Update(TraineesController.Type.TimeTable);
            Assert.Equal("1", Assert.Single((List<TimeSchedule>)shown).LectureCode);
            Assert.Empty(standIn.Server.Enrolments);
            // Only the lecture 1 record survives, and its LECTURE_CODE cell shows the LectureDic
            // key rather than the code.
            StudentAllAttendance form = new StudentAllAttendance(new Dictionary<string, string> { { "1001", "김교육" } }, controller.LectureDic);
            form.Show();
            Click(form, "Button_Check_Click");
            Assert.Equal(new[] { "스마트팜 (code: 1)" }, Get<DataGridView>(form, "DataGridView_Attendance").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LECTURE_CODE"].Value));
            form.Close();
        }

        [Fact]
        public void AddPopupRegistersADepartmentAndRefusesABadPhone()
        {
            AddPopup_Lecture popup = AddPopup(TraineesController.Type.Professor);
            // In department mode TextBox_Code takes the department name and TextBox_Name the phone
            // number.
            Get<TextBox>(popup, "TextBox_Code").Text = "총무과";
            Get<TextBox>(popup, "TextBox_Name").Text = "02-1234-abcd";
            // The phone with letters is refused, and the department count stays at 2.
            Assert.Equal(new[] { "부서 등록: 잘못 된 전화번호 입니다." }, Confirm(popup));
            Assert.Equal(2, standIn.Server.Departments.Count);

            popup = AddPopup(TraineesController.Type.Professor);
            Get<TextBox>(popup, "TextBox_Code").Text = "총무과";
            Get<TextBox>(popup, "TextBox_Name").Text = "02-1234-5678";
            Assert.Empty(Confirm(popup));
            // The accepted department gets code "3", and its phone is stored as typed.
            Assert.Equal("3", controller.ProfessorDic["총무과"]);
            Assert.Equal("02-1234-5678", standIn.Server.Departments.Last().Phone);
        }

        [Fact]
        public void AddPopupAddsATimetableEntryUnlessTheRoomIsTaken()
        {
            AddPopup_Lecture popup = AddPopup(TraineesController.Type.TimeTable);
            Get<ComboBox>(popup, "ComboBox_Code").SelectedItem = "드론 방제 (code: 2)";
            // "월요일" is stored as "Mon" and "101호" as "101"; only the time of day is taken from the
            // pickers, 12:00 and 13:30.
            Get<ComboBox>(popup, "ComboBox_DaySelect").SelectedItem = "월요일";
            Get<ComboBox>(popup, "ComboBox_Name").SelectedItem = "101호";
            Get<DateTimePicker>(popup, "DateTimePicker_Start").Value = DateTime.Today.AddHours(12);
            Get<DateTimePicker>(popup, "DateTimePicker_End").Value = DateTime.Today.AddHours(13.5);
            Assert.Empty(Confirm(popup));
            TimeTableEntry added = standIn.Server.TimeTable.Last();
            Assert.Equal(new[] { "2", "Mon", "12:00:00", "13:30:00", "101", "3" },
                new[] { added.LectureCode, added.Day, added.StartTime, added.EndTime, added.ClassCode, added.Index });
            // shown now lists three entries, so the view was refreshed after the add; the new
            // entry got index "3".
            Assert.Equal(3, ((List<TimeSchedule>)shown).Count);

            // Room 101 on Monday is already taken 09:00–12:00 by entry 1 and 12:00–13:30 by the
            // new entry, so 11:00–12:30 overlaps and is refused; the count stays at 3.
            Assert.Equal(new[] { "시간표 등록: 해당 시간에 이미 사용 중인 강의실입니다." }, Dialogs.Closing(() =>
                controller.Add(new ReqTimeSchedule { LectureCd = "1", ClassCd = "101", DayOfWeek = "Mon", StartTime = "11:00:00", EndTime = "12:30:00" }, TraineesController.Type.TimeTable)));
            Assert.Equal(3, standIn.Server.TimeTable.Count);
        }

        [Fact]
        public void AddPopupWithNoWeekdayIsRefusedAndTheTimetableStillLoads()
        {
            AddPopup_Lecture popup = AddPopup(TraineesController.Type.TimeTable);
            Get<ComboBox>(popup, "ComboBox_Code").SelectedItem = "드론 방제 (code: 2)";
            Get<ComboBox>(popup, "ComboBox_Name").SelectedItem = "103호";
            Get<DateTimePicker>(popup, "DateTimePicker_End").Value = DateTime.Today.AddHours(1);
            // Without a weekday the popup's Add refuses to stage anything, so the preview grid
            // never gets a DataSource.
            Assert.Equal(new[] { "데이터 미적용: 요일을 선택해 주시기 바랍니다." }, Dialogs.Closing(() => Click(popup, "Button_Add_Click")));
            Assert.Null(Get<DataGridView>(popup, "Preview_DataGridView").DataSource);
            // The controller refuses a request whose DayOfWeek is unset with its own message, and
            // the timetable afterwards still lists only entries 1 and 2.
            Assert.Equal(new[] { "시간표 등록: 요일을 선택해 주시기 바랍니다." }, Dialogs.Closing(() =>
                controller.Add(new ReqTimeSchedule { LectureCd = "2", ClassCd = "103", StartTime = "00:00:00", EndTime = "01:00:00" }, TraineesController.Type.TimeTable)));
            controller.Update(TraineesController.Type.TimeTable);
            Assert.Equal(new[] { "1", "2" }, ((List<TimeSchedule>)shown).Select(t => t.Index));
        }

        [Fact]
        public void ClosingAPopupLeavesTheWindowBehindItEnabled()
        {
            Form owner = new Form();
            owner.Show();
            // Each popup is cancelled from its own Shown event, so ShowDialog returns; the owner
            // must be enabled again after each one, and popup.Name tells which popup failed the
            // check.
            foreach (Form popup in new Form[] { new AddPopup_Lecture(null, null, d => { }, TraineesController.Type.Professor),
                new EditPopup(new List<ResProfessor> { new ResProfessor { ProfessorCode = "1" } }, d => { }, typeof(ResProfessor)),
                new RemovePopup(new List<ResProfessor> { new ResProfessor() }, d => { }, typeof(ResProfessor)) })
            {
                popup.Shown += (s, e) => Click(popup, "Button_Cancel_Click");
                popup.ShowDialog(owner);
                Assert.True(owner.Enabled, popup.Name);
            }
            owner.Close();
        }

        [Fact]
        public void SortListOrdersEachListUpAndDown()
        {
            controller.Update(TraineesController.Type.Lecture);
            // A last argument of 1 sorts downward and 0 upward: the subjects come out 스마트팜 then 드론
            // 방제, the departments 연구원 then 인재개발원, and the rooms "102" then "101".
            controller.SortList(2, "강의명", 1);
            Assert.Equal(new[] { "스마트팜", "드론 방제" }, ((List<ResLecture>)shown).Select(l => l.Subject));
            controller.Update(TraineesController.Type.Professor);
            controller.SortList(3, "부서명", 0);
            Assert.Equal(new[] { "연구원", "인재개발원" }, ((List<ResProfessor>)shown).Select(p => p.Name));
            controller.Update(TraineesController.Type.TimeTable);
            controller.SortList(1, "강의실", 1);
            Assert.Equal(new[] { "102", "101" }, ((List<TimeSchedule>)shown).Select(t => t.ClassCode));
        }
    }
}
