using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RuralSystem.MVC.Students;

namespace RuralSystem.Forms
{
    /// <summary>
    /// Dialog that signs the person up for one lecture: the lecture names are the dictionary's keys
    /// and the controller is given the chosen one's code.
    /// </summary>
    public partial class AddPopup_Lecture_Of_Student : Form
    {
        private SignLectureOfStudentController controller;
        private Dictionary<string, string> dictionary;

        internal AddPopup_Lecture_Of_Student(string code, SignLectureOfStudentController controller, Dictionary<string, string> dictionary)
        {
            InitializeComponent();
            this.controller = controller;
            this.dictionary = dictionary;
            Label_Code.Text = "사번 : " + code;
            // Index 0 is a placeholder; Button_OK_Click treats it as nothing chosen.
            ComboBox_Lecture.Items.Add("- 강의 선택 -");
            foreach (string lecture in dictionary.Keys)
            {
                ComboBox_Lecture.Items.Add(lecture);
            }
            ComboBox_Lecture.SelectedIndex = 0;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            if (ComboBox_Lecture.SelectedIndex == 0)
            {
                MessageBox.Show("강의를 선택해 주시기 바랍니다.", "데이터 미적용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            controller.Add(dictionary[ComboBox_Lecture.SelectedItem.ToString()]);
            this.Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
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
