/*
 * Shows one student's registered lectures in a read-only grid and lets the user register a
 * lecture, remove the selected one, or open an attendance check for that student. The form
 * implements ISignLecureOfStudent and hands itself to a SignLectureOfStudentController keyed by
 * the student's code; UpdateView is the interface method through which the grid is rebound. The
 * add popup receives that same controller, and removal goes through a RemovePopup whose callback
 * calls controller.Remove. The dictionary passed in is only forwarded to the other forms this one
 * opens.
 */
using Newtonsoft.Json;
using RuralSystem.Data;
using RuralSystem.Data.Response;
using RuralSystem.DataUtil;
using RuralSystem.MVC.Students;
using RuralSystem.Web;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RuralSystem.Forms
{
    public partial class SignLectureOfStudent : Form, RuralSystem.MVC.Students.ISignLecureOfStudent
    {
        private RuralSystem.Data.Student student;
        private RuralSystem.MVC.Students.SignLectureOfStudentController controller;
        private RuralSystem.MVC.Students.ISignLecureOfStudent view;
        private Dictionary<string, string> dictionary;

        public SignLectureOfStudent(Student student, Dictionary<string, string> dictionary)
        {
            InitializeComponent();
            this.student = student;
            this.dictionary = dictionary;
            this.view = this;
            // Created after InitializeComponent so the grid already exists before the controller
            // can reach this form as its view.
            this.controller = new SignLectureOfStudentController(view, student.Code);
            DataGridView_Attendance.ForeColor = Color.Black;
            DataGridView_Attendance.MultiSelect = false;
            DataGridView_Attendance.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void SignLectureOfStudent_Load(object sender, EventArgs e)
        {
            // The label text set below replaces the placeholder text assigned in
            // InitializeComponent.
            controller.Update();

            this.Label_Information.Text
                = "학번 : " + student.Code + "\n\n"
                + "이름 : " + student.Name + "\n\n"
                + "소속 : " + student.Department + "\n\n"
                + "RFID : " + student.RFID;
        }

        private void Button_Add_Lecture_Click(object sender, EventArgs e)
        {
            // The popup gets the same controller instance, so lectures it registers go through the
            // controller that feeds this form's grid.
            AddPopup_Lecture_Of_Student addPopup = new AddPopup_Lecture_Of_Student(student.Code, controller, dictionary);
            addPopup.ShowDialog();
            // Forms shown with ShowDialog are not disposed when closed, so the popup is released
            // here once it returns.
            addPopup.Dispose();
        }

        private void Button_Remove_Lecture_Click(object sender, EventArgs e)
        {
            // Stops early when the controller holds no lectures, in which case the grid shows only
            // the placeholder row.
            if(controller.ResLectureList == null || controller.ResLectureList.Count <= 0)
            {
                MessageBox.Show("삭제할 강의 데이터가 없습니다.", "데이터 삭제", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // MultiSelect is off and FullRowSelect is on, so at most one row is selected; with
                // none, rows[0] throws ArgumentOutOfRangeException, which the outer catch turns
                // into a warning.
                DataGridViewSelectedRowCollection rows = DataGridView_Attendance.SelectedRows;
                String[] sRow = new string[rows[0].Cells.Count];
                for (int i = 0; i < rows[0].Cells.Count; i++)
                {
                    try
                    {
                        // A null cell value becomes an empty string instead of aborting the read.
                        sRow[i] = rows[0].Cells[i].Value.ToString();
                    }
                    catch (NullReferenceException) { sRow[i] = ""; }
                }

                ResStudentLecture sData = new ResStudentLecture();
                // Relies on the bound column order LectureCd, Subject, Professor; LectureCd is
                // hidden in UpdateView but its cell value is still readable.
                sData.LectureCd = sRow[0];
                sData.Subject = sRow[1];
                sData.Professor = sRow[2];

                // Nothing is removed here; controller.Remove runs only if the popup invokes this
                // callback.
                RemovePopup removePopup = new RemovePopup(new List<ResStudentLecture>{ sData }, (object data) => {
                    controller.Remove(sData.LectureCd);
                }, typeof(ResStudentLecture));
                removePopup.ShowDialog();
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("삭제할 수 있는 데이터가 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        void ISignLecureOfStudent.UpdateView(Object list)
        {
            // A null list is shown as a single placeholder row rather than an empty grid.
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
                // DataSource is cleared first so the grid regenerates its columns for the newly
                // bound type.
                DataGridView_Attendance.DataSource = null;
                DataGridView_Attendance.DataSource = list;
            }

            // Each column tweak is guarded because the placeholder list has none of these columns.
            if (DataGridView_Attendance.Columns["LectureCd"] != null)
                DataGridView_Attendance.Columns["LectureCd"].Visible = false;

            if (DataGridView_Attendance.Columns["Subject"] != null)
                DataGridView_Attendance.Columns["Subject"].HeaderCell.Value = "강의명";

            if (DataGridView_Attendance.Columns["Professor"] != null)
                DataGridView_Attendance.Columns["Professor"].HeaderCell.Value = "강사";
        }

        private void Button_Att_Lecture_Click(object sender, EventArgs e)
        {
            // Opened with Show, so the attendance form stays open independently of this one.
            StudentSignCheck s = new StudentSignCheck(student, dictionary);
            s.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
