/*
 * Main window form that serves as the view for four controllers. It implements the home, student,
 * trainee and cafeteria view interfaces and passes itself to one controller for each. When a
 * top-level tab is selected, ChangeTab sets index and asks the matching controller to reload.
 * ChangeTab also adds that page's event handlers, but only on the first visit. For a super user, a
 * five-minute timer drives OnTimedEvent while the Home tab is shown and is detached when another
 * tab is selected. The form also fills the classroom and sort combo boxes and offers an Excel
 * export that reports its outcome as a numeric code.
 */
using RuralSystem.MVC.Home;
using RuralSystem.MVC.Meal;
using RuralSystem.MVC.Students;
using RuralSystem.MVC.Trainees;
using RuralSystem.Management;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace RuralSystem
{
    public partial class MainHomeForm_backup : Form, IHomeView, IStudentView, ITraineesView, ICafeteriaView
    {
        /// <summary>
        /// Last main tab that was handled. The Selected handler compares against it, so an event
        /// for the page already current neither reloads it nor toggles the timer again.
        /// </summary>
        TabPage nowPage;
        /// <summary>
        /// Same role as nowPage, but for the sub-tabs inside Trainees_TabControl.
        /// </summary>
        TabPage now3TraineesPage;
        /// <summary>
        /// Pages that ChangeTab has already seen. HashSet.Add returns false for a page already
        /// present, which is how a first visit is detected.
        /// </summary>
        HashSet<TabPage> visitedPages = new HashSet<TabPage>();

        /// <summary>
        /// Each controller receives this form through one of its view interfaces in the
        /// constructor, so the controllers and the form hold references to each other.
        /// </summary>
        HomeController homeController;
        StudentsController studentsController;
        TraineesController traineesController;
        CafeteriaController cafeteriaController;

        /// <summary>
        /// All four fields point to this same form instance, each exposing it through one
        /// interface.
        /// </summary>
        IHomeView homeView;
        IStudentView studentView;
        ITraineesView traineesView;
        ICafeteriaView cafeteriaView;

        List<SupervisorTimer> supervisorTimerOn = new List<SupervisorTimer>();
        List<SupervisorTimer> supervisorTimerOff = new List<SupervisorTimer>();
        string nowSelectCode = "";
        bool isAllSearch = true, SUPER_USER;

        /// <summary>
        /// Created only for a super user and otherwise left null, which is why each access to it in
        /// the shown code sits inside a SUPER_USER check.
        /// </summary>
        Timer aTimer;
        /// <summary>
        /// ChangeTab sets index to 0 through 3 for the four recognised tab captions, in the order
        /// the cases appear.
        /// </summary>
        int index, nowSelectGridIndex;

        System.ComponentModel.IContainer components;
        TabControl TabMaster;
        TabPage Tab_Home;
        TabPage Tab_Student;
        TabPage Tab_Lecture;
        TabPage Tab_Cafeteria;
        DataGridView Home_DataGridView_Hardware;
        GroupBox groupBox1;
        GroupBox groupBox3;
        GroupBox groupBox4;
        DataGridView Home_DataGridView_Schedule;
        GroupBox Group_Student_1;
        DataGridView Students_DataGridView_Students;
        GroupBox groupBox6;
        GroupBox groupBox7;
        TextBox Student_TextBox_Search;
        Button Student_Button_Search;
        GroupBox groupBox9;
        Label label1;
        TabControl Trainees_TabControl;
        TabPage SubTab_TimeTable;
        TabPage SubTab_InfoLecture;
        TabPage SubTab_InfoTeacher;
        DataGridView Trainees_1_DataGridView_TimeTable;
        GroupBox groupBox10;
        Label label2;
        Button Student_Button_SaveExcel;
        Button Student_Button_Server_Add;
        GroupBox groupBox12;
        Label label5;
        DataGridView Trainees_2_DataGridView_Lecture;
        DataGridView Statistics_1_DataGridView_Food;
        TabControl SubTab_CafeAttendance;
        TabPage SubTab_CafeStat;
        GroupBox groupBox8;
        Button Trainees_3_Button_Search;
        TextBox Trainees_3_TextBox_Search;
        Label label6;
        Label label4;
        DataGridView Trainees_3_DataGridView_Teacher;
        Button Trainees_2_Button_Search;
        Label label7;
        Button Trainees_1_Button_Remove;
        Button Trainees_1_Button_Save;
        Button Trainees_1_Button_Add;
        Label label3;
        Button Cafeteria_Button_Save_Food;
        Button Student_Button_AllSearch;
        DataGridView Home_DataGridView_MovieSchedule;
        GroupBox groupBox11;
        Label label10;
        Button Cafeteria_Button_Search;
        Label label11;
        DateTimePicker Cafeteria_DateTable_End;
        DateTimePicker Cafeteria_DateTable_Start;
        Button Student_Button_Server_Edit;
        Button Student_Button_Server_Delete;
        Button Trainees_2_Button_Remove;
        Button Trainees_2_Button_Save;
        Button Trainees_2_Button_Add;
        Button Trainees_3_Button_Remove;
        Button Trainees_3_Button_Save;
        Button Trainees_3_Button_Add;
        Button Cafeteria_Button_Search_Name;
        TextBox Cafeteria_TextBox_Search_Name;
        Label label12;
        Button Button_RFID_Sign;
        Label Label_RFID_Sign;
        Label Label_RFID_Information;
        Button Home_Button_Movie_Edit;
        Button Home_Button_Hardware;
        Button Trainees_2_Button_All_Search;
        Button Trainees_3_Button_All_Search;
        Button Trainees_1_Button_Search;
        Label label9;
        Button Trainees_1_Button_All_Search;
        Button Trainees_2_Button_Edit;
        Button Button_Lecture_Sign;
        ComboBox Trainees_1_ComboBox_Search;
        ComboBox Trainees_2_ComboBox_Search;
        Button Trainees_2_Button_Garbage_Search;
        GroupBox groupBox2;
        Button Student_Button_Attendance;
        Label label8;
        Label label14;
        GroupBox groupBox5;
        Button Button_Sort_1_Down;
        Button Button_Sort_1_Up;
        GroupBox groupBox14;
        Button Button_Sort_2_Down;
        Button Button_Sort_2_Up;
        Label Label_Today;
        GroupBox groupBox15;
        Button Button_Sort_Student_Down;
        Button Button_Sort_Student_Up;
        Button Button_Sort_Tra_1_Down;
        Button Button_Sort_Tra_1_Up;
        Label label15;
        Label label16;
        Button Button_Sort_Tra_2_Down;
        Button Button_Sort_Tra_2_Up;
        Label label17;
        Button Button_Sort_Tra_3_Down;
        Button Button_Sort_Tra_3_Up;
        Label Label_Student_Count;
        Label Label_Device_Count;
        ComboBox ComboBox_Sort_1;
        ComboBox ComboBox_Sort_2;
        ComboBox ComboBox_Sort_Student;
        ComboBox ComboBox_Sort_Tra_1;
        ComboBox ComboBox_Sort_Tra_2;
        ComboBox ComboBox_Sort_Tra_3;
        GroupBox groupBox22;
        Button button12;
        TextBox textBox2;
        Label label25;
        ComboBox comboBox2;
        DataGridView dataGridView1;
        GroupBox groupBox21;
        TextBox textBox1;
        Button button11;
        Label label24;
        Label label23;
        Button button10;
        GroupBox groupBox20;
        Button button9;
        Button button8;
        Button button7;
        Button button6;
        GroupBox groupBox19;
        Label label22;
        Button button5;
        Label label21;
        Button button4;
        GroupBox groupBox18;
        Label label20;
        Label label19;
        Button button3;
        GroupBox groupBox17;
        Button button2;
        Button button1;
        ComboBox comboBox1;
        Label label18;
        GroupBox groupBox13;
        ComboBox Student_ComboBox_ClassRoom;
        Label label13;
        TextBox Student_TextBox_ClassRoom;
        Button Button_RFID_Attendance;
        Button Student_Button_AllEmployeeSearch;
        Button Student_Button_AllStudentSearch;

        public MainHomeForm_backup(bool isSuperUser)
        {
            // Stored before InitializeComponent and before the controllers are built, so the flag
            // is already set when anything below reads it.
            SUPER_USER = isSuperUser;
            InitializeComponent();
            homeView = this;
            studentView = this;
            traineesView = this;
            cafeteriaView = this;

            // The controllers are created before any handler or Update call below, because
            // ChangeTab and the tab handler call into them.
            homeController = new HomeController(homeView);
            studentsController = new StudentsController(studentView);
            traineesController = new TraineesController(traineesView);
            cafeteriaController = new CafeteriaController(cafeteriaView);

            // aTimer is assigned further down in this constructor. The handler only touches it
            // when SUPER_USER is true, and by then the timer has been created.
            TabMaster.Selected += delegate(object sender, TabControlEventArgs e)
            {
                if (nowPage != e.TabPage)
                {
                    nowPage = e.TabPage;
                    ChangeTab(nowPage);

                    if (nowPage.Name.Equals("Tab_Home"))
                    {
                        if (SUPER_USER)
                        {
                            // Re-attaches OnTimedEvent when returning to Home. The -= in the other
                            // branch removes it on leaving, so subscriptions stay paired as long
                            // as the two branches alternate.
                            aTimer.Elapsed += OnTimedEvent;
                            aTimer.Enabled = true;
                            Console.WriteLine("aTimer.Enabled = true");
                        }
                    }
                    else
                    {
                        if (SUPER_USER)
                        {
                            // Detaching and disabling the timer stops the periodic hardware
                            // refresh while Home is not visible.
                            aTimer.Elapsed -= OnTimedEvent;
                            aTimer.Enabled = false;
                            Console.WriteLine("aTimer.Enabled = false");
                        }
                    }
                }
            };

            // The chained assignment applies the same value to all three home grids: one row at a
            // time, no editing, and clicks select whole rows.
            Home_DataGridView_Hardware.MultiSelect = Home_DataGridView_Schedule.MultiSelect = Home_DataGridView_MovieSchedule.MultiSelect = false;
            Home_DataGridView_Hardware.ReadOnly = Home_DataGridView_Schedule.ReadOnly = Home_DataGridView_MovieSchedule.ReadOnly = true;
            Home_DataGridView_Hardware.SelectionMode = Home_DataGridView_Schedule.SelectionMode = Home_DataGridView_MovieSchedule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Entry 0 is a placeholder prompt, not a room. It is selected by default, so index 0
            // means no room has been picked.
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

            // Same room list as the staff tab, including the placeholder at index 0, built
            // separately for the lecture timetable search box.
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

            // Loads the staff list and prepares the lecture data once at startup, whichever tab is
            // shown.
            studentsController.Update();
            traineesController.Initialize();

            if (SUPER_USER)
            {
                // Both calls run once, during construction, before the timer is started.
                AutoHardwarePowerOn();
                AutoHardwarePowerOff();

                // The interval is 300000 ms, so OnTimedEvent fires every five minutes.
                aTimer = new Timer(300000);
                // Elapsed runs on the UI thread, where the hardware grid it refreshes lives.
                aTimer.SynchronizingObject = this;
                aTimer.Elapsed += OnTimedEvent;
                aTimer.Enabled = true;

                // Super users get a shorter hardware grid (438 high versus 499) and a narrower
                // movie grid (475 wide versus 570) than other users.
                Home_DataGridView_Hardware.Size = new Size(new Point(567, 438));
                Home_DataGridView_MovieSchedule.Size = new Size(new Point(475, 160));
            }
            else
            {
                Home_DataGridView_Hardware.Size = new Size(new Point(567, 499));
                Home_DataGridView_MovieSchedule.Size = new Size(new Point(570, 160));
            }

            {
                // Each sort combo starts at index 0, so the first listed key is the default sort
                // field.
                ComboBox_Sort_1.Items.Add("하드웨어 식별자");
                ComboBox_Sort_1.Items.Add("IP 주소");
                ComboBox_Sort_1.SelectedIndex = 0;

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
                ComboBox_Sort_Tra_2.Items.Add("강사명");
                ComboBox_Sort_Tra_2.Items.Add("강의 시작 시간");
                ComboBox_Sort_Tra_2.Items.Add("강의 종료 시간");
                ComboBox_Sort_Tra_2.SelectedIndex = 0;

                ComboBox_Sort_Tra_3.Items.Add("강사명");
                ComboBox_Sort_Tra_3.SelectedIndex = 0;
            }

            // Selected is not raised for the tab shown at startup, so that tab is loaded here
            // directly. Recording nowPage first means a later Selected event compares against the
            // page actually shown.
            nowPage = TabMaster.SelectedTab;
            ChangeTab(nowPage);
        }

        /// <summary>
        /// Returns 0 when ExcelManager.Save reports success, 2 when it reports failure, and 1 when
        /// the dialog is cancelled. The using declaration disposes the dialog on every return path.
        /// </summary>
        int SaveExcelFile(DataGridView dataGridView)
        {
            using SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "데이터 시트 엑셀 파일 저장";
            saveFileDialog.FileName = "data";
            saveFileDialog.DefaultExt = "xlsx";
            // Two filter entries with .xlsx listed first, which matches DefaultExt as the default
            // choice.
            saveFileDialog.Filter = "2007 이상 엑셀 Excel (*.xlsx) | *.xlsx" + "|2003 이하 구형 엑셀 Excel 97-2003 (*.xls) | *.xls";
            saveFileDialog.InitialDirectory = @"c:\users\desktop";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                if (!path.Equals(""))
                    path = saveFileDialog.FileName;
                // The chosen path, with the extension the dialog applied, goes to
                // ExcelManager.Save together with the grid whose contents are written.
                return ExcelManager.Save(path, dataGridView) ? 0 : 2;
            }
            return 1;
        }

        /////////////////////////////////////////// Tabcontrol ////////////////////////////////////////////////

        private void ChangeTab(TabPage page)
        {
            // Dispatch is on the visible tab caption, not the control name, so renaming a caption
            // changes which branch runs. An unknown caption returns without changing index or
            // loading anything. A page's handlers are added on its first visit only, so they run
            // once per event.
            bool firstVisit = visitedPages.Add(page);
            switch (page.Text)
            {
                default:
                    return;
                case "홈":
                    index = 0;
                    // Home only reloads and adds no handlers, so repeated visits cost just the
                    // Update call.
                    homeController.Update();
                    break;
                case "인원 관리":
                    index = 1;
                    // The staff list reloads on every visit, while the selection handler below is
                    // attached only once.
                    studentsController.Update();
                    if (firstVisit)
                        Students_DataGridView_Students.SelectionChanged += delegate { StudentGridChange(); };
                    break;
                case "강의 정보":
                    index = 2;
                    if (firstVisit)
                        Trainees_TabControl.Selected += delegate (object sender, TabControlEventArgs e)
                        {
                            if (now3TraineesPage != e.TabPage)
                            {
                                now3TraineesPage = e.TabPage;
                                Trainees_ChangeTab(now3TraineesPage);
                            }
                        };
                    // Every visit reloads the timetable data, whichever lecture sub-tab was shown
                    // last.
                    traineesController.Update(TraineesController.Type.TimeTable);
                    break;
                case "식당":
                    index = 3;
                    if (firstVisit)
                    {
                        Cafeteria_DateTable_Start.ValueChanged += delegate (object obj, EventArgs e)
                        {
                            // Comparing .Date ignores time of day, so a start and end on the same
                            // calendar day pass. Resetting Start to End raises ValueChanged again,
                            // but the dates are then equal, so the warning does not repeat.
                            if (Cafeteria_DateTable_Start.Value.Date > Cafeteria_DateTable_End.Value.Date)
                            {
                                MessageBox.Show("시작일이 종료일보다 느릴 수 없습니다.", "값이 잘못되었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Cafeteria_DateTable_Start.Value = Cafeteria_DateTable_End.Value;
                            }
                        };

                        Cafeteria_DateTable_End.ValueChanged += delegate (object obj, EventArgs e)
                        {
                            // Mirror of the start check: an end date earlier than the start is
                            // pulled up to the start date. For example, start 10th and end 8th
                            // sets end to the 10th.
                            if (Cafeteria_DateTable_Start.Value.Date > Cafeteria_DateTable_End.Value.Date)
                            {
                                MessageBox.Show("종료일이 시작일보다 빠를 수 없습니다.", "값이 잘못되었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Cafeteria_DateTable_End.Value = Cafeteria_DateTable_Start.Value;
                            }
                        };
                    }
                    // The cafeteria tab loads no data on entry. On the first visit it only wires
                    // up the date checks.
                    break;
            }
        }

        /// <summary>
        /// Forwards isOn unchanged to homeController.AllDevicePowerOnOff. The form itself does no
        /// checking or refreshing here.
        /// </summary>
        void CNotSafetyUpdateView(bool isOn)
        {
            homeController.AllDevicePowerOnOff(isOn);
        }
    }
}
