/*
 * Shows a read-only, full-row preview of the records about to be deleted and asks the user to
 * confirm. The caller passes the data to show, a callback and the record Type. The constructor
 * binds the data to the grid, then picks one branch by Type to hide internal columns and give the
 * rest Korean captions. OK hands the same bound data source to the callback and then closes the
 * dialog, while Cancel closes it without calling back. A Type that matches no branch keeps the
 * grid's default column headers.
 */
using Newtonsoft.Json;
using RuralSystem.Data;
using RuralSystem.Data.Response;
using RuralSystem.DataUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RuralSystem
{
    public partial class RemovePopup : Form
    {
        /// <summary>
        /// Callback signature. It receives the whole object that was bound to the grid, not just
        /// the selected rows.
        /// </summary>
        public delegate void RemoveData_Handler(object data);
        /// <summary>
        /// The constructor is the only place that subscribes, so this holds the handler passed in
        /// when the dialog was created.
        /// </summary>
        event RemoveData_Handler OnRemoveDataHandler;
        //----
        List<object> objList;
        /// <summary>
        /// Record type of the bound data, kept from the constructor argument.
        /// </summary>
        Type type;

        /// <summary>
        /// data becomes the grid's DataSource directly, so its public properties are the column
        /// names the branches below look up. type must match those rows for the right branch to
        /// run.
        /// </summary>
        public RemovePopup(object data, RemoveData_Handler handler, Type type)
        {
            InitializeComponent();

            OnRemoveDataHandler += handler;

            objList = new List<object>();
            // Mono rebuilds the grid's columns when its handle is created: create it before binding.
            _ = Preview_DataGridView.Handle;
            // Columns are generated from data at this point, so every header and visibility change
            // below must come after this assignment.
            Preview_DataGridView.DataSource = data;
            // Tab moves focus out of the grid to the next control instead of stepping between
            // cells.
            Preview_DataGridView.StandardTab = true;
            Preview_DataGridView.ForeColor = Color.Black;
            Preview_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.type = type;
            // Student rows must expose RFID, Code, Department and Name. The name indexer returns
            // null for a missing column, and these lines would then throw a
            // NullReferenceException.
            if (type == typeof(Student))
            {
                Preview_DataGridView.Columns["RFID"].Visible = false;
                Preview_DataGridView.Columns["Code"].HeaderCell.Value = "사번";
                Preview_DataGridView.Columns["Department"].HeaderCell.Value = "부서";
                Preview_DataGridView.Columns["Name"].HeaderCell.Value = "이름";
            }
            else if (type == typeof(Hardware))
            {
                // Hardware columns are null-checked one by one, except State, which must exist.
                if (Preview_DataGridView.Columns["Name"] != null)
                {
                    Preview_DataGridView.Columns["Name"].HeaderCell.Value = "하드웨어 이름";
                }

                if (Preview_DataGridView.Columns["IP"] != null)
                {
                    Preview_DataGridView.Columns["IP"].HeaderCell.Value = "IP";
                }

                if (Preview_DataGridView.Columns["Mac"] != null)
                {
                    Preview_DataGridView.Columns["Mac"].HeaderCell.Value = "MAC Address";
                }
                Preview_DataGridView.Columns["State"].Visible = false;
            }
            else if(type == typeof(ResStudentLecture))
            {

                // All three captions are optional here, and an absent column is simply skipped.
                if (Preview_DataGridView.Columns["LectureCd"] != null)
                {
                    Preview_DataGridView.Columns["LectureCd"].HeaderCell.Value = "강의 코드";
                }
                if (Preview_DataGridView.Columns["Subject"] != null)
                {
                    Preview_DataGridView.Columns["Subject"].HeaderCell.Value = "강의명";

                }
                if (Preview_DataGridView.Columns["Professor"] != null)
                {
                    Preview_DataGridView.Columns["Professor"].HeaderCell.Value = "강사";
                }
            }
            else if(type == typeof(Timeline))
            {
                // Timeline data must expose Index and Template. The other columns are optional.
                Preview_DataGridView.Columns["Index"].Visible = false;
                // Order and PrivateTemplate are sized to their contents, so the message columns
                // share the rest of the grid's Fill width.
                if (Preview_DataGridView.Columns["Order"] != null)
                {
                    Preview_DataGridView.Columns["Order"].HeaderCell.Value = "순번";
                    Preview_DataGridView.Columns["Order"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
                Preview_DataGridView.Columns["Template"].Visible = false;
                if (Preview_DataGridView.Columns["PrivateTemplate"] != null)
                {
                    Preview_DataGridView.Columns["PrivateTemplate"].HeaderCell.Value = "테마";
                    Preview_DataGridView.Columns["PrivateTemplate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                }
                if (Preview_DataGridView.Columns["Message"] != null)
                {
                    Preview_DataGridView.Columns["Message"].HeaderCell.Value = "상단 메세지";
                }
                if (Preview_DataGridView.Columns["Message2"] != null)
                {
                    Preview_DataGridView.Columns["Message2"].HeaderCell.Value = "하단 메세지";
                }
                if (Preview_DataGridView.Columns["Lunch"] != null)
                {
                    Preview_DataGridView.Columns["Lunch"].Visible = false;
                }
            }
            else if(type == typeof(TimeSchedule))
            {
                // Every TimeSchedule column named here must exist, including the hidden Index.
                Preview_DataGridView.Columns["LectureCode"].HeaderCell.Value = "강의 코드";
                Preview_DataGridView.Columns["StartTime"].HeaderCell.Value = "시작 시간";
                Preview_DataGridView.Columns["EndTime"].HeaderCell.Value = "종료 시간";
                Preview_DataGridView.Columns["Day"].HeaderCell.Value = "요일";
                Preview_DataGridView.Columns["Day"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Preview_DataGridView.Columns["ClassCode"].HeaderCell.Value = "강의실";
                Preview_DataGridView.Columns["Index"].Visible = false;
            }
            else if(type == typeof(ResLecture))
            {
                // All six ResLecture columns must be present, or the missing one's line throws.
                Preview_DataGridView.Columns["LectureCode"].HeaderCell.Value = "강의 코드";
                Preview_DataGridView.Columns["Subject"].HeaderCell.Value = "과목명";
                Preview_DataGridView.Columns["ProfessorCode"].HeaderCell.Value = "주관 부서";
                Preview_DataGridView.Columns["StartDate"].HeaderCell.Value = "시작일";
                Preview_DataGridView.Columns["EndDate"].HeaderCell.Value = "종료일";
                Preview_DataGridView.Columns["ClassCode"].HeaderCell.Value = "강의실";
            }
            else if(type == typeof(ResProfessor))
            {
                Preview_DataGridView.Columns["ProfessorCode"].HeaderCell.Value = "강사 코드";
                Preview_DataGridView.Columns["Name"].HeaderCell.Value = "강사명";
                Preview_DataGridView.Columns["Phone"].HeaderCell.Value = "강사 전화번호";
                
            }
            else if(type == typeof(MediaWall))
            {
                // Both MediaWall captions are optional and are skipped when the column is absent.
                if (Preview_DataGridView.Columns["url"] != null)
                {
                    Preview_DataGridView.Columns["url"].HeaderCell.Value = "URL";
                }
                if (Preview_DataGridView.Columns["Template"] != null)
                {
                    Preview_DataGridView.Columns["Template"].HeaderCell.Value = "컨텐츠";
                }
            }
                

        }

        private void RemovePopup_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Gives the caller's handler the full bound data source, exactly as passed to the
        /// constructor.
        /// </summary>
        private void Button_OK_Click(object sender, EventArgs e)
        {
            OnRemoveDataHandler(Preview_DataGridView.DataSource);
            // The dialog is closed only after the handler has returned.
            Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without invoking the handler.
            Close();
        }
    }
}
