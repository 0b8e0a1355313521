/*
 * Runs the student and trainee tabs of the main form: button handlers map an RFID tag to the
 * selected person, open lecture registration, start attendance tagging, sort the student list, and
 * add, edit, remove or export rows of the timetable, lecture and instructor grids. The controllers
 * hand data back through IStudentView.UpdateView and ITraineesView.UpdateView, which bind lists to
 * the grids, rename columns in Korean, rewrite cell values for display and restore the selection
 * from the shared nowSelectGridIndex field. Each UpdateView does nothing unless the form's index
 * field matches its tab, 1 for students and 2 for trainees. StudentGridChange turns the current
 * student row into a Student, stores its Code in nowSelectCode, and shows or hides the RFID and
 * lecture controls. The RFID mapping callback later sends that stored code with the scanned tag,
 * so StudentGridChange must have run for the row the user sees.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RuralSystem.MVC.Home;
using RuralSystem.MVC.Students;
using System;
using RuralSystem.Data;
using System.Drawing;
using RuralSystem.Forms;
using RuralSystem.MVC.Trainees;
using RuralSystem.MVC.Meal;
using System.Linq;
using RuralSystem.Data.Response;

namespace RuralSystem
{
    public partial class MainHomeForm_backup : Form, IHomeView, IStudentView, ITraineesView, ICafeteriaView
    {
        /// <summary>
        /// Stores the current row index so the next IStudentView.UpdateView can reselect the same
        /// row, then opens the tag form. The callback passes each tag it reads to
        /// studentsController.RFIDTag together with nowSelectCode, the Code that StudentGridChange
        /// read from the current row.
        /// </summary>
        private void Button_RFID_Sign_Click(object sender, EventArgs e)
        {
            nowSelectGridIndex = Students_DataGridView_Students.CurrentRow.Index;
        
            try
            {
                // Indexing SelectedRows[0] throws when no row is selected, and the array it builds
                // is discarded, so this block only serves as a guard that shows the warning and
                // stops before the tag form opens.
                string[] str_temp = new string[this.Students_DataGridView_Students.SelectedRows[0].Cells.Count];
            }
            catch
            {
                MessageBox.Show("RFID를 등록할 데이터가 없거나 선택되지 않았습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Form_RFIDTag form_RFIDTag = new Form_RFIDTag(null, "RFID 매핑", true);
            // The operate handler is fetched before the data callback is registered, so the
            // callback captures it and calls it after the mapping has been sent to the controller.
            Form_RFIDTag.RFIDOperate_Handler onEvent = form_RFIDTag.ThisFIDOperateHandler();

            form_RFIDTag.Set_RFIDData_Handler(delegate (string rfid) {
                // nowSelectCode is not read again from the grid here; it holds whatever
                // StudentGridChange last stored when the selection changed.
                studentsController.RFIDTag(nowSelectCode, rfid);
                onEvent();
            });

            form_RFIDTag.Show();
        }

        /// <summary>
        /// Copies the cells of the first selected row into strings, builds a Student from them and
        /// opens SignLectureOfStudent with that student and the controller's lecture dictionary.
        /// </summary>
        private void Button_Lecture_Sign_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection collection = this.Students_DataGridView_Students.SelectedRows;
            string[] str_temp = new string[collection[0].Cells.Count];

            for (int i = 0; i < collection[0].Cells.Count; i++)
            {
                try
                {
                    // A null cell value makes ToString throw NullReferenceException, and that cell
                    // becomes an empty string instead, so every slot of str_temp holds a string.
                    str_temp[i] = collection[0].Cells[i].Value.ToString();
                }
                catch (NullReferenceException)
                {
                    str_temp[i] = "";
                }
            }

            // The cells are read by position and assume the order Code, Department, RFID, Name
            // that the Student grid shows, with the hidden RFID column still counted.
            int j = 0;

            Student student = new Student();
            // With fewer than four cells, the first index past the array end throws and the empty
            // catch keeps the fields set so far. For example, with three cells Code, Department
            // and RFID are filled and Name keeps its default.
            try
            {
                // 사번
                student.Code = str_temp[j++];
                // 부서
                student.Department = str_temp[j++];
                // RFID값
                student.RFID = str_temp[j++];
                // 이름
                student.Name = str_temp[j];
            }
            catch
            {

            }
            // ShowDialog blocks this handler until the registration form is closed.
            SignLectureOfStudent signLecture = new SignLectureOfStudent(student, traineesController.LectureDic);
            signLecture.ShowDialog();
        }
        /// <summary>
        /// 강의실에서의 교육생의 RFID태그
        /// </summary>
        private void Button_RFID_Attendance_Click(object sender, EventArgs e)
        {
            // Index 0 of the classroom combo box counts as the placeholder entry, so a real room
            // has to be picked before tagging starts.
            if (this.Student_ComboBox_ClassRoom.SelectedIndex == 0)
            {
                MessageBox.Show("강의실을 선택해 주시기 바랍니다.", "데이터 미적용", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                return;
            }

            string strClass = this.Student_ComboBox_ClassRoom.SelectedItem.ToString();
            Console.WriteLine("class room data :" + strClass);

            // The three named rooms pass through unchanged. Any other entry has every "호" removed,
            // so "301호" becomes "301", which reverses the "호" that the timetable view appends to
            // numeric room codes.
            if (strClass.Equals("전산교육실"))
            {
                strClass = "전산교육실";
            }
            else if (strClass.Equals("국제회의실"))
            {
                strClass = "국제회의실";
            }
            else if (strClass.Equals("대강의실"))
            {
                strClass = "대강의실";
            }
            else
            {  
                strClass = strClass.Replace("호", "");
            }
            Console.WriteLine("class room data :" + strClass);


            // Opens the tag form titled 출석 체크 with false as the third argument, where the mapping
            // handler passes true. Each tag read only triggers the form's own operate handler.
            Form_RFIDTag form_RFIDTag = new Form_RFIDTag(null, "출석 체크", false);
            Form_RFIDTag.RFIDOperate_Handler onEvent = form_RFIDTag.ThisFIDOperateHandler();

            form_RFIDTag.Set_RFIDData_Handler(delegate (string rfid) {
                onEvent();
            });

            form_RFIDTag.Show();

        }
        /// <summary>
        /// Reads the row under the current cell into a Student and sets the RFID panel from it. A
        /// row without a tag shows the mapping label and button. A row with a tag shows its
        /// details, and for departments other than 인재개발원 and 연구원 it also shows the lecture
        /// registration button. The row's Code is stored in nowSelectCode for the RFID mapping
        /// callback.
        /// </summary>
        public void StudentGridChange()
        {
            // Mono raises SelectionChanged while the grid is rebound, with no current cell;
            // UpdateView calls this again once the new rows are bound.
            if (Students_DataGridView_Students.CurrentCell == null) return;
            // Hides every RFID and lecture control when the controller reports no list, or when
            // the current cell holds the placeholder text that UpdateView binds for a null list.
            if (!studentsController.CheckList() || Students_DataGridView_Students.CurrentCell.Value.ToString().Equals("데이터가 없습니다."))
            {
                Label_RFID_Information.Visible = false;
                Label_RFID_Sign.Visible = false;
                Button_RFID_Sign.Visible = false;
                this.Button_Lecture_Sign.Visible = false;

                return;
            }

            try
            {
                string[] str_temp = null;
                int rowIndex = Students_DataGridView_Students.CurrentCell.RowIndex;
                int columnIndex = Students_DataGridView_Students.CurrentCell.ColumnIndex;

                DataGridViewRow row = Students_DataGridView_Students.Rows[rowIndex];

                // Builds one string per cell of the current row; a cell whose value is null or
                // cannot be converted becomes an empty string.
                str_temp = new string[row.Cells.Count];

                if (str_temp.Length != 0)
                {
                    for (int i = 0; i < str_temp.Length; i++)
                    {
                        try
                        {
                            str_temp[i] = row.Cells[i].Value.ToString();
                        }
                        catch
                        {
                            str_temp[i] = "";
                        }
                    }
                }
                int j = 0;

                Student student = new Student();
                // Reads the fields in the same positional order as the lecture button handler.
                // nowSelectCode is updated only when all four assignments succeed, so a short row
                // leaves the previous code in place.
                try
                {
                    // 사번
                    student.Code = str_temp[j++];
                    // 부서
                    student.Department = str_temp[j++];
                    // RFID값
                    student.RFID = str_temp[j++];
                    // 이름
                    student.Name = str_temp[j];

                    this.nowSelectCode = student.Code;
                }
                catch
                {

                }

				// An empty RFID string means the person has no tag yet. This includes a null cell,
				// because the copy loop stored it as "".
				if (student.RFID.Equals(""))
				{
					Label_RFID_Information.Visible = false;
					Label_RFID_Sign.Visible = true;
					Button_RFID_Sign.Visible = true;
					this.Button_Lecture_Sign.Visible = false;
				}
				else
				{
					Label_RFID_Information.Visible = true;
					Label_RFID_Information.Text =
						"이름 : " + student.Name + "\n\n" +
						"소속 : " + student.Department + "\n\nRFID : " + student.RFID+"\n\n";

					// For the two departments named here the info label moves down to y = 170 and
					// the lecture button stays hidden. Every other department puts the label at y
					// = 120 and shows the button.
					if (student.Department.Equals("인재개발원") || student.Department.Equals("연구원"))
                    {
						Label_RFID_Information.Location = new Point(41, 170);
						this.Button_Lecture_Sign.Visible = false;
					}
					else
					{
						Label_RFID_Information.Location = new Point(41, 120);
						this.Button_Lecture_Sign.Visible = true;
					}
					Label_RFID_Sign.Visible = false;
					Button_RFID_Sign.Visible = false;
				}
            }
            catch (ArgumentOutOfRangeException)
            {
                
            }
            catch (IndexOutOfRangeException)
            {
                // An IndexOutOfRangeException replaces the panel with a no-data message and hides
                // the action buttons. The ArgumentOutOfRangeException caught just above, for
                // example from a row index that no longer exists, is swallowed and leaves the
                // controls as they were.
                Label_RFID_Information.Visible = true;
                Label_RFID_Information.Text = "\n\t※ 현재 데이터 뷰에 검색된\n\n\t데이터가 존재하지 않습니다. \n\n";

                Label_RFID_Sign.Visible = false;
                Button_RFID_Sign.Visible = false;
                this.Button_Lecture_Sign.Visible = false;
            }
        }

        /// <summary>
        /// 교육생 데이터 뷰 업데이트
        /// </summary>
        /// <param name="list">교육생 리스트</param>
        void IStudentView.UpdateView(object list)
        {
            
            // The as cast yields null both for a null argument and for any object that is not a
            // List<Student>, and both cases take the placeholder branch below.
            List<Student> sList = list as List<Student>;

            // Only the students tab, index 1, is refreshed. On any other tab the call is dropped,
            // and the StudentGridChange call at the end is skipped too.
            if (this.index != 1)
            {
                return;
            }
            else if (sList == null)
            {
                // With no list, a single Dummy row is bound so the grid shows "데이터가 없습니다." under a
                // "No Data" header. StudentGridChange recognises that text and hides the RFID
                // controls.
                Dummy dummy = new Dummy();
                dummy.DummyData = "데이터가 없습니다.";

                List<Dummy> d_list = new List<Dummy>();
                d_list.Add(dummy);

                // Clearing DataSource before assigning drops the previous binding and its
                // generated columns, so switching between the Dummy and Student lists generates
                // the new list's columns again.
                Students_DataGridView_Students.DataSource = null;
                Students_DataGridView_Students.DataSource = d_list;

                Students_DataGridView_Students.Columns["DummyData"].HeaderCell.Value = "No Data";
                
                // The count label wording follows the controller's current search type and shows 0
                // here. A search type outside the three cases leaves the old label text.
                switch (studentsController.searchType)
                {
                    case StudentsController.SearchType.All:
                        Label_Student_Count.Text = "등록 된 모든 인원 : 0명";
                        break;
                    case StudentsController.SearchType.Student:
                        Label_Student_Count.Text = "등록 된 교육생 수 : 0명";
                        break;
                    case StudentsController.SearchType.Employee:
                        Label_Student_Count.Text = "등록 된 직원 수 : 0명";
                        break;
                }

            }
            else
            {
                switch (studentsController.searchType)
                {
                    case StudentsController.SearchType.All:
                        Label_Student_Count.Text = "등록 된 모든 인원 : " + sList.Count + "명";
                        break;
                    case StudentsController.SearchType.Student:
                        Label_Student_Count.Text = "등록 된 교육생 수 : " + sList.Count + "명";
                        break;
                    case StudentsController.SearchType.Employee:
                        Label_Student_Count.Text = "등록 된 직원 수 : " + sList.Count + "명";
                        break;
                }

                Students_DataGridView_Students.DataSource = null;
                Students_DataGridView_Students.DataSource = sList as List<Student>;

                // The RFID column is hidden but stays in the row, so StudentGridChange still finds
                // the tag at cell index 2.
                Students_DataGridView_Students.Columns["RFID"].Visible = false;

                Students_DataGridView_Students.ForeColor = Color.Black;
                Students_DataGridView_Students.MultiSelect = false;
                Students_DataGridView_Students.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                Students_DataGridView_Students.Columns["Code"].HeaderCell.Value = "사번";
                Students_DataGridView_Students.Columns["Department"].HeaderCell.Value = "부서";
                Students_DataGridView_Students.Columns["Name"].HeaderCell.Value = "이름";
                // Restore the previous row as CurrentRow, which 수정 and RFID mapping read. If that
                // row no longer exists, for example after the last of 5 rows is deleted and index 5
                // is out of range, step back one row to index 4. If that also fails, fall back to
                // row 0.
                try
                {
                    // Setting CurrentCell, not just Selected, moves CurrentRow. The RFID mapping
                    // handler reads CurrentRow to store nowSelectGridIndex.
                    if (nowSelectGridIndex <= 0)
                    {
                        Students_DataGridView_Students.CurrentCell = Students_DataGridView_Students[0, 0];
                    }
                    else
                    {
                        Console.WriteLine("왔다 : " + nowSelectGridIndex);
                        Students_DataGridView_Students.CurrentCell = Students_DataGridView_Students[0, nowSelectGridIndex];
                    }
                }
                catch
                {
                    // The catch steps back one row only once. For example, index 7 with 5 rows
                    // fails, index 6 fails again, and the inner catch falls back to row 0 and
                    // resets the index.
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
            // Runs for both the placeholder and the real list, so the RFID panel always matches
            // the row that is now current.
            StudentGridChange();
        }
        private void Button_Sort_Student_Up_Click(object sender, EventArgs e)
        {
            // Passes the visible text of the sort combo box as the sort key with order flag 0; the
            // Down button passes 1.
            studentsController.SortList(this.ComboBox_Sort_Student.SelectedItem.ToString(), 0);
        }

        private void Button_Sort_Student_Down_Click(object sender, EventArgs e)
        {
            studentsController.SortList(this.ComboBox_Sort_Student.SelectedItem.ToString(), 1);
        }


        /// <summary>
        /// Fills one of three grids, picked by type: timetable, lecture or instructor. Each branch
        /// binds the data, renames and rewrites columns, and reselects the row at
        /// nowSelectGridIndex. Calls made while the form is not on tab index 2 are ignored.
        /// </summary>
        void ITraineesView.UpdateView(object list, TraineesController.Type type)
        {
            if (this.index != 2)
            {
                return;
            }

      

            switch (type)
            {
                case TraineesController.Type.TimeTable:
                    // The timetable grid is made read-only before any data is bound, for both the
                    // placeholder and real rows.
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
                        // A list that is not a List<TimeSchedule> becomes null here and binds an
                        // empty grid instead of the placeholder.
                        List<TimeSchedule> timeScheduleList = list as List<TimeSchedule>;

                        Trainees_1_DataGridView_TimeTable.DataSource = timeScheduleList;
                        Trainees_1_DataGridView_TimeTable.ForeColor = Color.Black;
                        Trainees_1_DataGridView_TimeTable.MultiSelect = false;
                        Trainees_1_DataGridView_TimeTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                        // Each column block first checks that the column exists, because the
                        // generated columns follow the bound type's properties. Lecture codes are
                        // replaced cell by cell with whatever GetKeyLectureDic returns for them.
                        if (Trainees_1_DataGridView_TimeTable.Columns["LectureCode"] != null)
                        {
                            Trainees_1_DataGridView_TimeTable.Columns["LectureCode"].HeaderCell.Value = "강의명";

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


                                // Named rooms are kept as they are. Other codes without "호" get it
                                // appended, so "301" shows as "301호", and a code that already
                                // contains "호" is not doubled on a second pass.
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
                                    // The cell Value is an object, so += builds a string by
                                    // concatenating "호" onto the current value.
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

                            for (int i = 0; i < Trainees_1_DataGridView_TimeTable.RowCount; i++)
                            {
                                string weekname = Trainees_1_DataGridView_TimeTable["Day", i].Value.ToString();

                                // Only values of four characters or fewer are treated as day
                                // abbreviations. A value already converted, such as "월요일 (月)" with
                                // seven characters, is skipped, so a second pass does not touch
                                // it. A short value that matches no case is written back
                                // unchanged.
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

                        // Start and end times are parsed with the current culture and rewritten as
                        // "tt hh시 mm분". Under a Korean culture, 14:30 becomes "오후 02시 30분". Unlike
                        // the other columns, this loop does not check that the columns exist.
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

                        try
                        {
                            // Selected marks the cell without making it the current cell. When
                            // both attempts fail, the inner catch resets the index to 0 and
                            // selects nothing.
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

                        Trainees_1_DataGridView_TimeTable.Refresh();
                    }
                    break;
                case TraineesController.Type.Lecture:

                    List<ResLecture> lecture_list = null;

                    // When isAllSearch is false, which the Garbage search button sets, the list
                    // argument is ignored and the grid shows the controller's GarbageLectureList
                    // instead.
                    if (isAllSearch)
                        lecture_list = list as List<ResLecture>;
                    else lecture_list = traineesController.GarbageLectureList() as List<ResLecture>;

                    // An empty list counts as no data here, while the timetable and instructor
                    // branches use the placeholder only for null.
                    if (lecture_list == null || lecture_list.Count <= 0)
                    {
                        Dummy dummy = new Dummy();
                        dummy.DummyData = "데이터가 없습니다.";

                        List<Dummy> d_list = new List<Dummy>();
                        d_list.Add(dummy);

                        Trainees_2_DataGridView_Lecture.DataSource = d_list;
                        Trainees_2_DataGridView_Lecture.Columns["DummyData"].HeaderCell.Value = "No Data";
                    }
                    else
                    {
                        Trainees_2_DataGridView_Lecture.DataSource = lecture_list;

                        Trainees_2_DataGridView_Lecture.ForeColor = Color.Black;
                        Trainees_2_DataGridView_Lecture.MultiSelect = false;
                        Trainees_2_DataGridView_Lecture.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        
                        // These columns are used without a null check, so the bound lecture type
                        // must expose LectureCode, Subject, StartDate and EndDate, or the lookup
                        // returns null and the call throws.
                        Trainees_2_DataGridView_Lecture.Columns["LectureCode"].HeaderCell.Value = "강의 코드";
                        Trainees_2_DataGridView_Lecture.Columns["LectureCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        Trainees_2_DataGridView_Lecture.Columns["Subject"].HeaderCell.Value = "강의명";
                        
                        if (Trainees_2_DataGridView_Lecture.Columns["ProfessorCode"] != null)
                        {
                            Trainees_2_DataGridView_Lecture.Columns["ProfessorCode"].HeaderCell.Value = "강사명";

                            // Instructor codes are replaced cell by cell with whatever
                            // GetKeyProfessorDic returns for them, after the header is renamed to
                            // 강사명.
                            for (int i=0; i< Trainees_2_DataGridView_Lecture.RowCount; i++)
                            {
                                string strCode = Trainees_2_DataGridView_Lecture["ProfessorCode", i].Value.ToString();
                                Trainees_2_DataGridView_Lecture["ProfessorCode", i].Value = traineesController.GetKeyProfessorDic(strCode);
                            }
                        }
                        Trainees_2_DataGridView_Lecture.Columns["StartDate"].HeaderCell.Value = "시작일";
                        Trainees_2_DataGridView_Lecture.Columns["EndDate"].HeaderCell.Value = "종료일";
                        
                        {
                            // The row count is read once before the loop. Each date is converted
                            // with Convert.ToDateTime and rewritten as a "yyyy년 MM월 dd일" string;
                            // the start date format ends with an extra space.
                            for (int i = 0, iCount = Trainees_2_DataGridView_Lecture.RowCount; i < iCount; i++)
                            {
                                Trainees_2_DataGridView_Lecture["StartDate", i].Value = Convert.ToDateTime(Trainees_2_DataGridView_Lecture["StartDate", i].Value).ToString("yyyy년 MM월 dd일 ");
                                Trainees_2_DataGridView_Lecture["EndDate", i].Value = Convert.ToDateTime(Trainees_2_DataGridView_Lecture["EndDate", i].Value).ToString("yyyy년 MM월 dd일"); ;
                            }
                        }


                        // The search combo box is rebuilt on every lecture refresh from the
                        // LectureDic keys, with the placeholder at index 0, and selection goes
                        // back to that placeholder.
                        Trainees_2_ComboBox_Search.Items.Clear();
                        Trainees_2_ComboBox_Search.Items.Add("-- 강의명 선택 --");
                        foreach (string strLecture in traineesController.LectureDic.Keys)
                        {
                            Trainees_2_ComboBox_Search.Items.Add(strLecture);
                        }
                        Trainees_2_ComboBox_Search.SelectedIndex = 0;

                        try
                        {
                            if (nowSelectGridIndex <= 0)
                            {
                                Trainees_2_DataGridView_Lecture[0, 0].Selected = true;
                            }
                            else
                            {
                                Console.WriteLine("왔다 : " + nowSelectGridIndex);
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
                    }
                    break;

                
                case TraineesController.Type.Professor:
                    if (list == null)
                    {
                        Dummy dummy = new Dummy();
                        dummy.DummyData = "데이터가 없습니다.";

                        List<Dummy> d_list = new List<Dummy>();
                        d_list.Add(dummy);

                        Trainees_3_DataGridView_Teacher.DataSource = d_list;
                        Trainees_3_DataGridView_Teacher.Columns["DummyData"].HeaderCell.Value = "No Data";
                    }
                    else
                    {
						// The list is bound without a cast, so the generated columns depend on
						// whatever element type the controller passed in.
						Trainees_3_DataGridView_Teacher.DataSource = list;

						Trainees_3_DataGridView_Teacher.ForeColor = Color.Black;
						Trainees_3_DataGridView_Teacher.MultiSelect = false;
						Trainees_3_DataGridView_Teacher.SelectionMode = DataGridViewSelectionMode.FullRowSelect;


						// Each header is renamed only if a column of that name was generated from
						// the bound type.
						if (Trainees_3_DataGridView_Teacher.Columns["ProfessorCode"] != null)
						{
							Trainees_3_DataGridView_Teacher.Columns["ProfessorCode"].HeaderCell.Value = "강사 코드";
						}
						if (Trainees_3_DataGridView_Teacher.Columns["Name"] != null)
						{
							Trainees_3_DataGridView_Teacher.Columns["Name"].HeaderCell.Value = "강사명";
						}
						if (Trainees_3_DataGridView_Teacher.Columns["Phone"] != null)
						{
							Trainees_3_DataGridView_Teacher.Columns["Phone"].HeaderCell.Value = "강사 전화번호";
						}

						// Uses the same two-step fallback as the other grids, and the last catch
						// selects row 0 outright.
						try
						{
							if (nowSelectGridIndex <= 0)
							{
								Trainees_3_DataGridView_Teacher[0, 0].Selected = true;
							}
							else
							{
								Console.WriteLine("왔다 : " + nowSelectGridIndex);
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
                    break;
            }
        }

        private void Trainees_1_Button_Add_Click(object sender, EventArgs e)
        {
            // Adding needs no existing rows, so unlike edit, remove and save there is no CheckList
            // guard.
            Trainees_Add(TraineesController.Type.TimeTable);
        }

        private void Trainees_1_Button_Edit_Click(object sender, EventArgs e)
        {
			// Edit, remove and save first ask the controller whether the timetable list has data
			// and show a warning otherwise.
			if (!traineesController.CheckList(TraineesController.Type.TimeTable))
			{
				MessageBox.Show("수정 할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
				return;
			}
			Trainees_Edit(TraineesController.Type.TimeTable);
        }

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

        private void Trainees_1_Button_Save_Click(object sender, EventArgs e)
        {
			if (!traineesController.CheckList(TraineesController.Type.TimeTable))
			{
				MessageBox.Show("저장할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
				return;
			}
            // SaveExcelFile returns 0 for success, which shows a completion message, 2 for an
            // error message, and 1, which shows nothing.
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

        private void Trainees_2_Button_Add_Click(object sender, EventArgs e)
        {
            // Forwards to the shared add routine with the lecture type, without a CheckList guard.
            Trainees_Add(TraineesController.Type.Lecture);
        }

        private void Trainees_2_Button_Edit_Click(object sender, EventArgs e)
        {
			// Uses the same guard as the timetable buttons, checking the lecture list instead.
			if (!traineesController.CheckList(TraineesController.Type.Lecture))
			{
				MessageBox.Show("수정 할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
				return;
			}
			Trainees_Edit(TraineesController.Type.Lecture);
        }

        private void Trainees_2_Button_Remove_Click(object sender, EventArgs e)
        {
			if (!traineesController.CheckList(TraineesController.Type.Lecture))
			{
				MessageBox.Show("삭제 할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
				return;
			}
			Trainees_Remove(TraineesController.Type.Lecture);
		}

        private void Trainees_2_Button_Save_Click(object sender, EventArgs e)
        {
			if (!traineesController.CheckList(TraineesController.Type.Lecture))
			{
				MessageBox.Show("저장할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
				return;
			}
            // Exports the lecture grid as displayed, with the rewritten instructor names and
            // formatted dates, using the same return codes as the timetable export.
            switch (SaveExcelFile(Trainees_2_DataGridView_Lecture))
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

		private void Trainees_2_Button_Garbage_Search_Click(object sender, EventArgs e)
		{
            // The flag is cleared before Update so that the lecture branch of
            // ITraineesView.UpdateView binds GarbageLectureList rather than the list it receives.
            isAllSearch = false;
            traineesController.Update(TraineesController.Type.Lecture);
		}

		private void Trainees_3_Button_Add_Click(object sender, EventArgs e)
        {
            // Forwards to the shared add routine with the instructor type.
            Trainees_Add(TraineesController.Type.Professor);
        }

        private void Trainees_3_Button_Edit_Click(object sender, EventArgs e)
        {
			// Edit, remove and save on the instructor tab check the controller's instructor list
			// first.
			if (!traineesController.CheckList(TraineesController.Type.Professor))
			{
				MessageBox.Show("수정 할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
				return;
			}
			Trainees_Edit(TraineesController.Type.Professor);
        }

        private void Trainees_3_Button_Remove_Click(object sender, EventArgs e)
        {
			if (!traineesController.CheckList(TraineesController.Type.Professor))
			{
				MessageBox.Show("삭제 할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
				return;
			}
			Trainees_Remove(TraineesController.Type.Professor);
        }

        private void Trainees_3_Button_Save_Click(object sender, EventArgs e)
        {
			if (!traineesController.CheckList(TraineesController.Type.Professor))
			{
				MessageBox.Show("저장 할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
				return;
			}
            // Exports the instructor grid with the same return-code handling as the other two
            // tabs.
            switch (SaveExcelFile(Trainees_3_DataGridView_Teacher))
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
    }
}
