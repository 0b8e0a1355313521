/*
 * Shows one student's attendance records for a single day or a date range in a Windows Forms
 * dialog, and can export the grid to an Excel file. The constructor fills the lecture combo box
 * and builds a reverse map from lecture code to lecture name. Button_Check_Click turns the picker
 * values into a whole-day time window and passes it to SearchAttendance. That method posts the
 * student code and window bounds as JSON; on an OK response whose result is not "fail", it hands
 * the parsed list to UpdateView. UpdateView binds the list and rewrites lecture, time and room
 * cells into display text, or shows a one-row placeholder when nothing came back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using RuralSystem.DataUtil;
using RuralSystem.Data;
using RuralSystem.Data.Response;
using RuralSystem.Management;
using RuralSystem.Web;

namespace RuralSystem.Forms
{
    public class StudentSignCheck : Form
    {
        private Data.Student student;
        /// <summary>
        /// Keys are the texts listed in ComboBox_Lecture; the values are what LectureDicRes is
        /// indexed by when UpdateView rewrites LECTURE_CODE cells.
        /// </summary>
        private Dictionary<string, string> LectureDic;
        /// <summary>
        /// Inverse of LectureDic, built in the constructor; if two keys share a value,
        /// Dictionary.Add throws while the form is being constructed.
        /// </summary>
        private Dictionary<string, string> LectureDicRes = null;

        /// <summary>
        /// Holds the list parsed from the last successful response; it is assigned inside the
        /// request callback.
        /// </summary>
        private List<ResAttendance> attdList = null;

        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private ComboBox ComboBox_Lecture;
        private Button Button_Check;
        private GroupBox groupBox2;
        private DataGridView DataGridView_Attendance;
        private Button Button_Save;
        private DateTimePicker DateTimePicker_S1;
        private GroupBox groupBox3;
        private Label Label_Information;
        private Label LabelResult;
        private CheckBox Checkbox_Range;
        private Label LabelDot;
        private DateTimePicker DateTimePicker_S2;

        public StudentSignCheck(Data.Student student, Dictionary<string, string> dictionary)
        {
            InitializeComponent();
            this.student = student;
            LectureDic = dictionary;
            // Index 0 is a prompt entry, so the real lecture keys start at index 1.
            ComboBox_Lecture.Items.Add("-- 강의를 선택해 주세요 --");
            foreach (string key in LectureDic.Keys)
            {
                ComboBox_Lecture.Items.Add(key);
            }
            ComboBox_Lecture.SelectedIndex = 0;
            LectureDicRes = new Dictionary<string, string>();
            foreach (var key in LectureDic.Keys)
            {
                LectureDicRes.Add(LectureDic[key], key);
            }
        }

        private void StudentSignCheck_Load(object sender, EventArgs e)
        {
            // Replaces the designer's sample text with the student passed to the constructor.
            Label_Information.Text = string.Format("학번 : {0}\n\n이름 : {1}\n\n소속 : {2}\n\nRFID : {3}", student.Code, student.Name, student.Department, student.RFID);
            DataGridView_Attendance.ForeColor = Color.Black;

            // The grid is read-only, selects whole rows and allows one selection at a time, so the
            // cell text rewritten by UpdateView is display-only.
            DataGridView_Attendance.ReadOnly = true;
            DataGridView_Attendance.MultiSelect = false;
            DataGridView_Attendance.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void Button_Check_Click(object sender, EventArgs e)
        {
            DateTime T1 = DateTime.Now;
            DateTime T2 = DateTime.Now;

            if (Checkbox_Range.Checked)
            {
                // The time of day set on the pickers is ignored. The window runs from the start
                // day at 00:00:00 to the end day at 23:59:59, so both end days are included.
                T1 = new DateTime(DateTimePicker_S1.Value.Year, DateTimePicker_S1.Value.Month, DateTimePicker_S1.Value.Day, 0, 0, 0);
                T2 = new DateTime(DateTimePicker_S2.Value.Year, DateTimePicker_S2.Value.Month, DateTimePicker_S2.Value.Day, 23, 59, 59);
                
                // Because the times are normalised, picking the same day twice passes this check;
                // only a start day later than the end day is rejected.
                if (T1 > T2)
                {
                    MessageBox.Show("시작일이 종료일보다 느릴 수 없습니다.", "값이 잘못되었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                LabelResult.Text = T1.ToString("yyyy년 MM월 dd일") + " ~ " + T2.ToString("yyyy년 MM월 dd일") + " 출석 현황";
            }
            else
            {
                // Without a range, both bounds fall on the S1 day, covering 00:00:00 through
                // 23:59:59.
                T1 = new DateTime(DateTimePicker_S1.Value.Year, DateTimePicker_S1.Value.Month, DateTimePicker_S1.Value.Day, 0, 0, 0);
                T2 = new DateTime(DateTimePicker_S1.Value.Year, DateTimePicker_S1.Value.Month, DateTimePicker_S1.Value.Day, 23, 59, 59);
                LabelResult.Text = T1.ToString("yyyy년 MM월 dd일 출석 현황");
            }

            SearchAttendance(T1, T2);
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            if (DataGridView_Attendance == null)
            {
                MessageBox.Show("데이터가 없습니다.", "값이 없습니다.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // SaveExcelFile returns 0 when the file was saved, 1 when the dialog was cancelled (no
            // message is shown) and 2 when ExcelManager.Save reported failure.
            switch(SaveExcelFile(DataGridView_Attendance))
            {
                case 0: MessageBox.Show("저장이 완료되었습니다.", "저장"); break;
                case 1: break;
                case 2: MessageBox.Show("엑셀을 저장할 수 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); break;
            }
        }

        private int SaveExcelFile(DataGridView dataGridView)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            // The closing parenthesis sits inside each ToString format string, where it is copied
            // as a literal. Both branches therefore give a bracketed "(start ~ end)" or "(day)"
            // prefix for the suggested file name.
            string dateRange = "(" + (Checkbox_Range.Checked ? DateTimePicker_S1.Value.ToString("yyyy-MM-dd") + " ~ " + DateTimePicker_S2.Value.ToString("yyyy-MM-dd" + ")") : DateTimePicker_S1.Value.ToString("yyyy-MM-dd)"));
            fileDialog.Title = "데이터 시트 엑셀 파일 저장";
            fileDialog.FileName = dateRange + ", " + student.Name + "(" + student.Code +") 출석 데이터";
            fileDialog.DefaultExt = "xlsx";
            fileDialog.Filter = "2007 이상 엑셀 Excel (*.xlsx) | *.xlsx" + "|2003 이하 구형 엑셀 Excel 97-2003 (*.xls) | *.xls";
            fileDialog.InitialDirectory = @"c:\";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = fileDialog.FileName;

                if (!fileName.Equals(""))
                {
                    fileName = fileDialog.FileName;
                }
                // The result of ExcelManager.Save alone decides between return codes 0 and 2.
                if (ExcelManager.Save(fileName, dataGridView))
                {
                    return 0;
                }
                else
                {
                    return 2;
                }
            }
            else
            {
                return 1;
            }
        }

        private void Checkbox_Range_CheckedChanged(object sender, EventArgs e)
        {
            // The second picker and the tilde label appear only in range mode; Button_Check_Click
            // and SaveExcelFile read DateTimePicker_S2 only while the box is checked.
            LabelDot.Visible = DateTimePicker_S2.Visible = Checkbox_Range.Checked;
        }

        public void SearchAttendance(DateTime T1, DateTime T2)
        {
            string[] keySet = { "code", "BeginDate", "EndDate" };
            // The bounds are sent as "yyyy-MM-dd HH:mm:ss" strings under the keys "code",
            // "BeginDate" and "EndDate".
            string[] valueSet = { student.Code, T1.ToString("yyyy-MM-dd HH:mm:ss"), T2.ToString("yyyy-MM-dd HH:mm:ss") };

            string URL = "/attendance/selectGet";
            string Value = JSONUtil.ParseKeyValueToJSON(keySet, valueSet);
            Console.WriteLine("[Request] " + URL + " : " + Value);

            // Only an OK status with a result other than "fail" reaches UpdateView; any other
            // outcome leaves the grid showing its previous contents.
            new Request(URL, Request.Type.POST, Value, delegate (HttpWebResponse res)
            {
                HttpStatusCode httpStatusCode = res.StatusCode;

                if (httpStatusCode == HttpStatusCode.OK)
                {
                    Stream stream = res.GetResponseStream();
                    StreamReader streamReader = new StreamReader(stream);
                    string response = streamReader.ReadToEnd();
                    Console.WriteLine("[Response] " + URL + " : " + response);

                    Result result = JSONUtil.ParseJSONToClass<Result>(response);

                    if (!result.result.Equals("fail"))
                    {
                        attdList = JSONUtil.ParseJSONToListObject<ResAttendance>(response, ResAttendance.GetKey());

                        // A null or empty list is shown as the placeholder row rather than as an
                        // empty grid.
                        if (attdList == null || attdList.Count <= 0)
                        {
                            UpdateView(null);
                            return;
                        }
                        UpdateView(attdList);
                    }
                }
            }, null);
        }

        /// <summary>
        /// Takes Object so that both the attendance list and the placeholder list can be bound
        /// through the same path.
        /// </summary>
        private void UpdateView(Object list)
        {
            if (list == null)
            {
                List<Dummy> dummyList = new List<Dummy>();
                Dummy Dummy = new Dummy();
                Dummy.DummyData = "데이터가 없습니다.";
                dummyList.Add(Dummy);
                // Clearing DataSource first drops the previous binding before the placeholder list
                // is bound.
                DataGridView_Attendance.DataSource = null;
                DataGridView_Attendance.DataSource = dummyList;
                return;
            }

            DataGridView_Attendance.DataSource = null;
            DataGridView_Attendance.DataSource = list;

            // Each block runs only if the bound type produced a column with that name.
            if (DataGridView_Attendance.Columns["STUDENT_CODE"] != null)
            {
                DataGridView_Attendance.Columns["STUDENT_CODE"].HeaderCell.Value = "학생코드(RFID)";
                DataGridView_Attendance.Columns["STUDENT_CODE"].Visible = false;
            }

            if (DataGridView_Attendance.Columns["LECTURE_CODE"] != null)
            {
                DataGridView_Attendance.Columns["LECTURE_CODE"].HeaderCell.Value = "강의명";
                for (int i = 0; i < DataGridView_Attendance.RowCount; i++)
                {
                    // Replaces the code with its lecture name from LectureDicRes; a code missing
                    // from that map throws KeyNotFoundException, and a null cell throws on
                    // ToString.
                    string lectureCode = DataGridView_Attendance["LECTURE_CODE", i].Value.ToString();
                    string lecture = LectureDicRes[lectureCode];
                    DataGridView_Attendance["LECTURE_CODE", i].Value = lecture;
                }
            }

            if (DataGridView_Attendance.Columns["TIME"] != null)
            {
                DataGridView_Attendance.Columns["TIME"].HeaderCell.Value = "출석 시간";
                DataGridView_Attendance.Columns["TIME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                for (int i = 0; i < DataGridView_Attendance.RowCount; i++)
                {
                    string time = DataGridView_Attendance["TIME", i].Value.ToString();
                    // DateTime.Parse uses the current culture. For example, a value at 14:05
                    // becomes the bracketed date followed by the culture's PM designator, "02시
                    // 05분".
                    DataGridView_Attendance["TIME", i].Value = DateTime.Parse(time).ToString("[yyyy년 MM월 dd일], tt hh시 mm분");
                }
            }

            if (DataGridView_Attendance.Columns["CLASS_CODE"] != null)
            {
                DataGridView_Attendance.Columns["CLASS_CODE"].HeaderCell.Value = "강의실";
                DataGridView_Attendance.Columns["CLASS_CODE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                for (int i = 0; i < DataGridView_Attendance.RowCount; i++)
                {
                    string _class = DataGridView_Attendance["CLASS_CODE", i].Value.ToString();

                    // The three named rooms are written back unchanged; any other value gets "호"
                    // appended through string concatenation, so "301" becomes "301호".
                    if (_class.Equals("전산교육실"))
                    {
                        DataGridView_Attendance["CLASS_CODE", i].Value = "전산교육실";
                    }
                    else if (_class.Equals("국제회의실"))
                    {
                        DataGridView_Attendance["CLASS_CODE", i].Value = "국제회의실";
                    }
                    else if (_class.Equals("대강의실"))
                    {
                        DataGridView_Attendance["CLASS_CODE", i].Value = "대강의실";
                    }
                    else
                    {
                        DataGridView_Attendance["CLASS_CODE", i].Value += "호";
                    }
                }
            }
        }

        /// <summary>
        /// Disposes designer-created components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls. ComboBox_Lecture and label1 stay hidden, and DateTimePicker_S2
        /// and LabelDot start hidden until the range box is checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RuralSystem.Forms.StudentSignCheck));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LabelDot = new System.Windows.Forms.Label();
            this.DateTimePicker_S2 = new System.Windows.Forms.DateTimePicker();
            this.Checkbox_Range = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Label_Information = new System.Windows.Forms.Label();
            this.DateTimePicker_S1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ComboBox_Lecture = new System.Windows.Forms.ComboBox();
            this.Button_Check = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LabelResult = new System.Windows.Forms.Label();
            this.DataGridView_Attendance = new System.Windows.Forms.DataGridView();
            this.Button_Save = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Attendance)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LabelDot);
            this.groupBox1.Controls.Add(this.DateTimePicker_S2);
            this.groupBox1.Controls.Add(this.Checkbox_Range);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.DateTimePicker_S1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ComboBox_Lecture);
            this.groupBox1.Controls.Add(this.Button_Check);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(433, 244);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "정보";
            // 
            // LabelDot
            // 
            this.LabelDot.AutoSize = true;
            this.LabelDot.ForeColor = System.Drawing.Color.White;
            this.LabelDot.Location = new System.Drawing.Point(302, 115);
            this.LabelDot.Name = "LabelDot";
            this.LabelDot.Size = new System.Drawing.Size(14, 12);
            this.LabelDot.TabIndex = 11;
            this.LabelDot.Text = "~";
            this.LabelDot.Visible = false;
            // 
            // DateTimePicker_S2
            // 
            this.DateTimePicker_S2.Location = new System.Drawing.Point(221, 129);
            this.DateTimePicker_S2.Name = "DateTimePicker_S2";
            this.DateTimePicker_S2.Size = new System.Drawing.Size(180, 21);
            this.DateTimePicker_S2.TabIndex = 10;
            this.DateTimePicker_S2.Visible = false;
            // 
            // Checkbox_Range
            // 
            this.Checkbox_Range.AutoSize = true;
            this.Checkbox_Range.Location = new System.Drawing.Point(297, 66);
            this.Checkbox_Range.Name = "Checkbox_Range";
            this.Checkbox_Range.Size = new System.Drawing.Size(104, 16);
            this.Checkbox_Range.TabIndex = 9;
            this.Checkbox_Range.Text = "날짜 범위 선택";
            this.Checkbox_Range.UseVisualStyleBackColor = true;
            this.Checkbox_Range.CheckedChanged += new System.EventHandler(this.Checkbox_Range_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Label_Information);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(17, 32);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(166, 188);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "학생 정보";
            // 
            // Label_Information
            // 
            this.Label_Information.AutoSize = true;
            this.Label_Information.Location = new System.Drawing.Point(15, 58);
            this.Label_Information.Name = "Label_Information";
            this.Label_Information.Size = new System.Drawing.Size(89, 84);
            this.Label_Information.TabIndex = 11;
            this.Label_Information.Text = "이름 : 누구누구\r\n\r\n소속 : 누구누구\r\n\r\nRFID : 123123\r\n\r\n학번 : 12093102";
            // 
            // DateTimePicker_S1
            // 
            this.DateTimePicker_S1.Location = new System.Drawing.Point(221, 88);
            this.DateTimePicker_S1.Name = "DateTimePicker_S1";
            this.DateTimePicker_S1.Size = new System.Drawing.Size(180, 21);
            this.DateTimePicker_S1.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LawnGreen;
            this.label2.Location = new System.Drawing.Point(219, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "날짜 선택";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LawnGreen;
            this.label1.Location = new System.Drawing.Point(219, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "강의 선택";
            this.label1.Visible = false;
            // 
            // ComboBox_Lecture
            // 
            this.ComboBox_Lecture.FormattingEnabled = true;
            this.ComboBox_Lecture.Location = new System.Drawing.Point(221, 54);
            this.ComboBox_Lecture.Name = "ComboBox_Lecture";
            this.ComboBox_Lecture.Size = new System.Drawing.Size(180, 20);
            this.ComboBox_Lecture.TabIndex = 1;
            this.ComboBox_Lecture.Visible = false;
            // 
            // Button_Check
            // 
            this.Button_Check.ForeColor = System.Drawing.Color.Black;
            this.Button_Check.Location = new System.Drawing.Point(221, 167);
            this.Button_Check.Name = "Button_Check";
            this.Button_Check.Size = new System.Drawing.Size(180, 37);
            this.Button_Check.TabIndex = 0;
            this.Button_Check.Text = "검색";
            this.Button_Check.UseVisualStyleBackColor = true;
            this.Button_Check.Click += new System.EventHandler(this.Button_Check_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LabelResult);
            this.groupBox2.Controls.Add(this.DataGridView_Attendance);
            this.groupBox2.Controls.Add(this.Button_Save);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(12, 275);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(433, 223);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "정보";
            // 
            // LabelResult
            // 
            this.LabelResult.AutoSize = true;
            this.LabelResult.Location = new System.Drawing.Point(15, 27);
            this.LabelResult.Name = "LabelResult";
            this.LabelResult.Size = new System.Drawing.Size(0, 12);
            this.LabelResult.TabIndex = 4;
            // 
            // DataGridView_Attendance
            // 
            this.DataGridView_Attendance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView_Attendance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Attendance.Location = new System.Drawing.Point(17, 47);
            this.DataGridView_Attendance.Name = "DataGridView_Attendance";
            this.DataGridView_Attendance.RowTemplate.Height = 23;
            this.DataGridView_Attendance.Size = new System.Drawing.Size(397, 110);
            this.DataGridView_Attendance.TabIndex = 3;
            // 
            // Button_Save
            // 
            this.Button_Save.ForeColor = System.Drawing.Color.Black;
            this.Button_Save.Location = new System.Drawing.Point(52, 168);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(323, 41);
            this.Button_Save.TabIndex = 0;
            this.Button_Save.Text = "엑셀 저장";
            this.Button_Save.UseVisualStyleBackColor = true;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // StudentSignCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(457, 510);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StudentSignCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "출석 체크 확인";
            this.Load += new System.EventHandler(this.StudentSignCheck_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Attendance)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
