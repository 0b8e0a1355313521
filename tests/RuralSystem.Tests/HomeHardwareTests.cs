/*
 * Drives HomeController and the device forms against device and lecture data held by StandIn's
 * server, checking both the server's records and the grids. HomeController reports through View,
 * which records every list pushed to it. HardwareForm is opened shown with one row current, and
 * its buttons are fired with Click by handler name. The dialogs each action opens, from
 * SignIPForm, EditPopup, RemovePopup and DeviceScheduler to question boxes, are filled and
 * confirmed inside Dialogs.Closing callbacks, and the returned texts are checked. Schedule and
 * timer tests run inside a WorkDirectory, whose Data folder holds schedule.json.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RuralServer;
using RuralSystem.Data;
using RuralSystem.Data.Response;
using RuralSystem.Forms;
using RuralSystem.Management;
using RuralSystem.MVC.Home;
using Xunit;
using static RuralSystem.Tests.Ui;

namespace RuralSystem.Tests
{
    /// <summary>The home lists (HomeController) and the device forms (HardwareForm and what it opens).</summary>
    public class HomeHardwareTests : IDisposable
    {
        private readonly StandIn standIn = new StandIn();
        /// <summary>
        /// This is the same dictionary the server holds, so devices seeded here are what the forms
        /// list, and the forms' changes show up here.
        /// </summary>
        private readonly Dictionary<string, Device> devices;
        /// <summary>
        /// Counts calls of HardwareForm's second callback, which the scheduler test checks.
        /// </summary>
        private int setups;

        public HomeHardwareTests()
        {
            devices = standIn.Server.Devices;
            devices["PC-2"] = new Device { IP = "10.0.0.9", Mac = "AA:BB:CC:DD:EE:02", State = "on" };
            devices["PC-1"] = new Device { IP = "10.0.0.10", Mac = "AA:BB:CC:DD:EE:01", State = "off" };
        }

        public void Dispose()
        {
            standIn.Dispose();
        }

        private class View : IHomeView
        {
            /// <summary>
            /// Keeps every UpdateView call in arrival order, so tests can count refreshes as well
            /// as read the latest list.
            /// </summary>
            public readonly List<(object list, HomeController.Type type)> Updates = new List<(object, HomeController.Type)>();

            public void UpdateView(object list, HomeController.Type type)
            {
                Updates.Add((list, type));
            }

            public List<T> Last<T>(HomeController.Type type)
            {
                // Casts the most recent list of that type; throws if none arrived.
                return (List<T>)Updates.Last(u => u.type == type).list;
            }
        }

        private void AddLecture(string code, string subject, int endsInDays)
        {
            // The end date is relative to today, so the not-yet-ended filter is tested whatever
            // the date; the start is fixed in the past.
            standIn.Server.Lectures.Add(new Lecture { LectureCode = code, Subject = subject, ProfessorCode = "P1", ClassCode = "101",
                StartDate = "2020-01-01", EndDate = DateTime.Today.AddDays(endsInDays).ToString("yyyy-MM-dd") });
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls at any depth and takes the first match.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Answers 예 to a question box (an OK box just closes).</summary>
        private static bool Yes(Form form)
        {
            // Matched by type name; any other form, such as a child dialog, is left alone.
            if (form.GetType().Name != "MessageBoxForm")
                return false;
            // Setting DialogResult on a modal form closes it with that result.
            form.DialogResult = DialogResult.Yes;
            return true;
        }

        private HardwareForm Open(int selectRow = 0)
        {
            // The second callback is the setup hook counted in setups. Showing the form lets the
            // grid fill before a current cell is set, and selectRow is the row in name order (0 =
            // PC-1).
            HardwareForm form = new HardwareForm(() => { }, () => setups++);
            form.Show();
            Grid(form).CurrentCell = Grid(form)[0, selectRow];
            return form;
        }

        private static DataGridView Grid(Form form)
        {
            return Find<DataGridView>(form, "HW_DataGridView");
        }

        private static string[] Column(Form form, string name)
        {
            // Cell text of one column, in the grid's row order.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToArray();
        }

        private static void Fill(Form sign, string name, string ip, string mac)
        {
            Find<TextBox>(sign, "TextBox_Name").Text = name;
            // Expects exactly four dot parts and six colon parts, one for each numbered box.
            string[] parts = ip.Split('.');
            for (int i = 0; i < 4; i++)
                Find<TextBox>(sign, "IP_TextBox_A" + (i + 1)).Text = parts[i];
            parts = mac.Split(':');
            for (int i = 0; i < 6; i++)
                Find<TextBox>(sign, "MAC_TextBox_A" + (i + 1)).Text = parts[i];
        }

        [Fact]
        public void HomeListsDevicesByNameAndLecturesNotYetEnded()
        {
            AddLecture("L1", "어제 끝난 강의", -1);
            AddLecture("L2", "오늘 끝나는 강의", 0);
            View view = new View();
            HomeController home = new HomeController(view);
            // Update is called once for each list type, and each call pushes one list to the view.
            home.Update(HomeController.Type.Hardware);
            home.Update(HomeController.Type.TimeToday);

            // Devices come out sorted by name, though they were seeded PC-2 first.
            List<Hardware> hardware = view.Last<Hardware>(HomeController.Type.Hardware);
            Assert.Equal(new[] { "PC-1", "PC-2" }, hardware.Select(h => h.Name));
            Assert.Equal(new[] { "10.0.0.10", "AA:BB:CC:DD:EE:01", "off" }, new[] { hardware[0].IP, hardware[0].Mac, hardware[0].State });
            // The lecture ending yesterday is dropped and the one ending today is kept, so today
            // counts as not yet ended.
            Assert.Equal("L2", Assert.Single(view.Last<ResLecture>(HomeController.Type.TimeToday)).LectureCode);
        }

        [Fact]
        public void SortListOrdersDevicesByIPAndLecturesByTheChosenField()
        {
            AddLecture("L1", "나", 3);
            AddLecture("L2", "가", 1);
            AddLecture("L3", "다", -5);
            View view = new View();
            HomeController home = new HomeController(view);
            // Sorting before the first replies leaves the lists as they are.
            home.SortList("하드웨어", "IP 주소", 0);
            home.SortList("등록된 강의 목록", "강의명", 0);
            Assert.Empty(view.Updates);
            home.Update(HomeController.Type.Hardware);
            home.Update(HomeController.Type.TimeToday);

            home.SortList("하드웨어", "IP 주소", 1);
            Assert.Equal(new[] { "PC-2", "PC-1" }, view.Last<Hardware>(HomeController.Type.Hardware).Select(h => h.Name));
            // With 0, lectures sort by subject ascending: 가 (L2) before 나 (L1); L3 ended five days
            // ago and is not listed at all.
            home.SortList("등록된 강의 목록", "강의명", 0);
            Assert.Equal(new[] { "L2", "L1" }, view.Last<ResLecture>(HomeController.Type.TimeToday).Select(l => l.LectureCode));
            // With 1, lectures sort by end date, latest first: L1 ends in 3 days, L2 tomorrow.
            home.SortList("등록된 강의 목록", "강의 종료 시간", 1);
            Assert.Equal(new[] { "L1", "L2" }, view.Last<ResLecture>(HomeController.Type.TimeToday).Select(l => l.LectureCode));
        }

        [Fact]
        public void AllDevicePowerOnOffSwitchesEveryDeviceAndRefreshesTheDeviceListOnce()
        {
            View view = new View();
            HomeController home = new HomeController(view);
            home.Update(HomeController.Type.Hardware);
            // Cleared so the assert below counts only the refreshes the power call causes.
            view.Updates.Clear();

            home.AllDevicePowerOnOff(true);
            Assert.All(devices.Values, d => Assert.Equal("on", d.State));
            // Switching every device must refresh the device list exactly once, not once per
            // device.
            Assert.Single(view.Updates, u => u.type == HomeController.Type.Hardware);
            Assert.All(view.Last<Hardware>(HomeController.Type.Hardware), h => Assert.Equal("on", h.State));

            home.AllDevicePowerOnOff(false);
            Assert.All(devices.Values, d => Assert.Equal("off", d.State));
        }

        [Fact]
        public void HardwareFormListsDevicesAndRefreshReloadsThem()
        {
            HardwareForm form = Open();
            Assert.Equal(new[] { "PC-1", "PC-2" }, Column(form, "Name"));
            // The grid shows state words: 꺼짐 for off and 켜짐 for on.
            Assert.Equal(new[] { "꺼짐", "켜짐" }, Column(form, "State"));

            // Added on the server after the form loaded, so it appears only after Refresh.
            devices["PC-0"] = new Device { IP = "10.0.0.2", Mac = "AA:BB:CC:DD:EE:00", State = "on" };
            Click(form, "HW_Button_Refresh_Click");
            Assert.Equal(new[] { "PC-0", "PC-1", "PC-2" }, Column(form, "Name"));
            form.Close();
        }

        [Fact]
        public void SignButtonRegistersADeviceThroughSignIPForm()
        {
            HardwareForm form = Open();
            bool filled = false;
            Dialogs.Closing(() => Click(form, "HW_Button_Sign_Click"), f =>
            {
                // filled keeps a second SignIPForm, if one came, from being filled again.
                if (!(f is SignIPForm) || filled) return false;
                filled = true;
                // The IP part "000" is stored as "0", so the parts are read as numbers.
                Fill(f, "PC-3", "192.168.000.7", "0A:1B:2C:3D:4E:5F");
                Find<Button>(f, "Button_OK").PerformClick();
                return true;
            });

            Device added = devices["PC-3"];
            // A new device starts off.
            Assert.Equal(new[] { "192.168.0.7", "0A:1B:2C:3D:4E:5F", "off" }, new[] { added.IP, added.Mac, added.State });
            Assert.Equal(new[] { "PC-1", "PC-2", "PC-3" }, Column(form, "Name"));
            form.Close();
        }

        [Fact]
        public void SignIPFormRefusesANameAlreadyRegistered()
        {
            int accounts = 0;
            // The callback counts successful registrations, so it must not run on a refusal.
            SignIPForm sign = new SignIPForm(() => accounts++);
            sign.Show();
            Fill(sign, "PC-1", "1.2.3.4", "00:11:22:33:44:55");
            // PC-1 is already registered, so the server refuses and the form reports it.
            List<string> shown = Dialogs.Closing(() => Find<Button>(sign, "Button_OK").PerformClick());

            Assert.Equal(new[] { "등록 실패: 기기를 등록할 수 없습니다. 이미 등록 된 이름인지 확인해 주세요." }, shown);
            Assert.Equal(0, accounts);
            Assert.Equal("10.0.0.10", devices["PC-1"].IP);
            sign.Dispose();
        }

        [Fact]
        public void ADeviceNamedWithQuotesIsRegisteredAndSwitchedOn()
        {
            SignIPForm sign = new SignIPForm(() => { });
            sign.Show();
            // Double quotes in the name must survive both registration and the later power
            // request.
            Fill(sign, "로비 \"A\"", "10.0.0.5", "0A:0B:0C:0D:0E:0F");
            Assert.Empty(Dialogs.Closing(() => Find<Button>(sign, "Button_OK").PerformClick()));
            Assert.Equal("10.0.0.5", devices["로비 \"A\""].IP);

            // Korean sorts after the ASCII names, so the new device is row 2.
            HardwareForm form = Open(2);
            // No radio is set, so the default power action switches the device on once Yes is
            // given.
            Dialogs.Closing(() => Click(form, "HW_Button_AccountPowerState_Click"), Yes);
            Assert.Equal("on", devices["로비 \"A\""].State);
            form.Close();
        }

        [Fact]
        public void EditButtonChangesTheSelectedDevicesIPThroughEditPopup()
        {
            HardwareForm form = Open(1);
            Dialogs.Closing(() => Click(form, "HW_Button_Edit_Click"), f =>
            {
                if (!(f is EditPopup)) return false;
                DataGridView grid = Find<DataGridView>(f, "Target_DataGridView");
                // Column 1 is the IP; selecting it loads the address into the IP boxes, where the
                // last part is changed to 77.
                grid.CurrentCell = grid[1, 0];
                Find<TextBox>(f, "IP_TextBox_A4").Text = "77";
                Find<Button>(f, "Edit_Button_Apply").PerformClick();
                Find<Button>(f, "Button_OK").PerformClick();
                return true;
            });

            Assert.Equal("10.0.0.77", devices["PC-2"].IP);
            Assert.Equal(new[] { "10.0.0.10", "10.0.0.77" }, Column(form, "IP"));
            form.Close();
        }

        [Fact]
        public void EditPopupRefusesAnEmptyIPPartAndTakesHexInTheMacAfterTheIPWasChosenTwice()
        {
            Hardware device = new Hardware { Name = "PC-1", IP = "10.0.0.10", Mac = "AA:BB:CC:DD:EE:01", State = "꺼짐" };
            EditPopup popup = new EditPopup(new List<Hardware> { device }, d => { }, typeof(Hardware), null);
            popup.Show();
            DataGridView grid = Find<DataGridView>(popup, "Target_DataGridView");
            grid.CurrentCell = grid[1, 0];
            Find<TextBox>(popup, "IP_TextBox_A4").Text = "";
            // An empty IP part is refused with a message, and the device keeps its address.
            Assert.Equal(new[] { "내용이 비었습니다.: 빈 글자는 넣을 수 없습니다." }, Dialogs.Closing(() => Find<Button>(popup, "Edit_Button_Apply").PerformClick()));
            Assert.Equal("10.0.0.10", device.IP);

            grid.CurrentCell = grid[0, 0];
            grid.CurrentCell = grid[1, 0];
            // Choosing column 2 after picking the IP column twice must switch the first box's key
            // filter to the MAC's, which takes hex.
            grid.CurrentCell = grid[2, 0];
            KeyPressEventArgs key = new KeyPressEventArgs('F');
            // OnKeyPress is protected, so it is called by reflection; Handled stays false when the
            // key is let through.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<TextBox>(popup, "IP_TextBox_A1"), new object[] { key });
            Assert.False(key.Handled);
            popup.Close();
        }

        [Fact]
        public void RemoveButtonRemovesTheSelectedDeviceThroughRemovePopup()
        {
            HardwareForm form = Open(0);
            // Row 0 is PC-1; OK in RemovePopup deletes it on the server, and the grid reloads
            // without it.
            Dialogs.Closing(() => Click(form, "HW_Button_Remove_Click"), f =>
            {
                if (!(f is RemovePopup)) return false;
                Find<Button>(f, "Button_OK").PerformClick();
                return true;
            });

            Assert.Equal(new[] { "PC-2" }, devices.Keys);
            Assert.Equal(new[] { "PC-2" }, Column(form, "Name"));
            form.Close();
        }

        [Fact]
        public void PowerButtonSwitchesTheSelectedDeviceOff()
        {
            HardwareForm form = Open(1);
            Find<RadioButton>(form, "HW_Radio_PowerOff").Checked = true;
            // Yes answers the shutdown question shown for PC-2.
            List<string> shown = Dialogs.Closing(() => Click(form, "HW_Button_AccountPowerState_Click"), Yes);

            Assert.Equal(new[] { "전원 옵션: PC-2을 종료 하시겠습니까?" }, shown);
            Assert.Equal("off", devices["PC-2"].State);
            Assert.Equal(new[] { "꺼짐", "꺼짐" }, Column(form, "State"));
            form.Close();
        }

        [Fact]
        public void PowerButtonWithNoRowSelectedAsksForADevice()
        {
            HardwareForm form = Open(1);
            Find<RadioButton>(form, "HW_Radio_PowerOff").Checked = true;
            // With no row selected, the form only warns and sends nothing, so PC-2 stays on.
            Grid(form).ClearSelection();
            Assert.Equal(new[] { "데이터 오류: 전원을 제어할 기기를 선택해 주세요." }, Dialogs.Closing(() => Click(form, "HW_Button_AccountPowerState_Click"), Yes));
            Assert.Equal("on", devices["PC-2"].State);
            form.Close();
        }

        [Fact]
        public void PowerForADeviceWithABadMacShowsTheMacMessageAndKeepsItsState()
        {
            // Five parts instead of six.
            devices["PC-1"].Mac = "AA:BB:CC:DD:EE";
            HardwareForm form = Open(0);
            List<string> shown = Dialogs.Closing(() => Click(form, "HW_Button_AccountPowerState_Click"), Yes);

            // Last, because the power question comes first and the failure after it.
            Assert.Equal("전원 제어 실패: 잘못 된 MAC 물리 주소를 전달했습니다. 다시 확인해 주세요.", shown.Last());
            Assert.Equal("off", devices["PC-1"].State);
            form.Close();
        }

        [Fact]
        public void AllPowerButtonsSwitchEveryDevice()
        {
            HardwareForm form = Open();
            // Each all-power button asks first, and the grid is refreshed afterwards.
            Dialogs.Closing(() => Click(form, "HW_Button_AllPowerOn_Click"), Yes);
            Assert.All(devices.Values, d => Assert.Equal("on", d.State));
            Assert.Equal(new[] { "켜짐", "켜짐" }, Column(form, "State"));

            Dialogs.Closing(() => Click(form, "HW_Button_AllPowerOff_Click"), Yes);
            Assert.All(devices.Values, d => Assert.Equal("off", d.State));
            Assert.Equal(new[] { "꺼짐", "꺼짐" }, Column(form, "State"));
            form.Close();
        }

        [Fact]
        public void APowerTimerReplacedByANewScheduleNoLongerFires()
        {
            using (new WorkDirectory())
            {
                // Shown so its button handlers and timers run as in use.
                MainHomeForm main = new MainHomeForm(true);
                main.Show();
                int fired = 0;
                // An extra timer put into main's private supervisorTimerOn list, as if it had been
                // set by an earlier schedule.
                SupervisorTimer old = new SupervisorTimer(DateTime.Now.DayOfWeek);
                Get<List<SupervisorTimer>>(main, "supervisorTimerOn").Add(old);
                // Armed to fire in 0.3 s just before the dialog's setup callback rebuilds the lists.
                Dialogs.Closing(() => Click(main, "Home_Button_Hardware_Click"), f =>
                {
                    old.SetTime(DateTime.Now.TimeOfDay.Add(TimeSpan.FromMilliseconds(300)), () => fired++);
                    ((Delegate)Get(f, "hardwareControlSetup")).DynamicInvoke();
                    return false;
                });
                // Waits twice the arming delay; had the rebuild left the old timer running, it
                // would have fired by now.
                System.Threading.Thread.Sleep(600);
                Assert.Equal(0, fired);
                main.Close();
            }
        }

        [Fact]
        public void SchedulerSetsAndClearsADayInScheduleJsonAndCallsTheSetup()
        {
            using (WorkDirectory work = new WorkDirectory())
            {
                HardwareForm form = Open();
                Dialogs.Closing(() => Click(form, "HW_Button_Schedule_Click"), f =>
                {
                    if (!(f is DeviceScheduler)) return false;
                    DataGridView grid = Find<DataGridView>(f, "HW_DataGridView_Edit");
                    // Row 0, column 1 is Monday.
                    grid.CurrentCell = grid[1, 0];
                    // Each combo's index equals its value, so these pick 7:05 to 18:30; the stored
                    // text pads the minute but not the hour.
                    Find<ComboBox>(f, "HW_Combobox_Start_Hour").SelectedIndex = 7;
                    Find<ComboBox>(f, "HW_Combobox_Start_Minute").SelectedIndex = 5;
                    Find<ComboBox>(f, "HW_Combobox_End_Hour").SelectedIndex = 18;
                    Find<ComboBox>(f, "HW_Combobox_End_Minute").SelectedIndex = 30;
                    Click(f, "HW_Button_Apply_Click");
                    // Column 2 is Tuesday, and Apply followed by Reset leaves it empty.
                    grid.CurrentCell = grid[2, 0];
                    Click(f, "HW_Button_Apply_Click");
                    Click(f, "HW_Button_Reset_Click");
                    f.Close();
                    return true;
                });

                // Saved as schedule.json in the work directory's Data folder.
                HWScheduleDate saved = Newtonsoft.Json.JsonConvert.DeserializeObject<HWScheduleDate>(File.ReadAllText(Path.Combine(work.Data, "schedule.json")));
                Assert.Equal("7:05 ~ 18:30", saved.Mon);
                Assert.Equal("", saved.Tue);
                // Two Applies, a Reset and the close give 4 calls of the setup callback.
                Assert.Equal(4, setups);
                form.Close();
            }
        }

        [Fact]
        public void SchedulerWithAnUnreadableFileStillTakesADayAndReportsASaveThatFails()
        {
            using (WorkDirectory work = new WorkDirectory())
            {
                string file = Path.Combine(Directory.CreateDirectory(work.Data).FullName, "schedule.json");
                // Content that cannot be read must not stop the scheduler from opening or saving.
                File.WriteAllText(file, "not json");
                DeviceScheduler scheduler = new DeviceScheduler(() => setups++);
                scheduler.Show();
                DataGridView grid = Find<DataGridView>(scheduler, "HW_DataGridView_Edit");
                grid.CurrentCell = grid[1, 0];
                Assert.Equal("월요일", Find<TextBox>(scheduler, "HW_Textbox_SelectedDay").Text);
                // Only the end hour is chosen, so the start stays 0:00 and the end minute stays
                // :00.
                Find<ComboBox>(scheduler, "HW_Combobox_End_Hour").SelectedIndex = 18;
                Click(scheduler, "HW_Button_Apply_Click");
                Assert.Equal("0:00 ~ 18:00", Newtonsoft.Json.JsonConvert.DeserializeObject<HWScheduleDate>(File.ReadAllText(file)).Mon);

                File.Delete(file);
                // A folder with the file's name makes the next save fail.
                Directory.CreateDirectory(file);
                Assert.Equal(new[] { "데이터 오류: 스케줄을 저장하지 못했습니다." }, Dialogs.Closing(() => Click(scheduler, "HW_Button_Apply_Click")));
                scheduler.Close();
            }
        }
    }
}
