/*
 * Shows home-screen and student-tab data in grids and handles the buttons on those screens.
 * UpdateView receives a list and a HomeController.Type, binds it to the matching home grid, and
 * rewrites raw codes into display text. Buttons for super users pause aTimer and open hardware or
 * timeline editor dialogs. Their callbacks refresh the controller, restart the timer, and rebuild
 * the weekly power timers from schedule.json. Those timers call On and Off, which reach the
 * controller's AllDevicePowerOnOff. Student buttons copy the selected grid row into a Student and
 * pass it to popups whose callbacks call studentsController.
 */
using Newtonsoft.Json;
using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.Forms;
using RuralSystem.MVC.Meal;
using RuralSystem.MVC.Home;
using RuralSystem.MVC.Students;
using RuralSystem.MVC.Trainees;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;

namespace RuralSystem
{
    public partial class MainHomeForm_backup : Form, IHomeView, IStudentView, ITraineesView, ICafeteriaView
    {
        /// <summary>
        /// Receives an untyped list plus a type tag that picks the target grid. The list is cast
        /// with as, so in the Hardware and TimeToday branches a list of the wrong element type is
        /// handled like an empty one.
        /// </summary>
        void IHomeView.UpdateView(object list, HomeController.Type type)
        {
            // Any nonzero index skips every branch, so all three grids keep their previous
            // contents until a call arrives while index is 0.
            if (index != 0) { return; }
            Console.WriteLine(" >> Home UpdateView");
            // One-row placeholder shared by all branches. A grid with nothing to show is bound to
            // it and shows this single message under a column headed "No Data".
            List<Dummy> dummyList = new List<Dummy>();
            Dummy dummy = new Dummy();
            dummy.DummyData = "데이터가 없습니다.";
            dummyList.Add(dummy);
            switch (type)
            {
                case HomeController.Type.Hardware:
                    List<Hardware> hardwareList = list as List<Hardware>;
                    // Null covers both a missing list and a list of another element type, because
                    // the as cast yields null in either case.
                    if (hardwareList == null || hardwareList.Count <= 0)
                    {
                        // Clearing DataSource before rebinding makes the grid drop the columns
                        // generated for the previous list, so columns are regenerated for the new
                        // one and the lookups by name below match it.
                        Home_DataGridView_Hardware.DataSource = null;
                        Home_DataGridView_Hardware.DataSource = dummyList;
                        Home_DataGridView_Hardware.Columns["DummyData"].HeaderCell.Value = "No Data";
                        Label_Device_Count.Text = "등록 된 기기 수 : 0개";
                    }
                    else
                    {
                        // The count comes from the typed list, e.g. five entries make the label
                        // end in 5개.
                        Label_Device_Count.Text = "등록 된 기기 수 : " + hardwareList.Count + "개";
                        Home_DataGridView_Hardware.DataSource = null;
                        Home_DataGridView_Hardware.DataSource = list;
                        Home_DataGridView_Hardware.ForeColor = Color.Black;
                        Home_DataGridView_Hardware.MultiSelect = false;
                        Home_DataGridView_Hardware.ReadOnly = true;
                        // Columns are generated from the bound element's properties, so each
                        // header is renamed only when a column of exactly that name exists.
                        if (Home_DataGridView_Hardware.Columns["Name"] != null)
                        {
                            Home_DataGridView_Hardware.Columns["Name"].HeaderCell.Value = "하드웨어 식별자";
                        }
                        if (Home_DataGridView_Hardware.Columns["ip"] != null)
                        {
                            Home_DataGridView_Hardware.Columns["ip"].HeaderCell.Value = "IP 주소";
                        }

                        // Only a super user sees the MAC and power-state columns. For other users
                        // both columns are hidden rather than removed, so their values stay in the
                        // bound rows.
                        if (SUPER_USER)
                        {
                            
                            if (Home_DataGridView_Hardware.Columns["mac"] != null)
                            {
                                Home_DataGridView_Hardware.Columns["mac"].HeaderCell.Value = "MAC 물리 주소";
                            }


                            if (Home_DataGridView_Hardware.Columns["State"] != null)
                            {
                                Home_DataGridView_Hardware.Columns["State"].HeaderCell.Value = "전원 상태";
                                Home_DataGridView_Hardware.Columns["State"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            }

                            // 전원상태 표시 변경
                            for (int i = 0; i < Home_DataGridView_Hardware.RowCount; i++)
                            {
                                string stateText = "";

                                // Maps the raw "on" and "off" values to display text. Any other
                                // value is written back unchanged, so unknown states still show
                                // their original text.
                                switch (Home_DataGridView_Hardware["State", i].Value.ToString())
                                {
                                    case "on":
                                        stateText = "켜짐";
                                        break;
                                    case "off":
                                        stateText = "꺼짐";
                                        break;
                                    default:
                                        stateText = Home_DataGridView_Hardware["State", i].Value.ToString();
                                        break;
                                }

                                Home_DataGridView_Hardware["State", i].Value = stateText;
                            }
                        }
                        else
                        {
                            Home_DataGridView_Hardware.Columns["mac"].Visible = false;
                            Home_DataGridView_Hardware.Columns["State"].Visible = false;
                        }
                    }
                    Console.WriteLine(" >> update hardware end");
                    break;
                // The date label is built from the local clock before the list is checked, so it
                // is updated even when there are no lectures today.
                case HomeController.Type.TimeToday:
                    List<TimeSchedule> timeScheduleList = list as List<TimeSchedule>;
                    string todayStr = "";
                    // Taking the weekday from DayOfWeek and a fixed table keeps the weekday text
                    // independent of the current culture. The date part uses custom numeric
                    // specifiers.
                    switch (DateTime.Now.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            todayStr = "일요일";
                            break;
                        case DayOfWeek.Monday:
                            todayStr = "월요일";
                            break;
                        case DayOfWeek.Tuesday:
                            todayStr = "화요일";
                            break;
                        case DayOfWeek.Wednesday:
                            todayStr = "수요일";
                            break;
                        case DayOfWeek.Thursday:
                            todayStr = "목요일";
                            break;
                        case DayOfWeek.Friday:
                            todayStr = "금요일";
                            break;
                        case DayOfWeek.Saturday:
                            todayStr = "토요일";
                            break;
                    }
                    // Numeric year, month and day with Korean unit characters, then a comma and
                    // the weekday name chosen above, e.g. a Monday ends in 월요일.
                    Label_Today.Text = DateTime.Now.ToString("yyyy년 MM월 dd일, ") + todayStr;

                    if (timeScheduleList == null || timeScheduleList.Count <= 0)
                    {
                        Home_DataGridView_Schedule.DataSource = null;
                        Home_DataGridView_Schedule.DataSource = dummyList;
                        Home_DataGridView_Schedule.Columns["DummyData"].HeaderCell.Value = "No Data";
                    }
                    else
                    {
                        Home_DataGridView_Schedule.DataSource = null;
                        Home_DataGridView_Schedule.DataSource = timeScheduleList;
                        Home_DataGridView_Schedule.ForeColor = Color.Black;
                        Home_DataGridView_Schedule.MultiSelect = false;
                        Home_DataGridView_Schedule.ReadOnly = true;
                        Home_DataGridView_Schedule.Columns["LectureCode"].HeaderCell.Value = "강의명";

                        // 강의명
                        for (int i = 0; i < Home_DataGridView_Schedule.RowCount; i++)
                        {
                            // A code that parses as an integer is replaced by what
                            // traineesController.GetKeyLectureDic returns for it. A non-numeric
                            // code makes Int32.Parse throw, and the catch writes the original text
                            // back. For example, "12" is looked up while "A-12" stays as it is.
                            string lecName = Home_DataGridView_Schedule["LectureCode", i].Value.ToString();

                            try
                            {
                                int tryValue = Int32.Parse(lecName);
                                Home_DataGridView_Schedule["LectureCode", i].Value = traineesController.GetKeyLectureDic(lecName);
                            }
                            catch
                            {
                                Home_DataGridView_Schedule["LectureCode", i].Value = lecName;
                            }
                            
                        }
                        Home_DataGridView_Schedule.Columns["Day"].Visible = false; // 요일 정보는 숨김
                        Home_DataGridView_Schedule.Columns["StartTime"].HeaderCell.Value = "강의 시작시간";
                        Home_DataGridView_Schedule.Columns["EndTime"].HeaderCell.Value = "강의 종료시간";

                        // Only the time of day of dateTemp is ever formatted. The fixed date
                        // 2999-01-01 just gives the constructor a valid calendar day.
                        DateTime dateTemp = new DateTime();

                        // 강의시간 표시방법 변경
                        for (int i = 0; i < Home_DataGridView_Schedule.RowCount; i++)
                        {
                            try
                            {
                                // Colons are stripped and the rest is split by position:
                                // "09:30:00" becomes "093000", giving hour "09", minute "30" and
                                // second "00". A short or non-numeric value throws, and the empty
                                // catch leaves that row unchanged. If only EndTime fails,
                                // StartTime has already been converted.
                                string startText = Home_DataGridView_Schedule["StartTime", i].Value.ToString().Replace(":", "");

                                string start = startText.Substring(0, 2);
                                string middle = startText.Substring(2, 2);
                                string end = startText.Substring(4);

                                dateTemp = new DateTime(2999, 1, 1, Int32.Parse(start), Int32.Parse(middle), Int32.Parse(end));

                                // The hh specifier prints a 12-hour hour, which would show
                                // midnight as 12. For hour "00" the literal 00 is used instead, so
                                // 00:15:00 shows the AM designator and 00시 15분. The tt designator
                                // text comes from the current culture.
                                if (start.Equals("00"))
                                {
                                    Home_DataGridView_Schedule["StartTime", i].Value = dateTemp.ToString("tt 00시 mm분");
                                }
                                else
                                {
                                    Home_DataGridView_Schedule["StartTime", i].Value = dateTemp.ToString("tt hh시 mm분");
                                }

                                // The end time goes through the same split and formatting, e.g.
                                // "13:45:00" gives hour 13, shown through tt hh as the PM
                                // designator and 01시 45분.
                                string endText = Home_DataGridView_Schedule["EndTime", i].Value.ToString().Replace(":", "");
                                start = endText.Substring(0, 2);
                                middle = endText.Substring(2, 2);
                                end = endText.Substring(4);

                                dateTemp = new DateTime(2999, 1, 1, Int32.Parse(start), Int32.Parse(middle), Int32.Parse(end));
                                if (start.Equals("00"))
                                {
                                    Home_DataGridView_Schedule["EndTime", i].Value = dateTemp.ToString("tt 00시 mm분");
                                }
                                else
                                {
                                    Home_DataGridView_Schedule["EndTime", i].Value = dateTemp.ToString("tt hh시 mm분");
                                }
                            }
                            catch { }

                        }

                        // 강의실
                        Home_DataGridView_Schedule.Columns["ClassCode"].HeaderCell.Value = "강의실";
                        for (int i = 0; i < Home_DataGridView_Schedule.RowCount; i++)
                        {
                            // The three named rooms keep their names. Any other code is treated as
                            // a room number and gets the 호 suffix unless it already contains that
                            // character, so "301" becomes "301호" while "301호" is left alone.
                            string classCode = Home_DataGridView_Schedule["ClassCode", i].Value.ToString();
                            if (classCode.Equals("전산교육실")) // 레거시
                            {
                                Home_DataGridView_Schedule["ClassCode", i].Value = "전산교육실";
                            }
                            else if (classCode.Equals("국제회의실"))
                            {
                                Home_DataGridView_Schedule["ClassCode", i].Value = "국제회의실";
                            }
                            else if (classCode.Equals("대강의실"))
                            {
                                Home_DataGridView_Schedule["ClassCode", i].Value = "대강의실";
                            }
                            else
                            {
                                if (!classCode.Contains("호"))
                                {
                                    Home_DataGridView_Schedule["ClassCode", i].Value = classCode + "호";
                                }
                            }
                        }

                        // 칼럼 속성 조정
                        Home_DataGridView_Schedule.Columns["StartTime"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        Home_DataGridView_Schedule.Columns["EndTime"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        Home_DataGridView_Schedule.Columns["LectureCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                        Home_DataGridView_Schedule.Columns["ClassCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        Home_DataGridView_Schedule.Columns["Index"].Visible = false;
                    }
                    break;
                case HomeController.Type.Schedule:
                    // Unlike the other branches, only a null list triggers the placeholder. An
                    // empty list is bound as it is, and the columns indexed by name below come
                    // from the bound element type's properties.
                    if (list == null)
                    {
                        Home_DataGridView_MovieSchedule.DataSource = null;
                        Home_DataGridView_MovieSchedule.DataSource = dummyList;
                        Home_DataGridView_MovieSchedule.Columns["DummyData"].HeaderCell.Value = "No Data";
                    }
                    else
                    {
                        Home_DataGridView_MovieSchedule.DataSource = null;
                        Home_DataGridView_MovieSchedule.DataSource = list;
                        Home_DataGridView_MovieSchedule.ForeColor = Color.Black;
                        Home_DataGridView_MovieSchedule.MultiSelect = false;
                        // Unlike the other two grids, this one selects whole rows, and it is not
                        // set read-only here.
                        Home_DataGridView_MovieSchedule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                        Home_DataGridView_MovieSchedule.Columns["index"].Visible = false;
                        Home_DataGridView_MovieSchedule.Columns["order"].HeaderCell.Value = "순번";
                        Home_DataGridView_MovieSchedule.Columns["order"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Home_DataGridView_MovieSchedule.Columns["template"].Visible = false;
                        Home_DataGridView_MovieSchedule.Columns["PrivateTemplate"].HeaderCell.Value = "테마";
                        Home_DataGridView_MovieSchedule.Columns["PrivateTemplate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Home_DataGridView_MovieSchedule.Columns["Message"].HeaderCell.Value = "상단 메세지";
                        Home_DataGridView_MovieSchedule.Columns["Message2"].HeaderCell.Value = "하단 메세지";
                        Home_DataGridView_MovieSchedule.Columns["lunch"].Visible = false;
                        for (int i = 0; i < Home_DataGridView_MovieSchedule.Rows.Count; i++)
                        {
                            // The switch is on the cell's object value, so a case matches only
                            // when the value is a string equal to that digit. Codes "1" to "7"
                            // become theme names. "0", any other string and any non-string value
                            // all show the no-theme text.
                            switch (Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value)
                            {
                                case "0":
                                    Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value = "- 테마 미지정 -";
                                    break;
                                case "1":
                                    Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value = "가을";
                                    break;
                                case "2":
                                    Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value = "농사";
                                    break;
                                case "3":
                                    Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value = "바다";
                                    break;
                                case "4":
                                    Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value = "음식";
                                    break;
                                case "5":
                                    Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value = "블럭";
                                    break;
                                case "6":
                                    Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value = "새싹";
                                    break;
                                case "7":
                                    Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value = "노을";
                                    break;
                                default:
                                    Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value = "- 테마 미지정 -";
                                    break;
                            }

                        }
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Only super users may open the hardware dialog. aTimer is disabled before the modal
        /// HardwareForm opens, and re-enabling it is left to the first callback, which also reloads
        /// the hardware grid. The second callback rebuilds both weekly power timer lists from
        /// schedule.json, on timers before off timers.
        /// </summary>
        private void Home_Button_Hardware_Click(object sender, EventArgs e)
        {
            if (!SUPER_USER)
            {
                MessageBox.Show("마스터 유저가 아니라 권한이 없습니다.", "권한 없음", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            aTimer.Enabled = false;
            Console.WriteLine("aTimer.Enabled = false");
            HardwareForm hForm = new HardwareForm(() => {
                homeController.Update(HomeController.Type.Hardware);
                aTimer.Enabled = true;
                Console.WriteLine("aTimer.Enabled = true");
            }, () =>
            {
                AutoHardwarePowerOn(); // 예약 타이머 설정
                AutoHardwarePowerOff();
            });

            hForm.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the hardware button: aTimer is paused while TimelineEditorForm is shown
        /// modally with the controller's current TimelineList and Lunch. The callback stores the
        /// returned lunch value on the controller before requesting the Schedule update, then
        /// resumes the timer.
        /// </summary>
        private void Home_Button_Movie_Edit_Click(object sender, EventArgs e)
        {
            if (!SUPER_USER)
            {
                MessageBox.Show("마스터 유저가 아니라 권한이 없습니다.", "권한 없음", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            aTimer.Enabled = false;
            Console.WriteLine("aTimer.Enabled = false");
            TimelineEditorForm editForm = new TimelineEditorForm(homeController.TimelineList, homeController.Lunch, (lunch) => {
                homeController.Lunch = lunch;
                homeController.Update(HomeController.Type.Schedule);
                aTimer.Enabled = true;
                Console.WriteLine("aTimer.Enabled = true");
            });

            editForm.ShowDialog();
        }


        /// <summary>
        /// Registered as the callback of every power-on SupervisorTimer. When called from a thread
        /// other than the one owning the form, it marshals through Invoke to CNotSafetyUpdateView
        /// with true and returns; Invoke blocks the caller until that delegate has run. On the
        /// owning thread it asks the controller to switch all devices on.
        /// </summary>
        private void On()
        {
            if (InvokeRequired)
            {
                this.Invoke(new CrossThreadSafetyView(CNotSafetyUpdateView), true);
                return;
            }

            homeController.AllDevicePowerOnOff(true);
        }

        /// <summary>
        /// Counterpart of On with the same thread check, passing false either to
        /// CNotSafetyUpdateView or to AllDevicePowerOnOff.
        /// </summary>
        private void Off()
        {
            if (InvokeRequired)
            {
                this.Invoke(new CrossThreadSafetyView(CNotSafetyUpdateView), false);
                return;
            }
            homeController.AllDevicePowerOnOff(false);
        }

        /// <summary>
        /// Rebuilds supervisorTimerOn from the start times in schedule.json, adding one
        /// SupervisorTimer bound to On for each weekday whose start field is not empty.
        /// </summary>
        private void AutoHardwarePowerOn()
        {
            // The data folder is resolved as the parent of the current working directory plus
            // \data. The result therefore depends on the process's working directory, not on where
            // the executable lives.
            string FilePath = Directory.GetParent(Directory.GetCurrentDirectory()) + @"\data";
            string outputTemp = "";
            using (StreamReader sr = Management.FileManager.ReadFile(FilePath, "schedule.json"))
            {
                outputTemp = sr.ReadToEnd();
                Console.WriteLine(outputTemp);
            }


            // 파일 정보
            HWScheduleDate jsonObj = DataUtil.JSONUtil.ParseJSONToObject<HWScheduleDate>(outputTemp);
            HWDate jsonDate = null;
            // Any exception from GetParse falls back to a new HWDate, including the
            // NullReferenceException raised when jsonObj is null.
            try
            {
                jsonDate = jsonObj.GetParse();
            }
            catch
            {
                jsonDate = new HWDate();
            }

            // Clearing first keeps repeated calls, such as those from the hardware dialog
            // callback, from appending a second set of entries to the list.
            supervisorTimerOn.Clear();
            // 전원 이벤트를 발생시킵니다.
            Management.SupervisorTimer supervisorTimer = null;
            // 일요일
            if (!jsonDate.SunStart.Equals(""))
            {
                // Start times are read as hour:minute. The post-increment passes the colon's index
                // as the hour's length, then moves past the colon for the minute substring. For
                // example, "7:05" gives index 1, hour "7", then Substring(2) gives "05", so
                // TimeSpan(7, 5, 0). A value without a colon makes IndexOf return -1 and Substring
                // throw, and nothing in this method catches that.
                int sunFirstIndex = jsonDate.SunStart.IndexOf(":");

                int sunFirst = Int32.Parse(jsonDate.SunStart.Substring(0, sunFirstIndex++));
                int sunLast = Int32.Parse(jsonDate.SunStart.Substring(sunFirstIndex));

                TimeSpan timeSunStart = new TimeSpan(sunFirst, sunLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Sunday);
                supervisorTimer.SetTime(timeSunStart, On);
                supervisorTimerOn.Add(supervisorTimer);

            }
            // 월요일
            if (!jsonDate.MonStart.Equals(""))
            {
                // Each following day repeats the Sunday parsing with its own start field and
                // DayOfWeek. Every block creates a fresh SupervisorTimer before adding it, so the
                // shared local only ever holds the newest one.
                int monFirstIndex = jsonDate.MonStart.IndexOf(":");

                int monFirst = Int32.Parse(jsonDate.MonStart.Substring(0, monFirstIndex++));
                int monLast = Int32.Parse(jsonDate.MonStart.Substring(monFirstIndex));

                TimeSpan timeMonStart = new TimeSpan(monFirst, monLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Monday);
                supervisorTimer.SetTime(timeMonStart, On);
                supervisorTimerOn.Add(supervisorTimer);

            }
            // 화요일
            if (!jsonDate.TueStart.Equals(""))
            {
                int tueFirstIndex = jsonDate.TueStart.IndexOf(":");

                int tueFirst = Int32.Parse(jsonDate.TueStart.Substring(0, tueFirstIndex++));
                int tueLast = Int32.Parse(jsonDate.TueStart.Substring(tueFirstIndex));

                TimeSpan timeTueStart = new TimeSpan(tueFirst, tueLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Tuesday);
                supervisorTimer.SetTime(timeTueStart, On);
                supervisorTimerOn.Add(supervisorTimer);

            }
            // 수요일
            if (!jsonDate.WedStart.Equals(""))
            {
                int wedFirstIndex = jsonDate.WedStart.IndexOf(":");

                int wedFirst = Int32.Parse(jsonDate.WedStart.Substring(0, wedFirstIndex++));
                int wedLast = Int32.Parse(jsonDate.WedStart.Substring(wedFirstIndex));

                TimeSpan timeWedStart = new TimeSpan(wedFirst, wedLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Wednesday);
                supervisorTimer.SetTime(timeWedStart, On);
                supervisorTimerOn.Add(supervisorTimer);

            }
            // 목요일
            if (!jsonDate.ThuStart.Equals(""))
            {
                int thuFirstIndex = jsonDate.ThuStart.IndexOf(":");

                int thuFirst = Int32.Parse(jsonDate.ThuStart.Substring(0, thuFirstIndex++));
                int thuLast = Int32.Parse(jsonDate.ThuStart.Substring(thuFirstIndex));

                TimeSpan timeThuStart = new TimeSpan(thuFirst, thuLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Thursday);
                supervisorTimer.SetTime(timeThuStart, On);
                supervisorTimerOn.Add(supervisorTimer);

            }
            // 금요일
            if (!jsonDate.FriStart.Equals(""))
            {
                int friFirstIndex = jsonDate.FriStart.IndexOf(":");

                int friFirst = Int32.Parse(jsonDate.FriStart.Substring(0, friFirstIndex++));
                int friLast = Int32.Parse(jsonDate.FriStart.Substring(friFirstIndex));

                TimeSpan timeFriStart = new TimeSpan(friFirst, friLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Friday);
                supervisorTimer.SetTime(timeFriStart, On);
                supervisorTimerOn.Add(supervisorTimer);

            }
            // 토요일
            if (!jsonDate.SatStart.Equals(""))
            {
                int satFirstIndex = jsonDate.SatStart.IndexOf(":");

                int satFirst = Int32.Parse(jsonDate.SatStart.Substring(0, satFirstIndex++));
                int satLast = Int32.Parse(jsonDate.SatStart.Substring(satFirstIndex));

                TimeSpan timeSatStart = new TimeSpan(satFirst, satLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Saturday);
                supervisorTimer.SetTime(timeSatStart, On);
                supervisorTimerOn.Add(supervisorTimer);

            }
        }

        /// <summary>
        /// Mirror of AutoHardwarePowerOn for the end fields. It rereads and reparses schedule.json
        /// on its own, then registers Off for each weekday with a non-empty end time, parsed the
        /// same way; for example, "18:30" gives TimeSpan(18, 30, 0).
        /// </summary>
        private void AutoHardwarePowerOff()
        {
            string FilePath = Directory.GetParent(Directory.GetCurrentDirectory()) + @"\data";
            string outputTemp = "";
            using (StreamReader sr = Management.FileManager.ReadFile(FilePath, "schedule.json"))
            {
                outputTemp = sr.ReadToEnd();
                Console.WriteLine(outputTemp);
            }


            // 파일 정보
            HWScheduleDate jsonObj = DataUtil.JSONUtil.ParseJSONToObject<HWScheduleDate>(outputTemp);
            HWDate jsonDate = null;
            try
            {
                jsonDate = jsonObj.GetParse();
            }
            catch
            {
                jsonDate = new HWDate();
            }

            // Only the off list is cleared here, so the on timers built by AutoHardwarePowerOn are
            // left untouched.
            supervisorTimerOff.Clear();
            // 전원 이벤트를 발생시킵니다.
            Management.SupervisorTimer supervisorTimer = null;
            // 일요일
            if (!jsonDate.SunEnd.Equals(""))
            {
                int sunFirstIndex = jsonDate.SunEnd.IndexOf(":");

                int sunFirst = Int32.Parse(jsonDate.SunEnd.Substring(0, sunFirstIndex++));
                int sunLast = Int32.Parse(jsonDate.SunEnd.Substring(sunFirstIndex));

                TimeSpan timeSunEnd = new TimeSpan(sunFirst, sunLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Sunday);
                supervisorTimer.SetTime(timeSunEnd, Off);
                supervisorTimerOff.Add(supervisorTimer);

            }
            // 월요일
            if (!jsonDate.MonEnd.Equals(""))
            {
                int monFirstIndex = jsonDate.MonEnd.IndexOf(":");

                int monFirst = Int32.Parse(jsonDate.MonEnd.Substring(0, monFirstIndex++));
                int monLast = Int32.Parse(jsonDate.MonEnd.Substring(monFirstIndex));

                TimeSpan timeMonEnd = new TimeSpan(monFirst, monLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Monday);
                supervisorTimer.SetTime(timeMonEnd, Off);
                supervisorTimerOff.Add(supervisorTimer);

            }
            // 화요일
            if (!jsonDate.TueEnd.Equals(""))
            {
                int tueFirstIndex = jsonDate.TueEnd.IndexOf(":");

                int tueFirst = Int32.Parse(jsonDate.TueEnd.Substring(0, tueFirstIndex++));
                int tueLast = Int32.Parse(jsonDate.TueEnd.Substring(tueFirstIndex));

                TimeSpan timeTueEnd = new TimeSpan(tueFirst, tueLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Tuesday);
                supervisorTimer.SetTime(timeTueEnd, Off);
                supervisorTimerOff.Add(supervisorTimer);

            }
            // 수요일
            if (!jsonDate.WedEnd.Equals(""))
            {
                int wedFirstIndex = jsonDate.WedEnd.IndexOf(":");

                int wedFirst = Int32.Parse(jsonDate.WedEnd.Substring(0, wedFirstIndex++));
                int wedLast = Int32.Parse(jsonDate.WedEnd.Substring(wedFirstIndex));

                TimeSpan timeWedEnd = new TimeSpan(wedFirst, wedLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Wednesday);
                supervisorTimer.SetTime(timeWedEnd, Off);
                supervisorTimerOff.Add(supervisorTimer);

            }
            // 목요일
            if (!jsonDate.ThuEnd.Equals(""))
            {
                int thuFirstIndex = jsonDate.ThuEnd.IndexOf(":");

                int thuFirst = Int32.Parse(jsonDate.ThuEnd.Substring(0, thuFirstIndex++));
                int thuLast = Int32.Parse(jsonDate.ThuEnd.Substring(thuFirstIndex));

                TimeSpan timeThuEnd = new TimeSpan(thuFirst, thuLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Thursday);
                supervisorTimer.SetTime(timeThuEnd, Off);
                supervisorTimerOff.Add(supervisorTimer);

            }
            // 금요일
            if (!jsonDate.FriEnd.Equals(""))
            {
                int friFirstIndex = jsonDate.FriEnd.IndexOf(":");

                int friFirst = Int32.Parse(jsonDate.FriEnd.Substring(0, friFirstIndex++));
                int friLast = Int32.Parse(jsonDate.FriEnd.Substring(friFirstIndex));

                TimeSpan timeFriEnd = new TimeSpan(friFirst, friLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Friday);
                supervisorTimer.SetTime(timeFriEnd, Off);
                supervisorTimerOff.Add(supervisorTimer);

            }
            // 토요일
            if (!jsonDate.SatEnd.Equals(""))
            {
                int satFirstIndex = jsonDate.SatEnd.IndexOf(":");

                int satFirst = Int32.Parse(jsonDate.SatEnd.Substring(0, satFirstIndex++));
                int satLast = Int32.Parse(jsonDate.SatEnd.Substring(satFirstIndex));

                TimeSpan timeSatEnd = new TimeSpan(satFirst, satLast, 0);
                supervisorTimer = new Management.SupervisorTimer(DayOfWeek.Saturday);
                supervisorTimer.SetTime(timeSatEnd, Off);
                supervisorTimerOff.Add(supervisorTimer);

            }
        }

        private void HIDDEN_CONTROLLER(object sender, KeyEventArgs e)
        {
        }

        private void HIDDEN_CONTROLLER_RESET(object sender, KeyEventArgs e)
        {
        }      

        /// <summary>
        /// The sort buttons pass a category label, the text of the selected sort-field item and a
        /// direction flag: Up buttons pass 0 and Down buttons pass 1. Buttons numbered 1 target the
        /// hardware list, and buttons numbered 2 target today's timetable.
        /// </summary>
        private void Button_Sort_1_Up_Click(object sender, EventArgs e)
        {
            homeController.SortList("하드웨어", ComboBox_Sort_1.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_1_Down_Click(object sender, EventArgs e)
        {
            homeController.SortList("하드웨어", ComboBox_Sort_1.SelectedItem.ToString(), 1);
        }

        private void Button_Sort_2_Up_Click(object sender, EventArgs e)
        {
            homeController.SortList("금일 시간표", ComboBox_Sort_2.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_2_Down_Click(object sender, EventArgs e)
        {
            homeController.SortList("금일 시간표", ComboBox_Sort_2.SelectedItem.ToString(), 1);
        }

        /// <summary>
        /// CheckList prevents saving an empty grid. Otherwise SaveExcelFile receives the student
        /// grid itself, and its return code chooses the message. Any value other than 0, 1 or 2
        /// shows nothing.
        /// </summary>
        private void Student_Button_SaveExcel_Click(object sender, EventArgs e)
        {
            if (!studentsController.CheckList())
            {
                MessageBox.Show("저장할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                int saveNum = SaveExcelFile(Students_DataGridView_Students);

                switch (saveNum)
                {
                    case 0: // 저장 됨
                        MessageBox.Show("저장이 완료되었습니다.", "저장");
                        break;
                    case 1: // 아무 작업도 수행 없이 공백
                        break;
                    case 2: // 실행 불가
                        MessageBox.Show("엑셀을 저장할 수 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                }
            }
        }

        /// <summary>
        /// Searching needs a bound grid and a non-empty keyword. A keyword made only of spaces is
        /// not rejected and is passed on to Search.
        /// </summary>
        private void Student_Button_Search_Click(object sender, EventArgs e)
        {
            if (Students_DataGridView_Students.DataSource == null)
            {
                MessageBox.Show("관리 표에 데이터가 없습니다.");
            }
            else
            {
                String keyword = Student_TextBox_Search.Text;

                if (keyword.Equals(""))
                {
                    MessageBox.Show("빈 글자는 검색하실 수 없습니다.");
                }
                else
                {
                    studentsController.Search(keyword);
                }
            }
        }

        /// <summary>
        /// Each of the three list buttons sets the search type before calling Update, so the reload
        /// runs with the newly chosen type.
        /// </summary>
        private void Student_Button_AllSearch_Click(object sender, EventArgs e)
        {
            studentsController.SetSearchType(StudentsController.SearchType.All);
            studentsController.Update();
        }

        private void Student_Button_AllStudentSearch_Click(object sender, EventArgs e)
        {
            studentsController.SetSearchType(StudentsController.SearchType.Student);
            studentsController.Update();
        }

        private void Student_Button_AllEmployeeSearch_Click(object sender, EventArgs e)
        {
            studentsController.SetSearchType(StudentsController.SearchType.Employee);
            studentsController.Update();
        }

        /// <summary>
        /// Opens the attendance overview without blocking, passing the student and lecture
        /// dictionaries from the two controllers, so the main form stays usable while it is open.
        /// </summary>
        private void Student_Button_Attendance_Click(object sender, EventArgs e)
        {
            StudentAllAttendance allAttendanceFrom = new StudentAllAttendance(studentsController.StudentDic, traineesController.LectureDic);
            allAttendanceFrom.Show();
        }

        /// <summary>
        /// The popup is modal, and the new record reaches the controller only through the callback
        /// passed to it.
        /// </summary>
        private void Student_Button_Server_Add_Click(object sender, EventArgs e)
        {
            AddPopup_Student addPopup = new AddPopup_Student(data => {
                studentsController.Add(data);
            });
            addPopup.ShowDialog();
        }

        /// <summary>
        /// Editing needs rows in the grid, and nowSelectGridIndex records the current row's index
        /// before the popup opens. The record itself is read from SelectedRows[0]. With no row
        /// selected, that indexer throws ArgumentOutOfRangeException, which the outer catch turns
        /// into a message.
        /// </summary>
        private void Student_Button_Server_Edit_Click(object sender, EventArgs e)
        {
            if (!studentsController.CheckList())
            {
                MessageBox.Show("수정 할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                nowSelectGridIndex = Students_DataGridView_Students.CurrentRow.Index;

                try
                {
                    DataGridViewSelectedRowCollection editCheck = Students_DataGridView_Students.SelectedRows;
                    string[] stemp = new string[editCheck[0].Cells.Count];

                    // Each cell is copied as text. A null cell value makes ToString throw
                    // NullReferenceException, and the catch stores an empty string instead.
                    for (int i = 0; i < editCheck[0].Cells.Count; i++)
                    {
                        try
                        {
                            stemp[i] = editCheck[0].Cells[i].Value.ToString();
                        }
                        catch (NullReferenceException)
                        {
                            stemp[i] = "";
                        }
                    }

                    int sTempNum = 0;

                    // Fields are taken by column position, so the grid's first four columns must
                    // be code, department, RFID and name in that order. With only three cells,
                    // reading the fourth throws IndexOutOfRangeException into the empty catch, and
                    // Name keeps Student's default.
                    Student sData = new Student();
                    try
                    {
                        sData.Code = stemp[sTempNum++];
                        sData.Department = stemp[sTempNum++];
                        sData.RFID = stemp[sTempNum++];
                        sData.Name = stemp[sTempNum];
                    }
                    catch { }
                    List<Student> editData = new List<Student>();
                    editData.Add(sData);

                    // The popup gets a one-element list, the Student type and null as its last
                    // argument. The edited record goes to the controller only through the
                    // callback.
                    EditPopup editPopup = new EditPopup(editData, data =>
                    {
                        studentsController.Edit(data);
                    }, typeof(Student), null);
                    editPopup.ShowDialog();
                }
                catch (ArgumentOutOfRangeException)
                {
                    MessageBox.Show("수정할 수 있는 데이터가 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Builds the Student from the selected row exactly as the edit handler does, with the same
        /// empty-grid check and the same handling when no row is selected.
        /// </summary>
        private void Student_Button_Server_Delete_Click(object sender, EventArgs e)
        {
            if (!studentsController.CheckList())
            {
                MessageBox.Show("삭제 할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                nowSelectGridIndex = Students_DataGridView_Students.CurrentRow.Index;

                try
                {
                    DataGridViewSelectedRowCollection editCheck = Students_DataGridView_Students.SelectedRows;
                    string[] stemp = new string[editCheck[0].Cells.Count];

                    for (int i = 0; i < editCheck[0].Cells.Count; i++)
                    {
                        try
                        {
                            stemp[i] = editCheck[0].Cells[i].Value.ToString();
                        }
                        catch (NullReferenceException)
                        {
                            stemp[i] = "";
                        }
                    }

                    int sTempNum = 0;

                    Student sData = new Student();
                    try
                    {
                        sData.Code = stemp[sTempNum++];
                        sData.Department = stemp[sTempNum++];
                        sData.RFID = stemp[sTempNum++];
                        sData.Name = stemp[sTempNum];
                    }
                    catch { }
                    List<Student> editData = new List<Student>();
                    editData.Add(sData);

                    // The callback ignores its own data argument and removes by the Code read from
                    // the selected row, captured through sData.
                    RemovePopup editPopup = new RemovePopup(editData, data => {
                        studentsController.Remove(sData.Code);
                    }, typeof(Student));
                    editPopup.ShowDialog();
                }
                catch (ArgumentOutOfRangeException)
                {
                    MessageBox.Show("삭제할 수 있는 데이터가 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}
