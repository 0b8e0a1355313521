using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Dynamic;

namespace RuralSystem
{
    public partial class MainHomeForm_backup : Form, RuralSystem.MVC.Home.IHomeView, RuralSystem.MVC.Students.IStudentView, RuralSystem.MVC.Trainees.ITraineesView, RuralSystem.MVC.Meal.ICafeteriaView
    {
        /// <summary>
        /// Builds the layout in suspend/resume pairs; resources load from MainHomeForm's resource
        /// file, not this class's.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainHomeForm));
            this.TabMaster = new System.Windows.Forms.TabControl();
            this.Tab_Home = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Label_Today = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.ComboBox_Sort_2 = new System.Windows.Forms.ComboBox();
            this.Button_Sort_2_Down = new System.Windows.Forms.Button();
            this.Button_Sort_2_Up = new System.Windows.Forms.Button();
            this.Home_DataGridView_Schedule = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Home_DataGridView_MovieSchedule = new System.Windows.Forms.DataGridView();
            this.Home_Button_Movie_Edit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_Device_Count = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ComboBox_Sort_1 = new System.Windows.Forms.ComboBox();
            this.Button_Sort_1_Down = new System.Windows.Forms.Button();
            this.Button_Sort_1_Up = new System.Windows.Forms.Button();
            this.Home_DataGridView_Hardware = new System.Windows.Forms.DataGridView();
            this.Home_Button_Hardware = new System.Windows.Forms.Button();
            this.Tab_Student = new System.Windows.Forms.TabPage();
            this.Group_Student_1 = new System.Windows.Forms.GroupBox();
            this.Label_Student_Count = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.ComboBox_Sort_Student = new System.Windows.Forms.ComboBox();
            this.Button_Sort_Student_Down = new System.Windows.Forms.Button();
            this.Button_Sort_Student_Up = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Student_Button_Attendance = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Button_Lecture_Sign = new System.Windows.Forms.Button();
            this.Label_RFID_Information = new System.Windows.Forms.Label();
            this.Button_RFID_Sign = new System.Windows.Forms.Button();
            this.Label_RFID_Sign = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Student_Button_Server_Delete = new System.Windows.Forms.Button();
            this.Student_Button_Server_Edit = new System.Windows.Forms.Button();
            this.Student_Button_SaveExcel = new System.Windows.Forms.Button();
            this.Student_Button_Server_Add = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Student_Button_AllEmployeeSearch = new System.Windows.Forms.Button();
            this.Student_Button_AllStudentSearch = new System.Windows.Forms.Button();
            this.Student_Button_AllSearch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Student_Button_Search = new System.Windows.Forms.Button();
            this.Student_TextBox_Search = new System.Windows.Forms.TextBox();
            this.Students_DataGridView_Students = new System.Windows.Forms.DataGridView();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.Student_ComboBox_ClassRoom = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Student_TextBox_ClassRoom = new System.Windows.Forms.TextBox();
            this.Button_RFID_Attendance = new System.Windows.Forms.Button();
            this.Tab_Lecture = new System.Windows.Forms.TabPage();
            this.Trainees_TabControl = new System.Windows.Forms.TabControl();
            this.SubTab_TimeTable = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.ComboBox_Sort_Tra_1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Button_Sort_Tra_1_Down = new System.Windows.Forms.Button();
            this.Trainees_1_ComboBox_Search = new System.Windows.Forms.ComboBox();
            this.Button_Sort_Tra_1_Up = new System.Windows.Forms.Button();
            this.Trainees_1_Button_All_Search = new System.Windows.Forms.Button();
            this.Trainees_1_Button_Search = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.Trainees_1_Button_Remove = new System.Windows.Forms.Button();
            this.Trainees_1_Button_Save = new System.Windows.Forms.Button();
            this.Trainees_1_Button_Add = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Trainees_1_DataGridView_TimeTable = new System.Windows.Forms.DataGridView();
            this.SubTab_InfoLecture = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.ComboBox_Sort_Tra_2 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Button_Sort_Tra_2_Down = new System.Windows.Forms.Button();
            this.Button_Sort_Tra_2_Up = new System.Windows.Forms.Button();
            this.Trainees_2_Button_Garbage_Search = new System.Windows.Forms.Button();
            this.Trainees_2_ComboBox_Search = new System.Windows.Forms.ComboBox();
            this.Trainees_2_Button_Edit = new System.Windows.Forms.Button();
            this.Trainees_2_Button_All_Search = new System.Windows.Forms.Button();
            this.Trainees_2_Button_Remove = new System.Windows.Forms.Button();
            this.Trainees_2_Button_Save = new System.Windows.Forms.Button();
            this.Trainees_2_Button_Add = new System.Windows.Forms.Button();
            this.Trainees_2_Button_Search = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Trainees_2_DataGridView_Lecture = new System.Windows.Forms.DataGridView();
            this.SubTab_InfoTeacher = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.ComboBox_Sort_Tra_3 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Button_Sort_Tra_3_Down = new System.Windows.Forms.Button();
            this.Button_Sort_Tra_3_Up = new System.Windows.Forms.Button();
            this.Trainees_3_Button_All_Search = new System.Windows.Forms.Button();
            this.Trainees_3_Button_Remove = new System.Windows.Forms.Button();
            this.Trainees_3_Button_Save = new System.Windows.Forms.Button();
            this.Trainees_3_Button_Add = new System.Windows.Forms.Button();
            this.Trainees_3_Button_Search = new System.Windows.Forms.Button();
            this.Trainees_3_TextBox_Search = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Trainees_3_DataGridView_Teacher = new System.Windows.Forms.DataGridView();
            this.Tab_Cafeteria = new System.Windows.Forms.TabPage();
            this.SubTab_CafeAttendance = new System.Windows.Forms.TabControl();
            this.SubTab_CafeStat = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Cafeteria_Button_Search_Name = new System.Windows.Forms.Button();
            this.Cafeteria_TextBox_Search_Name = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Cafeteria_Button_Search = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.Cafeteria_DateTable_End = new System.Windows.Forms.DateTimePicker();
            this.Cafeteria_DateTable_Start = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.Statistics_1_DataGridView_Food = new System.Windows.Forms.DataGridView();
            this.Cafeteria_Button_Save_Food = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.button12 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TabMaster.SuspendLayout();
            this.Tab_Home.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Home_DataGridView_Schedule)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Home_DataGridView_MovieSchedule)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Home_DataGridView_Hardware)).BeginInit();
            this.Tab_Student.SuspendLayout();
            this.Group_Student_1.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Students_DataGridView_Students)).BeginInit();
            this.groupBox13.SuspendLayout();
            this.Tab_Lecture.SuspendLayout();
            this.Trainees_TabControl.SuspendLayout();
            this.SubTab_TimeTable.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Trainees_1_DataGridView_TimeTable)).BeginInit();
            this.SubTab_InfoLecture.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Trainees_2_DataGridView_Lecture)).BeginInit();
            this.SubTab_InfoTeacher.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Trainees_3_DataGridView_Teacher)).BeginInit();
            this.Tab_Cafeteria.SuspendLayout();
            this.SubTab_CafeAttendance.SuspendLayout();
            this.SubTab_CafeStat.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Statistics_1_DataGridView_Food)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // TabMaster
            // 
            this.TabMaster.Controls.Add(this.Tab_Home);
            this.TabMaster.Controls.Add(this.Tab_Student);
            this.TabMaster.Controls.Add(this.Tab_Lecture);
            this.TabMaster.Controls.Add(this.Tab_Cafeteria);
            this.TabMaster.Location = new System.Drawing.Point(12, 12);
            this.TabMaster.Name = "TabMaster";
            this.TabMaster.SelectedIndex = 0;
            this.TabMaster.Size = new System.Drawing.Size(1240, 657);
            this.TabMaster.TabIndex = 0;
            // 
            // Tab_Home
            // 
            this.Tab_Home.BackColor = System.Drawing.Color.Gray;
            this.Tab_Home.Controls.Add(this.groupBox4);
            this.Tab_Home.Controls.Add(this.groupBox3);
            this.Tab_Home.Controls.Add(this.groupBox1);
            this.Tab_Home.Location = new System.Drawing.Point(4, 22);
            this.Tab_Home.Name = "Tab_Home";
            this.Tab_Home.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Home.Size = new System.Drawing.Size(1232, 631);
            this.Tab_Home.TabIndex = 0;
            this.Tab_Home.Text = "홈";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Gray;
            this.groupBox4.Controls.Add(this.Label_Today);
            this.groupBox4.Controls.Add(this.groupBox14);
            this.groupBox4.Controls.Add(this.Home_DataGridView_Schedule);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox4.Location = new System.Drawing.Point(630, 22);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox4.Size = new System.Drawing.Size(585, 380);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "금일 시간표";
            // 
            // Label_Today
            // 
            this.Label_Today.AutoSize = true;
            this.Label_Today.Location = new System.Drawing.Point(24, 41);
            this.Label_Today.Name = "Label_Today";
            this.Label_Today.Size = new System.Drawing.Size(44, 12);
            this.Label_Today.TabIndex = 12;
            this.Label_Today.Text = "label15";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.ComboBox_Sort_2);
            this.groupBox14.Controls.Add(this.Button_Sort_2_Down);
            this.groupBox14.Controls.Add(this.Button_Sort_2_Up);
            this.groupBox14.ForeColor = System.Drawing.Color.White;
            this.groupBox14.Location = new System.Drawing.Point(252, 15);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(324, 65);
            this.groupBox14.TabIndex = 11;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "정렬";
            // 
            // ComboBox_Sort_2
            // 
            this.ComboBox_Sort_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Sort_2.FormattingEnabled = true;
            this.ComboBox_Sort_2.Location = new System.Drawing.Point(16, 26);
            this.ComboBox_Sort_2.Name = "ComboBox_Sort_2";
            this.ComboBox_Sort_2.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Sort_2.TabIndex = 23;
            // 
            // Button_Sort_2_Down
            // 
            this.Button_Sort_2_Down.ForeColor = System.Drawing.Color.Blue;
            this.Button_Sort_2_Down.Location = new System.Drawing.Point(235, 20);
            this.Button_Sort_2_Down.Name = "Button_Sort_2_Down";
            this.Button_Sort_2_Down.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_2_Down.TabIndex = 1;
            this.Button_Sort_2_Down.Text = "내림차순";
            this.Button_Sort_2_Down.UseVisualStyleBackColor = true;
            this.Button_Sort_2_Down.Click += new System.EventHandler(this.Button_Sort_2_Down_Click);
            // 
            // Button_Sort_2_Up
            // 
            this.Button_Sort_2_Up.ForeColor = System.Drawing.Color.Red;
            this.Button_Sort_2_Up.Location = new System.Drawing.Point(154, 20);
            this.Button_Sort_2_Up.Name = "Button_Sort_2_Up";
            this.Button_Sort_2_Up.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_2_Up.TabIndex = 0;
            this.Button_Sort_2_Up.Text = "오름차순";
            this.Button_Sort_2_Up.UseVisualStyleBackColor = true;
            this.Button_Sort_2_Up.Click += new System.EventHandler(this.Button_Sort_2_Up_Click);
            // 
            // Home_DataGridView_Schedule
            // 
            this.Home_DataGridView_Schedule.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Home_DataGridView_Schedule.BackgroundColor = System.Drawing.Color.Silver;
            this.Home_DataGridView_Schedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Home_DataGridView_Schedule.Location = new System.Drawing.Point(8, 86);
            this.Home_DataGridView_Schedule.Name = "Home_DataGridView_Schedule";
            this.Home_DataGridView_Schedule.RowTemplate.Height = 23;
            this.Home_DataGridView_Schedule.Size = new System.Drawing.Size(569, 284);
            this.Home_DataGridView_Schedule.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Gray;
            this.groupBox3.Controls.Add(this.Home_DataGridView_MovieSchedule);
            this.groupBox3.Controls.Add(this.Home_Button_Movie_Edit);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox3.Location = new System.Drawing.Point(630, 425);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox3.Size = new System.Drawing.Size(590, 190);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "등록된 영상 스케쥴 관리";
            // 
            // Home_DataGridView_MovieSchedule
            // 
            this.Home_DataGridView_MovieSchedule.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Home_DataGridView_MovieSchedule.BackgroundColor = System.Drawing.Color.Silver;
            this.Home_DataGridView_MovieSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Home_DataGridView_MovieSchedule.Location = new System.Drawing.Point(8, 22);
            this.Home_DataGridView_MovieSchedule.Name = "Home_DataGridView_MovieSchedule";
            this.Home_DataGridView_MovieSchedule.RowTemplate.Height = 23;
            this.Home_DataGridView_MovieSchedule.Size = new System.Drawing.Size(570, 160);
            this.Home_DataGridView_MovieSchedule.TabIndex = 5;
            // 
            // Home_Button_Movie_Edit
            // 
            this.Home_Button_Movie_Edit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Home_Button_Movie_Edit.Location = new System.Drawing.Point(492, 60);
            this.Home_Button_Movie_Edit.Name = "Home_Button_Movie_Edit";
            this.Home_Button_Movie_Edit.Size = new System.Drawing.Size(85, 79);
            this.Home_Button_Movie_Edit.TabIndex = 8;
            this.Home_Button_Movie_Edit.Text = "편집";
            this.Home_Button_Movie_Edit.UseVisualStyleBackColor = true;
            this.Home_Button_Movie_Edit.Click += new System.EventHandler(this.Home_Button_Movie_Edit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Gray;
            this.groupBox1.Controls.Add(this.Label_Device_Count);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.Home_DataGridView_Hardware);
            this.groupBox1.Controls.Add(this.Home_Button_Hardware);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Location = new System.Drawing.Point(22, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox1.Size = new System.Drawing.Size(585, 593);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "등록된 모든 하드웨어";
            // 
            // Label_Device_Count
            // 
            this.Label_Device_Count.AutoSize = true;
            this.Label_Device_Count.Location = new System.Drawing.Point(21, 41);
            this.Label_Device_Count.Name = "Label_Device_Count";
            this.Label_Device_Count.Size = new System.Drawing.Size(44, 12);
            this.Label_Device_Count.TabIndex = 13;
            this.Label_Device_Count.Text = "label15";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ComboBox_Sort_1);
            this.groupBox5.Controls.Add(this.Button_Sort_1_Down);
            this.groupBox5.Controls.Add(this.Button_Sort_1_Up);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(252, 15);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(324, 65);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "정렬";
            // 
            // ComboBox_Sort_1
            // 
            this.ComboBox_Sort_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Sort_1.FormattingEnabled = true;
            this.ComboBox_Sort_1.Location = new System.Drawing.Point(18, 26);
            this.ComboBox_Sort_1.Name = "ComboBox_Sort_1";
            this.ComboBox_Sort_1.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Sort_1.TabIndex = 22;
            // 
            // Button_Sort_1_Down
            // 
            this.Button_Sort_1_Down.ForeColor = System.Drawing.Color.Blue;
            this.Button_Sort_1_Down.Location = new System.Drawing.Point(235, 20);
            this.Button_Sort_1_Down.Name = "Button_Sort_1_Down";
            this.Button_Sort_1_Down.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_1_Down.TabIndex = 1;
            this.Button_Sort_1_Down.Text = "내림차순";
            this.Button_Sort_1_Down.UseVisualStyleBackColor = true;
            this.Button_Sort_1_Down.Click += new System.EventHandler(this.Button_Sort_1_Down_Click);
            // 
            // Button_Sort_1_Up
            // 
            this.Button_Sort_1_Up.ForeColor = System.Drawing.Color.Red;
            this.Button_Sort_1_Up.Location = new System.Drawing.Point(154, 20);
            this.Button_Sort_1_Up.Name = "Button_Sort_1_Up";
            this.Button_Sort_1_Up.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_1_Up.TabIndex = 0;
            this.Button_Sort_1_Up.Text = "오름차순";
            this.Button_Sort_1_Up.UseVisualStyleBackColor = true;
            this.Button_Sort_1_Up.Click += new System.EventHandler(this.Button_Sort_1_Up_Click);
            // 
            // Home_DataGridView_Hardware
            // 
            this.Home_DataGridView_Hardware.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Home_DataGridView_Hardware.BackgroundColor = System.Drawing.Color.Silver;
            this.Home_DataGridView_Hardware.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Home_DataGridView_Hardware.Location = new System.Drawing.Point(10, 86);
            this.Home_DataGridView_Hardware.Name = "Home_DataGridView_Hardware";
            this.Home_DataGridView_Hardware.RowTemplate.Height = 23;
            this.Home_DataGridView_Hardware.Size = new System.Drawing.Size(567, 499);
            this.Home_DataGridView_Hardware.TabIndex = 0;
            // 
            // Home_Button_Hardware
            // 
            this.Home_Button_Hardware.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Home_Button_Hardware.Location = new System.Drawing.Point(10, 530);
            this.Home_Button_Hardware.Name = "Home_Button_Hardware";
            this.Home_Button_Hardware.Size = new System.Drawing.Size(567, 55);
            this.Home_Button_Hardware.TabIndex = 9;
            this.Home_Button_Hardware.Text = "하드웨어 관리";
            this.Home_Button_Hardware.UseVisualStyleBackColor = true;
            this.Home_Button_Hardware.Click += new System.EventHandler(this.Home_Button_Hardware_Click);
            // 
            // Tab_Student
            // 
            this.Tab_Student.BackColor = System.Drawing.Color.Gray;
            this.Tab_Student.Controls.Add(this.Group_Student_1);
            this.Tab_Student.Location = new System.Drawing.Point(4, 22);
            this.Tab_Student.Name = "Tab_Student";
            this.Tab_Student.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Student.Size = new System.Drawing.Size(1232, 631);
            this.Tab_Student.TabIndex = 1;
            this.Tab_Student.Text = "인원 관리";
            // 
            // Group_Student_1
            // 
            this.Group_Student_1.BackColor = System.Drawing.Color.Gray;
            this.Group_Student_1.Controls.Add(this.Label_Student_Count);
            this.Group_Student_1.Controls.Add(this.groupBox15);
            this.Group_Student_1.Controls.Add(this.groupBox2);
            this.Group_Student_1.Controls.Add(this.groupBox6);
            this.Group_Student_1.Controls.Add(this.groupBox9);
            this.Group_Student_1.Controls.Add(this.groupBox7);
            this.Group_Student_1.Controls.Add(this.Students_DataGridView_Students);
            this.Group_Student_1.Controls.Add(this.groupBox13);
            this.Group_Student_1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Group_Student_1.Location = new System.Drawing.Point(22, 22);
            this.Group_Student_1.Name = "Group_Student_1";
            this.Group_Student_1.Padding = new System.Windows.Forms.Padding(5);
            this.Group_Student_1.Size = new System.Drawing.Size(1191, 595);
            this.Group_Student_1.TabIndex = 2;
            this.Group_Student_1.TabStop = false;
            this.Group_Student_1.Text = "인원 관리";
            // 
            // Label_Student_Count
            // 
            this.Label_Student_Count.AutoSize = true;
            this.Label_Student_Count.Location = new System.Drawing.Point(21, 51);
            this.Label_Student_Count.Name = "Label_Student_Count";
            this.Label_Student_Count.Size = new System.Drawing.Size(44, 12);
            this.Label_Student_Count.TabIndex = 12;
            this.Label_Student_Count.Text = "label18";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.ComboBox_Sort_Student);
            this.groupBox15.Controls.Add(this.Button_Sort_Student_Down);
            this.groupBox15.Controls.Add(this.Button_Sort_Student_Up);
            this.groupBox15.ForeColor = System.Drawing.Color.White;
            this.groupBox15.Location = new System.Drawing.Point(254, 22);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(324, 65);
            this.groupBox15.TabIndex = 11;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "정렬";
            // 
            // ComboBox_Sort_Student
            // 
            this.ComboBox_Sort_Student.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Sort_Student.FormattingEnabled = true;
            this.ComboBox_Sort_Student.Location = new System.Drawing.Point(17, 26);
            this.ComboBox_Sort_Student.Name = "ComboBox_Sort_Student";
            this.ComboBox_Sort_Student.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Sort_Student.TabIndex = 23;
            // 
            // Button_Sort_Student_Down
            // 
            this.Button_Sort_Student_Down.ForeColor = System.Drawing.Color.Blue;
            this.Button_Sort_Student_Down.Location = new System.Drawing.Point(235, 20);
            this.Button_Sort_Student_Down.Name = "Button_Sort_Student_Down";
            this.Button_Sort_Student_Down.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_Student_Down.TabIndex = 1;
            this.Button_Sort_Student_Down.Text = "내림차순";
            this.Button_Sort_Student_Down.UseVisualStyleBackColor = true;
            this.Button_Sort_Student_Down.Click += new System.EventHandler(this.Button_Sort_Student_Down_Click);
            // 
            // Button_Sort_Student_Up
            // 
            this.Button_Sort_Student_Up.ForeColor = System.Drawing.Color.Red;
            this.Button_Sort_Student_Up.Location = new System.Drawing.Point(154, 20);
            this.Button_Sort_Student_Up.Name = "Button_Sort_Student_Up";
            this.Button_Sort_Student_Up.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_Student_Up.TabIndex = 0;
            this.Button_Sort_Student_Up.Text = "오름차순";
            this.Button_Sort_Student_Up.UseVisualStyleBackColor = true;
            this.Button_Sort_Student_Up.Click += new System.EventHandler(this.Button_Sort_Student_Up_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Gray;
            this.groupBox2.Controls.Add(this.Student_Button_Attendance);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox2.Location = new System.Drawing.Point(926, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox2.Size = new System.Drawing.Size(243, 129);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "출석 현황";
            // 
            // Student_Button_Attendance
            // 
            this.Student_Button_Attendance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Student_Button_Attendance.Location = new System.Drawing.Point(41, 44);
            this.Student_Button_Attendance.Name = "Student_Button_Attendance";
            this.Student_Button_Attendance.Size = new System.Drawing.Size(161, 52);
            this.Student_Button_Attendance.TabIndex = 4;
            this.Student_Button_Attendance.Text = "출석 현황 파악";
            this.Student_Button_Attendance.UseVisualStyleBackColor = true;
            this.Student_Button_Attendance.Click += new System.EventHandler(this.Student_Button_Attendance_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 12);
            this.label8.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 115);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 12);
            this.label14.TabIndex = 3;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Gray;
            this.groupBox6.Controls.Add(this.Button_Lecture_Sign);
            this.groupBox6.Controls.Add(this.Label_RFID_Information);
            this.groupBox6.Controls.Add(this.Button_RFID_Sign);
            this.groupBox6.Controls.Add(this.Label_RFID_Sign);
            this.groupBox6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox6.Location = new System.Drawing.Point(926, 168);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox6.Size = new System.Drawing.Size(243, 410);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "인원 ID 정보";
            // 
            // Button_Lecture_Sign
            // 
            this.Button_Lecture_Sign.ForeColor = System.Drawing.Color.Black;
            this.Button_Lecture_Sign.Location = new System.Drawing.Point(41, 259);
            this.Button_Lecture_Sign.Name = "Button_Lecture_Sign";
            this.Button_Lecture_Sign.Size = new System.Drawing.Size(161, 73);
            this.Button_Lecture_Sign.TabIndex = 11;
            this.Button_Lecture_Sign.Text = "학생 강의 목록";
            this.Button_Lecture_Sign.UseVisualStyleBackColor = true;
            this.Button_Lecture_Sign.Visible = false;
            this.Button_Lecture_Sign.Click += new System.EventHandler(this.Button_Lecture_Sign_Click);
            // 
            // Label_RFID_Information
            // 
            this.Label_RFID_Information.AutoSize = true;
            this.Label_RFID_Information.Location = new System.Drawing.Point(41, 120);
            this.Label_RFID_Information.Name = "Label_RFID_Information";
            this.Label_RFID_Information.Size = new System.Drawing.Size(89, 60);
            this.Label_RFID_Information.TabIndex = 10;
            this.Label_RFID_Information.Text = "이름 : 누구누구\r\n\r\n소속 : 누구누구\r\n\r\nRFID : 123123";
            this.Label_RFID_Information.Visible = false;
            // 
            // Button_RFID_Sign
            // 
            this.Button_RFID_Sign.ForeColor = System.Drawing.Color.Black;
            this.Button_RFID_Sign.Location = new System.Drawing.Point(41, 259);
            this.Button_RFID_Sign.Name = "Button_RFID_Sign";
            this.Button_RFID_Sign.Size = new System.Drawing.Size(161, 73);
            this.Button_RFID_Sign.TabIndex = 9;
            this.Button_RFID_Sign.Text = "RFID 등록";
            this.Button_RFID_Sign.UseVisualStyleBackColor = true;
            this.Button_RFID_Sign.Click += new System.EventHandler(this.Button_RFID_Sign_Click);
            // 
            // Label_RFID_Sign
            // 
            this.Label_RFID_Sign.AutoSize = true;
            this.Label_RFID_Sign.Location = new System.Drawing.Point(43, 129);
            this.Label_RFID_Sign.Name = "Label_RFID_Sign";
            this.Label_RFID_Sign.Size = new System.Drawing.Size(153, 36);
            this.Label_RFID_Sign.TabIndex = 0;
            this.Label_RFID_Sign.Text = "※ 현재 이 인원은 RFID가 \r\n\r\n   등록 되어 있지 않습니다.";
            this.Label_RFID_Sign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.Gray;
            this.groupBox9.Controls.Add(this.Student_Button_Server_Delete);
            this.groupBox9.Controls.Add(this.Student_Button_Server_Edit);
            this.groupBox9.Controls.Add(this.Student_Button_SaveExcel);
            this.groupBox9.Controls.Add(this.Student_Button_Server_Add);
            this.groupBox9.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox9.Location = new System.Drawing.Point(594, 209);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox9.Size = new System.Drawing.Size(315, 369);
            this.groupBox9.TabIndex = 6;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "추가";
            // 
            // Student_Button_Server_Delete
            // 
            this.Student_Button_Server_Delete.ForeColor = System.Drawing.Color.Black;
            this.Student_Button_Server_Delete.Location = new System.Drawing.Point(24, 203);
            this.Student_Button_Server_Delete.Name = "Student_Button_Server_Delete";
            this.Student_Button_Server_Delete.Size = new System.Drawing.Size(270, 65);
            this.Student_Button_Server_Delete.TabIndex = 7;
            this.Student_Button_Server_Delete.Text = "선택한 항목 삭제";
            this.Student_Button_Server_Delete.UseVisualStyleBackColor = true;
            this.Student_Button_Server_Delete.Click += new System.EventHandler(this.Student_Button_Server_Delete_Click);
            // 
            // Student_Button_Server_Edit
            // 
            this.Student_Button_Server_Edit.ForeColor = System.Drawing.Color.Black;
            this.Student_Button_Server_Edit.Location = new System.Drawing.Point(23, 120);
            this.Student_Button_Server_Edit.Name = "Student_Button_Server_Edit";
            this.Student_Button_Server_Edit.Size = new System.Drawing.Size(270, 65);
            this.Student_Button_Server_Edit.TabIndex = 6;
            this.Student_Button_Server_Edit.Text = "선택한 항목 수정";
            this.Student_Button_Server_Edit.UseVisualStyleBackColor = true;
            this.Student_Button_Server_Edit.Click += new System.EventHandler(this.Student_Button_Server_Edit_Click);
            // 
            // Student_Button_SaveExcel
            // 
            this.Student_Button_SaveExcel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Student_Button_SaveExcel.Location = new System.Drawing.Point(24, 282);
            this.Student_Button_SaveExcel.Name = "Student_Button_SaveExcel";
            this.Student_Button_SaveExcel.Size = new System.Drawing.Size(270, 65);
            this.Student_Button_SaveExcel.TabIndex = 8;
            this.Student_Button_SaveExcel.Text = "엑셀 저장하기";
            this.Student_Button_SaveExcel.UseVisualStyleBackColor = true;
            this.Student_Button_SaveExcel.Click += new System.EventHandler(this.Student_Button_SaveExcel_Click);
            // 
            // Student_Button_Server_Add
            // 
            this.Student_Button_Server_Add.ForeColor = System.Drawing.Color.Black;
            this.Student_Button_Server_Add.Location = new System.Drawing.Point(23, 40);
            this.Student_Button_Server_Add.Name = "Student_Button_Server_Add";
            this.Student_Button_Server_Add.Size = new System.Drawing.Size(270, 65);
            this.Student_Button_Server_Add.TabIndex = 5;
            this.Student_Button_Server_Add.Text = "항목 추가";
            this.Student_Button_Server_Add.UseVisualStyleBackColor = true;
            this.Student_Button_Server_Add.Click += new System.EventHandler(this.Student_Button_Server_Add_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Gray;
            this.groupBox7.Controls.Add(this.Student_Button_AllEmployeeSearch);
            this.groupBox7.Controls.Add(this.Student_Button_AllStudentSearch);
            this.groupBox7.Controls.Add(this.Student_Button_AllSearch);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.Student_Button_Search);
            this.groupBox7.Controls.Add(this.Student_TextBox_Search);
            this.groupBox7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox7.Location = new System.Drawing.Point(594, 22);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox7.Size = new System.Drawing.Size(315, 170);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "사번으로 정보를 검색";
            // 
            // Student_Button_AllEmployeeSearch
            // 
            this.Student_Button_AllEmployeeSearch.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Student_Button_AllEmployeeSearch.Location = new System.Drawing.Point(36, 118);
            this.Student_Button_AllEmployeeSearch.Name = "Student_Button_AllEmployeeSearch";
            this.Student_Button_AllEmployeeSearch.Size = new System.Drawing.Size(112, 35);
            this.Student_Button_AllEmployeeSearch.TabIndex = 8;
            this.Student_Button_AllEmployeeSearch.Text = "모든 직원 검색";
            this.Student_Button_AllEmployeeSearch.UseVisualStyleBackColor = true;
            this.Student_Button_AllEmployeeSearch.Click += new System.EventHandler(this.Student_Button_AllEmployeeSearch_Click);
            // 
            // Student_Button_AllStudentSearch
            // 
            this.Student_Button_AllStudentSearch.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Student_Button_AllStudentSearch.Location = new System.Drawing.Point(36, 75);
            this.Student_Button_AllStudentSearch.Name = "Student_Button_AllStudentSearch";
            this.Student_Button_AllStudentSearch.Size = new System.Drawing.Size(112, 35);
            this.Student_Button_AllStudentSearch.TabIndex = 7;
            this.Student_Button_AllStudentSearch.Text = "모든 교육생 검색";
            this.Student_Button_AllStudentSearch.UseVisualStyleBackColor = true;
            this.Student_Button_AllStudentSearch.Click += new System.EventHandler(this.Student_Button_AllStudentSearch_Click);
            // 
            // Student_Button_AllSearch
            // 
            this.Student_Button_AllSearch.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Student_Button_AllSearch.Location = new System.Drawing.Point(164, 75);
            this.Student_Button_AllSearch.Name = "Student_Button_AllSearch";
            this.Student_Button_AllSearch.Size = new System.Drawing.Size(112, 78);
            this.Student_Button_AllSearch.TabIndex = 4;
            this.Student_Button_AllSearch.Text = "모든 인원 검색";
            this.Student_Button_AllSearch.UseVisualStyleBackColor = true;
            this.Student_Button_AllSearch.Click += new System.EventHandler(this.Student_Button_AllSearch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 3;
            // 
            // Student_Button_Search
            // 
            this.Student_Button_Search.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Student_Button_Search.Location = new System.Drawing.Point(213, 39);
            this.Student_Button_Search.Name = "Student_Button_Search";
            this.Student_Button_Search.Size = new System.Drawing.Size(63, 23);
            this.Student_Button_Search.TabIndex = 3;
            this.Student_Button_Search.Text = "검색";
            this.Student_Button_Search.UseVisualStyleBackColor = true;
            this.Student_Button_Search.Click += new System.EventHandler(this.Student_Button_Search_Click);
            // 
            // Student_TextBox_Search
            // 
            this.Student_TextBox_Search.Location = new System.Drawing.Point(36, 40);
            this.Student_TextBox_Search.Name = "Student_TextBox_Search";
            this.Student_TextBox_Search.Size = new System.Drawing.Size(171, 21);
            this.Student_TextBox_Search.TabIndex = 2;
            // 
            // Students_DataGridView_Students
            // 
            this.Students_DataGridView_Students.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Students_DataGridView_Students.BackgroundColor = System.Drawing.Color.Silver;
            this.Students_DataGridView_Students.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Students_DataGridView_Students.Location = new System.Drawing.Point(10, 97);
            this.Students_DataGridView_Students.Name = "Students_DataGridView_Students";
            this.Students_DataGridView_Students.ReadOnly = true;
            this.Students_DataGridView_Students.RowTemplate.Height = 23;
            this.Students_DataGridView_Students.Size = new System.Drawing.Size(568, 481);
            this.Students_DataGridView_Students.TabIndex = 0;
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.Color.Gray;
            this.groupBox13.Controls.Add(this.Student_ComboBox_ClassRoom);
            this.groupBox13.Controls.Add(this.label13);
            this.groupBox13.Controls.Add(this.Student_TextBox_ClassRoom);
            this.groupBox13.Controls.Add(this.Button_RFID_Attendance);
            this.groupBox13.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox13.Location = new System.Drawing.Point(926, 403);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox13.Size = new System.Drawing.Size(243, 175);
            this.groupBox13.TabIndex = 7;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "출석 체크";
            this.groupBox13.Visible = false;
            // 
            // Student_ComboBox_ClassRoom
            // 
            this.Student_ComboBox_ClassRoom.FormattingEnabled = true;
            this.Student_ComboBox_ClassRoom.Location = new System.Drawing.Point(112, 50);
            this.Student_ComboBox_ClassRoom.Name = "Student_ComboBox_ClassRoom";
            this.Student_ComboBox_ClassRoom.Size = new System.Drawing.Size(106, 20);
            this.Student_ComboBox_ClassRoom.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "강의실 코드 :";
            // 
            // Student_TextBox_ClassRoom
            // 
            this.Student_TextBox_ClassRoom.Location = new System.Drawing.Point(112, 50);
            this.Student_TextBox_ClassRoom.Name = "Student_TextBox_ClassRoom";
            this.Student_TextBox_ClassRoom.Size = new System.Drawing.Size(106, 21);
            this.Student_TextBox_ClassRoom.TabIndex = 11;
            // 
            // Button_RFID_Attendance
            // 
            this.Button_RFID_Attendance.ForeColor = System.Drawing.Color.Black;
            this.Button_RFID_Attendance.Location = new System.Drawing.Point(45, 99);
            this.Button_RFID_Attendance.Name = "Button_RFID_Attendance";
            this.Button_RFID_Attendance.Size = new System.Drawing.Size(157, 45);
            this.Button_RFID_Attendance.TabIndex = 10;
            this.Button_RFID_Attendance.Text = "출석체크 시작";
            this.Button_RFID_Attendance.UseVisualStyleBackColor = true;
            this.Button_RFID_Attendance.Click += new System.EventHandler(this.Button_RFID_Attendance_Click);
            // 
            // Tab_Lecture
            // 
            this.Tab_Lecture.BackColor = System.Drawing.Color.Gray;
            this.Tab_Lecture.Controls.Add(this.Trainees_TabControl);
            this.Tab_Lecture.Location = new System.Drawing.Point(4, 22);
            this.Tab_Lecture.Name = "Tab_Lecture";
            this.Tab_Lecture.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Lecture.Size = new System.Drawing.Size(1232, 631);
            this.Tab_Lecture.TabIndex = 2;
            this.Tab_Lecture.Text = "강의 정보";
            // 
            // Trainees_TabControl
            // 
            this.Trainees_TabControl.Controls.Add(this.SubTab_TimeTable);
            this.Trainees_TabControl.Controls.Add(this.SubTab_InfoLecture);
            this.Trainees_TabControl.Controls.Add(this.SubTab_InfoTeacher);
            this.Trainees_TabControl.Location = new System.Drawing.Point(15, 15);
            this.Trainees_TabControl.Name = "Trainees_TabControl";
            this.Trainees_TabControl.SelectedIndex = 0;
            this.Trainees_TabControl.Size = new System.Drawing.Size(1200, 600);
            this.Trainees_TabControl.TabIndex = 0;
            // 
            // SubTab_TimeTable
            // 
            this.SubTab_TimeTable.BackColor = System.Drawing.Color.DarkGray;
            this.SubTab_TimeTable.Controls.Add(this.groupBox10);
            this.SubTab_TimeTable.Location = new System.Drawing.Point(4, 22);
            this.SubTab_TimeTable.Name = "SubTab_TimeTable";
            this.SubTab_TimeTable.Padding = new System.Windows.Forms.Padding(3);
            this.SubTab_TimeTable.Size = new System.Drawing.Size(1192, 574);
            this.SubTab_TimeTable.TabIndex = 0;
            this.SubTab_TimeTable.Text = "시간표 관리";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.DarkGray;
            this.groupBox10.Controls.Add(this.ComboBox_Sort_Tra_1);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Controls.Add(this.Button_Sort_Tra_1_Down);
            this.groupBox10.Controls.Add(this.Trainees_1_ComboBox_Search);
            this.groupBox10.Controls.Add(this.Button_Sort_Tra_1_Up);
            this.groupBox10.Controls.Add(this.Trainees_1_Button_All_Search);
            this.groupBox10.Controls.Add(this.Trainees_1_Button_Search);
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.Trainees_1_Button_Remove);
            this.groupBox10.Controls.Add(this.Trainees_1_Button_Save);
            this.groupBox10.Controls.Add(this.Trainees_1_Button_Add);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.Trainees_1_DataGridView_TimeTable);
            this.groupBox10.ForeColor = System.Drawing.Color.White;
            this.groupBox10.Location = new System.Drawing.Point(10, 15);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox10.Size = new System.Drawing.Size(1175, 550);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "전체 시간표";
            // 
            // ComboBox_Sort_Tra_1
            // 
            this.ComboBox_Sort_Tra_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Sort_Tra_1.FormattingEnabled = true;
            this.ComboBox_Sort_Tra_1.Location = new System.Drawing.Point(498, 24);
            this.ComboBox_Sort_Tra_1.Name = "ComboBox_Sort_Tra_1";
            this.ComboBox_Sort_Tra_1.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Sort_Tra_1.TabIndex = 23;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(458, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 22;
            this.label15.Text = "정렬";
            // 
            // Button_Sort_Tra_1_Down
            // 
            this.Button_Sort_Tra_1_Down.ForeColor = System.Drawing.Color.Blue;
            this.Button_Sort_Tra_1_Down.Location = new System.Drawing.Point(712, 18);
            this.Button_Sort_Tra_1_Down.Name = "Button_Sort_Tra_1_Down";
            this.Button_Sort_Tra_1_Down.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_Tra_1_Down.TabIndex = 1;
            this.Button_Sort_Tra_1_Down.Text = "내림차순";
            this.Button_Sort_Tra_1_Down.UseVisualStyleBackColor = true;
            this.Button_Sort_Tra_1_Down.Click += new System.EventHandler(this.Button_Sort_Tra_1_Down_Click);
            // 
            // Trainees_1_ComboBox_Search
            // 
            this.Trainees_1_ComboBox_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Trainees_1_ComboBox_Search.FormattingEnabled = true;
            this.Trainees_1_ComboBox_Search.Location = new System.Drawing.Point(110, 24);
            this.Trainees_1_ComboBox_Search.Name = "Trainees_1_ComboBox_Search";
            this.Trainees_1_ComboBox_Search.Size = new System.Drawing.Size(121, 20);
            this.Trainees_1_ComboBox_Search.TabIndex = 21;
            // 
            // Button_Sort_Tra_1_Up
            // 
            this.Button_Sort_Tra_1_Up.ForeColor = System.Drawing.Color.Red;
            this.Button_Sort_Tra_1_Up.Location = new System.Drawing.Point(631, 18);
            this.Button_Sort_Tra_1_Up.Name = "Button_Sort_Tra_1_Up";
            this.Button_Sort_Tra_1_Up.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_Tra_1_Up.TabIndex = 0;
            this.Button_Sort_Tra_1_Up.Text = "오름차순";
            this.Button_Sort_Tra_1_Up.UseVisualStyleBackColor = true;
            this.Button_Sort_Tra_1_Up.Click += new System.EventHandler(this.Button_Sort_Tra_1_Up_Click);
            // 
            // Trainees_1_Button_All_Search
            // 
            this.Trainees_1_Button_All_Search.ForeColor = System.Drawing.Color.Black;
            this.Trainees_1_Button_All_Search.Location = new System.Drawing.Point(973, 23);
            this.Trainees_1_Button_All_Search.Name = "Trainees_1_Button_All_Search";
            this.Trainees_1_Button_All_Search.Size = new System.Drawing.Size(189, 24);
            this.Trainees_1_Button_All_Search.TabIndex = 20;
            this.Trainees_1_Button_All_Search.Text = "모든 시간표 정보 검색";
            this.Trainees_1_Button_All_Search.UseVisualStyleBackColor = true;
            this.Trainees_1_Button_All_Search.Click += new System.EventHandler(this.Trainees_1_Button_All_Search_Click);
            // 
            // Trainees_1_Button_Search
            // 
            this.Trainees_1_Button_Search.ForeColor = System.Drawing.Color.Black;
            this.Trainees_1_Button_Search.Location = new System.Drawing.Point(250, 22);
            this.Trainees_1_Button_Search.Name = "Trainees_1_Button_Search";
            this.Trainees_1_Button_Search.Size = new System.Drawing.Size(100, 24);
            this.Trainees_1_Button_Search.TabIndex = 18;
            this.Trainees_1_Button_Search.Text = "검색";
            this.Trainees_1_Button_Search.UseVisualStyleBackColor = true;
            this.Trainees_1_Button_Search.Click += new System.EventHandler(this.Trainees_1_Button_Search_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "강의실로 검색";
            // 
            // Trainees_1_Button_Remove
            // 
            this.Trainees_1_Button_Remove.ForeColor = System.Drawing.Color.Black;
            this.Trainees_1_Button_Remove.Location = new System.Drawing.Point(447, 491);
            this.Trainees_1_Button_Remove.Name = "Trainees_1_Button_Remove";
            this.Trainees_1_Button_Remove.Size = new System.Drawing.Size(288, 51);
            this.Trainees_1_Button_Remove.TabIndex = 15;
            this.Trainees_1_Button_Remove.Text = "선택 항목 삭제";
            this.Trainees_1_Button_Remove.UseVisualStyleBackColor = true;
            this.Trainees_1_Button_Remove.Click += new System.EventHandler(this.Trainees_1_Button_Remove_Click);
            // 
            // Trainees_1_Button_Save
            // 
            this.Trainees_1_Button_Save.ForeColor = System.Drawing.Color.Black;
            this.Trainees_1_Button_Save.Location = new System.Drawing.Point(874, 491);
            this.Trainees_1_Button_Save.Name = "Trainees_1_Button_Save";
            this.Trainees_1_Button_Save.Size = new System.Drawing.Size(288, 51);
            this.Trainees_1_Button_Save.TabIndex = 16;
            this.Trainees_1_Button_Save.Text = "저장하기";
            this.Trainees_1_Button_Save.UseVisualStyleBackColor = true;
            this.Trainees_1_Button_Save.Click += new System.EventHandler(this.Trainees_1_Button_Save_Click);
            // 
            // Trainees_1_Button_Add
            // 
            this.Trainees_1_Button_Add.ForeColor = System.Drawing.Color.Black;
            this.Trainees_1_Button_Add.Location = new System.Drawing.Point(9, 491);
            this.Trainees_1_Button_Add.Name = "Trainees_1_Button_Add";
            this.Trainees_1_Button_Add.Size = new System.Drawing.Size(288, 51);
            this.Trainees_1_Button_Add.TabIndex = 13;
            this.Trainees_1_Button_Add.Text = "항목 추가";
            this.Trainees_1_Button_Add.UseVisualStyleBackColor = true;
            this.Trainees_1_Button_Add.Click += new System.EventHandler(this.Trainees_1_Button_Add_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 12);
            this.label2.TabIndex = 3;
            // 
            // Trainees_1_DataGridView_TimeTable
            // 
            this.Trainees_1_DataGridView_TimeTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Trainees_1_DataGridView_TimeTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Trainees_1_DataGridView_TimeTable.Location = new System.Drawing.Point(9, 56);
            this.Trainees_1_DataGridView_TimeTable.Name = "Trainees_1_DataGridView_TimeTable";
            this.Trainees_1_DataGridView_TimeTable.ReadOnly = true;
            this.Trainees_1_DataGridView_TimeTable.RowTemplate.Height = 23;
            this.Trainees_1_DataGridView_TimeTable.Size = new System.Drawing.Size(1153, 429);
            this.Trainees_1_DataGridView_TimeTable.TabIndex = 1;
            // 
            // SubTab_InfoLecture
            // 
            this.SubTab_InfoLecture.BackColor = System.Drawing.Color.DarkGray;
            this.SubTab_InfoLecture.Controls.Add(this.groupBox12);
            this.SubTab_InfoLecture.Location = new System.Drawing.Point(4, 22);
            this.SubTab_InfoLecture.Name = "SubTab_InfoLecture";
            this.SubTab_InfoLecture.Padding = new System.Windows.Forms.Padding(3);
            this.SubTab_InfoLecture.Size = new System.Drawing.Size(1192, 574);
            this.SubTab_InfoLecture.TabIndex = 1;
            this.SubTab_InfoLecture.Text = "강의 정보 관리";
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.DarkGray;
            this.groupBox12.Controls.Add(this.ComboBox_Sort_Tra_2);
            this.groupBox12.Controls.Add(this.label16);
            this.groupBox12.Controls.Add(this.Button_Sort_Tra_2_Down);
            this.groupBox12.Controls.Add(this.Button_Sort_Tra_2_Up);
            this.groupBox12.Controls.Add(this.Trainees_2_Button_Garbage_Search);
            this.groupBox12.Controls.Add(this.Trainees_2_ComboBox_Search);
            this.groupBox12.Controls.Add(this.Trainees_2_Button_Edit);
            this.groupBox12.Controls.Add(this.Trainees_2_Button_All_Search);
            this.groupBox12.Controls.Add(this.Trainees_2_Button_Remove);
            this.groupBox12.Controls.Add(this.Trainees_2_Button_Save);
            this.groupBox12.Controls.Add(this.Trainees_2_Button_Add);
            this.groupBox12.Controls.Add(this.Trainees_2_Button_Search);
            this.groupBox12.Controls.Add(this.label7);
            this.groupBox12.Controls.Add(this.label5);
            this.groupBox12.Controls.Add(this.Trainees_2_DataGridView_Lecture);
            this.groupBox12.ForeColor = System.Drawing.Color.White;
            this.groupBox12.Location = new System.Drawing.Point(10, 15);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox12.Size = new System.Drawing.Size(1175, 550);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "전체 강의 정보";
            // 
            // ComboBox_Sort_Tra_2
            // 
            this.ComboBox_Sort_Tra_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Sort_Tra_2.FormattingEnabled = true;
            this.ComboBox_Sort_Tra_2.Location = new System.Drawing.Point(525, 24);
            this.ComboBox_Sort_Tra_2.Name = "ComboBox_Sort_Tra_2";
            this.ComboBox_Sort_Tra_2.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Sort_Tra_2.TabIndex = 28;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(488, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 27;
            this.label16.Text = "정렬";
            // 
            // Button_Sort_Tra_2_Down
            // 
            this.Button_Sort_Tra_2_Down.ForeColor = System.Drawing.Color.Blue;
            this.Button_Sort_Tra_2_Down.Location = new System.Drawing.Point(739, 18);
            this.Button_Sort_Tra_2_Down.Name = "Button_Sort_Tra_2_Down";
            this.Button_Sort_Tra_2_Down.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_Tra_2_Down.TabIndex = 25;
            this.Button_Sort_Tra_2_Down.Text = "내림차순";
            this.Button_Sort_Tra_2_Down.UseVisualStyleBackColor = true;
            this.Button_Sort_Tra_2_Down.Click += new System.EventHandler(this.Button_Sort_Tra_2_Down_Click);
            // 
            // Button_Sort_Tra_2_Up
            // 
            this.Button_Sort_Tra_2_Up.ForeColor = System.Drawing.Color.Red;
            this.Button_Sort_Tra_2_Up.Location = new System.Drawing.Point(657, 18);
            this.Button_Sort_Tra_2_Up.Name = "Button_Sort_Tra_2_Up";
            this.Button_Sort_Tra_2_Up.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_Tra_2_Up.TabIndex = 24;
            this.Button_Sort_Tra_2_Up.Text = "오름차순";
            this.Button_Sort_Tra_2_Up.UseVisualStyleBackColor = true;
            this.Button_Sort_Tra_2_Up.Click += new System.EventHandler(this.Button_Sort_Tra_2_Up_Click);
            // 
            // Trainees_2_Button_Garbage_Search
            // 
            this.Trainees_2_Button_Garbage_Search.ForeColor = System.Drawing.Color.Black;
            this.Trainees_2_Button_Garbage_Search.Location = new System.Drawing.Point(854, 23);
            this.Trainees_2_Button_Garbage_Search.Name = "Trainees_2_Button_Garbage_Search";
            this.Trainees_2_Button_Garbage_Search.Size = new System.Drawing.Size(151, 24);
            this.Trainees_2_Button_Garbage_Search.TabIndex = 23;
            this.Trainees_2_Button_Garbage_Search.Text = "날짜가 지난 강의 검색";
            this.Trainees_2_Button_Garbage_Search.UseVisualStyleBackColor = true;
            this.Trainees_2_Button_Garbage_Search.Click += new System.EventHandler(this.Trainees_2_Button_Garbage_Search_Click);
            // 
            // Trainees_2_ComboBox_Search
            // 
            this.Trainees_2_ComboBox_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Trainees_2_ComboBox_Search.FormattingEnabled = true;
            this.Trainees_2_ComboBox_Search.Location = new System.Drawing.Point(118, 24);
            this.Trainees_2_ComboBox_Search.Name = "Trainees_2_ComboBox_Search";
            this.Trainees_2_ComboBox_Search.Size = new System.Drawing.Size(220, 20);
            this.Trainees_2_ComboBox_Search.TabIndex = 22;
            // 
            // Trainees_2_Button_Edit
            // 
            this.Trainees_2_Button_Edit.ForeColor = System.Drawing.Color.Black;
            this.Trainees_2_Button_Edit.Location = new System.Drawing.Point(319, 491);
            this.Trainees_2_Button_Edit.Name = "Trainees_2_Button_Edit";
            this.Trainees_2_Button_Edit.Size = new System.Drawing.Size(200, 51);
            this.Trainees_2_Button_Edit.TabIndex = 14;
            this.Trainees_2_Button_Edit.Text = "선택 항목 수정";
            this.Trainees_2_Button_Edit.UseVisualStyleBackColor = true;
            this.Trainees_2_Button_Edit.Click += new System.EventHandler(this.Trainees_2_Button_Edit_Click);
            // 
            // Trainees_2_Button_All_Search
            // 
            this.Trainees_2_Button_All_Search.ForeColor = System.Drawing.Color.Black;
            this.Trainees_2_Button_All_Search.Location = new System.Drawing.Point(1011, 23);
            this.Trainees_2_Button_All_Search.Name = "Trainees_2_Button_All_Search";
            this.Trainees_2_Button_All_Search.Size = new System.Drawing.Size(151, 24);
            this.Trainees_2_Button_All_Search.TabIndex = 13;
            this.Trainees_2_Button_All_Search.Text = "모든 강의 정보 검색";
            this.Trainees_2_Button_All_Search.UseVisualStyleBackColor = true;
            this.Trainees_2_Button_All_Search.Click += new System.EventHandler(this.Trainees_2_Button_All_Search_Click);
            // 
            // Trainees_2_Button_Remove
            // 
            this.Trainees_2_Button_Remove.ForeColor = System.Drawing.Color.Black;
            this.Trainees_2_Button_Remove.Location = new System.Drawing.Point(635, 491);
            this.Trainees_2_Button_Remove.Name = "Trainees_2_Button_Remove";
            this.Trainees_2_Button_Remove.Size = new System.Drawing.Size(200, 51);
            this.Trainees_2_Button_Remove.TabIndex = 7;
            this.Trainees_2_Button_Remove.Text = "선택 항목 삭제";
            this.Trainees_2_Button_Remove.UseVisualStyleBackColor = true;
            this.Trainees_2_Button_Remove.Click += new System.EventHandler(this.Trainees_2_Button_Remove_Click);
            // 
            // Trainees_2_Button_Save
            // 
            this.Trainees_2_Button_Save.ForeColor = System.Drawing.Color.Black;
            this.Trainees_2_Button_Save.Location = new System.Drawing.Point(962, 491);
            this.Trainees_2_Button_Save.Name = "Trainees_2_Button_Save";
            this.Trainees_2_Button_Save.Size = new System.Drawing.Size(200, 51);
            this.Trainees_2_Button_Save.TabIndex = 8;
            this.Trainees_2_Button_Save.Text = "저장하기";
            this.Trainees_2_Button_Save.UseVisualStyleBackColor = true;
            this.Trainees_2_Button_Save.Click += new System.EventHandler(this.Trainees_2_Button_Save_Click);
            // 
            // Trainees_2_Button_Add
            // 
            this.Trainees_2_Button_Add.ForeColor = System.Drawing.Color.Black;
            this.Trainees_2_Button_Add.Location = new System.Drawing.Point(9, 491);
            this.Trainees_2_Button_Add.Name = "Trainees_2_Button_Add";
            this.Trainees_2_Button_Add.Size = new System.Drawing.Size(200, 51);
            this.Trainees_2_Button_Add.TabIndex = 5;
            this.Trainees_2_Button_Add.Text = "항목 추가";
            this.Trainees_2_Button_Add.UseVisualStyleBackColor = true;
            this.Trainees_2_Button_Add.Click += new System.EventHandler(this.Trainees_2_Button_Add_Click);
            // 
            // Trainees_2_Button_Search
            // 
            this.Trainees_2_Button_Search.ForeColor = System.Drawing.Color.Black;
            this.Trainees_2_Button_Search.Location = new System.Drawing.Point(350, 22);
            this.Trainees_2_Button_Search.Name = "Trainees_2_Button_Search";
            this.Trainees_2_Button_Search.Size = new System.Drawing.Size(100, 24);
            this.Trainees_2_Button_Search.TabIndex = 2;
            this.Trainees_2_Button_Search.Text = "검색";
            this.Trainees_2_Button_Search.UseVisualStyleBackColor = true;
            this.Trainees_2_Button_Search.Click += new System.EventHandler(this.Trainees_2_Button_Search_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "강의명으로 검색";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 12);
            this.label5.TabIndex = 3;
            // 
            // Trainees_2_DataGridView_Lecture
            // 
            this.Trainees_2_DataGridView_Lecture.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Trainees_2_DataGridView_Lecture.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Trainees_2_DataGridView_Lecture.Location = new System.Drawing.Point(9, 57);
            this.Trainees_2_DataGridView_Lecture.Name = "Trainees_2_DataGridView_Lecture";
            this.Trainees_2_DataGridView_Lecture.ReadOnly = true;
            this.Trainees_2_DataGridView_Lecture.RowTemplate.Height = 23;
            this.Trainees_2_DataGridView_Lecture.Size = new System.Drawing.Size(1153, 428);
            this.Trainees_2_DataGridView_Lecture.TabIndex = 4;
            // 
            // SubTab_InfoTeacher
            // 
            this.SubTab_InfoTeacher.BackColor = System.Drawing.Color.DarkGray;
            this.SubTab_InfoTeacher.Controls.Add(this.groupBox8);
            this.SubTab_InfoTeacher.Location = new System.Drawing.Point(4, 22);
            this.SubTab_InfoTeacher.Name = "SubTab_InfoTeacher";
            this.SubTab_InfoTeacher.Padding = new System.Windows.Forms.Padding(3);
            this.SubTab_InfoTeacher.Size = new System.Drawing.Size(1192, 574);
            this.SubTab_InfoTeacher.TabIndex = 2;
            this.SubTab_InfoTeacher.Text = "강사 정보 관리";
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.DarkGray;
            this.groupBox8.Controls.Add(this.ComboBox_Sort_Tra_3);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.Button_Sort_Tra_3_Down);
            this.groupBox8.Controls.Add(this.Button_Sort_Tra_3_Up);
            this.groupBox8.Controls.Add(this.Trainees_3_Button_All_Search);
            this.groupBox8.Controls.Add(this.Trainees_3_Button_Remove);
            this.groupBox8.Controls.Add(this.Trainees_3_Button_Save);
            this.groupBox8.Controls.Add(this.Trainees_3_Button_Add);
            this.groupBox8.Controls.Add(this.Trainees_3_Button_Search);
            this.groupBox8.Controls.Add(this.Trainees_3_TextBox_Search);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.Trainees_3_DataGridView_Teacher);
            this.groupBox8.ForeColor = System.Drawing.Color.White;
            this.groupBox8.Location = new System.Drawing.Point(10, 15);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox8.Size = new System.Drawing.Size(1175, 550);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "전체 강사 정보";
            // 
            // ComboBox_Sort_Tra_3
            // 
            this.ComboBox_Sort_Tra_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Sort_Tra_3.FormattingEnabled = true;
            this.ComboBox_Sort_Tra_3.Location = new System.Drawing.Point(498, 25);
            this.ComboBox_Sort_Tra_3.Name = "ComboBox_Sort_Tra_3";
            this.ComboBox_Sort_Tra_3.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Sort_Tra_3.TabIndex = 32;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(458, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 31;
            this.label17.Text = "정렬";
            // 
            // Button_Sort_Tra_3_Down
            // 
            this.Button_Sort_Tra_3_Down.ForeColor = System.Drawing.Color.Blue;
            this.Button_Sort_Tra_3_Down.Location = new System.Drawing.Point(712, 19);
            this.Button_Sort_Tra_3_Down.Name = "Button_Sort_Tra_3_Down";
            this.Button_Sort_Tra_3_Down.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_Tra_3_Down.TabIndex = 29;
            this.Button_Sort_Tra_3_Down.Text = "내림차순";
            this.Button_Sort_Tra_3_Down.UseVisualStyleBackColor = true;
            this.Button_Sort_Tra_3_Down.Click += new System.EventHandler(this.Button_Sort_Tra_3_Down_Click);
            // 
            // Button_Sort_Tra_3_Up
            // 
            this.Button_Sort_Tra_3_Up.ForeColor = System.Drawing.Color.Red;
            this.Button_Sort_Tra_3_Up.Location = new System.Drawing.Point(631, 19);
            this.Button_Sort_Tra_3_Up.Name = "Button_Sort_Tra_3_Up";
            this.Button_Sort_Tra_3_Up.Size = new System.Drawing.Size(75, 31);
            this.Button_Sort_Tra_3_Up.TabIndex = 28;
            this.Button_Sort_Tra_3_Up.Text = "오름차순";
            this.Button_Sort_Tra_3_Up.UseVisualStyleBackColor = true;
            this.Button_Sort_Tra_3_Up.Click += new System.EventHandler(this.Button_Sort_Tra_3_Up_Click);
            // 
            // Trainees_3_Button_All_Search
            // 
            this.Trainees_3_Button_All_Search.ForeColor = System.Drawing.Color.Black;
            this.Trainees_3_Button_All_Search.Location = new System.Drawing.Point(973, 23);
            this.Trainees_3_Button_All_Search.Name = "Trainees_3_Button_All_Search";
            this.Trainees_3_Button_All_Search.Size = new System.Drawing.Size(189, 24);
            this.Trainees_3_Button_All_Search.TabIndex = 10;
            this.Trainees_3_Button_All_Search.Text = "모든 강사 정보 검색";
            this.Trainees_3_Button_All_Search.UseVisualStyleBackColor = true;
            this.Trainees_3_Button_All_Search.Click += new System.EventHandler(this.Trainees_3_Button_All_Search_Click);
            // 
            // Trainees_3_Button_Remove
            // 
            this.Trainees_3_Button_Remove.ForeColor = System.Drawing.Color.Black;
            this.Trainees_3_Button_Remove.Location = new System.Drawing.Point(447, 491);
            this.Trainees_3_Button_Remove.Name = "Trainees_3_Button_Remove";
            this.Trainees_3_Button_Remove.Size = new System.Drawing.Size(288, 51);
            this.Trainees_3_Button_Remove.TabIndex = 7;
            this.Trainees_3_Button_Remove.Text = "선택 항목 삭제";
            this.Trainees_3_Button_Remove.UseVisualStyleBackColor = true;
            this.Trainees_3_Button_Remove.Click += new System.EventHandler(this.Trainees_3_Button_Remove_Click);
            // 
            // Trainees_3_Button_Save
            // 
            this.Trainees_3_Button_Save.ForeColor = System.Drawing.Color.Black;
            this.Trainees_3_Button_Save.Location = new System.Drawing.Point(874, 491);
            this.Trainees_3_Button_Save.Name = "Trainees_3_Button_Save";
            this.Trainees_3_Button_Save.Size = new System.Drawing.Size(288, 51);
            this.Trainees_3_Button_Save.TabIndex = 8;
            this.Trainees_3_Button_Save.Text = "저장하기";
            this.Trainees_3_Button_Save.UseVisualStyleBackColor = true;
            this.Trainees_3_Button_Save.Click += new System.EventHandler(this.Trainees_3_Button_Save_Click);
            // 
            // Trainees_3_Button_Add
            // 
            this.Trainees_3_Button_Add.ForeColor = System.Drawing.Color.Black;
            this.Trainees_3_Button_Add.Location = new System.Drawing.Point(9, 491);
            this.Trainees_3_Button_Add.Name = "Trainees_3_Button_Add";
            this.Trainees_3_Button_Add.Size = new System.Drawing.Size(288, 51);
            this.Trainees_3_Button_Add.TabIndex = 5;
            this.Trainees_3_Button_Add.Text = "항목 추가";
            this.Trainees_3_Button_Add.UseVisualStyleBackColor = true;
            this.Trainees_3_Button_Add.Click += new System.EventHandler(this.Trainees_3_Button_Add_Click);
            // 
            // Trainees_3_Button_Search
            // 
            this.Trainees_3_Button_Search.ForeColor = System.Drawing.Color.Black;
            this.Trainees_3_Button_Search.Location = new System.Drawing.Point(250, 23);
            this.Trainees_3_Button_Search.Name = "Trainees_3_Button_Search";
            this.Trainees_3_Button_Search.Size = new System.Drawing.Size(100, 24);
            this.Trainees_3_Button_Search.TabIndex = 2;
            this.Trainees_3_Button_Search.Text = "검색";
            this.Trainees_3_Button_Search.UseVisualStyleBackColor = true;
            this.Trainees_3_Button_Search.Click += new System.EventHandler(this.Trainees_3_Button_Search_Click);
            // 
            // Trainees_3_TextBox_Search
            // 
            this.Trainees_3_TextBox_Search.Location = new System.Drawing.Point(119, 25);
            this.Trainees_3_TextBox_Search.Name = "Trainees_3_TextBox_Search";
            this.Trainees_3_TextBox_Search.Size = new System.Drawing.Size(120, 21);
            this.Trainees_3_TextBox_Search.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "강사명으로 검색";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 12);
            this.label4.TabIndex = 3;
            // 
            // Trainees_3_DataGridView_Teacher
            // 
            this.Trainees_3_DataGridView_Teacher.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Trainees_3_DataGridView_Teacher.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Trainees_3_DataGridView_Teacher.Location = new System.Drawing.Point(9, 57);
            this.Trainees_3_DataGridView_Teacher.Name = "Trainees_3_DataGridView_Teacher";
            this.Trainees_3_DataGridView_Teacher.ReadOnly = true;
            this.Trainees_3_DataGridView_Teacher.RowTemplate.Height = 23;
            this.Trainees_3_DataGridView_Teacher.Size = new System.Drawing.Size(1153, 428);
            this.Trainees_3_DataGridView_Teacher.TabIndex = 4;
            // 
            // Tab_Cafeteria
            // 
            this.Tab_Cafeteria.BackColor = System.Drawing.Color.Gray;
            this.Tab_Cafeteria.Controls.Add(this.SubTab_CafeAttendance);
            this.Tab_Cafeteria.Location = new System.Drawing.Point(4, 22);
            this.Tab_Cafeteria.Name = "Tab_Cafeteria";
            this.Tab_Cafeteria.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Cafeteria.Size = new System.Drawing.Size(1232, 631);
            this.Tab_Cafeteria.TabIndex = 3;
            this.Tab_Cafeteria.Text = "식당";
            // 
            // SubTab_CafeAttendance
            // 
            this.SubTab_CafeAttendance.Controls.Add(this.SubTab_CafeStat);
            this.SubTab_CafeAttendance.Location = new System.Drawing.Point(15, 15);
            this.SubTab_CafeAttendance.Name = "SubTab_CafeAttendance";
            this.SubTab_CafeAttendance.SelectedIndex = 0;
            this.SubTab_CafeAttendance.Size = new System.Drawing.Size(1200, 600);
            this.SubTab_CafeAttendance.TabIndex = 1;
            // 
            // SubTab_CafeStat
            // 
            this.SubTab_CafeStat.BackColor = System.Drawing.Color.DarkGray;
            this.SubTab_CafeStat.Controls.Add(this.groupBox11);
            this.SubTab_CafeStat.Controls.Add(this.Cafeteria_Button_Save_Food);
            this.SubTab_CafeStat.Location = new System.Drawing.Point(4, 22);
            this.SubTab_CafeStat.Name = "SubTab_CafeStat";
            this.SubTab_CafeStat.Padding = new System.Windows.Forms.Padding(3);
            this.SubTab_CafeStat.Size = new System.Drawing.Size(1192, 574);
            this.SubTab_CafeStat.TabIndex = 0;
            this.SubTab_CafeStat.Text = "식사 현황";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.Cafeteria_Button_Search_Name);
            this.groupBox11.Controls.Add(this.Cafeteria_TextBox_Search_Name);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.Cafeteria_Button_Search);
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.Cafeteria_DateTable_End);
            this.groupBox11.Controls.Add(this.Cafeteria_DateTable_Start);
            this.groupBox11.Controls.Add(this.label10);
            this.groupBox11.Controls.Add(this.Statistics_1_DataGridView_Food);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(1180, 509);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            // 
            // Cafeteria_Button_Search_Name
            // 
            this.Cafeteria_Button_Search_Name.Location = new System.Drawing.Point(1056, 19);
            this.Cafeteria_Button_Search_Name.Name = "Cafeteria_Button_Search_Name";
            this.Cafeteria_Button_Search_Name.Size = new System.Drawing.Size(98, 23);
            this.Cafeteria_Button_Search_Name.TabIndex = 8;
            this.Cafeteria_Button_Search_Name.Text = "조회";
            this.Cafeteria_Button_Search_Name.UseVisualStyleBackColor = true;
            this.Cafeteria_Button_Search_Name.Click += new System.EventHandler(this.Cafeteria_Button_Search_Name_Click);
            // 
            // Cafeteria_TextBox_Search_Name
            // 
            this.Cafeteria_TextBox_Search_Name.Location = new System.Drawing.Point(899, 21);
            this.Cafeteria_TextBox_Search_Name.Name = "Cafeteria_TextBox_Search_Name";
            this.Cafeteria_TextBox_Search_Name.Size = new System.Drawing.Size(151, 21);
            this.Cafeteria_TextBox_Search_Name.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label12.Location = new System.Drawing.Point(720, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(175, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "식당 이용 횟수 조회(학생 코드)";
            // 
            // Cafeteria_Button_Search
            // 
            this.Cafeteria_Button_Search.Location = new System.Drawing.Point(510, 19);
            this.Cafeteria_Button_Search.Name = "Cafeteria_Button_Search";
            this.Cafeteria_Button_Search.Size = new System.Drawing.Size(98, 23);
            this.Cafeteria_Button_Search.TabIndex = 5;
            this.Cafeteria_Button_Search.Text = "조회";
            this.Cafeteria_Button_Search.UseVisualStyleBackColor = true;
            this.Cafeteria_Button_Search.Click += new System.EventHandler(this.Statistics_Button_Search_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label11.Location = new System.Drawing.Point(298, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "~";
            // 
            // Cafeteria_DateTable_End
            // 
            this.Cafeteria_DateTable_End.Location = new System.Drawing.Point(318, 20);
            this.Cafeteria_DateTable_End.Name = "Cafeteria_DateTable_End";
            this.Cafeteria_DateTable_End.Size = new System.Drawing.Size(172, 21);
            this.Cafeteria_DateTable_End.TabIndex = 3;
            // 
            // Cafeteria_DateTable_Start
            // 
            this.Cafeteria_DateTable_Start.Location = new System.Drawing.Point(120, 20);
            this.Cafeteria_DateTable_Start.Name = "Cafeteria_DateTable_Start";
            this.Cafeteria_DateTable_Start.Size = new System.Drawing.Size(172, 21);
            this.Cafeteria_DateTable_Start.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label10.Location = new System.Drawing.Point(17, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "특정 날짜로 조회";
            // 
            // Statistics_1_DataGridView_Food
            // 
            this.Statistics_1_DataGridView_Food.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Statistics_1_DataGridView_Food.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Statistics_1_DataGridView_Food.Location = new System.Drawing.Point(6, 55);
            this.Statistics_1_DataGridView_Food.Name = "Statistics_1_DataGridView_Food";
            this.Statistics_1_DataGridView_Food.ReadOnly = true;
            this.Statistics_1_DataGridView_Food.RowTemplate.Height = 23;
            this.Statistics_1_DataGridView_Food.Size = new System.Drawing.Size(1168, 448);
            this.Statistics_1_DataGridView_Food.TabIndex = 9;
            // 
            // Cafeteria_Button_Save_Food
            // 
            this.Cafeteria_Button_Save_Food.Location = new System.Drawing.Point(6, 521);
            this.Cafeteria_Button_Save_Food.Name = "Cafeteria_Button_Save_Food";
            this.Cafeteria_Button_Save_Food.Size = new System.Drawing.Size(1180, 47);
            this.Cafeteria_Button_Save_Food.TabIndex = 10;
            this.Cafeteria_Button_Save_Food.Text = "엑셀 파일로 저장하기";
            this.Cafeteria_Button_Save_Food.UseVisualStyleBackColor = true;
            this.Cafeteria_Button_Save_Food.Click += new System.EventHandler(this.Cafeteria_Button_Save_Food_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.BackColor = System.Drawing.Color.Gray;
            this.groupBox22.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox22.Location = new System.Drawing.Point(926, 403);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox22.Size = new System.Drawing.Size(243, 175);
            this.groupBox22.TabIndex = 7;
            this.groupBox22.TabStop = false;
            this.groupBox22.Visible = false;
            // 
            // button12
            // 
            this.button12.ForeColor = System.Drawing.Color.Black;
            this.button12.Location = new System.Drawing.Point(45, 99);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(157, 45);
            this.button12.TabIndex = 10;
            this.button12.Text = "출석체크 시작";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(112, 50);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(106, 21);
            this.textBox2.TabIndex = 11;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(29, 54);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 12;
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(112, 50);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(106, 20);
            this.comboBox2.TabIndex = 13;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Silver;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Location = new System.Drawing.Point(10, 97);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(568, 481);
            this.dataGridView1.TabIndex = 0;
            // 
            // groupBox21
            // 
            this.groupBox21.BackColor = System.Drawing.Color.Gray;
            this.groupBox21.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox21.Location = new System.Drawing.Point(594, 22);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox21.Size = new System.Drawing.Size(315, 129);
            this.groupBox21.TabIndex = 4;
            this.groupBox21.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(36, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(171, 21);
            this.textBox1.TabIndex = 2;
            // 
            // button11
            // 
            this.button11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button11.Location = new System.Drawing.Point(213, 39);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(63, 23);
            this.button11.TabIndex = 3;
            this.button11.Text = "검색";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(25, 115);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(0, 12);
            this.label24.TabIndex = 3;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 37);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(0, 12);
            this.label23.TabIndex = 6;
            // 
            // button10
            // 
            this.button10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button10.Location = new System.Drawing.Point(36, 75);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(240, 32);
            this.button10.TabIndex = 4;
            this.button10.Text = "모든 교육생 검색";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.BackColor = System.Drawing.Color.Gray;
            this.groupBox20.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox20.Location = new System.Drawing.Point(594, 168);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox20.Size = new System.Drawing.Size(315, 410);
            this.groupBox20.TabIndex = 6;
            this.groupBox20.TabStop = false;
            // 
            // button9
            // 
            this.button9.ForeColor = System.Drawing.Color.Black;
            this.button9.Location = new System.Drawing.Point(23, 22);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(271, 88);
            this.button9.TabIndex = 5;
            this.button9.Text = "항목 추가";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button8.Location = new System.Drawing.Point(24, 306);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(270, 88);
            this.button8.TabIndex = 8;
            this.button8.Text = "엑셀 저장하기";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.ForeColor = System.Drawing.Color.Black;
            this.button7.Location = new System.Drawing.Point(24, 117);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(270, 88);
            this.button7.TabIndex = 6;
            this.button7.Text = "선택한 항목 수정";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.ForeColor = System.Drawing.Color.Black;
            this.button6.Location = new System.Drawing.Point(24, 211);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(270, 88);
            this.button6.TabIndex = 7;
            this.button6.Text = "선택한 항목 삭제";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.BackColor = System.Drawing.Color.Gray;
            this.groupBox19.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox19.Location = new System.Drawing.Point(926, 168);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox19.Size = new System.Drawing.Size(243, 410);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(43, 129);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(159, 36);
            this.label22.TabIndex = 0;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button5
            // 
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Location = new System.Drawing.Point(41, 259);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(161, 73);
            this.button5.TabIndex = 9;
            this.button5.Text = "RFID 등록";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(41, 118);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 60);
            this.label21.TabIndex = 10;
            this.label21.Visible = false;
            // 
            // button4
            // 
            this.button4.ForeColor = System.Drawing.Color.Black;
            this.button4.Location = new System.Drawing.Point(41, 259);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(161, 73);
            this.button4.TabIndex = 11;
            this.button4.Text = "학생 강의 목록";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // groupBox18
            // 
            this.groupBox18.BackColor = System.Drawing.Color.Gray;
            this.groupBox18.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox18.Location = new System.Drawing.Point(926, 22);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox18.Size = new System.Drawing.Size(243, 129);
            this.groupBox18.TabIndex = 8;
            this.groupBox18.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(25, 115);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 12);
            this.label20.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 12);
            this.label19.TabIndex = 6;
            // 
            // button3
            // 
            this.button3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button3.Location = new System.Drawing.Point(41, 44);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(161, 52);
            this.button3.TabIndex = 4;
            this.button3.Text = "출석 현황 파악";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.ForeColor = System.Drawing.Color.White;
            this.groupBox17.Location = new System.Drawing.Point(254, 22);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(324, 65);
            this.groupBox17.TabIndex = 11;
            this.groupBox17.TabStop = false;
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Location = new System.Drawing.Point(154, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 31);
            this.button2.TabIndex = 0;
            this.button2.Text = "오름차순";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Blue;
            this.button1.Location = new System.Drawing.Point(235, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 31);
            this.button1.TabIndex = 1;
            this.button1.Text = "내림차순";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(17, 26);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 20);
            this.comboBox1.TabIndex = 23;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(21, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 12);
            this.label18.TabIndex = 12;
            // 
            // MainHomeForm_backup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.TabMaster);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainHomeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "농어촌 관리자 시스템";
            this.TabMaster.ResumeLayout(false);
            this.Tab_Home.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Home_DataGridView_Schedule)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Home_DataGridView_MovieSchedule)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Home_DataGridView_Hardware)).EndInit();
            this.Tab_Student.ResumeLayout(false);
            this.Group_Student_1.ResumeLayout(false);
            this.Group_Student_1.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Students_DataGridView_Students)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.Tab_Lecture.ResumeLayout(false);
            this.Trainees_TabControl.ResumeLayout(false);
            this.SubTab_TimeTable.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Trainees_1_DataGridView_TimeTable)).EndInit();
            this.SubTab_InfoLecture.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Trainees_2_DataGridView_Lecture)).EndInit();
            this.SubTab_InfoTeacher.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Trainees_3_DataGridView_Teacher)).EndInit();
            this.Tab_Cafeteria.ResumeLayout(false);
            this.SubTab_CafeAttendance.ResumeLayout(false);
            this.SubTab_CafeStat.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Statistics_1_DataGridView_Food)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
