using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RuralServer;
using Xunit;
using static RuralSystem.Tests.Ui;

namespace RuralSystem.Tests
{
    /// <summary>The start: the server-address screen and the main window it opens.</summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh server. Creating
        /// it here points SuperData.ServerURL at that server before any form is constructed.
        /// </summary>
        private readonly StandIn standIn = new StandIn();
        private readonly WorkDirectory work = new WorkDirectory();

        public void Dispose()
        {
            // ToList takes a copy, because disposing a shown form removes it from
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            work.Dispose();
            standIn.Dispose();
        }

        /// <summary>
        /// Fills the four address boxes and the port box; an empty string leaves a box blank, which
        /// the tests use to trigger the missing-input messages.
        /// </summary>
        private static void Type(StartConnectServer form, string a1, string a2, string a3, string a4, string port)
        {
            Get<TextBox>(form, "IP_TextBox_A1").Text = a1;
            Get<TextBox>(form, "IP_TextBox_A2").Text = a2;
            Get<TextBox>(form, "IP_TextBox_A3").Text = a3;
            Get<TextBox>(form, "IP_TextBox_A4").Text = a4;
            Get<TextBox>(form, "IP_TextBox_Port").Text = port;
        }

        [Fact]
        public void SaveWritesTheAddressAndTheFillButtonBringsItBack()
        {
            StartConnectServer form = new StartConnectServer();
            // The port is left blank, yet saving succeeds, so Save needs only the four octets.
            Type(form, "127", "0", "0", "1", "");
            // Each expected string is the message box title, then ": ", then its msgbox_text, as
            // Dialogs.Closing records them.
            Assert.Equal(new[] { "주소 저장: IP 주소 저장이 완료되었습니다." }, Dialogs.Closing(() => Click(form, "IP_Button_Save_Click")));
            // The file lands in work.Data, the ../data folder next to the run directory that
            // WorkDirectory made current.
            Assert.Contains("\"IP1\":\"127\"", File.ReadAllText(Path.Combine(work.Data, "startConnectIP.json")));

            // A second form with nothing typed proves the loopback button reads the saved file
            // back, not the first form's boxes.
            StartConnectServer again = new StartConnectServer();
            Click(again, "IP_Button_Loopback_Click");
            Assert.Equal("127", Get<TextBox>(again, "IP_TextBox_A1").Text);
            Assert.Equal("1", Get<TextBox>(again, "IP_TextBox_A4").Text);
        }

        [Fact]
        public void WrongOrMissingAddressIsRefused()
        {
            StartConnectServer form = new StartConnectServer();
            // With the third octet blank, Save and Start refuse with the same message even though
            // a port is given.
            Type(form, "127", "0", "", "1", "8080");
            Assert.Equal(new[] { "데이터 입력: 서버 IP 주소를 모두 입력해 주세요." }, Dialogs.Closing(() => Click(form, "IP_Button_Save_Click")));
            Assert.Equal(new[] { "데이터 입력: 서버 IP 주소를 모두 입력해 주세요." }, Dialogs.Closing(() => Click(form, "Button_Start_Click")));
            // For these values, Save reports the out-of-range octet 256 while Start reports only
            // the blank port.
            Type(form, "127", "0", "256", "1", "");
            Assert.Equal(new[] { "데이터 입력: IP 주소는 1 ~ 255의 숫자입니다. 다시 확인해 주세요." }, Dialogs.Closing(() => Click(form, "IP_Button_Save_Click")));
            Assert.Equal(new[] { "데이터 입력: 포트 번호를 입력해 주세요." }, Dialogs.Closing(() => Click(form, "Button_Start_Click")));
            // The refused save must leave the out-of-range octet out of the saved file.
            Assert.False(File.ReadAllText(Path.Combine(work.Data, "startConnectIP.json")).Contains("256"));
        }

        [Fact]
        public void CtrlShiftATogglesAdministratorModeOncePerPress()
        {
            StartConnectServer form = new StartConnectServer();
            form.Show();
            // One KeyEventArgs with Control, Shift and A is passed to both the key-down and key-up
            // handlers.
            KeyEventArgs keys = new KeyEventArgs(Keys.Control | Keys.Shift | Keys.A);
            Action press = () => form.GetType().GetMethod("HIDDEN_CONTROLLER", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { form, keys });
            Action release = () => form.GetType().GetMethod("HIDDEN_CONTROLLER_RESET", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { form, keys });
            // Two presses with no release toggle the mode only once, so SUPER_USER ends true.
            // After the release, the next press toggles it back to false.
            press();
            press();
            Assert.True(Get<bool>(form, "SUPER_USER"));
            Assert.True(Get<Label>(form, "MasterLabel").Visible);
            release();
            press();
            Assert.False(Get<bool>(form, "SUPER_USER"));
        }

