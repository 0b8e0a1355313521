/*
 * The form implements the home, staff, lecture and cafeteria view interfaces itself and gives
 * itself to one controller per interface, so each controller pushes its results back through the
 * matching explicit UpdateView. Selecting a top tab runs ChangeTab, which records the tab in index
 * and asks the right controller to reload; every UpdateView returns at once unless index names its
 * own tab. Button handlers turn the selected grid row into a data object, by cell position or by
 * column name, open a popup, and pass the popup's result to the controller's Add, Edit, Remove or
 * Search. nowSelectGridIndex is one field shared by the staff grid and the three lecture-tab
 * grids, and it puts the selection back after a rebind. For a super user, a five-minute timer
 * refreshes the hardware grid while the home tab is shown, and weekday SupervisorTimer lists built
 * from schedule.json switch every device on and off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Timers;

using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.Forms;
using RuralSystem.Data.Response;

using RuralSystem.Management;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;

using RuralSystem.MVC;
using RuralSystem.MVC.Home;
using RuralSystem.MVC.Students;
using RuralSystem.MVC.Meal;
using RuralSystem.MVC.Trainees;

namespace RuralSystem
{
    public partial class MainHomeForm : Form, IHomeView, IStudentView, ITraineesView, ICafeteriaView
    {
        /// <summary>
        /// Fills the meal grid from a List&lt;Cafeteria&gt;. The cast and the Count check sit
        /// outside the try, so the controller must pass a non-null list of that type. Headers are
        /// set by property name after binding, so renaming a Cafeteria property leaves its column
        /// with the English name and without the Korean header or formatting.
        /// </summary>
        void ICafeteriaView.UpdateView(object list)
        {
            // 3 is the cafeteria tab, as set in ChangeTab. Results that arrive while another tab
            // is shown are dropped. Opening the cafeteria tab asks the controller for nothing, so
            // the grid fills again only on the next search.
            if (index != 3) return;

            List<Cafeteria> data = (List<Cafeteria>) list;

            Statistics_1_DataGridView_Food.ForeColor = Color.Black;
            Statistics_1_DataGridView_Food.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // An empty result binds a one-row placeholder list instead, so the grid shows a single
            // DummyData column headed No Data. The return skips the header and cell rewriting
            // below, which expects the Cafeteria columns.
            if (data.Count <= 0)
            {
                Dummy dummy = new Dummy();
                dummy.DummyData = "데이터가 없습니다.";

                List<Dummy> dummyList = new List<Dummy>();
                dummyList.Add(dummy);

                Statistics_1_DataGridView_Food.DataSource = dummyList;
                Statistics_1_DataGridView_Food.Columns["DummyData"].HeaderCell.Value = "No Data";
                return;
            }
         
            // Everything below rewrites headers and cell text on the grid that is already bound.
            // The empty catch swallows any exception from this work, and the grid keeps whatever
            // was relabelled before the failure.
            try
            {
                Statistics_1_DataGridView_Food.DataSource = list;


                // Each column is looked up before it is used. A Cafeteria type without one of
                // these properties loses only that header and its formatting, and the rest still
                // run.
                if (Statistics_1_DataGridView_Food.Columns["Student"] != null)
                    Statistics_1_DataGridView_Food.Columns["Student"].HeaderCell.Value = "사번";
                if (Statistics_1_DataGridView_Food.Columns["Name"] != null)
                {
                    Statistics_1_DataGridView_Food.Columns["Name"].HeaderCell.Value = "이름";
                    
                    // A code that is not in StudentDic (someone removed since the meal) keeps the
                    // name the controller gave the row, and the later columns are still formatted.
                    for(int i=0; i<  Statistics_1_DataGridView_Food.RowCount; i++)
                    {
                        string code = Convert.ToString(Statistics_1_DataGridView_Food["Student", i].Value);
                        string name;
                        if (studentsController.StudentDic.TryGetValue(code, out name))
                            Statistics_1_DataGridView_Food["Name", i].Value = name;
                    }
                }

                if (Statistics_1_DataGridView_Food.Columns["CashCode"] != null)
                    Statistics_1_DataGridView_Food.Columns["CashCode"].HeaderCell.Value = "급여 공제 코드";

                if (Statistics_1_DataGridView_Food.Columns["Date"] != null)
                {
                    Statistics_1_DataGridView_Food.Columns["Date"].HeaderCell.Value = "식당 이용 일자";

                    // The loop walks every row after the Name pass has run. TryParse uses the
                    // current culture, so the text the controller puts in Date must be readable in
                    // that culture to be reformatted.
                    for(int i =0; i < Statistics_1_DataGridView_Food.RowCount; i++)
                    {
                        DateTime date;
                        // "tt" inserts the current culture's AM/PM designator, and with "hh" the
                        // hour reads 1 to 12. An empty date is left as it is.
                        if (DateTime.TryParse(Convert.ToString(Statistics_1_DataGridView_Food["Date", i].Value), out date))
                            Statistics_1_DataGridView_Food["Date", i].Value = date.ToString("[yyyy년 MM월 dd일], tt hh시 mm분");
                    }
                }

                // Any Type value other than the two department names is shown as 교육생. A null cell,
                // read as an empty string, an empty value or an unknown type therefore all become
                // 교육생. The two department names are written back unchanged.
                if (Statistics_1_DataGridView_Food.Columns["Type"] != null)
                {
                    Statistics_1_DataGridView_Food.Columns["Type"].HeaderCell.Value = "인원 정보";

                    for (int i = 0; i < Statistics_1_DataGridView_Food.RowCount; i++)
                    {
                        string type = Convert.ToString(Statistics_1_DataGridView_Food["Type", i].Value);
                        if (type.Equals("인재개발원"))
                            type = "인재개발원";
                        else if (type.Equals("연구원"))
                            type = "연구원";
                        else
                            type = "교육생";

                        Statistics_1_DataGridView_Food["Type", i].Value = type;
                    }
                }
            }
            catch { }
        }
        #region CrossThreadSafetyView
        /// <summary>
        /// On and Off use this delegate to marshal a power command onto the UI thread with Invoke.
        /// The bool is true for power on and false for power off.
        /// </summary>
        private delegate void CrossThreadSafetyView(
       bool isOn);
        /// <summary>
        /// This is the delegate's target. It runs on the UI thread and passes the flag to
        /// HomeController.AllDevicePowerOnOff.
        /// </summary>
        private void CNotSafetyUpdateView(bool isOn)
        {
            homeController.AllDevicePowerOnOff(isOn);
        }
        #endregion
        /// <summary>
        /// Takes the three kinds of home data, told apart by type: the hardware list, today's
        /// lectures and the video schedule. Each kind is bound to its own grid. The placeholder
        /// list built first is bound by whichever branch has nothing to show.
        /// </summary>
        void IHomeView.UpdateView(object list, HomeController.Type type)
        {
            // 0 is the home tab. While another tab is shown the update is dropped, and ChangeTab
            // calls homeController.Update again when the home tab is reopened.
            if (index != 0) return;

            System.Console.WriteLine(" >> Home UpdateView");

            List<Dummy> dummyList = new List<Dummy>();
            Dummy dummy = new Dummy();
            dummy.DummyData = "데이터가 없습니다.";
            dummyList.Add(dummy);

            switch (type)
            {
                case HomeController.Type.Hardware:
                    {
                        // as returns null for a list of any other type, and the next check treats
                        // that like an empty list.
                        List<Hardware> lists = list as List<Hardware>;
                        if (lists == null || lists.Count <= 0)
                        {
                            // Binding null first makes the next assignment a real change, even
                            // when the controller passes the same list instance again. The grid
                            // therefore regenerates its columns and rows from the list.
                            Home_DataGridView_Hardware.DataSource = null;
                            Home_DataGridView_Hardware.DataSource = dummyList;
                            Home_DataGridView_Hardware.Columns["DummyData"].HeaderCell.Value = "No Data";
                            Label_Device_Count.Text = "등록 된 기기 수 : 0개";
                        }
                        else
                        {
                            // The count comes from the list the controller sent, not from the grid
                            // rows. For example, twelve items give 등록 된 기기 수 : 12개.
                            Label_Device_Count.Text = "등록 된 기기 수 : " + lists.Count + "개";

                            Home_DataGridView_Hardware.DataSource = null;
                            Home_DataGridView_Hardware.DataSource = list;
                            Home_DataGridView_Hardware.ForeColor = Color.Black;

                            Home_DataGridView_Hardware.MultiSelect = false;
                            Home_DataGridView_Hardware.ReadOnly = true;
                            if (Home_DataGridView_Hardware.Columns["Name"] != null)
                                Home_DataGridView_Hardware.Columns["Name"].HeaderCell.Value = "하드웨어 식별자";
                            if (Home_DataGridView_Hardware.Columns["IP"] != null)
                                Home_DataGridView_Hardware.Columns["IP"].HeaderCell.Value = "IP 주소";

                            // Only a super user sees the MAC and power columns. The State cells
                            // are rewritten in Korean: on becomes 켜짐, off becomes 꺼짐, and any
                            // other value is shown as it came. Each State cell must be non-null
                            // for its ToString call.
                            if (SUPER_USER)
                            {
                                if (Home_DataGridView_Hardware.Columns["Mac"] != null)
                                    Home_DataGridView_Hardware.Columns["Mac"].HeaderCell.Value = "MAC 물리 주소";
                                if(Home_DataGridView_Hardware.Columns["State"] != null)
                                {
                                    Home_DataGridView_Hardware.Columns["State"].HeaderCell.Value = "전원 상태";
                                    Home_DataGridView_Hardware.Columns["State"].AutoSizeMode =
                                        DataGridViewAutoSizeColumnMode.AllCells;
                                }
                                for (int i = 0; i < Home_DataGridView_Hardware.RowCount; i++)
                                {
                                    string txt = "";
                                    switch(Home_DataGridView_Hardware["State", i].Value.ToString())
                                    {
                                        case "on":
                                            txt = "켜짐";
                                            break;
                                        case "off":
                                            txt = "꺼짐";
                                            break;
                                        default:
                                            txt = Home_DataGridView_Hardware["State", i].Value.ToString();
                                            break;
                                    }
                                    Home_DataGridView_Hardware["State", i].Value = txt;
                                }
                            }
                            else
                            {
                                // These two lines have no null check, so the bound hardware type
                                // must expose both Mac and State columns.
                                Home_DataGridView_Hardware.Columns["Mac"].Visible = false;
                                Home_DataGridView_Hardware.Columns["State"].Visible = false;
                            }
                        }

                        System.Console.WriteLine(" >> update hardware end");
                    }
                    break;
                case HomeController.Type.TimeToday:
                    {
                        // Today's lectures. As with the hardware list, a list of another type
                        // becomes null and the placeholder is shown.
                        List<ResLecture> lists = list as List<ResLecture>;

                        string dayText = "";
                        // The weekday name comes from the local clock, not from the lectures, so
                        // the date label is set even when there is nothing to list. The switch
                        // covers all seven DayOfWeek values.
                        switch(DateTime.Now.DayOfWeek)
                        {
                            case DayOfWeek.Sunday:
                                dayText = "일요일";
                                break;
                            case DayOfWeek.Monday:
                                dayText = "월요일";
                                break;
                            case DayOfWeek.Tuesday:
                                dayText = "화요일";
                                break;
                            case DayOfWeek.Wednesday:
                                dayText = "수요일";
                                break;
                            case DayOfWeek.Thursday:
                                dayText = "목요일";
                                break;
                            case DayOfWeek.Friday:
                                dayText = "금요일";
                                break;
                            case DayOfWeek.Saturday:
                                dayText = "토요일";
                                break;
                        }
                        // The label reads the year, month and day with Korean unit marks, then a
                        // comma, a space and the weekday name chosen above.
                        Label_Today.Text = DateTime.Now.ToString("yyyy년 MM월 dd일, ")+dayText;

                        if (lists == null || lists.Count <= 0)
                        {
                            Home_DataGridView_Schedule.DataSource = null;
                            Home_DataGridView_Schedule.DataSource = dummyList;
                            Home_DataGridView_Schedule.Columns["DummyData"].HeaderCell.Value = "No Data";
                        }
                        else
                        {
                            Home_DataGridView_Schedule.DataSource = null;
                            Home_DataGridView_Schedule.DataSource = lists;
                            Home_DataGridView_Schedule.ForeColor = Color.Black;

                            Home_DataGridView_Schedule.MultiSelect = false;
                            Home_DataGridView_Schedule.ReadOnly = true;
                            // These headers and the hidden columns below are looked up without
                            // null checks. The bound lecture type must therefore have Subject,
                            // ClassCode, StartDate, EndDate, LectureCode and ProfessorCode
                            // properties, or a NullReferenceException ends the method.
                            Home_DataGridView_Schedule.Columns["Subject"].HeaderCell.Value = "강의명";
                            Home_DataGridView_Schedule.Columns["ClassCode"].HeaderCell.Value = "강의실";
                            Home_DataGridView_Schedule.Columns["StartDate"].HeaderCell.Value = "강의 시작시간";
                            Home_DataGridView_Schedule.Columns["EndDate"].HeaderCell.Value = "강의 종료시간";

                            // StartDate and EndDate are parsed with DateTime.Parse and cut to the
                            // date, which drops the time. A cell that does not parse throws
                            // FormatException out of this method.
                            for (int i = 0; i < Home_DataGridView_Schedule.RowCount; i++)
                            {
                                string start = Home_DataGridView_Schedule["StartDate", i].Value.ToString();
                                string end = Home_DataGridView_Schedule["EndDate", i].Value.ToString();

                                DateTime now = DateTime.Parse(start);
                                Home_DataGridView_Schedule["StartDate", i].Value =
                                    now.ToString("yyyy년 MM월 dd일");


                                now = DateTime.Parse(end);
                                Home_DataGridView_Schedule["EndDate", i].Value =
                                    now.ToString("yyyy년 MM월 dd일");
                            }

                            // Room codes are shown with the 호 suffix: 101 becomes 101호, and 101호
                            // stays as it is. The three named rooms contain no 호, so they are
                            // matched first. Without those branches they would get 호 appended.
                            for (int i = 0; i < Home_DataGridView_Schedule.RowCount; i++)
                            {
                                string kor = Home_DataGridView_Schedule["ClassCode", i].Value.ToString();
                                if (kor.Equals("전산교육실"))
                                    Home_DataGridView_Schedule["ClassCode", i].Value = "전산교육실";
                                else if (kor.Equals("국제회의실"))
                                    Home_DataGridView_Schedule["ClassCode", i].Value = "국제회의실";
                                else if (kor.Equals("대강의실"))
                                    Home_DataGridView_Schedule["ClassCode", i].Value = "대강의실";
                                else if (!kor.Contains("호"))
                                    Home_DataGridView_Schedule["ClassCode", i].Value += "호";
                            }

                            // The two date columns share the spare width, while the room column is
                            // only as wide as its displayed cells.
                            Home_DataGridView_Schedule.Columns["StartDate"].AutoSizeMode =
                                DataGridViewAutoSizeColumnMode.Fill;
                            Home_DataGridView_Schedule.Columns["EndDate"].AutoSizeMode =
                                DataGridViewAutoSizeColumnMode.Fill;
                            Home_DataGridView_Schedule.Columns["ClassCode"].AutoSizeMode =
                                DataGridViewAutoSizeColumnMode.DisplayedCells;

                            // The two code columns stay bound but hidden, so their values remain
                            // in each row.
                            Home_DataGridView_Schedule.Columns["LectureCode"].Visible = false;
                            Home_DataGridView_Schedule.Columns["ProfessorCode"].Visible = false;
                        }
                    }
                    break;
                case HomeController.Type.Schedule:
                    {
                        // Only a null list shows the placeholder here. An empty list is bound and
                        // leaves a grid with headers and no rows.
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
                            Home_DataGridView_MovieSchedule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                            // Index, Template and Lunch are hidden and the other columns renamed,
                            // all without null checks. The schedule item type must therefore
                            // expose Index, Order, Template, PrivateTemplate, Message, Message2
                            // and Lunch.
                            Home_DataGridView_MovieSchedule.Columns["Index"].Visible = false;

                            Home_DataGridView_MovieSchedule.Columns["Order"].HeaderCell.Value = "순번";
                            Home_DataGridView_MovieSchedule.Columns["Order"].AutoSizeMode =
                                DataGridViewAutoSizeColumnMode.AllCells;

                            Home_DataGridView_MovieSchedule.Columns["Template"].Visible = false;
                            Home_DataGridView_MovieSchedule.Columns["PrivateTemplate"].HeaderCell.Value = "테마";
                            Home_DataGridView_MovieSchedule.Columns["PrivateTemplate"].AutoSizeMode =
                                DataGridViewAutoSizeColumnMode.AllCells;

                            Home_DataGridView_MovieSchedule.Columns["Message"].HeaderCell.Value = "상단 메세지";
                            Home_DataGridView_MovieSchedule.Columns["Message2"].HeaderCell.Value = "하단 메세지";
                            Home_DataGridView_MovieSchedule.Columns["Lunch"].Visible = false;

                            // PrivateTemplate holds a theme number as text, and 0 to 7 become
                            // theme names, for example 3 becomes 바다. Any other value, or a cell
                            // that is not a string, takes the text of the hidden Template column
                            // instead.
                            for (int i = 0; i < Home_DataGridView_MovieSchedule.Rows.Count; i++)
                            {
                                var nbr = Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value;

                                switch (nbr as string)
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
                                        Home_DataGridView_MovieSchedule["PrivateTemplate", i].Value =
                                            Home_DataGridView_MovieSchedule["Template", i].Value;
                                        break;
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the form for a normal user or a super user, and the order of steps matters. The
        /// flag is stored before anything reads it, the grids get handles before any data arrives,
        /// and the controllers exist before any handler can call them. index stays 0 until
        /// ChangeTab runs at the end.
        /// </summary>
        public MainHomeForm(bool isSuperUser)
        {
            this.SUPER_USER = isSuperUser;
            
            InitializeComponent();

            // Mono rebuilds a grid's generated columns when its handle is created, dropping the
            // headers and hidden columns set before; each grid gets its handle before it is bound,
            // and the full-row mode every grid ends in, so that the first bound row is selected.
            foreach (DataGridView grid in new DataGridView[] { Home_DataGridView_Hardware, Home_DataGridView_Schedule,
                Home_DataGridView_MovieSchedule, Students_DataGridView_Students, Trainees_1_DataGridView_TimeTable,
                Trainees_2_DataGridView_Lecture, Trainees_3_DataGridView_Teacher, Statistics_1_DataGridView_Food })
            {
                _ = grid.Handle;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }

            // The form is its own view for all four interfaces. These fields keep interface-typed
            // references that are handed to the controllers.
            homeView = this;
            studentView = this;
            traineesView = this;
            cafeteriaView = this;

            // Each controller gets the form as its view and reports back through the matching
            // explicit UpdateView.
            homeController = new HomeController(homeView);
            studentsController = new StudentsController(studentView);
            traineesController = new TraineesController(traineesView);
            cafeteriaController = new CafeteriaController(cafeteriaView);

            // Runs when the user picks a top tab. Comparing with nowPage skips a reload when the
            // page already shown is reported again. For a super user, the refresh handler is
            // attached on entering Home and detached on leaving. The constructor attaches it once
            // and the form starts on Home, so there is one subscription at a time.
            TabMaster.Selected += (object sender, TabControlEventArgs e) =>
            {
                if (nowPage != e.TabPage)
                {
                    nowPage = e.TabPage;
                    ChangeTab(nowPage);

                    if (nowPage.Name.Equals("Tab_Home"))
                    {
                        if (SUPER_USER)
                        {
                            aTimer.Elapsed += OnTimedEvent;
                            aTimer.Enabled = true;
                            System.Console.WriteLine("aTimer.Enabled = true");
                        }
                    }
                    else
                    {
                        if (SUPER_USER)
                        {
                            aTimer.Elapsed -= OnTimedEvent;
                            aTimer.Enabled = false;
                            System.Console.WriteLine("aTimer.Enabled = false");
                        }
                    }
                }
            };

            // Chained assignments give each home grid the same single-selection, read-only and
            // full-row settings. UpdateView sets them again after each bind.
            Home_DataGridView_Schedule.MultiSelect =
                Home_DataGridView_Hardware.MultiSelect = Home_DataGridView_MovieSchedule.MultiSelect = false;
            Home_DataGridView_Schedule.ReadOnly = Home_DataGridView_Hardware.ReadOnly =
                Home_DataGridView_MovieSchedule.ReadOnly = true;

            Home_DataGridView_Hardware.SelectionMode =
                Home_DataGridView_Schedule.SelectionMode =
                Home_DataGridView_MovieSchedule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

          

            // Index 0 is a placeholder, and Button_RFID_Attendance_Click refuses to start while it
            // is selected. The other items are room names, which that handler turns into room
            // codes.
            Student_ComboBox_ClassRoom.Items.Add("- 강의실 선택 -");
            Student_ComboBox_ClassRoom.Items.Add("101호");
            Student_ComboBox_ClassRoom.Items.Add("102호");
            Student_ComboBox_ClassRoom.Items.Add("103호");
            Student_ComboBox_ClassRoom.Items.Add("104호");
            Student_ComboBox_ClassRoom.Items.Add("105호");
            Student_ComboBox_ClassRoom.Items.Add("106호");
            Student_ComboBox_ClassRoom.Items.Add("201호");
            Student_ComboBox_ClassRoom.Items.Add("202호");
            Student_ComboBox_ClassRoom.Items.Add("203호");
            Student_ComboBox_ClassRoom.Items.Add("국제회의실");
            Student_ComboBox_ClassRoom.Items.Add("대강의실");
            Student_ComboBox_ClassRoom.Items.Add("전산교육실");
            Student_ComboBox_ClassRoom.SelectedItem = Student_ComboBox_ClassRoom.Items[0];

            // The timetable search uses the same room list, with the same placeholder at index 0,
            // checked by Trainees_1_Button_Search_Click.
            Trainees_1_ComboBox_Search.Items.Add("- 강의실 선택 -");
            Trainees_1_ComboBox_Search.Items.Add("101호");
            Trainees_1_ComboBox_Search.Items.Add("102호");
            Trainees_1_ComboBox_Search.Items.Add("103호");
            Trainees_1_ComboBox_Search.Items.Add("104호");
            Trainees_1_ComboBox_Search.Items.Add("105호");
            Trainees_1_ComboBox_Search.Items.Add("106호");
            Trainees_1_ComboBox_Search.Items.Add("201호");
            Trainees_1_ComboBox_Search.Items.Add("202호");
            Trainees_1_ComboBox_Search.Items.Add("203호");
            Trainees_1_ComboBox_Search.Items.Add("국제회의실");
            Trainees_1_ComboBox_Search.Items.Add("대강의실");
            Trainees_1_ComboBox_Search.Items.Add("전산교육실");
            Trainees_1_ComboBox_Search.SelectedItem = Trainees_1_ComboBox_Search.Items[0];

            // index is still 0 here. The staff and lecture UpdateView methods therefore drop any
            // view update these two calls produce, and those grids fill when their tab is
            // selected.
            studentsController.Update();
            traineesController.Initialize();

            if (SUPER_USER)
            {
                // Both weekday schedules are built from schedule.json before the refresh timer
                // starts. An exception from reading the file or from parsing its times is not
                // caught and escapes the constructor.
                AutoHardwarePowerOn();
                AutoHardwarePowerOff();

                // 관리자 자동 표시
                aTimer = new System.Timers.Timer(5 * 60 *1000);
                // Elapsed runs on the UI thread, where the hardware grid it refreshes lives.
                aTimer.SynchronizingObject = this;
                aTimer.Elapsed += OnTimedEvent;
                aTimer.Enabled = true;

                // With the management buttons shown, the hardware grid is cut to 438 high, so it
                // ends at 86 + 438 = 524, just above Home_Button_Hardware at 530. The schedule
                // grid is cut to 475 wide, so it ends at 8 + 475 = 483, left of the edit button at
                // 492.
                Home_DataGridView_Hardware.Size = new Size(new Point(567, 438));
                Home_DataGridView_MovieSchedule.Size = new Size(new Point(475, 160));
            }
            else
            {
                // Without super user rights the grids keep their full designer sizes and cover
                // both buttons. The buttons were added to their group boxes after the grids, so
                // they sit beneath them.
                Home_DataGridView_Hardware.Size = new Size(new Point(567, 499));
                Home_DataGridView_MovieSchedule.Size = new Size(new Point(570, 160));
            }


            // The sort combo items are passed to the controllers' SortList as text, so their
            // wording must match what the controllers compare against. Index 0 is the default key.
            ComboBox_Sort_1.Items.Add("하드웨어 식별자");
            ComboBox_Sort_1.Items.Add("IP 주소");
            ComboBox_Sort_1.SelectedIndex = 0;

            ComboBox_Sort_2.Items.Add("강의명");
            ComboBox_Sort_2.Items.Add("강의 시작 시간");
            ComboBox_Sort_2.Items.Add("강의 종료 시간");
            ComboBox_Sort_2.Items.Add("강의실");
            ComboBox_Sort_2.SelectedIndex = 0;


            ComboBox_Sort_Student.Items.Add("사번");
            ComboBox_Sort_Student.Items.Add("부서");
            ComboBox_Sort_Student.Items.Add("이름");
            ComboBox_Sort_Student.SelectedIndex = 0;

            ComboBox_Sort_Tra_1.Items.Add("강의명");
            ComboBox_Sort_Tra_1.Items.Add("강의실");
            ComboBox_Sort_Tra_1.Items.Add("강의 시작 시간");
            ComboBox_Sort_Tra_1.Items.Add("강의 종료 시간");
            ComboBox_Sort_Tra_1.SelectedIndex = 0;

            ComboBox_Sort_Tra_2.Items.Add("강의명");
            ComboBox_Sort_Tra_2.Items.Add("부서명");
            ComboBox_Sort_Tra_2.Items.Add("강의 시작 시간");
            ComboBox_Sort_Tra_2.Items.Add("강의 종료 시간");
            ComboBox_Sort_Tra_2.Items.Add("강의실");
            ComboBox_Sort_Tra_2.SelectedIndex = 0;

            ComboBox_Sort_Tra_3.Items.Add("부서명");
            ComboBox_Sort_Tra_3.SelectedIndex = 0;
            // nowPage is set before the first load, so the Selected handler ignores a report for
            // the page already shown. ChangeTab then sets index 0 and loads the home data.
            this.nowPage = TabMaster.SelectedTab;
            ChangeTab(nowPage);
            // The cafeteria deduction code is loaded last, after cafeteriaController exists.
            CallBackCashcode();
        }
        /// <summary>
        /// Asks for a file name and exports the grid through ExcelManager.Save. It returns 0 when
        /// the file is saved, 1 when the dialog is cancelled and 2 when Save reports failure.
        /// Callers show a message for 0 and 2, and nothing for 1.
        /// </summary>
        private int SaveExcelFile(DataGridView dataGridView)
        {
            using SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "데이터 시트 엑셀 파일 저장";
            dlg.FileName = "data";
            // DefaultExt adds .xlsx when the typed name has no extension. The filter offers the
            // newer Excel format first and the older one second.
            dlg.DefaultExt = "xlsx";
            dlg.Filter = "2007 이상 엑셀 Excel (*.xlsx) | *.xlsx|2003 이하 구형 엑셀 Excel 97-2003 (*.xls) | *.xls";
            dlg.InitialDirectory = @"c:\users\desktop";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string path = dlg.FileName;
                if (!path.Equals(""))
                {
                    path = dlg.FileName;
                }

                bool save = ExcelManager.Save(path, dataGridView);
                if (save)
                {
                    return 0; // OK
                }
                else
                {
                    return 2; // FAIL
                }
            }
            else
            {
                return 1; // NONE
            }
        }
        private void ChangeTab(TabPage page)
        {
            // Pages are matched by the tab Text from the designer, so renaming a tab there stops
            // its data from loading. index records the page shown: 0 home, 1 staff, 2 lectures, 3
            // cafeteria. Each UpdateView returns early unless index matches its own tab. A page's
            // handlers are added on its first visit only, so they run once per event.
            bool firstVisit = visitedPages.Add(page);
            switch (page.Text)
            {
                case "홈":
                    index = 0;
                    // Each visit to Home calls homeController.Update again. The cafeteria case, by
                    // contrast, loads nothing when the tab opens.
                    homeController.Update();
                    break;
                case "인원 관리":
                    {
                        index = 1;
                        // The staff list is reloaded on every visit. The selection handler is
                        // attached only on the first visit, and it refreshes the RFID panel
                        // whenever the current row changes.
                        studentsController.Update();
                        if (firstVisit)
                            Students_DataGridView_Students.SelectionChanged += (object sender, EventArgs e) =>
                            {
                                StudentGridChange();
                            };
                    }
                    break;
                case "강의 정보":
                    index = 2;
                    // The sub-tab handler reacts only to a change of sub-tab, and now3TraineesPage
                    // starts null. The lecture list is therefore loaded directly on every visit,
                    // whichever sub-tab is showing.
                    if (firstVisit)
                        Trainees_TabControl.Selected += (object sender, TabControlEventArgs e) =>
                        {
                            if (now3TraineesPage != e.TabPage)
                            {
                                now3TraineesPage = e.TabPage;
                                Trainees_ChangeTab(now3TraineesPage);
                            }

                        };
                    
                    traineesController.Update(TraineesController.Type.Lecture);
                    break;
                case "식당":
                    {
                        index = 3;

                        if (firstVisit)
                        {
                            // The two pickers are kept in order by date only, ignoring the time. A
                            // start later than the end is reset to the end, and an end earlier
                            // than the start is reset to the start. Setting Value raises
                            // ValueChanged again, but the dates are then equal and the check
                            // passes, so no loop follows.
                            Cafeteria_DateTable_Start.ValueChanged += ((object obj, EventArgs e) =>
                            {
                                if (Cafeteria_DateTable_Start.Value.Date > Cafeteria_DateTable_End.Value.Date)
                                {
                                    MessageBox.Show("시작일이 종료일보다 느릴 수 없습니다.",
                                        "값이 잘못되었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Cafeteria_DateTable_Start.Value = Cafeteria_DateTable_End.Value;
                                }
                            });

                            Cafeteria_DateTable_End.ValueChanged += ((object obj, EventArgs e) =>
                            {
                                if (Cafeteria_DateTable_Start.Value.Date > Cafeteria_DateTable_End.Value.Date)
                                {
                                    MessageBox.Show("종료일이 시작일보다 빠를 수 없습니다.",
                                        "값이 잘못되었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Cafeteria_DateTable_End.Value = Cafeteria_DateTable_Start.Value;
                                }
                            });
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Loads the deduction code from cashcode.json and passes it to the cafeteria controller. A
        /// null parse result or any exception while parsing ends with the default code 7022.
        /// Opening and reading the file sit outside the try, so an error there is not replaced by
        /// the default.
        /// </summary>
        private void CallBackCashcode()
        {
            // The data folder is taken relative to the parent of the working directory, not of the
            // executable. A working directory of X\bin reads from X\data.
            string path2 = Directory.GetParent(Directory.GetCurrentDirectory()) + @"\data";
            String json = "";
            using (StreamReader sr2 = FileManager.ReadFile(path2, "cashcode.json"))
            {
                json = sr2.ReadToEnd();
                System.Console.WriteLine(json);
            }
            try
            {
                cashcode = JSONUtil.ParseJSONToObject<Data.CafeCashCode>(json);
                System.Console.WriteLine(cashcode);
                System.Console.WriteLine(cashcode.CASH_CODE);
                if (cashcode == null)
                {
                    this.cafeteriaController.ChangeCashCode("7022");
                }
                else
                {
                    this.cafeteriaController.ChangeCashCode(cashcode.CASH_CODE);
                }
            }
            catch
            {
                this.cafeteriaController.ChangeCashCode("7022");
            }
        }
        /// <summary>
        /// Only a super user may open the hardware dialog. For other users aTimer is null, so this
        /// check also keeps the handler from touching it. The refresh timer is paused while the
        /// modal dialog is open.
        /// </summary>
        private void Home_Button_Hardware_Click(object sender, EventArgs e)
        {
            if (SUPER_USER)
            {
                aTimer.Enabled = false;
                System.Console.WriteLine("aTimer.Enabled = false");
                // The exit callback reloads the hardware grid and restarts the timer. The second
                // callback rebuilds both weekday power schedules, which stop and replace their old
                // timers.
                HardwareForm form = new HardwareForm(
                    new HardwareForm.Exit_Handler(() =>
                {
                    homeController.Update(HomeController.Type.Hardware);
                    aTimer.Enabled = true;
                    System.Console.WriteLine("aTimer.Enabled = true");
                }),
                    new HardwareControlSetup(() =>
                    {
                        AutoHardwarePowerOn();
                        AutoHardwarePowerOff();
                    }));
                form.ShowDialog();
            }
            else
            {
                MessageBox.Show("마스터 유저가 아니라 권한이 없습니다.", "권한 없음",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Uses the same guard and timer pause as the hardware button. The editor starts from the
        /// controller's timeline list and lunch setting. On exit, the returned lunch value is
        /// stored back and the schedule grid reloaded, and then the timer restarts.
        /// </summary>
        private void Home_Button_Movie_Edit_Click(object sender, EventArgs e)
        {
            if (SUPER_USER)
            {
                aTimer.Enabled
                    = false;
                System.Console.WriteLine("aTimer.Enabled = false");
                TimelineEditorForm form = new TimelineEditorForm(homeController.TimelineList, homeController.Lunch,
                    new TimelineEditorForm.Exit_Handler(lunch =>
                    {
                        homeController.Lunch = lunch;
                        homeController.Update(HomeController.Type.Schedule);
                        aTimer.Enabled = true;
                        System.Console.WriteLine("aTimer.Enabled = true");
                    }));
                form.ShowDialog();
            }
            else
            {
                MessageBox.Show("마스터 유저가 아니라 권한이 없습니다.", "권한 없음",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Power-on callback for the weekday timers, which may fire on a worker thread. There,
        /// Invoke runs the command on the UI thread and waits for it to finish. On the UI thread
        /// the controller is called directly.
        /// </summary>
        private void On()
        {
            if (InvokeRequired == true)
            {
                Invoke(new CrossThreadSafetyView(CNotSafetyUpdateView), new object[] { true });
                return;
            }
            homeController.AllDevicePowerOnOff(true);
        }
        /// <summary>
        /// Power-off counterpart of On, which passes false through the same delegate.
        /// </summary>
        private void Off()
        {
            if (InvokeRequired == true)
            {
                Invoke(new CrossThreadSafetyView(CNotSafetyUpdateView), new object[] { false });
                return;
            }
            homeController.AllDevicePowerOnOff(false);
        }
        /// <summary>
        /// Rebuilds the power-on timers from the Start times in schedule.json. The constructor and
        /// the hardware dialog's setup callback both call it, and it reads the file again on each
        /// call.
        /// </summary>
        private void AutoHardwarePowerOn()
        {
            string path = Directory.GetParent(Directory.GetCurrentDirectory()) + @"\data";
            string json;
            using (StreamReader sr2 = FileManager.ReadFile(path, "schedule.json"))
            {
                json = sr2.ReadToEnd();
                System.Console.WriteLine(json);
            }
            // A null schedule makes GetParse throw NullReferenceException. That is caught like any
            // other GetParse failure and replaced by a new HWDate. The JSON parse on the line
            // before is outside the try.
            var schedule = JSONUtil.ParseJSONToObject<HWScheduleDate>(json);
            HWDate data = null;
            try
            {
                data = schedule.GetParse();
            }
            catch
            {
                data = new HWDate();
            }

            // Each timer is stopped and the list emptied first, so a second call (from the hardware
            // dialog's setup callback) replaces the entries instead of adding another running set.
            supervisorTimerOn.ForEach(t => t.Stop());
            supervisorTimerOn.Clear();
            SupervisorTimer supervisorTimer = null;

            // An empty time means no power-on that day. Times are H:mm text: for 9:30, IndexOf
            // gives 1, the hour is Substring(0, 1) = 9, the post-increment moves i to 2, and the
            // minute is Substring(2) = 30, giving 09:30:00. A value without a colon makes
            // Substring(0, -1) throw ArgumentOutOfRangeException, which is not caught here.
            if (!data.SunStart.Equals(""))
            {
                int i = data.SunStart.IndexOf(":");
                int hour = int.Parse(data.SunStart.Substring(0, i++));
                int min = int.Parse(data.SunStart.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                // There is one SupervisorTimer per weekday. SetTime takes the time of day and On
                // as its callback, and the list keeps the timer so the next rebuild can stop it.
                supervisorTimer = new SupervisorTimer(DayOfWeek.Sunday);
                supervisorTimer.SetTime(updateTime, On);
                supervisorTimerOn.Add(supervisorTimer);
            }
            // Monday to Saturday repeat the Sunday block with their own Start field and DayOfWeek,
            // so each day gets at most one power-on entry.
            if (!data.MonStart.Equals(""))
            {
                int i = data.MonStart.IndexOf(":");
                int hour = int.Parse(data.MonStart.Substring(0, i++));
                int min = int.Parse(data.MonStart.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Monday);
                supervisorTimer.SetTime(updateTime, On);
                supervisorTimerOn.Add(supervisorTimer);
            }
            if (!data.TueStart.Equals(""))
            {
                int i = data.TueStart.IndexOf(":");
                int hour = int.Parse(data.TueStart.Substring(0, i++));
                int min = int.Parse(data.TueStart.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Tuesday);
                supervisorTimer.SetTime(updateTime, On);
                supervisorTimerOn.Add(supervisorTimer);
            }
            if (!data.WedStart.Equals(""))
            {
                int i = data.WedStart.IndexOf(":");
                int hour = int.Parse(data.WedStart.Substring(0, i++));
                int min = int.Parse(data.WedStart.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Wednesday);
                supervisorTimer.SetTime(updateTime, On);
                supervisorTimerOn.Add(supervisorTimer);
            }
            if (!data.ThuStart.Equals(""))
            {
                int i = data.ThuStart.IndexOf(":");
                int hour = int.Parse(data.ThuStart.Substring(0, i++));
                int min = int.Parse(data.ThuStart.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Thursday);
                supervisorTimer.SetTime(updateTime, On);
                supervisorTimerOn.Add(supervisorTimer);
            }
            if (!data.FriStart.Equals(""))
            {
                int i = data.FriStart.IndexOf(":");
                int hour = int.Parse(data.FriStart.Substring(0, i++));
                int min = int.Parse(data.FriStart.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Friday);
                supervisorTimer.SetTime(updateTime, On);
                supervisorTimerOn.Add(supervisorTimer);
            }
            if (!data.SatStart.Equals(""))
            {
                int i = data.SatStart.IndexOf(":");
                int hour = int.Parse(data.SatStart.Substring(0, i++));
                int min = int.Parse(data.SatStart.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Saturday);
                supervisorTimer.SetTime(updateTime, On);
                supervisorTimerOn.Add(supervisorTimer);
            }
        }
        /// <summary>
        /// Mirrors AutoHardwarePowerOn for the End times, with Off as the callback and
        /// supervisorTimerOff as the list. It reads and parses schedule.json on its own, so the two
        /// schedules may come from separate reads.
        /// </summary>
        private void AutoHardwarePowerOff()
        {
            string path = Directory.GetParent(Directory.GetCurrentDirectory()) + @"\data";
            string json;
            using (StreamReader sr2 = FileManager.ReadFile(path, "schedule.json"))
            {
                json = sr2.ReadToEnd();
                System.Console.WriteLine(json);
            }
            var schedule = JSONUtil.ParseJSONToObject<HWScheduleDate>(json);
            HWDate data = null;

            try
            {
                data = schedule.GetParse();
            }
            catch
            {
                data = new HWDate();
            }

            // Stopped and emptied first for the same reason as the power-on list, so rebuilding
            // after a schedule change leaves one running set of entries.
            supervisorTimerOff.ForEach(t => t.Stop());
            supervisorTimerOff.Clear();
            SupervisorTimer supervisorTimer = null;

            // Uses the same H:mm parsing as the power-on side: 18:05 gives hour 18 and minute 5.
            // An empty value skips that day.
            if (!data.SunEnd.Equals(""))
            {
                int i = data.SunEnd.IndexOf(":");
                int hour = int.Parse(data.SunEnd.Substring(0, i++));
                int min = int.Parse(data.SunEnd.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Sunday);
                supervisorTimer.SetTime(updateTime, Off);
                supervisorTimerOff.Add(supervisorTimer);
            }
            // The remaining days repeat this block, so each weekday has at most one power-off
            // entry.
            if (!data.MonEnd.Equals(""))
            {
                int i = data.MonEnd.IndexOf(":");
                int hour = int.Parse(data.MonEnd.Substring(0, i++));
                int min = int.Parse(data.MonEnd.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Monday);
                supervisorTimer.SetTime(updateTime, Off);
                supervisorTimerOff.Add(supervisorTimer);
            }
            if (!data.TueEnd.Equals(""))
            {
                int i = data.TueEnd.IndexOf(":");
                int hour = int.Parse(data.TueEnd.Substring(0, i++));
                int min = int.Parse(data.TueEnd.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Tuesday);
                supervisorTimer.SetTime(updateTime, Off);
                supervisorTimerOff.Add(supervisorTimer);
            }
            if (!data.WedEnd.Equals(""))
            {
                int i = data.WedEnd.IndexOf(":");
                int hour = int.Parse(data.WedEnd.Substring(0, i++));
                int min = int.Parse(data.WedEnd.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Wednesday);
                supervisorTimer.SetTime(updateTime, Off);
                supervisorTimerOff.Add(supervisorTimer);
            }
            if (!data.ThuEnd.Equals(""))
            {
                int i = data.ThuEnd.IndexOf(":");
                int hour = int.Parse(data.ThuEnd.Substring(0, i++));
                int min = int.Parse(data.ThuEnd.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Thursday);
                supervisorTimer.SetTime(updateTime, Off);
                supervisorTimerOff.Add(supervisorTimer);
            }
            if (!data.FriEnd.Equals(""))
            {
                int i = data.FriEnd.IndexOf(":");
                int hour = int.Parse(data.FriEnd.Substring(0, i++));
                int min = int.Parse(data.FriEnd.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Friday);
                supervisorTimer.SetTime(updateTime, Off);
                supervisorTimerOff.Add(supervisorTimer);
            }
            if (!data.SatEnd.Equals(""))
            {
                int i = data.SatEnd.IndexOf(":");
                int hour = int.Parse(data.SatEnd.Substring(0, i++));
                int min = int.Parse(data.SatEnd.Substring(i));
                TimeSpan updateTime = new TimeSpan(hour, min, 0);

                supervisorTimer = new SupervisorTimer(DayOfWeek.Saturday);
                supervisorTimer.SetTime(updateTime, Off);
                supervisorTimerOff.Add(supervisorTimer);
            }
        }
        /// <summary>
        /// Key handler with an empty body, so a key event routed here does nothing.
        /// </summary>
        private void HIDDEN_CONTROLLER(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Also has an empty body, so a key event routed here does nothing.
        /// </summary>
        private void HIDDEN_CONTROLLER_RESET(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Sorts the hardware list in ascending order. The first argument names the home list and
        /// the second is the combo text. The third is 0 for ascending and 1 for descending,
        /// matching the button labels.
        /// </summary>
        private void Button_Sort_1_Up_Click(object sender, EventArgs e)
        {
            homeController.SortList("하드웨어", ComboBox_Sort_1.SelectedItem.ToString(), 0);
        }

        /// <summary>
        /// Descending counterpart, passing order 1.
        /// </summary>
        private void Button_Sort_1_Down_Click(object sender, EventArgs e)
        {
            homeController.SortList("하드웨어", ComboBox_Sort_1.SelectedItem.ToString(), 1);
        }

        /// <summary>
        /// Sorts today's lecture list in ascending order by the item chosen in ComboBox_Sort_2. The
        /// handler below passes 1 for descending.
        /// </summary>
        private void Button_Sort_2_Up_Click(object sender, EventArgs e)
        {
            homeController.SortList("등록된 강의 목록", ComboBox_Sort_2.SelectedItem.ToString(), 0); 
        }

        private void Button_Sort_2_Down_Click(object sender, EventArgs e)
        {
            homeController.SortList("등록된 강의 목록", ComboBox_Sort_2.SelectedItem.ToString(), 1);
        }

        /// <summary>
        /// Exports the staff grid. CheckList first guards against an empty table. A cancelled
        /// dialog, return value 1, shows nothing.
        /// </summary>
        private void Student_Button_SaveExcel_Click(object sender, EventArgs e)
        {
            if (studentsController.CheckList() == false)
            {
                MessageBox.Show("저장할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int value = SaveExcelFile(Students_DataGridView_Students);
            switch (value)
            {
                case 0:
                    MessageBox.Show("저장이 완료되었습니다.", "저장");
                    break;
                case 2:
                    MessageBox.Show("엑셀을 저장할 수 없습니다.", "데이터 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }
        
        /// <summary>
        /// Searches by the typed text. The grid must be bound and the text non-empty. Text made
        /// only of spaces passes this check and goes to the controller as it is.
        /// </summary>
        private void Student_Button_Search_Click(object sender, EventArgs e)
        {
            if (Students_DataGridView_Students.DataSource == null)
            {
                MessageBox.Show("관리 표에 데이터가 없습니다.");
                return;
            }
            var txtSearch = Student_TextBox_Search.Text;

            if (txtSearch.Equals(""))
            {
                MessageBox.Show("빈 글자는 검색하실 수 없습니다.");
                return;
            }
            studentsController.Search(txtSearch);
        }

        /// <summary>
        /// Sets the controller's filter before reloading. The same searchType also picks the
        /// wording of the count label in IStudentView.UpdateView.
        /// </summary>
        private void Student_Button_AllSearch_Click(object sender, EventArgs e)
        {
            studentsController.SetSearchType(StudentsController.SearchType.All);
            studentsController.Update();
        }

        /// <summary>
        /// Sets the trainee-only filter, then reloads. The count label then names trainees.
        /// </summary>
        private void Student_Button_AllStudentSearch_Click(object sender, EventArgs e)
        {
            studentsController.SetSearchType(StudentsController.SearchType.Student);
            studentsController.Update();
        }

        /// <summary>
        /// Sets the employee-only filter, then reloads. The count label then names employees.
        /// </summary>
        private void Student_Button_AllEmployeeSearch_Click(object sender, EventArgs e)
        {
            studentsController.SetSearchType(StudentsController.SearchType.Employee);
            studentsController.Update();
        }
        
        /// <summary>
        /// Opens the attendance overview modeless, with the current staff and lecture dictionaries.
        /// Show does not block, so more than one overview can be open at a time.
        /// </summary>
        private void Student_Button_Attendance_Click(object sender, EventArgs e)
        {
            StudentAllAttendance studentAllAttendance =
                new StudentAllAttendance(studentsController.StudentDic, traineesController.LectureDic);
            studentAllAttendance.Show();
        }
   
        /// <summary>
        /// The add popup is modal. Its callback passes the entered object straight to
        /// studentsController.Add.
        /// </summary>
        private void Student_Button_Server_Add_Click(object sender, EventArgs e)
        {
            AddPopup_Student addPopup_1 = new AddPopup_Student(
                new AddPopup_Student.AddData_Handler((object data) =>
                {
                    studentsController.Add(data);
                }));
            addPopup_1.ShowDialog();
        }

        /// <summary>
        /// Builds a Student from the selected row and opens the edit popup. The current row index
        /// is stored first, so IStudentView.UpdateView can select the same row after the reload.
        /// With no selected row, data[0] throws ArgumentOutOfRangeException and the warning below
        /// is shown.
        /// </summary>
        private void Student_Button_Server_Edit_Click(object sender, EventArgs e)
        {
            if (studentsController.CheckList() == false)
            {
                MessageBox.Show("수정 할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            nowSelectGridIndex = Students_DataGridView_Students.CurrentRow.Index;
            try
            {
                DataGridViewSelectedRowCollection data = Students_DataGridView_Students.SelectedRows;

                string[] dataSelcetedItem = new string[data[0].Cells.Count];

                // Cells are copied as text by position. A null cell throws inside the inner try
                // and becomes an empty string.
                for (int i = 0; i < data[0].Cells.Count; i++)
                {
                    try
                    {
                        dataSelcetedItem[i] = data[0].Cells[i].Value.ToString();
                    }
                    catch (NullReferenceException)
                    {
                        dataSelcetedItem[i] = "";
                    }
                }

                int dataIndex = 0;
                // The first four cells fill Code, Department, RFID and Name, in the grid's column
                // order. RFID is hidden, but its cell still counts. A row with fewer cells leaves
                // the rest null, and the IndexOutOfRangeException is swallowed.
                Data.Student sData = new Data.Student();
                try
                {
                    sData.Code = dataSelcetedItem[dataIndex++];
                    sData.Department = dataSelcetedItem[dataIndex++];
                    sData.RFID = dataSelcetedItem[dataIndex++];
                    sData.Name = dataSelcetedItem[dataIndex];
                }
                catch
                {
                }
                // The popup gets a one-item list and the Student type. Its callback passes the
                // edited object to studentsController.Edit.
                EditPopup editPopup = new EditPopup(new List<Data.Student>() { sData }, (object data2) =>
                {
                    studentsController.Edit(data2);
                }, typeof(Data.Student));
                editPopup.ShowDialog();
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("수정할 수 있는 데이터가 없습니다.", "데이터 오류",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the row the same way as the edit handler. The confirmation popup's callback
        /// removes by the captured Code and ignores the object it is given.
        /// </summary>
        private void Student_Button_Server_Delete_Click(object sender, EventArgs e)
        {
            if (studentsController.CheckList() == false)
            {
                MessageBox.Show("삭제 할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            nowSelectGridIndex = Students_DataGridView_Students.CurrentRow.Index;
            try
            {
                DataGridViewSelectedRowCollection data = Students_DataGridView_Students.SelectedRows;

                string[] dataSelcetedItem = new string[data[0].Cells.Count];

                for (int i = 0; i < data[0].Cells.Count; i++)
                {
                    try
                    {
                        dataSelcetedItem[i] = data[0].Cells[i].Value.ToString();
                    }
                    catch (NullReferenceException)
                    {
                        dataSelcetedItem[i] = "";
                    }
                }

                int dataIndex = 0;
                Data.Student sData = new Data.Student();
                try
                {
                    sData.Code = dataSelcetedItem[dataIndex++];
                    sData.Department = dataSelcetedItem[dataIndex++];
                    sData.RFID = dataSelcetedItem[dataIndex++];
                    sData.Name = dataSelcetedItem[dataIndex];
                }
                catch
                {
                }
                RemovePopup removePopup = new RemovePopup(new List<Data.Student>() { sData },
                     (object data2) =>
                     {
                         studentsController.Remove(sData.Code);
                     }, typeof(Data.Student));
                removePopup.ShowDialog();
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("삭제할 수 있는 데이터가 없습니다.", "데이터 오류",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the RFID reader window for the selected person. The try only checks that a
        /// selected row exists. The code used is nowSelectCode, which StudentGridChange set when
        /// the row became current; it is not read from the row here.
        /// </summary>
        private void Button_RFID_Sign_Click(object sender, EventArgs e)
        {
            nowSelectGridIndex = Students_DataGridView_Students.CurrentRow.Index;
            try
            {
                DataGridViewSelectedRowCollection data = Students_DataGridView_Students.SelectedRows;

                string[] dataSelcetedItem = new string[data[0].Cells.Count];
            }
            catch
            {
                MessageBox.Show("RFID를 등록할 데이터가 없거나 선택되지 않았습니다.", "데이터 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // The window stays modeless. Each tag read calls RFIDTag with the person's code and
            // the tag text, then the handler returned by ThisFIDOperateHandler.
            Form_RFIDTag form = new Form_RFIDTag(null, "RFID 매핑", true);
            var onEvent = form.ThisFIDOperateHandler();
            form.Set_RFIDData_Handler(
                new Form_RFIDTag.RFIDData_Handler((string rfid) =>
                {
                    studentsController.RFIDTag(
                        nowSelectCode,
                        rfid);
                    onEvent();
                }));
            form.Show();
        }
        /// <summary>
        /// Shows the lectures of the selected person. StudentGridChange shows this button only for
        /// a row that has an RFID and a department other than the two department names. data[0] is
        /// read outside any try, so a missing selection throws here.
        /// </summary>
        private void Button_Lecture_Sign_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection data = Students_DataGridView_Students.SelectedRows;

            string[] dataSelcetedItem = new string[data[0].Cells.Count];

            for (int i = 0; i < data[0].Cells.Count; i++)
            {
                try
                {
                    dataSelcetedItem[i] = data[0].Cells[i].Value.ToString();
                }
                catch (NullReferenceException)
                {
                    dataSelcetedItem[i] = "";
                }
            }

            // Uses the same positional mapping as the edit handler: Code, Department, RFID, Name.
            int dataIndex = 0;
            Data.Student sData = new Data.Student();
            try
            {
                sData.Code = dataSelcetedItem[dataIndex++];
                sData.Department = dataSelcetedItem[dataIndex++];
                sData.RFID = dataSelcetedItem[dataIndex++];
                sData.Name = dataSelcetedItem[dataIndex];
            }
            catch
            {
            }
            SignLectureOfStudent signLectureOfStudent = new SignLectureOfStudent(sData, traineesController.LectureDic);
            signLectureOfStudent.ShowDialog();
        }
        /// <summary>
        /// Starts room attendance with the RFID reader, and the placeholder item is refused. A
        /// numbered room loses its 호, so 203호 becomes the code 203. The named rooms contain no 호
        /// and pass through as their names.
        /// </summary>
        private void Button_RFID_Attendance_Click(object sender, EventArgs e)
        {
            if (Student_ComboBox_ClassRoom.SelectedIndex == 0)
            {
                MessageBox.Show("강의실을 선택해 주시기 바랍니다.", "데이터 미적용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string class_code = Student_ComboBox_ClassRoom.SelectedItem.ToString();
            System.Console.WriteLine("class room data :" + class_code);

            if (class_code.Equals("전산교육실"))
                class_code = "전산교육실";
            else if (class_code.Equals("국제회의실"))
                class_code = "국제회의실";
            else if (class_code.Equals("대강의실"))
                class_code = "대강의실";
            else
                class_code = class_code.Replace("호", "");

            System.Console.WriteLine("class room data :" + class_code);

            // The window is modeless. Every tag read calls SignAttendance with the tag and the
            // captured room code, then the window's own handler.
            Form_RFIDTag form = new Form_RFIDTag(null, "출석 체크", false);
            var onEvent = form.ThisFIDOperateHandler();
            form.Set_RFIDData_Handler(
                new Form_RFIDTag.RFIDData_Handler((string rfid) =>
                {
                    studentsController.SignAttendance(rfid, class_code);
                    onEvent();
                }));
            form.Show();
        }

        /// <summary>
        /// Updates the RFID panel beside the staff grid for the current row. When there is no data,
        /// everything is hidden. Otherwise the row is read by position, nowSelectCode is updated
        /// for RFID mapping, and either the registration prompt or the person's details are shown.
        /// The SelectionChanged handler calls it, and so does the end of IStudentView.UpdateView.
        /// </summary>
        public void StudentGridChange()
        {
            if (studentsController.CheckList() == false)
            {
                Label_RFID_Information.Visible = false;

                Label_RFID_Sign.Visible = false;
                Button_RFID_Sign.Visible = false;
                Button_Lecture_Sign.Visible = false;
                return;
            }

            try
            {
                // 그리드의 셀의 index 행 행과 식별자 찾기 이벤트
                var cell = Students_DataGridView_Students.CurrentCell;
                // Mono raises SelectionChanged while the grid is rebound, with no current cell;
                // UpdateView calls this again once the new rows are bound.
                if (cell == null) return;
                int i = cell.RowIndex;
                int j = cell.ColumnIndex;

                string[] strData = null;
                var row = Students_DataGridView_Students.Rows[i];
                strData = new string[row.Cells.Count];

                // Each cell is read as text. A null value throws inside the inner try and becomes
                // an empty string.
                for (int k = 0; k < row.Cells.Count; k++)
                {
                    try
                    {
                        strData[k] = row.Cells[k].Value.ToString();
                    }
                    catch
                    {
                        strData[k] = "";
                    }
                }

                // Code, Department, RFID and Name come from the first four cells. nowSelectCode is
                // updated only when all four exist, because a missing cell throws before that
                // assignment.
                int dataIndex = 0;
                Data.Student sData = new Data.Student();
                try
                {
                    sData.Code = strData[dataIndex++];
                    sData.Department = strData[dataIndex++];
                    sData.RFID = strData[dataIndex++];
                    sData.Name = strData[dataIndex];
                    nowSelectCode = sData.Code;
                }
                catch
                {
                }

                // The row has no RFID, so the warning label and the register button are shown, and
                // the details and the lecture button are hidden.
                if (sData.RFID == null || sData.RFID.Equals(""))
                {
                    // 등록 안됨
                    Label_RFID_Information.Visible = false;

                    Label_RFID_Sign.Visible = true;
                    Button_RFID_Sign.Visible = true;
                    Button_Lecture_Sign.Visible = false;
                }
                else
                {
                    // 등록됨

                    Label_RFID_Information.Visible = true;
                    // The details text puts blank lines between the name, the department and the
                    // tag.
                    Label_RFID_Information.Text = 
                        "이름 : " + sData.Name + "\n\n" +
                        "소속 : " + sData.Department + "\n\n" +
                        "RFID : " + sData.RFID + "\n\n";

                    // For the two department names there is no lecture button, and the details
                    // label moves down to 170. Other people keep the label at 120, with the
                    // lecture button at 259 below it.
                    if (sData.Department.Equals("인재개발원") || sData.Department.Equals("연구원"))
                    {
                        Label_RFID_Information.Location = new Point(41, 170);
                        Button_Lecture_Sign.Visible = false;
                    }
                    else
                    {
                        Label_RFID_Information.Location = new Point(41, 120);
                        Button_Lecture_Sign.Visible = true;
                    }

                    Label_RFID_Sign.Visible = false;
                    Button_RFID_Sign.Visible = false;
                }
                return;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (IndexOutOfRangeException)
            {
                // 데이터 뷰가 없을 경우
                Label_RFID_Information.Visible = true;
                // An array index out of range while the panel is filled shows a no-data notice in
                // the details label and hides the buttons.
                Label_RFID_Information.Text = "\n\t※ 현재 데이터 뷰에 검색된\n\n\t데이터가 존재하지 않습니다. \n\n";

                Label_RFID_Sign.Visible = false;
                Button_RFID_Sign.Visible = false;
                Button_Lecture_Sign.Visible = false;
            }
        }

        /// <summary>
        /// Binds the staff list while the staff tab is current (index 1). A null list, including
        /// one of another type that as turns into null, shows the placeholder and a zero count. An
        /// empty list is bound and shows the real headers with no rows. StudentGridChange runs
        /// after both branches, to match the RFID panel to the new selection.
        /// </summary>
        void IStudentView.UpdateView(object list)
        {
            if (index != 1) return;
            List<Data.Student> lists = list as List<Data.Student>;
            if (lists == null)
            {
                Dummy dummy = new Dummy();
                dummy.DummyData = "데이터가 없습니다.";
                List<Dummy> dummyList = new List<Dummy>();
                dummyList.Add(dummy);
                Students_DataGridView_Students.DataSource = null;
                Students_DataGridView_Students.DataSource = dummyList;
                Students_DataGridView_Students.Columns["DummyData"].HeaderCell.Value = "No Data";

                // searchType decides which count the label names: everyone, trainees or employees.
                if (studentsController.searchType == StudentsController.SearchType.All)
                {
                    Label_Student_Count.Text = "등록 된 모든 인원 : 0명";
                }
                else if (studentsController.searchType == StudentsController.SearchType.Student)
                {
                    Label_Student_Count.Text = "등록 된 교육생 수 : 0명";
                }
                else
                {
                    Label_Student_Count.Text = "등록 된 직원 수 : 0명";
                }
            }
            else
            {
                if (studentsController.searchType == StudentsController.SearchType.All)
                {
                    Label_Student_Count.Text = "등록 된 모든 인원 : " + lists.Count + "명";
                }
                else if (studentsController.searchType == StudentsController.SearchType.Student)
                {
                    Label_Student_Count.Text = "등록 된 교육생 수 : " + lists.Count + "명";
                }
                else
                {
                    Label_Student_Count.Text = "등록 된 직원 수 : " + lists.Count + "명";
                }

                Students_DataGridView_Students.DataSource = null;
                Students_DataGridView_Students.DataSource = lists;

                // RFID stays bound but hidden. It is still cell 2 of each row, which the edit,
                // delete and panel code read by position.
                Students_DataGridView_Students.Columns["RFID"].Visible = false;

                Students_DataGridView_Students.ForeColor = Color.Black;

                Students_DataGridView_Students.MultiSelect = false;
                Students_DataGridView_Students.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // These headers are set without null checks, so Student must keep its Code,
                // Department and Name properties.
                Students_DataGridView_Students.Columns["Code"].HeaderCell.Value = "사번";
                Students_DataGridView_Students.Columns["Department"].HeaderCell.Value = "부서";
                Students_DataGridView_Students.Columns["Name"].HeaderCell.Value = "이름";
                try
                {
                    // The remembered row becomes CurrentRow, which 수정 and RFID mapping read. If it
                    // is gone (the last row was removed), it tries one row up and then row 0. With
                    // ten rows, index 9 and the last row deleted, row 9 fails and row 8 is current.
                    if (nowSelectGridIndex <= 0)
                    {
                        Students_DataGridView_Students.CurrentCell = Students_DataGridView_Students[0, 0];
                    }
                    else
                    {
                        System.Console.WriteLine("왔다 : " + nowSelectGridIndex);
                        Students_DataGridView_Students.CurrentCell = Students_DataGridView_Students[0, nowSelectGridIndex];
                    }
                }
                catch
                {
                    if (nowSelectGridIndex > 0)
                    {
                        nowSelectGridIndex--;
                    }
                    else
                    {
                        nowSelectGridIndex = 0;
                    }
                    try
                    {
                        Students_DataGridView_Students.CurrentCell = Students_DataGridView_Students[0, nowSelectGridIndex];
                    }
                    catch
                    {
                        nowSelectGridIndex = 0;
                        Students_DataGridView_Students.CurrentCell = Students_DataGridView_Students[0, 0];
                    }
                }
            }
            StudentGridChange();
        }

        /// <summary>
        /// Staff sort: the combo text is the key, 0 means ascending, and the handler below passes 1
        /// for descending.
        /// </summary>
        private void Button_Sort_Student_Up_Click(object sender, EventArgs e)
        {
            studentsController.SortList(ComboBox_Sort_Student.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_Student_Down_Click(object sender, EventArgs e)
        {
            studentsController.SortList(ComboBox_Sort_Student.SelectedItem.ToString(), 1);
        }

        #region Trainees
        void ITraineesView.UpdateView(object list, TraineesController.Type type)
        {
            // 2 is the lecture tab. Its three grids are told apart by type; anything other than
            // TimeTable and Lecture goes to the department grid.
            if (index != 2) return;
            // TimeTable branch. A null list shows the placeholder; otherwise codes, rooms, days
            // and times are rewritten cell by cell into readable text.
            if (TraineesController.Type.TimeTable == type)
            {
                Trainees_1_DataGridView_TimeTable.ReadOnly = true;

                if (list == null)
                {
                    Dummy dummy = new Dummy();
                    dummy.DummyData = "데이터가 없습니다.";

                    List<Dummy> d_list = new List<Dummy>();
                    d_list.Add(dummy);

                    Trainees_1_DataGridView_TimeTable.DataSource = d_list;
                    Trainees_1_DataGridView_TimeTable.Columns["DummyData"].HeaderCell.Value = "No Data";
                }
                else
                {
                    List<TimeSchedule> timeScheduleList = list as List<TimeSchedule>;

                    Trainees_1_DataGridView_TimeTable.DataSource = timeScheduleList;
                    Trainees_1_DataGridView_TimeTable.ForeColor = Color.Black;
                    Trainees_1_DataGridView_TimeTable.MultiSelect = false;
                    Trainees_1_DataGridView_TimeTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                    if (Trainees_1_DataGridView_TimeTable.Columns["LectureCode"] != null)
                    {
                        Trainees_1_DataGridView_TimeTable.Columns["LectureCode"].HeaderCell.Value = "강의명";

                        // LectureCode cells are replaced by the display text GetKeyLectureDic
                        // returns. After this pass the column holds lecture names, not codes.
                        for (int i = 0; i < Trainees_1_DataGridView_TimeTable.RowCount; i++)
                        {
                            string strCode = Trainees_1_DataGridView_TimeTable["LectureCode", i].Value.ToString();
                            Trainees_1_DataGridView_TimeTable["LectureCode", i].Value = traineesController.GetKeyLectureDic(strCode);
                        }
                            
                    }
                    if (Trainees_1_DataGridView_TimeTable.Columns["ClassCode"] != null)
                    {
                        Trainees_1_DataGridView_TimeTable.Columns["ClassCode"].HeaderCell.Value = "강의실";

                        for (int i = 0; i < Trainees_1_DataGridView_TimeTable.RowCount; i++)
                        {
                            string classCode = Trainees_1_DataGridView_TimeTable["ClassCode", i].Value.ToString();


                            // Uses the same room display rule as the home grid: the named rooms
                            // are kept and numbers get 호, so 102 becomes 102호.
                            if (classCode.Equals("전산교육실"))
                            {
                                Trainees_1_DataGridView_TimeTable["ClassCode", i].Value = "전산교육실";
                            }
                            else if (classCode.Equals("국제회의실"))
                            {
                                Trainees_1_DataGridView_TimeTable["ClassCode", i].Value = "국제회의실";
                            }
                            else if (classCode.Equals("대강의실"))
                            {
                                Trainees_1_DataGridView_TimeTable["ClassCode", i].Value = "대강의실";
                            }
                            else if (classCode.Contains("호") == false)
                            {
                                Trainees_1_DataGridView_TimeTable["ClassCode", i].Value += "호";
                            }
                        }

                        Trainees_1_DataGridView_TimeTable.Columns["ClassCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    }
                    if (Trainees_1_DataGridView_TimeTable.Columns["SubjectName"] != null)
                    {
                        Trainees_1_DataGridView_TimeTable.Columns["SubjectName"].HeaderCell.Value = "강의명";
                    }
                    if (Trainees_1_DataGridView_TimeTable.Columns["PrfName"] != null)
                    {
                        Trainees_1_DataGridView_TimeTable.Columns["PrfName"].HeaderCell.Value = "강사명";
                    }
                    if (Trainees_1_DataGridView_TimeTable.Columns["Day"] != null)
                    {
                        Trainees_1_DataGridView_TimeTable.Columns["Day"].HeaderCell.Value = "요일";

                        // Three-letter English day names become Korean with the Chinese character,
                        // for example Wed becomes 수요일 (水). Values longer than four characters,
                        // such as text already in that form, are skipped. A short value that
                        // matches no case is written back unchanged.
                        for (int i = 0; i < Trainees_1_DataGridView_TimeTable.RowCount; i++)
                        {
                            string weekname = Trainees_1_DataGridView_TimeTable["Day", i].Value.ToString();

                            if (weekname.Length <=4)
                            {
                                switch (Trainees_1_DataGridView_TimeTable["Day", i].Value.ToString())
                                {
                                    case "Sun":
                                        weekname = "일요일 (日)";
                                        break;
                                    case "Mon":
                                        weekname = "월요일 (月)";
                                        break;
                                    case "Tue":
                                        weekname = "화요일 (火)";
                                        break;
                                    case "Wed":
                                        weekname = "수요일 (水)";
                                        break;
                                    case "Thu":
                                        weekname = "목요일 (木)";
                                        break;
                                    case "Fri":
                                        weekname = "금요일 (金)";
                                        break;
                                    case "Sat":
                                        weekname = "토요일 (土)";
                                        break;
                                }
                                Trainees_1_DataGridView_TimeTable["Day", i].Value = weekname;
                            }
                        }

                        Trainees_1_DataGridView_TimeTable.Columns["Day"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    }




                    if (Trainees_1_DataGridView_TimeTable.Columns["StartTime"] != null)
                    {
                        Trainees_1_DataGridView_TimeTable.Columns["StartTime"].HeaderCell.Value = "시작 시간";
                    }
                    if (Trainees_1_DataGridView_TimeTable.Columns["EndTime"] != null)
                    {
                        Trainees_1_DataGridView_TimeTable.Columns["EndTime"].HeaderCell.Value = "종료 시간";
                    }

                    // StartTime and EndTime are read without column checks, parsed with
                    // DateTime.Parse and shown as AM/PM, hour and minute. In a Korean culture
                    // 14:05 becomes 오후 02시 05분. A cell that does not parse throws FormatException
                    // out of this method.
                    for (int i=0; i<Trainees_1_DataGridView_TimeTable.RowCount; i++)
                    {
                        string timeData = Trainees_1_DataGridView_TimeTable["StartTime", i].Value.ToString();
                        Trainees_1_DataGridView_TimeTable["StartTime", i].Value = DateTime.Parse(timeData).ToString("tt hh시 mm분");
                        timeData = Trainees_1_DataGridView_TimeTable["EndTime", i].Value.ToString();
                        Trainees_1_DataGridView_TimeTable["EndTime", i].Value =  DateTime.Parse(timeData).ToString("tt hh시 mm분");
                    }

                    if (Trainees_1_DataGridView_TimeTable.Columns["Index"] != null)
                    {
                        Trainees_1_DataGridView_TimeTable.Columns["Index"].Visible = false;
                    }

                    // Reselects the row stored by the last add or remove. nowSelectGridIndex is
                    // shared with the other grids, so it may hold a row number from another table.
                    // If the row is gone, one row up is tried: index 5 in a five-row table fails
                    // and row 4 is selected. If that also fails, the index resets to 0 and nothing
                    // is selected.
                    try
                    {
                        if (nowSelectGridIndex <= 0)
                        {
                            Trainees_1_DataGridView_TimeTable[0, 0].Selected = true;
                        }
                        else
                        {
                            Console.WriteLine("왔다 : " + nowSelectGridIndex);
                            Trainees_1_DataGridView_TimeTable[0, nowSelectGridIndex].Selected = true;
                        }
                    }
                    catch
                    {
                        if (nowSelectGridIndex > 0)
                        {
                            nowSelectGridIndex--;
                        }
                        else
                        {
                            nowSelectGridIndex = 0;
                        }
                        try
                        {
                            Trainees_1_DataGridView_TimeTable[0, nowSelectGridIndex].Selected = true;
                        }
                        catch
                        {
                            nowSelectGridIndex = 0;
                        }
                    }

                    // Repaints at once, so the rewritten cell text and the selection show without
                    // waiting for the next paint.
                    Trainees_1_DataGridView_TimeTable.Refresh();
                }
                return;
            }
            if (TraineesController.Type.Lecture == type)
            {
                List<ResLecture> lists = null;
                // After the outdated-lecture search, the controller's garbage list replaces the
                // passed list. It stays that way until the all-lecture search or the lecture name
                // search sets isAllSearch back to true.
                if (isAllSearch == true)
                {
                    lists = list as List<ResLecture>;
                }
                else
                {
                    lists = traineesController.GarbageLectureList() as List<ResLecture>;
                }

                // Null and empty both show the placeholder here. The method returns before the
                // search combo is rebuilt, so the combo keeps its previous items.
                if (lists == null || lists.Count <= 0)
                {
                    Dummy dummy = new Dummy();
                    dummy.DummyData = "데이터가 없습니다.";
                    List<Dummy> dummyList = new List<Dummy>();
                    dummyList.Add(dummy);
                    Trainees_2_DataGridView_Lecture.DataSource = dummyList;
                    Trainees_2_DataGridView_Lecture.Columns["DummyData"].HeaderCell.Value = "No Data";
                    return;
                }

                Trainees_2_DataGridView_Lecture.DataSource = lists;

                Trainees_2_DataGridView_Lecture.ForeColor = Color.Black;
                Trainees_2_DataGridView_Lecture.MultiSelect = false;
                Trainees_2_DataGridView_Lecture.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                // LectureCode, Subject, StartDate and EndDate must exist, since they are used
                // unchecked. ProfessorCode and ClassCode are checked and may be missing.
                Trainees_2_DataGridView_Lecture.Columns["LectureCode"].HeaderCell.Value = "강의 코드";
                Trainees_2_DataGridView_Lecture.Columns["LectureCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
             
                Trainees_2_DataGridView_Lecture.Columns["Subject"].HeaderCell.Value = "강의명";

                if (Trainees_2_DataGridView_Lecture.Columns["ProfessorCode"] != null)
                {
                    Trainees_2_DataGridView_Lecture.Columns["ProfessorCode"].HeaderCell.Value = "부서명";

                    // Each department code is replaced by the name GetKeyProfessorDic returns, so
                    // the column headed 부서명 shows department names.
                    for (int i = 0; i < Trainees_2_DataGridView_Lecture.RowCount; i++)
                    {
                        string professorCode =
                            Trainees_2_DataGridView_Lecture["ProfessorCode", i].Value.ToString();
                        Trainees_2_DataGridView_Lecture["ProfessorCode", i].Value =
                            traineesController.GetKeyProfessorDic(professorCode);
                    }
                }

                {
                    Trainees_2_DataGridView_Lecture.Columns["StartDate"].HeaderCell.Value = "시작일";
                    Trainees_2_DataGridView_Lecture.Columns["EndDate"].HeaderCell.Value = "종료일";

                    var rCnt = Trainees_2_DataGridView_Lecture.RowCount;

                    // Dates are converted with Convert.ToDateTime and shown with Korean year,
                    // month and day marks. A null cell converts to DateTime.MinValue.
                    for (var i = 0; i < rCnt; i++)
                    {
                        Trainees_2_DataGridView_Lecture["StartDate", i].Value =
                            Convert.ToDateTime(Trainees_2_DataGridView_Lecture["StartDate", i].Value)
                                .ToString("yyyy년 MM월 dd일 ");
                        Trainees_2_DataGridView_Lecture["EndDate", i].Value =
                            Convert.ToDateTime(Trainees_2_DataGridView_Lecture["EndDate", i].Value)
                                .ToString("yyyy년 MM월 dd일");
                    }
                }

                if (Trainees_2_DataGridView_Lecture.Columns["ClassCode"] != null)
                {
                    Trainees_2_DataGridView_Lecture.Columns["ClassCode"].HeaderCell.Value = "강의실";

                    for (int i = 0; i < Trainees_2_DataGridView_Lecture.RowCount; i++)
                    {
                        // Uses the same room rule as the timetable: 105 becomes 105호, and the
                        // named rooms stay as they are.
                        string kor = Trainees_2_DataGridView_Lecture["ClassCode", i].Value.ToString();
                        if (kor.Equals("전산교육실"))
                            Trainees_2_DataGridView_Lecture["ClassCode", i].Value = "전산교육실";
                        else if (kor.Equals("국제회의실"))
                            Trainees_2_DataGridView_Lecture["ClassCode", i].Value = "국제회의실";
                        else if (kor.Equals("대강의실"))
                            Trainees_2_DataGridView_Lecture["ClassCode", i].Value = "대강의실";
                        else if (!kor.Contains("호"))
                            Trainees_2_DataGridView_Lecture["ClassCode", i].Value += "호";
                    }
                }

                // The lecture-name combo is rebuilt from LectureDic on every lecture update, with
                // a placeholder at index 0. The search button cuts each key at the "(code:" marker
                // and the character before it, so the keys must carry that marker after a space.
                Trainees_2_ComboBox_Search.Items.Clear();

                Trainees_2_ComboBox_Search.Items.Add("-- 강의명 선택 --");

                foreach (string lecture in traineesController.LectureDic.Keys)
                {
                    Trainees_2_ComboBox_Search.Items.Add(lecture);
                }
                Trainees_2_ComboBox_Search.SelectedIndex = 0;

                // Restores the selection as in the timetable branch, except that a second failure
                // falls back to selecting cell [0, 0].
                try
                {
                    if (nowSelectGridIndex <= 0)
                    {
                        Trainees_2_DataGridView_Lecture[0, 0].Selected = true;
                    }
                    else
                    {
                        System.Console.WriteLine("왔다 : " + nowSelectGridIndex);
                        Trainees_2_DataGridView_Lecture[0, nowSelectGridIndex].Selected = true;
                    }
                }
                catch
                {
                    if (nowSelectGridIndex > 0)
                    {
                        nowSelectGridIndex--;
                    }
                    else
                    {
                        nowSelectGridIndex = 0;
                    }
                    try
                    {
                        Trainees_2_DataGridView_Lecture[0, nowSelectGridIndex].Selected = true;
                    }
                    catch
                    {
                        nowSelectGridIndex = 0;
                        Trainees_2_DataGridView_Lecture[0, 0].Selected = true;
                    }
                }
             Trainees_2_DataGridView_Lecture.Refresh();
                return;
            }

            // Any type other than TimeTable and Lecture lands here and fills the department grid.
            // Only a null list shows the placeholder.
            if (list == null)
            {
                Dummy dummy = new Dummy();
                dummy.DummyData = "데이터가 없습니다.";
                List<Dummy> dummyList = new List<Dummy>();
                dummyList.Add(dummy);
                Trainees_3_DataGridView_Teacher.DataSource = dummyList;
                Trainees_3_DataGridView_Teacher.Columns["DummyData"].HeaderCell.Value = "No Data";
                return;
            }
            Trainees_3_DataGridView_Teacher.DataSource = list;

            Trainees_3_DataGridView_Teacher.ForeColor = Color.Black;
            Trainees_3_DataGridView_Teacher.MultiSelect = false;
            Trainees_3_DataGridView_Teacher.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Department headers are set only for the columns that exist.
            if (Trainees_3_DataGridView_Teacher.Columns["ProfessorCode"] != null)
            {
                Trainees_3_DataGridView_Teacher.Columns["ProfessorCode"].HeaderCell.Value = "부서 코드";
            }
            if (Trainees_3_DataGridView_Teacher.Columns["Name"] != null)
                Trainees_3_DataGridView_Teacher.Columns["Name"].HeaderCell.Value = "부서명";
            if (Trainees_3_DataGridView_Teacher.Columns["Phone"] != null)
                Trainees_3_DataGridView_Teacher.Columns["Phone"].HeaderCell.Value = "부서 전화번호";
            // Restores the selection in the same way, falling back to the first cell.
            try
            {
                if (nowSelectGridIndex <= 0)
                {
                    Trainees_3_DataGridView_Teacher[0, 0].Selected = true;
                }
                else
                {
                    System.Console.WriteLine("왔다 : " + nowSelectGridIndex);
                    Trainees_3_DataGridView_Teacher[0, nowSelectGridIndex].Selected = true;
                }
            }
            catch
            {
                if (nowSelectGridIndex > 0)
                {
                    nowSelectGridIndex--;
                }
                else
                {
                    nowSelectGridIndex = 0;
                }
                try
                {
                    Trainees_3_DataGridView_Teacher[0, nowSelectGridIndex].Selected = true;
                }
                catch
                {
                    nowSelectGridIndex = 0;
                    Trainees_3_DataGridView_Teacher[0, 0].Selected = true;
                }
            }
            Trainees_3_DataGridView_Teacher.Refresh();
        }
        /// <summary>
        /// Opens the timetable add popup. Unlike remove and save, add runs without a CheckList
        /// guard.
        /// </summary>
        private void Trainees_1_Button_Add_Click(object sender, EventArgs e)
        {
            Trainees_Add(TraineesController.Type.TimeTable);
        }

        /// <summary>
        /// Removal requires the controller to report a non-empty timetable list before the row is
        /// read.
        /// </summary>
        private void Trainees_1_Button_Remove_Click(object sender, EventArgs e)
        {
            if (!traineesController.CheckList(TraineesController.Type.TimeTable))
            {
                MessageBox.Show("삭제 할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                return;
            }
            Trainees_Remove(TraineesController.Type.TimeTable);
        }

        /// <summary>
        /// Exports the timetable. Case 1 means the user cancelled and shows nothing.
        /// </summary>
        private void Trainees_1_Button_Save_Click(object sender, EventArgs e)
        {
            if (!traineesController.CheckList(TraineesController.Type.TimeTable))
            {
                MessageBox.Show("저장할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                return;
            }
            switch (SaveExcelFile(Trainees_1_DataGridView_TimeTable))
            {
                case 0:
                    MessageBox.Show("저장이 완료되었습니다.", "저장");
                    break;
                case 1:
                    break;
                case 2:
                    MessageBox.Show("엑셀을 저장할 수 없습니다.", "데이터 오류", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    break;
            }
        }
        /// <summary>
        /// Opens the lecture add popup. The stored row index and the callback are set in
        /// Trainees_Add.
        /// </summary>
        private void Trainees_2_Button_Add_Click(object sender, EventArgs e)
        {
            Trainees_Add(TraineesController.Type.Lecture);
        }
        /// <summary>
        /// Edits a lecture once the controller confirms that the lecture list has data.
        /// </summary>
        private void Trainees_2_Button_Edit_Click(object sender, EventArgs e)
        {
            if (traineesController.CheckList(TraineesController.Type.Lecture) == false)
            {
                MessageBox.Show("수정 할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Trainees_Edit(TraineesController.Type.Lecture);
        }
        private void Trainees_2_Button_Remove_Click(object sender, EventArgs e)
        {
            if (traineesController.CheckList(TraineesController.Type.Lecture) == false)
            {
                MessageBox.Show("삭제 할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Trainees_Remove(TraineesController.Type.Lecture);
        }
        private void Trainees_2_Button_Save_Click(object sender, EventArgs e)
        {
            if (traineesController.CheckList(TraineesController.Type.Lecture) == false)
            {
                MessageBox.Show("저장할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int value = SaveExcelFile(Trainees_2_DataGridView_Lecture);
            switch (value)
            {
                case 0:
                    MessageBox.Show("저장이 완료되었습니다.", "저장");
                    break;
                case 2:
                    MessageBox.Show("엑셀을 저장할 수 없습니다.", "데이터 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }
        /// <summary>
        /// Switches the lecture grid to the controller's outdated-lecture list and reloads; the
        /// Lecture branch of ITraineesView.UpdateView reads the flag.
        /// </summary>
        private void Trainees_2_Button_Garbage_Search_Click(object sender, EventArgs e)
        {
            isAllSearch = false;
            traineesController.Update(TraineesController.Type.Lecture);
        }
        private void Trainees_3_Button_Add_Click(object sender, EventArgs e)
        {
            Trainees_Add(TraineesController.Type.Professor);
        }
        /// <summary>
        /// Checks the department list, then runs the shared edit path for departments.
        /// </summary>
        private void Trainees_3_Button_Edit_Click(object sender, EventArgs e)
        {
            if (traineesController.CheckList(TraineesController.Type.Professor) == false)
            {
                MessageBox.Show("수정 할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Trainees_Edit(TraineesController.Type.Professor);
        }
        private void Trainees_3_Button_Remove_Click(object sender, EventArgs e)
        {
            if (traineesController.CheckList(TraineesController.Type.Professor) == false)
            {
                MessageBox.Show("삭제 할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Trainees_Remove(TraineesController.Type.Professor);
        }
        private void Trainees_3_Button_Save_Click(object sender, EventArgs e)
        {
            if (traineesController.CheckList(TraineesController.Type.Professor) == false)
            {
                MessageBox.Show("저장 할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int value = SaveExcelFile(Trainees_3_DataGridView_Teacher);
            switch (value)
            {
                case 0:
                    MessageBox.Show("저장이 완료되었습니다.", "저장");
                    break;
                case 2:
                    MessageBox.Show("엑셀을 저장할 수 없습니다.", "데이터 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }

        /// <summary>
        /// Opens the add popup for one of the three lecture-tab tables. The current row index is
        /// stored first, so UpdateView can reselect near it after the reload. The popup gets both
        /// dictionaries and the table type, and its callback adds the new object under the same
        /// type.
        /// </summary>
        private void Trainees_Add(TraineesController.Type type)
        {
            AddPopup_Lecture addPopup_1 = null;
            switch (type)
            {
                case TraineesController.Type.TimeTable:
                    nowSelectGridIndex = this.Trainees_1_DataGridView_TimeTable.CurrentRow.Index;

                    addPopup_1 = new AddPopup_Lecture(this.traineesController.LectureDic, this.traineesController.ProfessorDic,
                            (data) => {
                                this.traineesController.Add(data, TraineesController.Type.TimeTable);
                            }, TraineesController.Type.TimeTable);
                    break;
                case TraineesController.Type.Lecture:
                    nowSelectGridIndex = Trainees_2_DataGridView_Lecture.CurrentRow.Index;
                    addPopup_1 = new AddPopup_Lecture(traineesController.LectureDic, traineesController.ProfessorDic, new AddPopup_Lecture.AddData_Handler((object data) =>
                    {
                        traineesController.Add(data, TraineesController.Type.Lecture);
                    }), TraineesController.Type.Lecture);
                    break;
                case TraineesController.Type.Professor:
                    nowSelectGridIndex = Trainees_3_DataGridView_Teacher.CurrentRow.Index;
                    addPopup_1 = new AddPopup_Lecture(traineesController.LectureDic, traineesController.ProfessorDic,
                        new AddPopup_Lecture.AddData_Handler((object data) =>
                        {
                            traineesController.Add(data, TraineesController.Type.Professor);
                        }),
                        TraineesController.Type.Professor);
                    break;
            }

            addPopup_1.ShowDialog();
        }
        /// <summary>
        /// Reads the selected lecture or department row by cell position and opens the edit popup.
        /// A missing selection throws ArgumentOutOfRangeException at data[0], which is shown as a
        /// warning.
        /// </summary>
        private void Trainees_Edit(TraineesController.Type type)
        {
            try
            {
                DataGridViewSelectedRowCollection data = null;
                string[] dataSelcetedItem = null;
                int dataIndex = 0;
                EditPopup editPopup_1 = null;
                switch (type)
                {
                    case TraineesController.Type.Lecture:
                        nowSelectGridIndex = Trainees_2_DataGridView_Lecture.CurrentRow.Index;
                        data = Trainees_2_DataGridView_Lecture.SelectedRows;
                        dataSelcetedItem = new string[data[0].Cells.Count];

                        for (int i = 0; i < data[0].Cells.Count; i++)
                        {
                            try
                            {
                                dataSelcetedItem[i] = data[0].Cells[i].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                dataSelcetedItem[i] = "";
                            }
                        }
                        ResLecture lData = new ResLecture();
                        try
                        {
                            // Cells map in column order to LectureCode, Subject, ProfessorCode,
                            // StartDate, EndDate and ClassCode. They hold the text UpdateView
                            // wrote, so ProfessorCode carries the department name and ClassCode
                            // the 호 form.
                            lData.LectureCode = dataSelcetedItem[dataIndex++];
                            lData.Subject = dataSelcetedItem[dataIndex++];
                            lData.ProfessorCode = dataSelcetedItem[dataIndex++];
                            lData.StartDate = dataSelcetedItem[dataIndex++];
                            lData.EndDate = dataSelcetedItem[dataIndex++];
                            lData.ClassCode = dataSelcetedItem[dataIndex];
                        }
                        catch
                        {
                        }

                        // The displayed date text is parsed back and rewritten as yyyy-MM-dd for
                        // the popup. A null date converts to DateTime.MinValue. Text that does not
                        // parse throws FormatException, which the catch below does not handle.
                        lData.StartDate =
                            Convert.ToDateTime(lData.StartDate).ToString("yyyy-MM-dd");
                        lData.EndDate =
                            Convert.ToDateTime(lData.EndDate).ToString("yyyy-MM-dd");
                        // For lectures the edit popup also gets ProfessorDic. Its callback passes
                        // the edited object to Edit with the Lecture type.
                        editPopup_1 = new EditPopup(new List<ResLecture>() { lData },
                           (object data2) =>
                           {
                               traineesController.Edit(data2, TraineesController.Type.Lecture);
                           }, typeof(ResLecture),
               traineesController.ProfessorDic);
                        break;
                    case TraineesController.Type.Professor:
                        nowSelectGridIndex = Trainees_3_DataGridView_Teacher.CurrentRow.Index;
                        data = Trainees_3_DataGridView_Teacher.SelectedRows;
                        dataSelcetedItem = new string[data[0].Cells.Count];

                        for (int i = 0; i < data[0].Cells.Count; i++)
                        {
                            try
                            {
                                dataSelcetedItem[i] = data[0].Cells[i].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                dataSelcetedItem[i] = "";
                            }
                        }
                        ResProfessor pData = new ResProfessor();
                        try
                        {
                            // Department rows map to ProfessorCode, Name and Phone, in column
                            // order.
                            pData.ProfessorCode = dataSelcetedItem[dataIndex++];
                            pData.Name = dataSelcetedItem[dataIndex++];
                            pData.Phone = dataSelcetedItem[dataIndex];
                        }
                        catch
                        {
                        }
                        editPopup_1 = new EditPopup(new List<ResProfessor>() { pData },
                           (object data2) =>
                           {
                               traineesController.Edit(data2, TraineesController.Type.Professor);
                           }, typeof(ResProfessor));
                        break;
                }
                editPopup_1.ShowDialog();
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("수정할 수 있는 데이터가 없습니다.", "데이터 오류",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Reads the selected row of one lecture-tab table and opens a confirmation popup. On
        /// confirmation it removes by the row's key: Index for a timetable entry, LectureCode for a
        /// lecture and ProfessorCode for a department.
        /// </summary>
        private void Trainees_Remove(TraineesController.Type type)
        {
            try
            {
                DataGridViewSelectedRowCollection data = null;
                string[] dataSelcetedItem = null;
                int dataIndex = 0;
                RemovePopup removePopup_1 = null;
                switch (type)
                {
                    case TraineesController.Type.TimeTable:
                        nowSelectGridIndex = this.Trainees_1_DataGridView_TimeTable.CurrentRow.Index;
                        // The cells are copied and written to the console. The TimeSchedule below
                        // reads named cells of the same row instead.
                        data = Trainees_1_DataGridView_TimeTable.SelectedRows;
                        dataSelcetedItem = new string[data[0].Cells.Count];

                        // 임시 배열에  선택 한 row 정보 담기
                        for (int i = 0; i < data[0].Cells.Count; i++)
                        {
                            try
                            {
                                dataSelcetedItem[i] = data[0].Cells[i].Value.ToString();
                                System.Console.WriteLine(dataSelcetedItem[i]);
                            }
                            catch (NullReferenceException)
                            {
                                dataSelcetedItem[i] = "";
                            }
                        }

                        // 현재 row object로 리턴
                        var tData = new TimeSchedule();

                        try
                        {
                            // Lookups by column name make the timetable mapping independent of
                            // column order. The values are the displayed text, such as the lecture
                            // name and the formatted times, except Index, which is hidden and
                            // keeps its bound value.
                            tData.LectureCode = this.Trainees_1_DataGridView_TimeTable["LectureCode", nowSelectGridIndex].Value.ToString();
                            tData.Day = this.Trainees_1_DataGridView_TimeTable["Day", nowSelectGridIndex].Value.ToString();
                            tData.StartTime = this.Trainees_1_DataGridView_TimeTable["StartTime", nowSelectGridIndex].Value.ToString();
                            tData.EndTime = this.Trainees_1_DataGridView_TimeTable["EndTime", nowSelectGridIndex].Value.ToString();
                            tData.ClassCode = this.Trainees_1_DataGridView_TimeTable["ClassCode", nowSelectGridIndex].Value.ToString();
                            tData.Index = this.Trainees_1_DataGridView_TimeTable["Index", nowSelectGridIndex].Value.ToString();
                        }
                        catch
                        {

                        }

                        // Removal uses only tData.Index. The other fields only fill the
                        // confirmation list.
                        removePopup_1 = new RemovePopup(new List<TimeSchedule>() { tData },
                                (data) => this.traineesController.Remove(tData.Index, TraineesController.Type.TimeTable), typeof(TimeSchedule));
                        break;
                    case TraineesController.Type.Lecture:
                        nowSelectGridIndex = Trainees_2_DataGridView_Lecture.CurrentRow.Index;
                        data = Trainees_2_DataGridView_Lecture.SelectedRows;
                        dataSelcetedItem = new string[data[0].Cells.Count];

                        for (int i = 0; i < data[0].Cells.Count; i++)
                        {
                            try
                            {
                                dataSelcetedItem[i] = data[0].Cells[i].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                dataSelcetedItem[i] = "";
                            }
                        }
                        ResLecture lData = new ResLecture();
                        try
                        {
                            lData.LectureCode = dataSelcetedItem[dataIndex++];
                            lData.Subject = dataSelcetedItem[dataIndex++];
                            lData.ProfessorCode = dataSelcetedItem[dataIndex++];
                            lData.StartDate = dataSelcetedItem[dataIndex++];
                            lData.EndDate = dataSelcetedItem[dataIndex++];
                            lData.ClassCode = dataSelcetedItem[dataIndex];
                        }
                        catch
                        {
                        }
                        lData.StartDate =
                            Convert.ToDateTime(lData.StartDate).ToString("yyyy-MM-dd");
                        lData.EndDate =
                            Convert.ToDateTime(lData.EndDate).ToString("yyyy-MM-dd");
                        // The confirmation shows the lecture with its dates in yyyy-MM-dd form.
                        // Removal passes only the code from the first cell.
                        removePopup_1 = new RemovePopup(new List<ResLecture>() { lData },
                             (object data2) =>
                             {
                                 traineesController.Remove(lData.LectureCode, TraineesController.Type.Lecture);
                             }, typeof(ResLecture));
                        break;
                    case TraineesController.Type.Professor:
                        nowSelectGridIndex = Trainees_3_DataGridView_Teacher.CurrentRow.Index;
                        data = Trainees_3_DataGridView_Teacher.SelectedRows;
                        dataSelcetedItem = new string[data[0].Cells.Count];

                        for (int i = 0; i < data[0].Cells.Count; i++)
                        {
                            try
                            {
                                dataSelcetedItem[i] = data[0].Cells[i].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                dataSelcetedItem[i] = "";
                            }
                        }
                        ResProfessor pData = new ResProfessor();
                        try
                        {
                            pData.ProfessorCode = dataSelcetedItem[dataIndex++];
                            pData.Name = dataSelcetedItem[dataIndex++];
                            pData.Phone = dataSelcetedItem[dataIndex];
                        }
                        catch
                        {
                        }
                        removePopup_1 = new RemovePopup(new List<ResProfessor>() { pData },
                             (object data2) =>
                             {
                                 traineesController.Remove(pData.ProfessorCode, TraineesController.Type.Professor);
                             }, typeof(ResProfessor));
                        break;
                }
                removePopup_1.ShowDialog();
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("삭제할 수 있는 데이터가 없습니다.", "데이터 오류",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Searches the timetable by room, and the placeholder is refused. A numbered room loses
        /// its 호, so 201호 becomes 201. SortReset(1) is called for the timetable table before the
        /// search.
        /// </summary>
        private void Trainees_1_Button_Search_Click(object sender, EventArgs e)
        {
            if (Trainees_1_ComboBox_Search.SelectedIndex == 0)
            {
                MessageBox.Show("강의실을 선택해 주세요.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string key = Trainees_1_ComboBox_Search.SelectedItem.ToString();
            Console.WriteLine("class room data :" + key);
            if (key.Equals("전산교육실"))
            {
                key = "전산교육실";
            }
            else if (key.Equals("국제회의실"))
            {
                key = "국제회의실";
            }
            else if (key.Equals("대강의실"))
            {
                key = "대강의실";
            }
            else
            {
                key = key.Replace("호", "");
            }

            Console.WriteLine("class room data :" + key);

            this.traineesController.SortReset(1);
            this.traineesController.Search(key, TraineesController.Type.TimeTable);
        }

        /// <summary>
        /// Searches lectures by name. The combo text is cut before the code marker and the space in
        /// front of it: for AB (code:12), IndexOf gives 3 and Substring(0, 2) keeps AB. Text
        /// without the marker gives IndexOf -1, and Substring throws. isAllSearch returns to true,
        /// so the passed list is shown rather than the outdated one.
        /// </summary>
        private void Trainees_2_Button_Search_Click(object sender, EventArgs e)
        {
            if (Trainees_2_ComboBox_Search.SelectedIndex == 0)
            {
                MessageBox.Show("강의명을 선택해 주세요.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string key = Trainees_2_ComboBox_Search.SelectedItem.ToString();
            key = key.Substring(0, key.IndexOf("(code:") - 1);

            System.Console.WriteLine("key : " + key);

            isAllSearch = true;
            traineesController.SortReset(2);
            traineesController.Search(key, TraineesController.Type.Lecture);
        }

        /// <summary>
        /// Searches departments by the typed name. Only an empty box is refused.
        /// </summary>
        private void Trainees_3_Button_Search_Click(object sender, EventArgs e)
        {
            if (Trainees_3_TextBox_Search.Text.Equals(""))
            {
                MessageBox.Show("검색어를 입력해 주세요.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            traineesController.SortReset(3);
            traineesController.Search(Trainees_3_TextBox_Search.Text, TraineesController.Type.Professor);
        }
        /// <summary>
        /// Reloads the whole timetable after SortReset for the same table number.
        /// </summary>
        private void Trainees_1_Button_All_Search_Click(object sender, EventArgs e)
        {
            traineesController.SortReset(1);
            traineesController.Update(TraineesController.Type.TimeTable);
        }
        private void Trainees_2_Button_All_Search_Click(object sender, EventArgs e)
        {
            isAllSearch = true;
            traineesController.SortReset(2);
            traineesController.Update(TraineesController.Type.Lecture);
        }
        private void Trainees_3_Button_All_Search_Click(object sender, EventArgs e)
        {
            traineesController.SortReset(3);
            traineesController.Update(TraineesController.Type.Professor);
        }

        /// <summary>
        /// Loads the table of the sub-tab just chosen, matched by its designer Text. Renaming a
        /// sub-tab there stops its table from loading.
        /// </summary>
        private void Trainees_ChangeTab(TabPage page)
        {
            switch (page.Text)
            {
                case "시간표 관리":
                    traineesController.Update(TraineesController.Type.TimeTable);
                    break;
                case "강의 정보 관리":
                    traineesController.Update(TraineesController.Type.Lecture);
                    break;
                case "부서 정보 관리":
                    traineesController.Update(TraineesController.Type.Professor);
                    break;
            }
        }

        /// <summary>
        /// Lecture-tab sorts. The first argument is the table number: 1 timetable, 2 lectures, 3
        /// departments, the same numbers SortReset uses. The last argument is 0 for ascending or 1
        /// for descending.
        /// </summary>
        private void Button_Sort_Tra_1_Up_Click(object sender, EventArgs e)
        {
            traineesController.SortList(1, ComboBox_Sort_Tra_1.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_Tra_1_Down_Click(object sender, EventArgs e)
        {
            traineesController.SortList(1, ComboBox_Sort_Tra_1.SelectedItem.ToString(), 1);
        }
        private void Button_Sort_Tra_2_Up_Click(object sender, EventArgs e)
        {
            traineesController.SortList(2, ComboBox_Sort_Tra_2.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_Tra_3_Up_Click(object sender, EventArgs e)
        {
            traineesController.SortList(3, ComboBox_Sort_Tra_3.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_Tra_2_Down_Click(object sender, EventArgs e)
        {
            traineesController.SortList(2, ComboBox_Sort_Tra_2.SelectedItem.ToString(), 1);
        }

        private void Button_Sort_Tra_3_Down_Click(object sender, EventArgs e)
        {
            traineesController.SortList(3, ComboBox_Sort_Tra_3.SelectedItem.ToString(), 1);
        }
        #endregion

        /// <summary>
        /// Searches meals over whole days: the start date counts from midnight and the end date
        /// runs to 23:59:59, both as yyyy-MM-dd HH:mm:ss text. studentsController.GetList is passed
        /// along with them. Results come back through ICafeteriaView.UpdateView, which names each
        /// row from StudentDic.
        /// </summary>
        private void Statistics_Button_Search_Click(object sender, EventArgs e)
        {
            string start = Cafeteria_DateTable_Start.Value.Date.ToString("yyyy-MM-dd") + " 00:00:00";
            string end = Cafeteria_DateTable_End.Value.Date.ToString("yyyy-MM-dd") + " 23:59:59";
            cafeteriaController.SearchUseCafeteria(start, end, studentsController.GetList);
        }

        /// <summary>
        /// Searches meals by a person's code. An empty box is refused before the controller is
        /// called.
        /// </summary>
        private void Cafeteria_Button_Search_Name_Click(object sender, EventArgs e)
        {
            if (Cafeteria_TextBox_Search_Name.Text.Equals(""))
            {
                MessageBox.Show("학생 코드를 입력해 주세요.", "필수 항목이 비었습니다.",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            cafeteriaController.SearchUseCafeteriaToCode(Cafeteria_TextBox_Search_Name.Text, studentsController.GetList);
        }

        /// <summary>
        /// Opens the RFID reader for cafeteria entry. Each tag read goes to SignCafeAttendance,
        /// then to the window's own handler.
        /// </summary>
        private void Cafeteria_Button_Attendance_Check_Click(object sender, EventArgs e)
        {
            Form_RFIDTag form = new Form_RFIDTag(null, "식당 입장 출결 체크",false);
            var onEvent = form.ThisFIDOperateHandler();
            form.Set_RFIDData_Handler(
                new Form_RFIDTag.RFIDData_Handler((string rfid) =>
                {
                    cafeteriaController.SignCafeAttendance(rfid);
                    onEvent();
                }));
            form.Show();
        }
        /// <summary>
        /// Opens the usage-time popup modally. Nothing on this form changes when it closes.
        /// </summary>
        private void Cafeteria_Button_Option_Click(object sender, EventArgs e)
        {
            CafeUsageTimePopup reg = new CafeUsageTimePopup();
            reg.ShowDialog();
        }

        /// <summary>
        /// Opens the deduction code popup, whose callback gets JSON text. Null or empty text, a
        /// null parse result or a parse exception all set the default code; otherwise the parsed
        /// CASH_CODE is used. cashcode takes the parse result even when that result is null.
        /// </summary>
        private void Cafeteria_Button_CodeSet_Click(object sender, EventArgs e)
        {
            CafeCashPopup reg = new CafeCashPopup(new CafeCashPopup.Change((json) => {
                System.Console.WriteLine(json);

                if (json == null || json == "")
                {
                    this.cafeteriaController.ChangeCashCode("7022");
                    return;
                }

                try
                {
                    cashcode = JSONUtil.ParseJSONToObject<Data.CafeCashCode>(json);
                    if (cashcode == null)
                    {
                        this.cafeteriaController.ChangeCashCode("7022");
                    }
                    else
                    {
                        this.cafeteriaController.ChangeCashCode(cashcode.CASH_CODE);
                    }
                }
                catch
                {
                    this.cafeteriaController.ChangeCashCode("7022");
                }
            }));
            reg.ShowDialog();
        }

        /// <summary>
        /// Exports the meal grid after the controller confirms it holds data. A cancelled dialog
        /// shows nothing.
        /// </summary>
        private void Cafeteria_Button_Save_Food_Click(object sender, EventArgs e)
        {
            if (cafeteriaController.CheckList() == false)
            {
                MessageBox.Show("저장할 수 있는 데이터가 표에 없습니다.", "데이터 오류",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int value = SaveExcelFile(Statistics_1_DataGridView_Food);
            switch (value)
            {
                case 0:
                    MessageBox.Show("저장이 완료되었습니다.", "저장");
                    break;
                case 2:
                    MessageBox.Show("엑셀을 저장할 수 없습니다.", "데이터 오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }

        #region SuperUser
        /// <summary>
        /// Returns whether the given host answers a ping, using the Visual Basic Network helper.
        /// The default argument is used when no host is passed.
        /// </summary>
        private bool Ping(string hostNameOrAddress = "192.168.0.84")
        {
            return new Microsoft.VisualBasic.Devices.Network().Ping(hostNameOrAddress);
        }
        /// <summary>
        /// Runs every five minutes on the UI thread while a super user is on the home tab, and
        /// reloads the hardware grid.
        /// </summary>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            homeController.Update(HomeController.Type.Hardware);
        }

        #endregion
    }
}
