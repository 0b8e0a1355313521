namespace RuralSystem.Forms
{
    partial class SignLectureOfStudent
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignLectureOfStudent));
            this.DataGridView_Attendance = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Button_Att_Lecture = new System.Windows.Forms.Button();
            this.Button_Remove_Lecture = new System.Windows.Forms.Button();
            this.Button_Add_Lecture = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Label_Information = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Attendance)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataGridView_Attendance
            // 
            this.DataGridView_Attendance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView_Attendance.BackgroundColor = System.Drawing.Color.Silver;
            this.DataGridView_Attendance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Attendance.Location = new System.Drawing.Point(17, 30);
            this.DataGridView_Attendance.Name = "DataGridView_Attendance";
            this.DataGridView_Attendance.ReadOnly = true;
            this.DataGridView_Attendance.RowTemplate.Height = 23;
            this.DataGridView_Attendance.Size = new System.Drawing.Size(344, 151);
            this.DataGridView_Attendance.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Button_Att_Lecture);
            this.groupBox1.Controls.Add(this.Button_Remove_Lecture);
            this.groupBox1.Controls.Add(this.Button_Add_Lecture);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(556, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 201);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "옵션";
            // 
            // Button_Att_Lecture
            // 
            this.Button_Att_Lecture.ForeColor = System.Drawing.Color.Black;
            this.Button_Att_Lecture.Location = new System.Drawing.Point(12, 140);
            this.Button_Att_Lecture.Name = "Button_Att_Lecture";
            this.Button_Att_Lecture.Size = new System.Drawing.Size(123, 49);
            this.Button_Att_Lecture.TabIndex = 2;
            this.Button_Att_Lecture.Text = "출석 확인";
            this.Button_Att_Lecture.UseVisualStyleBackColor = true;
            this.Button_Att_Lecture.Click += new System.EventHandler(this.Button_Att_Lecture_Click);
            // 
            // Button_Remove_Lecture
            // 
            this.Button_Remove_Lecture.ForeColor = System.Drawing.Color.Black;
            this.Button_Remove_Lecture.Location = new System.Drawing.Point(12, 85);
            this.Button_Remove_Lecture.Name = "Button_Remove_Lecture";
            this.Button_Remove_Lecture.Size = new System.Drawing.Size(123, 49);
            this.Button_Remove_Lecture.TabIndex = 1;
            this.Button_Remove_Lecture.Text = "선택한 강의 해제";
            this.Button_Remove_Lecture.UseVisualStyleBackColor = true;
            this.Button_Remove_Lecture.Click += new System.EventHandler(this.Button_Remove_Lecture_Click);
            // 
            // Button_Add_Lecture
            // 
            this.Button_Add_Lecture.ForeColor = System.Drawing.Color.Black;
            this.Button_Add_Lecture.Location = new System.Drawing.Point(12, 30);
            this.Button_Add_Lecture.Name = "Button_Add_Lecture";
            this.Button_Add_Lecture.Size = new System.Drawing.Size(123, 49);
            this.Button_Add_Lecture.TabIndex = 0;
            this.Button_Add_Lecture.Text = "강의 등록";
            this.Button_Add_Lecture.UseVisualStyleBackColor = true;
            this.Button_Add_Lecture.Click += new System.EventHandler(this.Button_Add_Lecture_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Label_Information);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(12, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(129, 201);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "학생 정보";
            // 
            // Label_Information
            // 
            this.Label_Information.AutoSize = true;
            this.Label_Information.Location = new System.Drawing.Point(15, 60);
            this.Label_Information.Name = "Label_Information";
            this.Label_Information.Size = new System.Drawing.Size(89, 84);
            this.Label_Information.TabIndex = 11;
            this.Label_Information.Text = "이름 : 누구누구\r\n\r\n소속 : 누구누구\r\n\r\nRFID : 123123\r\n\r\n학번 : 12093102";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DataGridView_Attendance);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(159, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(379, 201);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "등록된 수강 정보";
            // 
            // SignLectureOfStudent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(714, 247);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignLectureOfStudent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "강의 등록";
            this.Load += new System.EventHandler(this.SignLectureOfStudent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Attendance)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView DataGridView_Attendance;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Button_Remove_Lecture;
        private System.Windows.Forms.Button Button_Add_Lecture;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label Label_Information;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button Button_Att_Lecture;
    }
}