        [Fact]
        public void StartOpensTheMainWindowWithTheAdministratorFlagAndClosingItEndsTheStart()
        {
            StartConnectServer form = new StartConnectServer();
            form.Show();
            Type(form, "127", "0", "0", "1", standIn.Server.Port.ToString());
            // Sets the flag directly, skipping the key combination, to check that Start hands it
            // to MainHomeForm.
            form.GetType().GetField("SUPER_USER", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, true);
            Assert.Empty(Dialogs.Closing(() => Click(form, "Button_Start_Click")));

            MainHomeForm main = Application.OpenForms.OfType<MainHomeForm>().Single();
            Assert.True(Get<bool>(main, "SUPER_USER"));
            // Start hides the start form rather than closing it; closing the main window then
            // disposes that hidden form.
            Assert.False(form.Visible);
            main.Close();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void EachTabLoadsFromTheStandInWhenChosen()
        {
            Server server = standIn.Server;
            // Each collection gets a single record, so every grid below is checked at row 0.
            server.Devices["PC-01"] = new Device { IP = "127.0.0.1", Mac = "AA:BB:CC:DD:EE:01", State = "off" };
            server.People.Add(new Person { Code = "1001", Department = "인재개발원", RFID = "C1", Name = "김철수" });
            server.Departments.Add(new Department { ProfessorCode = "1", Name = "교육지원부", Phone = "063-123-4567" });
            // The end date is always thirty days after today, so the lecture's period still covers
            // the day the test runs.
            server.Lectures.Add(new Lecture { LectureCode = "1", Subject = "스마트팜", ProfessorCode = "1", ClassCode = "101",
                StartDate = "2020-01-01", EndDate = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd") });
            server.TimeTable.Add(new TimeTableEntry { Index = "1", LectureCode = "1", Day = "Mon", StartTime = "09:00:00", EndTime = "12:00:00", ClassCode = "101" });
            // The meal is dated now so that a search with the cafeteria tab's default settings
            // includes it.
            server.Meals.Add(new Meal { Student = "1001", CashCode = "7022", Date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });

            // The false argument is the administrator flag that the start test sees carried into
            // SUPER_USER.
            MainHomeForm main = new MainHomeForm(false);
            main.Show();
            Func<string, int> rows = grid => Get<DataGridView>(main, grid).Rows.Count;
            Assert.Equal(1, rows("Home_DataGridView_Hardware"));
            Assert.Equal("PC-01", Get<DataGridView>(main, "Home_DataGridView_Hardware")["Name", 0].Value);
            Assert.Equal("스마트팜", Get<DataGridView>(main, "Home_DataGridView_Schedule")["Subject", 0].Value);

            TabControl tabs = Get<TabControl>(main, "TabMaster");
            tabs.SelectedTab = Get<TabPage>(main, "Tab_Student");
            Assert.Equal("1001", Get<DataGridView>(main, "Students_DataGridView_Students")["Code", 0].Value);

            tabs.SelectedTab = Get<TabPage>(main, "Tab_Lecture");
            Assert.Equal("스마트팜", Get<DataGridView>(main, "Trainees_2_DataGridView_Lecture")["Subject", 0].Value);
            TabControl lectureTabs = Get<TabControl>(main, "Trainees_TabControl");
            lectureTabs.SelectedTab = Get<TabPage>(main, "SubTab_InfoTeacher");
            Assert.Equal("교육지원부", Get<DataGridView>(main, "Trainees_3_DataGridView_Teacher")["Name", 0].Value);
            lectureTabs.SelectedTab = Get<TabPage>(main, "SubTab_TimeTable");
            // The stored room code "101" is shown with a "호" suffix.
            Assert.Equal("101호", Get<DataGridView>(main, "Trainees_1_DataGridView_TimeTable")["ClassCode", 0].Value);

            tabs.SelectedTab = Get<TabPage>(main, "Tab_Cafeteria");
            Click(main, "Statistics_Button_Search_Click");
            // The name comes from the person whose Code matches the meal's Student value "1001".
            Assert.Equal("김철수", Get<DataGridView>(main, "Statistics_1_DataGridView_Food")["Name", 0].Value);
        }

        [Fact]
        public void GridsBoundBeforeTheyAreShownKeepTheirHiddenColumnsAndHeaders()
        {
            standIn.Server.Devices["PC-01"] = new Device { IP = "127.0.0.1", Mac = "AA:BB:CC:DD:EE:01", State = "off" };
            standIn.Server.People.Add(new Person { Code = "1001", Department = "인재개발원", RFID = "C1", Name = "김철수" });

            MainHomeForm main = new MainHomeForm(false);
            main.Show();
            // DoEvents lets pending window messages run before the column settings are checked.
            Application.DoEvents();
            DataGridView devices = Get<DataGridView>(main, "Home_DataGridView_Hardware");
            Assert.False(devices.Columns["Mac"].Visible);
            Assert.Equal("하드웨어 식별자", devices.Columns["Name"].HeaderText);

            Get<TabControl>(main, "TabMaster").SelectedTab = Get<TabPage>(main, "Tab_Student");
            Application.DoEvents();
            DataGridView people = Get<DataGridView>(main, "Students_DataGridView_Students");
            Assert.False(people.Columns["RFID"].Visible);
            Assert.Equal("사번", people.Columns["Code"].HeaderText);
            // After loading, the first row is the selected one.
            Assert.Equal(0, people.SelectedRows[0].Index);
        }

        [Fact]
        public void OnlyTheAdministratorMayManageDevicesAndTheTimeline()
        {
            // Built without the administrator flag, so both management buttons must show the
            // refusal.
            MainHomeForm main = new MainHomeForm(false);
            main.Show();
            string refused = "권한 없음: 마스터 유저가 아니라 권한이 없습니다.";
            Assert.Equal(new[] { refused }, Dialogs.Closing(() => Click(main, "Home_Button_Hardware_Click")));
            Assert.Equal(new[] { refused }, Dialogs.Closing(() => Click(main, "Home_Button_Movie_Edit_Click")));
        }
    }
}
