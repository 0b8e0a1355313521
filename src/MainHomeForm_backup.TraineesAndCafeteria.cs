/*
 * Handles the trainee-management tabs and the cafeteria meal-statistics tab of the main form. Add,
 * edit and remove handlers read the selected row of the timetable, lecture or professor grid. They
 * map its cells by position or by column name into TimeSchedule, ResLecture or ResProfessor
 * objects and open a modal popup whose callback hands the object or its key to traineesController.
 * Search, show-all, sort and tab-change handlers pass the grid number or TraineesController.Type
 * to the same controller. The cafeteria handlers send date ranges, student codes and RFID scans to
 * cafeteriaController. ICafeteriaView.UpdateView binds the results into the food grid, relabels
 * and reformats it, and the save handler writes that grid to Excel.
 */
namespace RuralSystem
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using RuralSystem.Data;
    using RuralSystem.Data.Response;
    using RuralSystem.MVC.Home;
    using RuralSystem.MVC.Students;
    using RuralSystem.MVC.Trainees;
    using RuralSystem.Forms;
    using RuralSystem.MVC.Meal;

    public partial class MainHomeForm_backup : Form, IHomeView, IStudentView, ITraineesView, ICafeteriaView
    {
        #region ADD 교육생 관리

        /// <summary>
        /// Opens the add popup for the grid picked by type. All three cases build the same
        /// AddPopup_Lecture with the controller's LectureDic and ProfessorDic, and differ only in
        /// the type passed to the popup and to the callback that forwards the new data to
        /// traineesController.Add.
        /// </summary>
        private void Trainees_Add(TraineesController.Type type)
        {
            // Stays null when type matches none of the three cases, so ShowDialog below needs one
            // of them to match.
            AddPopup_Lecture popup = null;
            switch (type)
            {
                case TraineesController.Type.TimeTable:
                    // Records the grid's current row index in the shared nowSelectGridIndex field
                    // before the popup opens. Each case of the add, edit and remove handlers does
                    // this for its own grid.
                    nowSelectGridIndex = this.Trainees_1_DataGridView_TimeTable.CurrentRow.Index;

                    popup = new AddPopup_Lecture(this.traineesController.LectureDic, this.traineesController.ProfessorDic,
                            (data) => {
                                this.traineesController.Add(data, TraineesController.Type.TimeTable);
                            }, TraineesController.Type.TimeTable);
                    break;
                case TraineesController.Type.Lecture:
                    nowSelectGridIndex = this.Trainees_2_DataGridView_Lecture.CurrentRow.Index;

                    popup = new AddPopup_Lecture(this.traineesController.LectureDic, this.traineesController.ProfessorDic,
                            (data) => {
                                this.traineesController.Add(data, TraineesController.Type.Lecture);
                            }, TraineesController.Type.Lecture);
                    break;
                case TraineesController.Type.Professor:
                    nowSelectGridIndex = this.Trainees_3_DataGridView_Teacher.CurrentRow.Index;

                    popup = new AddPopup_Lecture(this.traineesController.LectureDic, this.traineesController.ProfessorDic,
                            (data) => {
                                this.traineesController.Add(data, TraineesController.Type.Professor);
                            }, TraineesController.Type.Professor);
                    break;
            }

            // ShowDialog is modal, so the callback runs and the controller adds the data before
            // this method returns.
            popup.ShowDialog();
        }

        #endregion ADD 교육생 관리

        #region EDIT 교육생 관리

        /// <summary>
        /// Builds an edit popup from the first selected row of the chosen grid. Cell texts are
        /// copied into a string array and assigned to the object's fields in column order. An empty
        /// selection makes nowSelect[0] throw ArgumentOutOfRangeException, which the outer catch
        /// turns into a warning box.
        /// </summary>
        private void Trainees_Edit(TraineesController.Type type)
        {
            try
            {
                DataGridViewSelectedRowCollection nowSelect = null;
                string[] nowSelectArray = null;
                // Cursor into nowSelectArray, advanced by one for each field assigned, so fields
                // are taken from consecutive cells starting at the first column.
                int nowIndext = 0;

                EditPopup popup = null;
                //grid index 셋팅
                switch (type)
                {
                    case TraineesController.Type.TimeTable:
                        nowSelectGridIndex = this.Trainees_1_DataGridView_TimeTable.CurrentRow.Index;
                        nowSelect = Trainees_1_DataGridView_TimeTable.SelectedRows;
                        // Sized to the row's cell count, so there is one string slot per grid
                        // column.
                        nowSelectArray = new string[nowSelect[0].Cells.Count];

                        // 임시 배열에  선택 한 row 정보 담기
                        for (int i = 0; i < nowSelect[0].Cells.Count; i++)
                        {
                            try
                            {
                                // A cell whose Value is null throws NullReferenceException on
                                // ToString and is stored as an empty string instead.
                                nowSelectArray[i] = nowSelect[0].Cells[i].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                nowSelectArray[i] = "";
                            }
                        }
                        // object로 리턴
                        var tData = new TimeSchedule();

                        try
                        {
                            // Positional mapping: a row with cells [L01, Mon, 09:00, 10:00, C1]
                            // gives LectureCode L01, Day Mon, StartTime 09:00, EndTime 10:00 and
                            // ClassCode C1. The grid's column order must match this order.
                            tData.LectureCode = nowSelectArray[nowIndext++];
                            tData.Day = nowSelectArray[nowIndext++];
                            tData.StartTime = nowSelectArray[nowIndext++];
                            tData.EndTime = nowSelectArray[nowIndext++];
                            tData.ClassCode = nowSelectArray[nowIndext];
                        }
                        catch
                        {

                        }

                        // The edit callback receives the popup's data object, and the controller
                        // is told which table it belongs to by the type argument. No dictionary is
                        // passed for timetables.
                        popup = new EditPopup(new List<TimeSchedule>() { tData },
                                (data) => this.traineesController.Edit(data, TraineesController.Type.TimeTable), typeof(TimeSchedule), null);
                        break;

                    case TraineesController.Type.Lecture:
                        nowSelectGridIndex = this.Trainees_2_DataGridView_Lecture.CurrentRow.Index;
                        nowSelect = Trainees_2_DataGridView_Lecture.SelectedRows;
                        nowSelectArray = new string[nowSelect[0].Cells.Count];

                        // 임시 배열에  선택 한 row 정보 담기
                        for (int i = 0; i < nowSelect[0].Cells.Count; i++)
                        {
                            try
                            {
                                nowSelectArray[i] = nowSelect[0].Cells[i].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                nowSelectArray[i] = "";
                            }
                        }
                        // Lecture rows map five consecutive cells: lecture code, subject,
                        // professor code, start date and end date.
                        var lData = new ResLecture();

                        try
                        {
                            lData.LectureCode = nowSelectArray[nowIndext++];
                            lData.Subject = nowSelectArray[nowIndext++];
                            lData.ProfessorCode = nowSelectArray[nowIndext++];
                            lData.StartDate = nowSelectArray[nowIndext++];
                            lData.EndDate = nowSelectArray[nowIndext];
                        }
                        catch
                        {

                        }

                        // Parses the date text and writes it back as year-month-day only, dropping
                        // any time part the grid showed. Text that cannot be parsed throws
                        // FormatException, which the outer catch does not handle.
                        lData.StartDate = Convert.ToDateTime(lData.StartDate).ToString("yyyy-MM-dd");
                        lData.EndDate = Convert.ToDateTime(lData.EndDate).ToString("yyyy-MM-dd");

                        // Lecture edits also receive the controller's ProfessorDic, unlike the
                        // timetable and professor edits, which pass null.
                        popup = new EditPopup(new List<ResLecture>() { lData },
                                (data) => this.traineesController.Edit(data, TraineesController.Type.Lecture), typeof(ResLecture), traineesController.ProfessorDic);
                        break;

                    case TraineesController.Type.Professor:
                        nowSelectGridIndex = this.Trainees_3_DataGridView_Teacher.CurrentRow.Index;
                        nowSelect = Trainees_3_DataGridView_Teacher.SelectedRows;
                        nowSelectArray = new string[nowSelect[0].Cells.Count];

                        // 임시 배열에  선택 한 row 정보 담기
                        for (int i = 0; i < nowSelect[0].Cells.Count; i++)
                        {
                            try
                            {
                                nowSelectArray[i] = nowSelect[0].Cells[i].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                nowSelectArray[i] = "";
                            }
                        }
                        // Professor rows map three consecutive cells: professor code, name and
                        // phone.
                        var pData = new ResProfessor();

                        try
                        {
                            pData.ProfessorCode = nowSelectArray[nowIndext++];
                            pData.Name = nowSelectArray[nowIndext++];
                            pData.Phone = nowSelectArray[nowIndext];
                        }
                        catch
                        {

                        }


                        popup = new EditPopup(new List<ResProfessor>() { pData },
                                (data) => this.traineesController.Edit(data, TraineesController.Type.Professor), typeof(ResProfessor), null);
                        break;
                }

                popup.ShowDialog();
            }
            catch (ArgumentOutOfRangeException)
            {
                // Shown when the grid has no selected row to edit.
                MessageBox.Show("수정할 수 있는 데이터가 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion EDIT 교육생 관리

        #region REMOVE 교육생 관리

        /// <summary>
        /// Builds a remove popup for the selected row of the chosen grid. Each callback ignores the
        /// popup's argument and passes the key of the captured object to traineesController.Remove:
        /// Index for timetables, LectureCode for lectures, ProfessorCode for professors.
        /// </summary>
        private void Trainees_Remove(TraineesController.Type type)
        {
            try
            {
                DataGridViewSelectedRowCollection nowSelect = null;
                string[] nowSelectArray = null;
                int nowIndext = 0;

                RemovePopup popup = null;
                //grid index 셋팅
                switch (type)
                {
                    case TraineesController.Type.TimeTable:
                        nowSelectGridIndex = this.Trainees_1_DataGridView_TimeTable.CurrentRow.Index;
                        nowSelect = Trainees_1_DataGridView_TimeTable.SelectedRows;
                        nowSelectArray = new string[nowSelect[0].Cells.Count];

                        // 임시 배열에  선택 한 row 정보 담기
                        for (int i = 0; i < nowSelect[0].Cells.Count; i++)
                        {
                            try
                            {
                                nowSelectArray[i] = nowSelect[0].Cells[i].Value.ToString();
                                // Writes each copied cell to the console. The timetable object
                                // below is filled from named columns, not from this array.
                                System.Console.WriteLine(nowSelectArray[i]);
                            }
                            catch (NullReferenceException)
                            {
                                nowSelectArray[i] = "";
                            }
                        }

                        // 현재 row object로 리턴
                        var tData = new TimeSchedule();

                        try
                        {
                            // Reads by column name at the current row index, so these values do
                            // not depend on column order. This includes the Index column, whose
                            // value is the key the remove callback uses. A missing column or null
                            // value throws, and the empty catch leaves the remaining fields unset.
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

                        // The lambda captures tData, so the key it removes is the Index read
                        // above, whatever the popup passes as data.
                        popup = new RemovePopup(new List<TimeSchedule>() { tData },
                                (data) => this.traineesController.Remove(tData.Index, TraineesController.Type.TimeTable), typeof(TimeSchedule));
                        break;

                    case TraineesController.Type.Lecture:
                        nowSelectGridIndex = this.Trainees_2_DataGridView_Lecture.CurrentRow.Index;
                        nowSelect = Trainees_2_DataGridView_Lecture.SelectedRows;
                        nowSelectArray = new string[nowSelect[0].Cells.Count];

                        // 임시 배열에  선택 한 row 정보 담기
                        for (int i = 0; i < nowSelect[0].Cells.Count; i++)
                        {
                            try
                            {
                                nowSelectArray[i] = nowSelect[0].Cells[i].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                nowSelectArray[i] = "";
                            }
                        }

                        // 현재 row object로 리턴
                        var lData = new ResLecture();

                        try
                        {
                            // Lecture rows are mapped by position, the same way as in the edit
                            // handler.
                            lData.LectureCode = nowSelectArray[nowIndext++];
                            lData.Subject = nowSelectArray[nowIndext++];
                            lData.ProfessorCode = nowSelectArray[nowIndext++];
                            lData.StartDate = nowSelectArray[nowIndext++];
                            lData.EndDate = nowSelectArray[nowIndext];

                        }
                        catch
                        {

                        }

                        // date formatting
                        lData.StartDate = Convert.ToDateTime(lData.StartDate).ToString("yyyy-MM-dd");
                        // Dates are normalised to year-month-day before being shown for
                        // confirmation. Only LectureCode is used by the remove callback.
                        lData.EndDate = Convert.ToDateTime(lData.EndDate).ToString("yyyy-MM-dd");

                        popup = new RemovePopup(new List<ResLecture>() { lData },
                                (data) => this.traineesController.Remove(lData.LectureCode, TraineesController.Type.Lecture), typeof(ResLecture));
                        break;

                    case TraineesController.Type.Professor:
                        nowSelectGridIndex = this.Trainees_3_DataGridView_Teacher.CurrentRow.Index;
                        nowSelect = Trainees_3_DataGridView_Teacher.SelectedRows;
                        nowSelectArray = new string[nowSelect[0].Cells.Count];

                        // 임시 배열에  선택 한 row 정보 담기
                        for (int i = 0; i < nowSelect[0].Cells.Count; i++)
                        {
                            try
                            {
                                nowSelectArray[i] = nowSelect[0].Cells[i].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                nowSelectArray[i] = "";
                            }
                        }

                        // 현재 row object로 리턴
                        var pData = new ResProfessor();

                        try
                        {
                            pData.ProfessorCode = nowSelectArray[nowIndext++];
                            pData.Name = nowSelectArray[nowIndext++];
                            pData.Phone = nowSelectArray[nowIndext];
                        }
                        catch
                        {

                        }

                        // Only pData.ProfessorCode reaches the controller. Name and phone are
                        // shown for confirmation only.
                        popup = new RemovePopup(new List<ResProfessor>() { pData },
                                (data) => this.traineesController.Remove(pData.ProfessorCode, TraineesController.Type.Professor), typeof(ResProfessor));
                        break;
                }

                popup.ShowDialog();
            }
            catch (ArgumentOutOfRangeException)
            {
                // Shown when the grid has no selected row to delete.
                MessageBox.Show("삭제할 수 있는 데이터가 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion REMOVE 교육생 관리

        #region SEARCH 교육생 관리

        /// <summary>
        /// Searches the timetable by classroom. Item 0 of the combo box is treated as the
        /// unselected prompt and is rejected.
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
            // The three named rooms are passed through unchanged. Any other item has every "호"
            // removed, so "101호" is sent as "101".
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

            // Resets the sort state of grid 1 before the search refreshes its rows.
            this.traineesController.SortReset(1);
            this.traineesController.Search(key, TraineesController.Type.TimeTable);
        }

        /// <summary>
        /// Searches lectures by the name part of the selected combo item. Item 0 is rejected as the
        /// prompt.
        /// </summary>
        private void Trainees_2_Button_Search_Click(object sender, EventArgs e)
        {
            if (Trainees_2_ComboBox_Search.SelectedIndex == 0)
            {
                MessageBox.Show("강의명을 선택해 주세요.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string key = Trainees_2_ComboBox_Search.SelectedItem.ToString();
            // Keeps the text before the character that precedes "(code:". For "Math (code:L01)"
            // IndexOf returns 5, so Substring(0, 4) gives "Math" without the space. Every item
            // except the first must contain "(code:" after at least one character, or Substring
            // throws.
            key = key.Substring(0, key.IndexOf("(code:") - 1);
            Console.WriteLine("key : " + key);

            this.traineesController.SortReset(2);
            this.traineesController.Search(key, TraineesController.Type.Lecture);
        }

        /// <summary>
        /// Searches professors by free text. Only an exactly empty box is rejected; spaces are sent
        /// as typed.
        /// </summary>
        private void Trainees_3_Button_Search_Click(object sender, EventArgs e)
        {
            if (Trainees_3_TextBox_Search.Text.Equals(""))
            {
                MessageBox.Show("검색어를 입력해 주세요.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.traineesController.SortReset(3);
            this.traineesController.Search(this.Trainees_3_TextBox_Search.Text, TraineesController.Type.Professor);
        }

        #endregion SEARCH 교육생 관리

        #region SEARCH (ALL) 교육생 관리

        /// <summary>
        /// Show-all handlers reset the matching grid's sort and ask the controller to reload every
        /// row of that table.
        /// </summary>
        private void Trainees_1_Button_All_Search_Click(object sender, EventArgs e)
        {
            this.traineesController.SortReset(1);
            this.traineesController.Update(TraineesController.Type.TimeTable);
        }

        private void Trainees_2_Button_All_Search_Click(object sender, EventArgs e)
        {
            // Sets the shared isAllSearch flag before the lecture reload. Only the lecture tab
            // sets it here.
            this.isAllSearch = true;

            this.traineesController.SortReset(2);
            this.traineesController.Update(TraineesController.Type.Lecture);
        }

        private void Trainees_3_Button_All_Search_Click(object sender, EventArgs e)
        {
            this.traineesController.SortReset(3);
            this.traineesController.Update(TraineesController.Type.Professor);
        }

        #endregion SEARCH (ALL) 교육생 관리

        #region CHANGE TAB 교육생 관리

        /// <summary>
        /// Reloads the table whose tab caption was chosen. The match is on the exact Korean caption
        /// text, and any other caption reloads nothing.
        /// </summary>
        private void Trainees_ChangeTab(TabPage page)
        {
            switch (page.Text)
            {
                case "시간표 관리":
                    this.traineesController.Update(TraineesController.Type.TimeTable);
                    break;
                case "강의 정보 관리":
                    this.traineesController.Update(TraineesController.Type.Lecture);
                    break;
                case "강사 정보 관리":
                    this.traineesController.Update(TraineesController.Type.Professor);
                    break;
            }
        }

        #endregion CHANGE TAB 교육생 관리

        #region SORT 교육생 관리

        /// <summary>
        /// Sort buttons pass the grid number, the column name chosen in that grid's combo box, and
        /// a direction code: 0 from Up buttons, 1 from Down buttons. A combo box with no selection
        /// makes SelectedItem null and ToString throws.
        /// </summary>
        private void Button_Sort_Tra_1_Up_Click(object sender, EventArgs e)
        {
            traineesController.SortList(1, ComboBox_Sort_Tra_1.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_Tra_2_Up_Click(object sender, EventArgs e)
        {
            traineesController.SortList(2, ComboBox_Sort_Tra_2.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_Tra_3_Up_Click(object sender, EventArgs e)
        {
            traineesController.SortList(3, ComboBox_Sort_Tra_3.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_Tra_1_Down_Click(object sender, EventArgs e)
        {
            traineesController.SortList(1, ComboBox_Sort_Tra_1.SelectedItem.ToString(), 1);
        }

        private void Button_Sort_Tra_2_Down_Click(object sender, EventArgs e)
        {
            traineesController.SortList(2, ComboBox_Sort_Tra_2.SelectedItem.ToString(), 1);
        }

        private void Button_Sort_Tra_3_Down_Click(object sender, EventArgs e)
        {
            traineesController.SortList(3, ComboBox_Sort_Tra_3.SelectedItem.ToString(), 1);
        }

        #endregion SORT 교육생 관리

        #region 식수 통계

        /// <summary>
        /// Searches meal records between two picked days. Date drops the picker's time, and the
        /// fixed suffixes make the range cover the whole first day from midnight and the whole last
        /// day up to 23:59:59.
        /// </summary>
        private void Statistics_Button_Search_Click(object sender, EventArgs e)
        {
            string startDate = null;
            string endDate = null;

            startDate = this.Cafeteria_DateTable_Start.Value.Date.ToString("yyyy-MM-dd") + " 00:00:00";
            endDate = this.Cafeteria_DateTable_End.Value.Date.ToString("yyyy-MM-dd") + " 23:59:59";

            // studentsController.GetList is handed over with the range, so the cafeteria search is
            // given the students controller's list.
            this.cafeteriaController.SearchUseCafeteria(startDate, endDate, studentsController.GetList);
        }

        /// <summary>
        /// Searches meal records by the student code typed in the box. Only an exactly empty box is
        /// rejected.
        /// </summary>
        private void Cafeteria_Button_Search_Name_Click(object sender, EventArgs e)
        {
            if (this.Cafeteria_TextBox_Search_Name.Text.Equals(""))
            {
                MessageBox.Show("학생 코드를 입력해 주세요.", "필수 항목이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.cafeteriaController.SearchUseCafeteriaToCode(this.Cafeteria_TextBox_Search_Name.Text, studentsController.GetList);
        }

        /// <summary>
        /// Opens the RFID tag form as a modeless window with Show, so the main form stays usable
        /// while tags are scanned.
        /// </summary>
        private void Cafeteria_Button_Attendance_Check_Click(object sender, EventArgs e)
        {
            Form_RFIDTag popup = new Form_RFIDTag(null, "식당 입장 출결 체크", false);
            // The handler is taken from the popup before the RFID callback is set, so each scan
            // can call it after attendance is recorded.
            var onEvent = popup.ThisFIDOperateHandler();
            popup.Set_RFIDData_Handler((rfid) =>
            {
                // Records a cafeteria attendance for every tag the form reports, then calls the
                // popup's handler.
                this.cafeteriaController.SignCafeAttendance(rfid);
                onEvent();
            });
            popup.Show();
        }

        /// <summary>
        /// Receives cafeteria results from the controller and shows them in the food grid. It does
        /// nothing unless the form's index field is 3. The object must be an
        /// IList&lt;Cafeteria&gt;, or the cast throws.
        /// </summary>
        void ICafeteriaView.UpdateView(object list)
        {
            if (index != 3)
            {
                return;
            }
            IList<Cafeteria> resList = (IList<Cafeteria>)list;
            Statistics_1_DataGridView_Food.ForeColor = Color.Black;
            Statistics_1_DataGridView_Food.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // An empty result binds a one-row list of Dummy objects, so the grid shows a "No Data"
            // header and a message row instead of going blank.
            if (resList.Count <= 0)
            {
                var dummyData = new Dummy();
                dummyData.DummyData = "데이터가 없습니다.";
                var dummyList = new List<Dummy>();
                dummyList.Add(dummyData);

                Statistics_1_DataGridView_Food.DataSource = dummyList;
                Statistics_1_DataGridView_Food.Columns["DummyData"].HeaderCell.Value = "No Data";
            }
            else
            {
                try
                {
                    // Binds the list as given. Each relabel step below checks for its column
                    // first, because a column that is absent would make the lookup return null.
                    Statistics_1_DataGridView_Food.DataSource = list;
                    if (Statistics_1_DataGridView_Food.Columns["Student"] != null)
                    {
                        Statistics_1_DataGridView_Food.Columns["Student"].HeaderCell.Value = "사번";
                    }
                    if (Statistics_1_DataGridView_Food.Columns["Name"] != null)
                    {
                        Statistics_1_DataGridView_Food.Columns["Name"].HeaderCell.Value = "이름";

                        // Fills each Name cell from StudentDic using the row's Student value. A
                        // Student value with no entry in StudentDic keeps the row's name, and the
                        // renaming and reformatting below still run for the whole grid.
                        for (int i = 0; i < Statistics_1_DataGridView_Food.RowCount; i++)
                        {
                            // Convert.ToString turns a null cell into an empty string, so the
                            // dictionary lookup gets a non-null key.
                            string key = Convert.ToString(this.Statistics_1_DataGridView_Food["Student", i].Value);
                            string value;

                            if (this.studentsController.StudentDic.TryGetValue(key, out value))
                                this.Statistics_1_DataGridView_Food["Name", i].Value = value;
                        }
                    }
                    if (Statistics_1_DataGridView_Food.Columns["CashCode"] != null)
                    {
                        Statistics_1_DataGridView_Food.Columns["CashCode"].HeaderCell.Value = "급여 공제 코드";
                    }
                    if (Statistics_1_DataGridView_Food.Columns["Date"] != null)
                    {
                        Statistics_1_DataGridView_Food.Columns["Date"].HeaderCell.Value = "식당 이용 일자";
                        //식당 이용 일자 변경
                        for (int i = 0; i < Statistics_1_DataGridView_Food.RowCount; i++)
                        {
                            DateTime before;
                            // Rewrites the stored date as display text. tt gives the current
                            // culture's AM/PM designator and hh the 12-hour clock, so 13:05 shows
                            // as "오후 01시 05분" under a Korean culture. An empty date is left as it is.
                            if (DateTime.TryParse(Convert.ToString(Statistics_1_DataGridView_Food["Date", i].Value), out before))
                                Statistics_1_DataGridView_Food["Date", i].Value = before.ToString("[yyyy년 MM월 dd일], tt hh시 mm분");

                        }
                    }
                    if (Statistics_1_DataGridView_Food.Columns["Type"] != null)
                    {
                        Statistics_1_DataGridView_Food.Columns["Type"].HeaderCell.Value = "인원 정보";
                        //인원 정보 변경
                        for (int i = 0; i < Statistics_1_DataGridView_Food.RowCount; i++)
                        {
                            // Maps each row's type text to a display label: the two named groups
                            // keep their text, and every other value, including empty, becomes
                            // "교육생".
                            string before = Convert.ToString(Statistics_1_DataGridView_Food["Type", i].Value);
                            if (before.Equals("인재개발원"))
                            {
                                before = "인재개발원";
                            }
                            else if (before.Equals("연구원"))
                            {
                                before = "연구원";
                            }
                            else
                            {
                                before = "교육생";
                            }
                            Statistics_1_DataGridView_Food["Type", i].Value = before;
                        }
                    }
                }
                catch { }
            }
        }

        #region Save

        /// <summary>
        /// Saves the food grid to an Excel file after the controller confirms it holds data.
        /// SUCCESS and SAVE_FAIL each show a message, while NODATA and any other result show
        /// nothing.
        /// </summary>
        private void Cafeteria_Button_Save_Food_Click(object sender, EventArgs e)

        {
            if (!this.cafeteriaController.CheckList())
            {
                MessageBox.Show("저장할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            switch (SaveExcelFile(Statistics_1_DataGridView_Food))
            {
                case Result.SUCCESS:
                    MessageBox.Show("저장이 완료되었습니다.", "저장");
                    break;
                case Result.NODATA:
                    break;
                case Result.SAVE_FAIL:
                    MessageBox.Show("엑셀을 저장할 수 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                default:
                    break;
            }
        }

        #endregion Save

        #endregion 식수 통계

        /// <summary>
        /// Pings the given host, or a default host when none is given, through the Visual Basic
        /// Network class, which returns true when the host answers.
        /// </summary>
        bool Ping(string hostNameOrAddress = "192.168.0.84")
        {
          
            Microsoft.VisualBasic.Devices.Network n = new Microsoft.VisualBasic.Devices.Network();
            return n.Ping(hostNameOrAddress);
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless its
        /// SynchronizingObject is set; the constructor sets it to this form, so this call runs on
        /// the UI thread.
        /// </summary>
        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // Each timer tick asks the home controller to refresh the hardware section.
            this.homeController.Update(HomeController.Type.Hardware);
        }

        /// <summary>
        /// Standard form disposal: the designer's components container is disposed only on an
        /// explicit Dispose call, not from the finalizer, and the base Form then releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
