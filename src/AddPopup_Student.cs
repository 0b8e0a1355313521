/*
 * Collects people one at a time into a private list and rebinds the preview grid after each
 * addition. Once the user confirms, it passes that same list to the handler given to the
 * constructor. Clear empties both the grid and the list. OK requires a bound grid, asks for a Yes
 * before calling the handler, and closes the dialog whether or not Yes was chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using RuralSystem.Data;

namespace RuralSystem
{
    /// <summary>
    /// Dialog that stages people (사번, 부서, 이름) in a preview grid and, after confirmation, hands
    /// the caller the staged List&lt;Student&gt;.
    /// </summary>
    public partial class AddPopup_Student : Form
    {
        /// <summary>
        /// The argument is the List&lt;Student&gt; staged in the preview grid.
        /// </summary>
        public delegate void AddData_Handler(object data);

        /// <summary>
        /// Invoked with no null check, so the constructor must be given a handler.
        /// </summary>
        private event AddPopup_Student.AddData_Handler OnAddDataHandler;

        /// <summary>
        /// The handler receives this list object itself, so what the caller keeps refers to it.
        /// </summary>
        List<Student> addList = new List<Student>();

        public AddPopup_Student(AddPopup_Student.AddData_Handler handler)
        {
            this.InitializeComponent();
            this.OnAddDataHandler += handler;
            this.TextBox_Code.ImeMode = ImeMode.Disable;
            this.Preview_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Preview_DataGridView.ForeColor = System.Drawing.Color.Black;
        }

        private void AddPopup_Student_Load(object sender, EventArgs e)
        {
            base.Activate();
            this.TextBox_Code.Focus();
        }

        private void Button_Add_Click(object sender, EventArgs e)
        {
            if (TextBox_Code.Text.Equals("") || TextBox_Department.Text.Equals("") || TextBox_Name.Text.Equals(""))
            {
                MessageBox.Show("사번, 부서, 이름을 모두 입력해 주세요.", "필수 항목이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Student student = new Student();
            student.Code = TextBox_Code.Text;
            student.Department = TextBox_Department.Text;
            student.Name = TextBox_Name.Text;
            addList.Add(student);

            // A List gives the grid no change notice, so the source is nulled first; assigning the
            // same instance again would not show the new row.
            Preview_DataGridView.DataSource = null;
            Preview_DataGridView.DataSource = addList;
            // These name lookups require Student to expose RFID, Code, Department and Name
            // properties.
            Preview_DataGridView.Columns["RFID"].Visible = false;
            Preview_DataGridView.Columns["Code"].HeaderCell.Value = "사번";
            Preview_DataGridView.Columns["Department"].HeaderCell.Value = "부서";
            Preview_DataGridView.Columns["Name"].HeaderCell.Value = "이름";

            // Department is kept, so several people in one department need only a new code and
            // name each.
            TextBox_Code.Text = "";
            TextBox_Name.Text = "";
            TextBox_Code.Focus();
        }

        private void Button_Clear_Click(object sender, EventArgs e)
        {
            // OK tests the grid's DataSource for emptiness, so it and the list are cleared
            // together.
            Preview_DataGridView.DataSource = null;
            addList.Clear();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            // A null source means nothing was added since the dialog opened or since the last
            // Clear.
            if (Preview_DataGridView.DataSource == null)
            {
                MessageBox.Show("등록된 데이터가 없습니다. 데이터를 추가해 주세요.", "데이터가 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("현재 " + Preview_DataGridView.RowCount + "개의 목록이 추가 예정입니다.\n추가 하시겠습니까?", "추가 마법사", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OnAddDataHandler(addList);
            }
            // Close, not Dispose: under Mono a modal form disposed from inside leaves its owner
            // disabled.
            this.Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without invoking the handler, so staged entries are dropped.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
