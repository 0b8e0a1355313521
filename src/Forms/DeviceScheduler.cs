/*
 * Edits a weekly schedule stored as one JSON object with a string per weekday, kept as
 * schedule.json in a data folder under the parent of the current working directory. LoadJSON reads
 * or seeds that file and binds its single record to a one-row grid whose columns are the weekdays.
 * It also splits each "H:MM ~ H:MM" value into start and end strings kept in _HWDate. Selecting a
 * cell runs SelectedGridChange, which copies that day's times from _HWDate into the hour and
 * minute combo boxes. Apply and Reset build a new record through _HWDate.ReBack for the selected
 * column and write it to the file. They then reload it and invoke the delegate passed to the
 * constructor, so the caller can react to the new schedule.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.Management;

namespace RuralSystem.Forms
{
    public class DeviceScheduler : Form
    {
        /// <summary>
        /// Holds at most one record, because every writer clears it before adding one. It is the
        /// grid's DataSource, so the grid shows a single row with one column per weekday property.
        /// </summary>
        private List<HWScheduleDate> HWScheduleList;
        /// <summary>
        /// Per-day start and end strings such as "9:05", filled by LoadJSON and read by
        /// SelectedGridChange; an unscheduled day holds empty strings. The result of its ReBack is
        /// what Apply and Reset serialize.
        /// </summary>
        private HWDate _HWDate;
        /// <summary>
        /// Column of the last handled selection; Apply and Reset pass its Name ("Sun" to "Sat") as
        /// the day to change. It stays null until SelectedGridChange has run with clickChange true.
        /// </summary>
        private DataGridViewColumn nowSelectedColumn;

        /// <summary>
        /// Column index reselected in row 0 after every LoadJSON, so the user's day stays selected
        /// across a save; it starts at 0, the first column.
        /// </summary>
        private int nowSelectGridIndex;

        /// <summary>
        /// Stored as a plain Delegate and cast back to HardwareControlSetup in TimeEvent. It is
        /// called after the initial load and after each save or reset.
        /// </summary>
        private Delegate hardwareControlSetup;

        private IContainer components;
        private DataGridView HW_DataGridView_Edit;
        private GroupBox groupBox3;
        private Label label3;
        private TextBox HW_Textbox_SelectedDay;
        private Button HW_Button_Apply;
        private Button HW_Button_Reset;
        private Label label1;
        private Label label2;
        private ComboBox HW_Combobox_Start_Hour;
        private ComboBox HW_Combobox_Start_Minute;
        private Label label10;
        private Label label5;
        private Label label7;
        private Label label6;
        private Label label8;
        private Label label9;
        private ComboBox HW_Combobox_End_Minute;
        private ComboBox HW_Combobox_End_Hour;
        private Label label4;

        private bool clickChange = true;

        /// <summary>
        /// Order matters here. The combo boxes must be filled before LoadJSON and the Load handler
        /// set their SelectedIndex, and the grid handle must exist before LoadJSON binds it. The
        /// owner's callback runs once at the end, after the schedule is loaded.
        /// </summary>
        public DeviceScheduler(HardwareControlSetup hardwareControlSetup)
        {
            InitializeComponent();
            this.hardwareControlSetup = hardwareControlSetup;
            _HWDate = new HWDate();
            HWScheduleList = new List<HWScheduleDate>();
            HW_DataGridView_Edit.ForeColor = Color.Black;
            HW_DataGridView_Edit.MultiSelect = false;
            HW_DataGridView_Edit.ReadOnly = true;
            HW_DataGridView_Edit.StandardTab = true;
            // Mono rebuilds the grid's columns when its handle is created: create it before LoadJSON binds it.
            _ = HW_DataGridView_Edit.Handle;
            // Items are the numbers 0 to 23 (and 0 to 59 below) in order, so an item's index
            // equals its value. SelectedGridChange relies on this by assigning parsed hours and
            // minutes straight to SelectedIndex.
            for (int i = 0; i < 24; i++)
            {
                HW_Combobox_Start_Hour.Items.Add(i.ToString());
                HW_Combobox_End_Hour.Items.Add(i.ToString());
            }
            HW_Combobox_Start_Hour.SelectedIndex = HW_Combobox_End_Hour.SelectedIndex = 0;
            for (int i = 0; i < 60; i++)
            {
                HW_Combobox_Start_Minute.Items.Add(i.ToString());
                HW_Combobox_End_Minute.Items.Add(i.ToString());
            }
            HW_Combobox_Start_Minute.SelectedIndex = HW_Combobox_End_Minute.SelectedIndex = 0;
            LoadJSON();
            TimeEvent();
        }

        /// <summary>
        /// SelectionChanged is subscribed only here, after the constructor's LoadJSON has bound the
        /// grid. The direct call then fills the day text box and combo boxes for the cell LoadJSON
        /// selected.
        /// </summary>
        private void DeviceScheduler_Load(object sender, EventArgs e)
        {
            HW_DataGridView_Edit.SelectionChanged += (s, arg) =>
            {
                System.Console.WriteLine("before : " + nowSelectGridIndex);
                SelectedGridChange();
                System.Console.WriteLine("after : " + nowSelectGridIndex);
            };
            SelectedGridChange();
        }

        /// <summary>
        /// Writes the combo box times into the selected cell and saves the week. Example: hour 9,
        /// minute 5 to hour 18, minute 30 gives "9:05 ~ 18:30"; hours are not padded, minutes below
        /// 10 are.
        /// </summary>
        private void HW_Button_Apply_Click(object sender, EventArgs e)
        {
            string hourStart = HW_Combobox_Start_Hour.SelectedItem.ToString();
            string minuteStart = HW_Combobox_Start_Minute.SelectedItem.ToString();
            if (int.Parse(HW_Combobox_Start_Minute.SelectedItem.ToString()) < 10)
            {
                minuteStart = minuteStart.Insert(0, "0");
            }

            string hourEnd = HW_Combobox_End_Hour.SelectedItem.ToString();
            string minuteEnd = HW_Combobox_End_Minute.SelectedItem.ToString();
            if (int.Parse(HW_Combobox_End_Minute.SelectedItem.ToString()) < 10)
            {
                minuteEnd = minuteEnd.Insert(0, "0");
            }
            String start = hourStart + ":" + minuteStart;
            String end = hourEnd + ":" + minuteEnd;
            // DateTime.Parse of "9:05" gives today at 09:05, so the comparison is on time of day.
            // Equal or reversed times, such as 18:00 to 9:00, are rejected before anything is
            // saved.
            DateTime selectedStart = DateTime.Parse(start);
            DateTime selectedEnd = DateTime.Parse(end);
            if (DateTime.Compare(selectedStart, selectedEnd) >= 0)
            {
                MessageBox.Show("시작 시간이 종료 시간보다 같거나 빠를 수 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var date = start + " ~ " + end;
            // Any exception in this block, including one from a null CurrentCell or
            // nowSelectedColumn, ends in the same warning box.
            try
            {
                int nowRowIndex = HW_DataGridView_Edit.CurrentCell.RowIndex;
                int nowCellIndex = HW_DataGridView_Edit.CurrentCell.ColumnIndex;
                var col = HW_DataGridView_Edit.Columns[nowCellIndex];
                var cell = HW_DataGridView_Edit[nowCellIndex, nowRowIndex];
                cell.Value = date;
                // ReBack receives the new value and the column name. Its result replaces the whole
                // list and is the object written to schedule.json, then LoadJSON rereads the file
                // so the grid and _HWDate match what was saved.
                var data = _HWDate.ReBack(date, nowSelectedColumn.Name);
                HWScheduleList.Clear();
                HWScheduleList.Add(data);
                // The path is the current working directory's parent plus \data, the same folder
                // LoadJSON reads, so it depends on where the process was started.
                var path = Directory.GetParent(Directory.GetCurrentDirectory()) + "\\data";
                string json = JSONUtil.ParseObjectToJSON(data);

                Console.WriteLine("json : " + json);
                FileManager.WriteFile(path, "schedule.json", json);
                LoadJSON();
                TimeEvent();
            }
            catch
            {
                MessageBox.Show("스케줄을 저장하지 못했습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the selected day by passing an empty value to ReBack, then saves, reloads and
        /// notifies the same way Apply does. Unlike Apply, it catches nothing.
        /// </summary>
        private void HW_Button_Reset_Click(object sender, EventArgs e)
        {
            int nowRowIndex = HW_DataGridView_Edit.CurrentCell.RowIndex;
            int nowCellIndex = HW_DataGridView_Edit.CurrentCell.ColumnIndex;
            var col = HW_DataGridView_Edit.Columns[nowCellIndex];
            var cell = HW_DataGridView_Edit[nowCellIndex, nowRowIndex];
            var data = _HWDate.ReBack("", nowSelectedColumn.Name);
            HWScheduleList.Clear();
            HWScheduleList.Add(data);
            var path = Directory.GetParent(Directory.GetCurrentDirectory()) + "\\data";
            string json = JSONUtil.ParseObjectToJSON(data);

            Console.WriteLine("json : " + json);
            FileManager.WriteFile(path, "schedule.json", json);
            LoadJSON();
            TimeEvent();
        }

        /// <summary>
        /// Rebuilds all view state from schedule.json: the bound list, the grid and the per-day
        /// strings in _HWDate. It then reselects column nowSelectGridIndex. Apply and Reset call it
        /// right after writing, so the form shows what the file holds.
        /// </summary>
        public void LoadJSON()
        {
            // Rebinding the grid below raises SelectionChanged. While this is false,
            // SelectedGridChange ignores those events, so it never reads _HWDate before the code
            // below has refilled it. It is set back to true at the end of the load.
            clickChange = false;
            var path = Directory.GetParent(Directory.GetCurrentDirectory()) + "\\data";

            string json = "";
            using (StreamReader read = FileManager.ReadFile(path, "schedule.json"))
            {
                json = read.ReadToEnd();
                Console.WriteLine("json : " + json);
            }
            // An empty file is seeded with an object whose seven days are all empty strings and
            // then read back. That way the parsing below sees the same JSON the file holds.
            if (json == null || json.Equals(""))
            {
                var temp = "{\"Sun\":\"\",\"Mon\":\"\",\"Tue\":\"\",\"Wed\":\"\",\"Thu\":\"\",\"Fri\":\"\",\"Sat\":\"\"}";
                FileManager.WriteFile(path, "schedule.json", temp);
                using (StreamReader read = FileManager.ReadFile(path, "schedule.json"))
                {
                    json = read.ReadToEnd();
                    Console.WriteLine("json : " + json);
                }
            }
            Console.WriteLine("여기");
            var scheduleData = JSONUtil.ParseJSONToObject<HWScheduleDate>(json);
            // When parsing yields null, a blank record is shown instead and _HWDate keeps whatever
            // it held before; clickChange is restored on this path too before returning.
            if (scheduleData == null)
            {
                scheduleData = new HWScheduleDate();
                HWScheduleList.Clear();
                HWScheduleList.Add(scheduleData);
                UpdateView(HWScheduleList);
                HW_DataGridView_Edit[nowSelectGridIndex, 0].Selected = true;
                clickChange = true;
                return;
            }
            HWScheduleList.Clear();
            HWScheduleList.Add(scheduleData);
            HW_DataGridView_Edit.DataSource = HWScheduleList;
            UpdateView(HWScheduleList);

            // Dropping " ~" turns "9:05 ~ 18:30" into "9:05 18:30", so one space separates start
            // from end.
            string sun = scheduleData.Sun.Replace(" ~", "");
            string mon = scheduleData.Mon.Replace(" ~", "");
            string tue = scheduleData.Tue.Replace(" ~", "");
            string wed = scheduleData.Wed.Replace(" ~", "");
            string thu = scheduleData.Thu.Replace(" ~", "");
            string fri = scheduleData.Fri.Replace(" ~", "");
            string sat = scheduleData.Sat.Replace(" ~", "");
            int startIndex = 0, lastIndex = 0;

            // Example: "9:05 18:30" has its space at 4, so Substring(0, 4) is "9:05". The
            // post-increment moves lastIndex to 5, and Substring(5) is "18:30". Each day below is
            // split the same way.
            if (!sun.Equals(""))
            {
                startIndex = 0;
                lastIndex = sun.IndexOf(" ");
                _HWDate.SunStart = sun.Substring(startIndex, lastIndex++);
                startIndex = lastIndex;
                _HWDate.SunEnd = sun.Substring(startIndex);
            }
            else
            {
                _HWDate.SunStart = "";
                _HWDate.SunEnd = "";
            }
            if (!mon.Equals(""))
            {
                startIndex = 0;
                lastIndex = mon.IndexOf(" ");
                _HWDate.MonStart = mon.Substring(startIndex, lastIndex++);
                startIndex = lastIndex;
                _HWDate.MonEnd = mon.Substring(startIndex);
            }
            else
            {
                _HWDate.MonStart = "";
                _HWDate.MonEnd = "";
            }
            if (!tue.Equals(""))
            {
                startIndex = 0;
                lastIndex = tue.IndexOf(" ");
                _HWDate.TueStart = tue.Substring(startIndex, lastIndex++);
                startIndex = lastIndex;
                _HWDate.TueEnd = tue.Substring(startIndex);
            }
            else
            {
                _HWDate.TueStart = "";
                _HWDate.TueEnd = "";
            }
            if (!wed.Equals(""))
            {
                startIndex = 0;
                lastIndex = wed.IndexOf(" ");
                _HWDate.WedStart = wed.Substring(startIndex, lastIndex++);
                startIndex = lastIndex;
                _HWDate.WedEnd = wed.Substring(startIndex);
            }
            else
            {
                _HWDate.WedStart = "";
                _HWDate.WedEnd = "";
            }
            if (!thu.Equals(""))
            {
                startIndex = 0;
                lastIndex = thu.IndexOf(" ");
                _HWDate.ThuStart = thu.Substring(startIndex, lastIndex++);
                startIndex = lastIndex;
                _HWDate.ThuEnd = thu.Substring(startIndex);
            }
            else
            {
                _HWDate.ThuStart = "";
                _HWDate.ThuEnd = "";
            }
            if (!fri.Equals(""))
            {
                startIndex = 0;
                lastIndex = fri.IndexOf(" ");
                _HWDate.FriStart = fri.Substring(startIndex, lastIndex++);
                startIndex = lastIndex;
                _HWDate.FriEnd = fri.Substring(startIndex);
            }
            else
            {
                _HWDate.FriStart = "";
                _HWDate.FriEnd = "";
            }
            if (!sat.Equals(""))
            {
                startIndex = 0;
                lastIndex = sat.IndexOf(" ");
                _HWDate.SatStart = sat.Substring(startIndex, lastIndex++);
                startIndex = lastIndex;
                _HWDate.SatEnd = sat.Substring(startIndex);
            }
            else
            {
                _HWDate.SatStart = "";
                _HWDate.SatEnd = "";
            }
            // Reselecting the remembered column keeps the user's day highlighted after a save. Any
            // SelectionChanged this raises is still ignored, because clickChange is restored only
            // on the next line.
            HW_DataGridView_Edit[nowSelectGridIndex, 0].Selected = true;
            clickChange = true;
        }

        /// <summary>
        /// Casts the stored delegate back to HardwareControlSetup and calls it synchronously on the
        /// calling thread; the constructor accepts only that type, so the cast matches.
        /// </summary>
        public void TimeEvent()
        {
            ((HardwareControlSetup)hardwareControlSetup).Invoke();
        }

        /// <summary>
        /// Copies the selected day's times from _HWDate into the four combo boxes and shows the day
        /// name, Sunday and Saturday in red and the rest in black. It remembers the column in
        /// nowSelectedColumn and nowSelectGridIndex for Apply, Reset and LoadJSON.
        /// </summary>
        public void SelectedGridChange()
        {
            if (!clickChange) return;
            // Every error is swallowed. For a day with no schedule, IndexOf(":") returns -1 and
            // Substring(0, -1) throws, so the day name updates but the combo boxes keep their
            // previous values.
            try
            {
                int nowRowIndex = HW_DataGridView_Edit.CurrentCell.RowIndex;
                int nowCellIndex = HW_DataGridView_Edit.CurrentCell.ColumnIndex;

                nowSelectGridIndex = HW_DataGridView_Edit.CurrentCell.ColumnIndex;
                this.nowSelectedColumn = HW_DataGridView_Edit.Columns[nowCellIndex];
                Console.WriteLine(nowSelectGridIndex);
                Console.WriteLine(nowSelectedColumn);
                var cell = HW_DataGridView_Edit[nowCellIndex, nowRowIndex];

                int startIndex = 0;
                string selectedDay = "";
                // Column names are the bound property names, so a column not named Sun to Sat
                // matches no case and changes nothing beyond the fields set above.
                switch (nowSelectedColumn.Name)
                {
                    case "Sun":
                        selectedDay = "일요일";
                        HW_Textbox_SelectedDay.ForeColor = Color.Red;
                        HW_Textbox_SelectedDay.Text = selectedDay;
                        startIndex = _HWDate.SunStart.IndexOf(":");
                        // Example: "9:05" has ':' at 1, so Substring(0, 1) is "9", giving hour
                        // index 9. The post-increment moves to 2, and Substring(2) is "05", giving
                        // minute index 5. Each other day repeats this.
                        HW_Combobox_Start_Hour.SelectedIndex = int.Parse(_HWDate.SunStart.Substring(0, startIndex++));
                        HW_Combobox_Start_Minute.SelectedIndex = int.Parse(_HWDate.SunStart.Substring(startIndex));
                        startIndex = _HWDate.SunEnd.IndexOf(":");
                        HW_Combobox_End_Hour.SelectedIndex = int.Parse(_HWDate.SunEnd.Substring(0, startIndex++));
                        HW_Combobox_End_Minute.SelectedIndex = int.Parse(_HWDate.SunEnd.Substring(startIndex));
                        break;
                    case "Mon":
                        selectedDay = "월요일";
                        HW_Textbox_SelectedDay.ForeColor = Color.Black;
                        HW_Textbox_SelectedDay.Text = selectedDay;
                        startIndex = _HWDate.MonStart.IndexOf(":");
                        HW_Combobox_Start_Hour.SelectedIndex = int.Parse(_HWDate.MonStart.Substring(0, startIndex++));
                        HW_Combobox_Start_Minute.SelectedIndex = int.Parse(_HWDate.MonStart.Substring(startIndex));
                        startIndex = _HWDate.MonEnd.IndexOf(":");
                        HW_Combobox_End_Hour.SelectedIndex = int.Parse(_HWDate.MonEnd.Substring(0, startIndex++));
                        HW_Combobox_End_Minute.SelectedIndex = int.Parse(_HWDate.MonEnd.Substring(startIndex));
                        break;
                    case "Tue":
                        selectedDay = "화요일";
                        HW_Textbox_SelectedDay.ForeColor = Color.Black;
                        HW_Textbox_SelectedDay.Text = selectedDay;
                        startIndex = _HWDate.TueStart.IndexOf(":");
                        HW_Combobox_Start_Hour.SelectedIndex = int.Parse(_HWDate.TueStart.Substring(0, startIndex++));
                        HW_Combobox_Start_Minute.SelectedIndex = int.Parse(_HWDate.TueStart.Substring(startIndex));
                        startIndex = _HWDate.TueEnd.IndexOf(":");
                        HW_Combobox_End_Hour.SelectedIndex = int.Parse(_HWDate.TueEnd.Substring(0, startIndex++));
                        HW_Combobox_End_Minute.SelectedIndex = int.Parse(_HWDate.TueEnd.Substring(startIndex));
                        break;
                    case "Wed":
                        selectedDay = "수요일";
                        HW_Textbox_SelectedDay.ForeColor = Color.Black;
                        HW_Textbox_SelectedDay.Text = selectedDay;
                        startIndex = _HWDate.WedStart.IndexOf(":");
                        HW_Combobox_Start_Hour.SelectedIndex = int.Parse(_HWDate.WedStart.Substring(0, startIndex++));
                        HW_Combobox_Start_Minute.SelectedIndex = int.Parse(_HWDate.WedStart.Substring(startIndex));
                        startIndex = _HWDate.WedEnd.IndexOf(":");
                        HW_Combobox_End_Hour.SelectedIndex = int.Parse(_HWDate.WedEnd.Substring(0, startIndex++));
                        HW_Combobox_End_Minute.SelectedIndex = int.Parse(_HWDate.WedEnd.Substring(startIndex));
                        break;
                    case "Thu":
                        selectedDay = "목요일";
                        HW_Textbox_SelectedDay.ForeColor = Color.Black;
                        HW_Textbox_SelectedDay.Text = selectedDay;
                        startIndex = _HWDate.ThuStart.IndexOf(":");
                        HW_Combobox_Start_Hour.SelectedIndex = int.Parse(_HWDate.ThuStart.Substring(0, startIndex++));
                        HW_Combobox_Start_Minute.SelectedIndex = int.Parse(_HWDate.ThuStart.Substring(startIndex));
                        startIndex = _HWDate.ThuEnd.IndexOf(":");
                        HW_Combobox_End_Hour.SelectedIndex = int.Parse(_HWDate.ThuEnd.Substring(0, startIndex++));
                        HW_Combobox_End_Minute.SelectedIndex = int.Parse(_HWDate.ThuEnd.Substring(startIndex));
                        break;
                    case "Fri":
                        selectedDay = "금요일";
                        HW_Textbox_SelectedDay.ForeColor = Color.Black;
                        HW_Textbox_SelectedDay.Text = selectedDay;
                        startIndex = _HWDate.FriStart.IndexOf(":");
                        HW_Combobox_Start_Hour.SelectedIndex = int.Parse(_HWDate.FriStart.Substring(0, startIndex++));
                        HW_Combobox_Start_Minute.SelectedIndex = int.Parse(_HWDate.FriStart.Substring(startIndex));
                        startIndex = _HWDate.FriEnd.IndexOf(":");
                        HW_Combobox_End_Hour.SelectedIndex = int.Parse(_HWDate.FriEnd.Substring(0, startIndex++));
                        HW_Combobox_End_Minute.SelectedIndex = int.Parse(_HWDate.FriEnd.Substring(startIndex));
                        break;
                    case "Sat":
                        selectedDay = "토요일";
                        HW_Textbox_SelectedDay.ForeColor = Color.Red;
                        HW_Textbox_SelectedDay.Text = selectedDay;
                        startIndex = _HWDate.SatStart.IndexOf(":");
                        HW_Combobox_Start_Hour.SelectedIndex = int.Parse(_HWDate.SatStart.Substring(0, startIndex++));
                        HW_Combobox_Start_Minute.SelectedIndex = int.Parse(_HWDate.SatStart.Substring(startIndex));
                        startIndex = _HWDate.SatEnd.IndexOf(":");
                        HW_Combobox_End_Hour.SelectedIndex = int.Parse(_HWDate.SatEnd.Substring(0, startIndex++));
                        HW_Combobox_End_Minute.SelectedIndex = int.Parse(_HWDate.SatEnd.Substring(startIndex));
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Assigning null first makes the grid drop and regenerate its columns even when the same
        /// list instance is passed again. The weekday headers are then replaced with Korean day
        /// names, each set only if binding produced that column.
        /// </summary>
        private void UpdateView(Object data)
        {
            Console.WriteLine("Update View");
            HW_DataGridView_Edit.DataSource = null;
            HW_DataGridView_Edit.DataSource = data;
            if (HW_DataGridView_Edit.Columns["Sun"] != null)
            {
                HW_DataGridView_Edit.Columns["Sun"].HeaderCell.Value = "일요일";
            }
            if (HW_DataGridView_Edit.Columns["Mon"] != null)
            {
                HW_DataGridView_Edit.Columns["Mon"].HeaderCell.Value = "월요일";
            }
            if (HW_DataGridView_Edit.Columns["Tue"] != null)
            {
                HW_DataGridView_Edit.Columns["Tue"].HeaderCell.Value = "화요일";
            }
            if (HW_DataGridView_Edit.Columns["Wed"] != null)
            {
                HW_DataGridView_Edit.Columns["Wed"].HeaderCell.Value = "수요일";
            }
            if (HW_DataGridView_Edit.Columns["Thu"] != null)
            {
                HW_DataGridView_Edit.Columns["Thu"].HeaderCell.Value = "목요일";
            }
            if (HW_DataGridView_Edit.Columns["Fri"] != null)
            {
                HW_DataGridView_Edit.Columns["Fri"].HeaderCell.Value = "금요일";
            }
            if (HW_DataGridView_Edit.Columns["Sat"] != null)
            {
                HW_DataGridView_Edit.Columns["Sat"].HeaderCell.Value = "토요일";
            }
        }

        /// <summary>
        /// Disposes the form's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and layout and wires the Apply and Reset Click handlers and the
        /// form's Load event. The time combo boxes use DropDownList, so only the listed numbers can
        /// be chosen and Apply's SelectedItem values parse as integers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceScheduler));
            this.HW_DataGridView_Edit = new DataGridView();
            this.groupBox3 = new GroupBox();
            this.label3 = new Label();
            this.HW_Textbox_SelectedDay = new TextBox();
            this.HW_Button_Apply = new Button();
            this.HW_Button_Reset = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.HW_Combobox_Start_Hour = new ComboBox();
            this.HW_Combobox_Start_Minute = new ComboBox();
            this.label10 = new Label();
            this.label5 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.HW_Combobox_End_Minute = new ComboBox();
            this.HW_Combobox_End_Hour = new ComboBox();
            this.label4 = new Label();
            ((ISupportInitialize)this.HW_DataGridView_Edit).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HW_DataGridView_Edit
            // 
            this.HW_DataGridView_Edit.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.HW_DataGridView_Edit.BackgroundColor = Color.Silver;
            this.HW_DataGridView_Edit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HW_DataGridView_Edit.Location = new Point(21, 47);
            this.HW_DataGridView_Edit.Name = "HW_DataGridView_Edit";
            this.HW_DataGridView_Edit.ReadOnly = true;
            this.HW_DataGridView_Edit.RowTemplate.Height = 23;
            this.HW_DataGridView_Edit.Size = new Size(689, 44);
            this.HW_DataGridView_Edit.TabIndex = 15;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.HW_Textbox_SelectedDay);
            this.groupBox3.Controls.Add(this.HW_Button_Apply);
            this.groupBox3.Controls.Add(this.HW_Button_Reset);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.HW_Combobox_Start_Hour);
            this.groupBox3.Controls.Add(this.HW_Combobox_Start_Minute);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.HW_Combobox_End_Minute);
            this.groupBox3.Controls.Add(this.HW_Combobox_End_Hour);
            this.groupBox3.ForeColor = Color.White;
            this.groupBox3.Location = new Point(21, 112);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(689, 158);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "설정";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.LawnGreen;
            this.label3.Location = new Point(147, 127);
            this.label3.Name = "label3";
            this.label3.Size = new Size(253, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "※ 시간을 변경하고 반드시 적용을 눌러주세요";
            // 
            // HW_Textbox_SelectedDay
            // 
            this.HW_Textbox_SelectedDay.BackColor = SystemColors.ControlLight;
            this.HW_Textbox_SelectedDay.ForeColor = Color.Cyan;
            this.HW_Textbox_SelectedDay.Location = new Point(100, 23);
            this.HW_Textbox_SelectedDay.Name = "HW_Textbox_SelectedDay";
            this.HW_Textbox_SelectedDay.ReadOnly = true;
            this.HW_Textbox_SelectedDay.Size = new Size(88, 21);
            this.HW_Textbox_SelectedDay.TabIndex = 30;
            // 
            // HW_Button_Apply
            // 
            this.HW_Button_Apply.ForeColor = Color.Black;
            this.HW_Button_Apply.Location = new Point(525, 95);
            this.HW_Button_Apply.Name = "HW_Button_Apply";
            this.HW_Button_Apply.Size = new Size(145, 44);
            this.HW_Button_Apply.TabIndex = 10;
            this.HW_Button_Apply.Text = "적용";
            this.HW_Button_Apply.UseVisualStyleBackColor = true;
            this.HW_Button_Apply.Click += new EventHandler(this.HW_Button_Apply_Click);
            // 
            // HW_Button_Reset
            // 
            this.HW_Button_Reset.ForeColor = Color.Black;
            this.HW_Button_Reset.Location = new Point(525, 28);
            this.HW_Button_Reset.Name = "HW_Button_Reset";
            this.HW_Button_Reset.Size = new Size(145, 44);
            this.HW_Button_Reset.TabIndex = 5;
            this.HW_Button_Reset.Text = "현재 요일 예약 취소";
            this.HW_Button_Reset.UseVisualStyleBackColor = true;
            this.HW_Button_Reset.Click += new EventHandler(this.HW_Button_Reset_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(87, 76);
            this.label1.Name = "label1";
            this.label1.Size = new Size(73, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "전원 킬 시간";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(25, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 12);
            this.label2.TabIndex = 29;
            this.label2.Text = "선택한 요일";
            // 
            // HW_Combobox_Start_Hour
            // 
            this.HW_Combobox_Start_Hour.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HW_Combobox_Start_Hour.FormattingEnabled = true;
            this.HW_Combobox_Start_Hour.Location = new Point(89, 95);
            this.HW_Combobox_Start_Hour.Name = "HW_Combobox_Start_Hour";
            this.HW_Combobox_Start_Hour.Size = new Size(56, 20);
            this.HW_Combobox_Start_Hour.TabIndex = 19;
            // 
            // HW_Combobox_Start_Minute
            // 
            this.HW_Combobox_Start_Minute.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HW_Combobox_Start_Minute.FormattingEnabled = true;
            this.HW_Combobox_Start_Minute.Location = new Point(177, 95);
            this.HW_Combobox_Start_Minute.Name = "HW_Combobox_Start_Minute";
            this.HW_Combobox_Start_Minute.Size = new Size(56, 20);
            this.HW_Combobox_Start_Minute.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(267, 100);
            this.label10.Name = "label10";
            this.label10.Size = new Size(14, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "~";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(147, 100);
            this.label5.Name = "label5";
            this.label5.Size = new Size(17, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "시";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(446, 100);
            this.label7.Name = "label7";
            this.label7.Size = new Size(17, 12);
            this.label7.TabIndex = 27;
            this.label7.Text = "분";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(235, 100);
            this.label6.Name = "label6";
            this.label6.Size = new Size(17, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "분";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(360, 100);
            this.label8.Name = "label8";
            this.label8.Size = new Size(17, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "시";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(300, 76);
            this.label9.Name = "label9";
            this.label9.Size = new Size(85, 12);
            this.label9.TabIndex = 23;
            this.label9.Text = "전원 종료 시간";
            // 
            // HW_Combobox_End_Minute
            // 
            this.HW_Combobox_End_Minute.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HW_Combobox_End_Minute.FormattingEnabled = true;
            this.HW_Combobox_End_Minute.Location = new Point(389, 95);
            this.HW_Combobox_End_Minute.Name = "HW_Combobox_End_Minute";
            this.HW_Combobox_End_Minute.Size = new Size(56, 20);
            this.HW_Combobox_End_Minute.TabIndex = 25;
            // 
            // HW_Combobox_End_Hour
            // 
            this.HW_Combobox_End_Hour.DropDownStyle = ComboBoxStyle.DropDownList;
            this.HW_Combobox_End_Hour.FormattingEnabled = true;
            this.HW_Combobox_End_Hour.Location = new Point(302, 95);
            this.HW_Combobox_End_Hour.Name = "HW_Combobox_End_Hour";
            this.HW_Combobox_End_Hour.Size = new Size(56, 20);
            this.HW_Combobox_End_Hour.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(19, 23);
            this.label4.Name = "label4";
            this.label4.Size = new Size(145, 12);
            this.label4.TabIndex = 32;
            this.label4.Text = "하드웨어의 시간 스케줄러";
            // 
            // DeviceScheduler
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonShadow;
            this.ClientSize = new Size(731, 288);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.HW_DataGridView_Edit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceScheduler";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "하드웨어 전원 컨트롤러";
            this.Load += new EventHandler(this.DeviceScheduler_Load);
            ((ISupportInitialize)this.HW_DataGridView_Edit).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
