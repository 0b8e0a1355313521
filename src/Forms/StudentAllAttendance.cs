/*
 * Searches attendance records for one day or a date range, either for one lecture or for all of
 * them, shows them in a grid and can save the grid to an Excel file. The constructor fills the
 * lecture combo box from the lecture dictionary (name to code) with an all-lectures entry at index
 * 0, and builds the reverse code-to-name dictionary. The search button turns the pickers into a
 * start-of-day to end-of-day range, SearchAttendance posts it to /attendance/get, and the response
 * callback stores the parsed list in attdList and calls UpdateView. UpdateView rewrites code
 * columns into readable text, and saving refuses to run until attdList holds data from an earlier
 * search.
 */
using Newtonsoft.Json;
using RuralSystem.Data;
using RuralSystem.Data.Response;
using RuralSystem.DataUtil;
using RuralSystem.Management;
using RuralSystem.Web;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace RuralSystem.Forms
{
    public partial class StudentAllAttendance : Form
    {
        /// <summary>
        /// Maps student code to student name; UpdateView looks up every returned code here.
        /// </summary>
        Dictionary<String, String> StudentDic;
        /// <summary>
        /// Maps lecture name, as shown in the combo box, to lecture code sent in the request.
        /// </summary>
        Dictionary<String, String> LectureDic;
        /// <summary>
        /// Reverse of LectureDic, code to name, used to show lecture names in the grid.
        /// </summary>
        Dictionary<String, String> LectureDicRes;
        
        /// <summary>
        /// Last search result; null until a search succeeds, and Save checks it before writing.
        /// </summary>
        List<ResAttendance> attdList;

        public StudentAllAttendance(Dictionary<string, string> studentDictionary, Dictionary<string, string> lectureDictionary)
        {
            InitializeComponent();
            StudentDic = studentDictionary;
            LectureDic = lectureDictionary;
            ComboBox_Lecture.Items.Add("-- 모든 강의의 데이터 검색 --");
            foreach (String lectureName in LectureDic.Keys)
            {
                ComboBox_Lecture.Items.Add(lectureName);
            }
            // Defaults to the all-lectures entry, which SearchAttendance sends as an empty lecCd.
            ComboBox_Lecture.SelectedIndex = 0;

            LectureDicRes = new Dictionary<string, string>();
            foreach (String lectureName in LectureDic.Keys)
            {
                // Dictionary.Add throws ArgumentException if two lecture names share one code,
                // since codes become keys here.
                LectureDicRes.Add(LectureDic[lectureName], lectureName);
            }
        }

        private void StudentAllAttendance_Load(object sender, EventArgs e)
        {
            DataGridView_Attendance.ForeColor = Color.Black;
            DataGridView_Attendance.ReadOnly = true;
            DataGridView_Attendance.MultiSelect = false;
            DataGridView_Attendance.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }


        private void Button_Check_Click(object sender, EventArgs e)
        {
            DateTime T1;
            DateTime T2;
            if (Checkbox_Range.Checked)
            {
                // In range mode T1 is midnight of S1 and T2 is 23:59:59 of S2, so both end days
                // are included, e.g. the 3rd to the 5th spans three full days.
                T1 = new DateTime(DateTimePicker_S1.Value.Year, DateTimePicker_S1.Value.Month, DateTimePicker_S1.Value.Day, 0, 0, 0);
                T2 = new DateTime(DateTimePicker_S2.Value.Year, DateTimePicker_S2.Value.Month, DateTimePicker_S2.Value.Day, 23, 59, 59);

                // Picking the same day in both pickers passes, since its midnight is earlier than
                // its 23:59:59; only a start day after the end day is rejected.
                if (T1 > T2)
                {
                    MessageBox.Show("시작일이 종료일보다 느릴 수 없습니다.", "값이 잘못되었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                LabelResult.Text = T1.ToString("yyyy년 MM월 dd일") + " ~ " + T2.ToString("yyyy년 MM월 dd일") + " 출석 현황";
            }
            else
            {
                // Single-day mode ignores S2 and covers the whole day chosen in S1.
                T1 = new DateTime(DateTimePicker_S1.Value.Year, DateTimePicker_S1.Value.Month, DateTimePicker_S1.Value.Day, 0, 0, 0);
                T2 = new DateTime(DateTimePicker_S1.Value.Year, DateTimePicker_S1.Value.Month, DateTimePicker_S1.Value.Day, 23, 59, 59);
                LabelResult.Text = T1.ToString("yyyy년 MM월 dd일 출석 현황");
            }

            SearchAttendance(T1,T2);
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            if(attdList == null || attdList.Count <= 0)
            {
                MessageBox.Show("데이터가 없습니다.", "값이 없습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Result 0 means saved and 2 means ExcelManager.Save failed; 1 means the dialog was
            // cancelled, which no case handles, so nothing is shown.
            switch(SaveExcelFile(DataGridView_Attendance))
            {
                case 0:
                    {
                        MessageBox.Show("저장이 완료되었습니다.", "저장");
                        break;
                    }
                case 2:
                    {
                        MessageBox.Show("엑셀을 저장할 수 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
            }
        }

        private int SaveExcelFile(DataGridView dataGridView)
        {
            SaveFileDialog s = new SaveFileDialog();
            // The suggested file name is built from the picker dates in yyyy-MM-dd form, a single
            // date or start~end depending on range mode, followed by the selected lecture text.
            String name = "(" + (Checkbox_Range.Checked ? DateTimePicker_S1.Value.ToString("yyyy-MM-dd") + "~" + DateTimePicker_S2.Value.ToString("yyyy-MM-dd") : DateTimePicker_S1.Value.ToString("yyyy-MM-dd")) + ")";
            s.Title = "데이터 시트 엑셀 파일 저장";
            s.FileName = name + ", " + ComboBox_Lecture.SelectedItem.ToString() + " 출석 데이터";
            s.DefaultExt = "xlsx";
            // Two filter entries, each a description and a pattern separated by a bar: xlsx first,
            // then xls.
            s.Filter = "2007 이상 엑셀 Excel (*.xlsx) | *.xlsx|2003 이하 구형 엑셀 Excel 97-2003 (*.xls) | *.xls";
            s.InitialDirectory = "c:\\users\\downloads";

            if (s.ShowDialog() == DialogResult.OK)
            {
                if (ExcelManager.Save(s.FileName, dataGridView))
                {
                    return 0;
                }
                else
                {
                    return 2;
                }
            }
            return 1;
        }

        private void Checkbox_Range_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment shows the tilde label and the second picker only while range
            // mode is checked.
            LabelDot.Visible = DateTimePicker_S2.Visible = Checkbox_Range.Checked;
        }

        public void SearchAttendance(DateTime T1, DateTime T2)
        {
            String[] paramKey;
            String[] paramValue;
            String json;

            Console.WriteLine("SearchAttendance");
            Console.WriteLine("LectureDic[ComboBox_Lecture.SelectedValue.ToString()] : " + ComboBox_Lecture.SelectedItem.ToString());
            paramKey = new String[3] { "lecCd", "BeginDate", "EndDate" };
            // Index 0 is the all-lectures entry and sends an empty code; other entries are
            // translated from name to code through LectureDic; both times use 24-hour HH.
            if(ComboBox_Lecture.SelectedIndex == 0)
                paramValue = new String[3] { "", T1.ToString("yyyy-MM-dd HH:mm:ss"), T2.ToString("yyyy-MM-dd HH:mm:ss") };
            else
                paramValue = new String[3] { LectureDic[ComboBox_Lecture.SelectedItem.ToString()], T1.ToString("yyyy-MM-dd HH:mm:ss"), T2.ToString("yyyy-MM-dd HH:mm:ss") };
            
            String URL = "/attendance/get";
            json = JSONUtil.ParseKeyValueToJSON(paramKey, paramValue);
            Console.WriteLine("[Request] " + URL + " : " + json);
            // The lambda runs when the response arrives; non-OK statuses are ignored, and a "fail"
            // result returns without touching the grid or attdList.
            new Request(URL, Request.Type.POST, json, (HttpWebResponse res) => {
                HttpStatusCode code = res.StatusCode;
                if (code == HttpStatusCode.OK)
                {
                    String data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                    Console.WriteLine("[Response] " + URL + " : " + data);
                    Result result = JSONUtil.ParseJSONToClass<Result>(data);
                    if (result.result.Equals("fail"))
                    {
                        return;
                    }

                    // An empty result still replaces attdList, so the grid shows the placeholder
                    // and Save refuses to write.
                    attdList = JSONUtil.ParseJSONToListObject<ResAttendance>(data, ResAttendance.GetKey());
                    if (attdList == null || attdList.Count <= 0)
                    {
                        UpdateView(null);
                        return;
                    }
                    UpdateView(attdList);
                }
            });
        }
        
        /// <summary>
        /// Binds the list, or a one-row placeholder for null, then rewrites cells in place; each
        /// column block is guarded so the placeholder skips them all.
        /// </summary>
        private void UpdateView(Object list)
        {
            if (list == null)
            {
                List<Dummy> l = new List<Dummy>();
                Dummy d = new Dummy();
                d.DummyData = "데이터가 없습니다.";
                l.Add(d);
                DataGridView_Attendance.DataSource = null;
                DataGridView_Attendance.DataSource = l;
            }
            else
            {
                DataGridView_Attendance.DataSource = null;
                DataGridView_Attendance.DataSource = list;
            }

            if (DataGridView_Attendance.Columns["STUDENT_CODE"] != null)
            {
                DataGridView_Attendance.Columns["STUDENT_CODE"].HeaderCell.Value = "교육생";
                DataGridView_Attendance.Columns["STUDENT_CODE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                for (int i = 0; i < DataGridView_Attendance.RowCount; i++)
                {
                    String studentCode = DataGridView_Attendance["STUDENT_CODE", i].Value.ToString();
                    // Shown as "name (code)"; a code missing from StudentDic throws
                    // KeyNotFoundException.
                    DataGridView_Attendance["STUDENT_CODE", i].Value = StudentDic[studentCode] + " (" + studentCode + ")";
                }
            }

            if (DataGridView_Attendance.Columns["LECTURE_CODE"] != null)
            {
                DataGridView_Attendance.Columns["LECTURE_CODE"].HeaderCell.Value = "강의명";
                for (int i = 0; i < DataGridView_Attendance.RowCount; i++)
                {
                    String lectureCode = DataGridView_Attendance["LECTURE_CODE", i].Value.ToString();
                    // Indexing throws KeyNotFoundException if the returned code is not in
                    // LectureDicRes.
                    String lectureName = LectureDicRes[lectureCode];
                    DataGridView_Attendance["LECTURE_CODE", i].Value = lectureName;
                }
            }


            if (DataGridView_Attendance.Columns["TIME"] != null)
            {
                DataGridView_Attendance.Columns["TIME"].HeaderCell.Value = "출석 시간";
                DataGridView_Attendance.Columns["TIME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                for (int i = 0; i < DataGridView_Attendance.RowCount; i++)
                {
                    String studentTime = DataGridView_Attendance["TIME", i].Value.ToString();

                    // Parses with the current culture and redisplays in 12-hour form with the tt
                    // AM/PM marker.
                    DataGridView_Attendance["TIME", i].Value = DateTime.Parse(studentTime).ToString("[yyyy년 MM월 dd일], tt hh시 mm분");
                }
            }
            
            if (DataGridView_Attendance.Columns["CLASS_CODE"] != null)
            {
                DataGridView_Attendance.Columns["CLASS_CODE"].HeaderCell.Value = "강의실";
                DataGridView_Attendance.Columns["CLASS_CODE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                for (int i = 0; i < DataGridView_Attendance.RowCount; i++)
                {
                    String val = DataGridView_Attendance["CLASS_CODE", i].Value.ToString();
                    // The three named rooms are kept as they are; any other value gets the 호
                    // suffix, e.g. 301 becomes 301호.
                    if (val.Equals("전산교육실"))
                    {
                        DataGridView_Attendance["CLASS_CODE", i].Value = "전산교육실";
                    }
                    else if(val.Equals("국제회의실"))
                    {
                        DataGridView_Attendance["CLASS_CODE", i].Value = "국제회의실";
                    }
                    else if (val.Equals("대강의실"))
                    {
                        DataGridView_Attendance["CLASS_CODE", i].Value = "대강의실";
                    }
                    else
                    {
                        DataGridView_Attendance["CLASS_CODE", i].Value = DataGridView_Attendance["CLASS_CODE", i].Value + "호";
                    }
                }
            }
        }
    }
}
