namespace RuralSystem.Forms
{
    partial class StudentAllAttendance
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LabelResult = new System.Windows.Forms.Label();
            this.DataGridView_Attendance = new System.Windows.Forms.DataGridView();
            this.Button_Save = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LabelDot = new System.Windows.Forms.Label();
            this.DateTimePicker_S2 = new System.Windows.Forms.DateTimePicker();
            this.Button_Check = new System.Windows.Forms.Button();
            this.Checkbox_Range = new System.Windows.Forms.CheckBox();
            this.DateTimePicker_S1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ComboBox_Lecture = new System.Windows.Forms.ComboBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Attendance)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LabelResult);
            this.groupBox2.Controls.Add(this.DataGridView_Attendance);
            this.groupBox2.Controls.Add(this.Button_Save);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(20, 221);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(620, 310);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "출석 체크 확인";
            // 
            // LabelResult
            // 
            this.LabelResult.AutoSize = true;
            this.LabelResult.Location = new System.Drawing.Point(20, 25);
            this.LabelResult.Name = "LabelResult";
            this.LabelResult.Size = new System.Drawing.Size(0, 12);
            this.LabelResult.TabIndex = 4;
            // 
            // DataGridView_Attendance
            // 
            this.DataGridView_Attendance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView_Attendance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Attendance.Location = new System.Drawing.Point(17, 45);
            this.DataGridView_Attendance.Name = "DataGridView_Attendance";
            this.DataGridView_Attendance.RowTemplate.Height = 23;
            this.DataGridView_Attendance.Size = new System.Drawing.Size(586, 192);
            this.DataGridView_Attendance.TabIndex = 3;
            // 
            // Button_Save
            // 
            this.Button_Save.ForeColor = System.Drawing.Color.Black;
            this.Button_Save.Location = new System.Drawing.Point(135, 253);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(323, 41);
            this.Button_Save.TabIndex = 0;
            this.Button_Save.Text = "엑셀 저장";
            this.Button_Save.UseVisualStyleBackColor = true;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LabelDot);
            this.groupBox1.Controls.Add(this.DateTimePicker_S2);
            this.groupBox1.Controls.Add(this.Button_Check);
            this.groupBox1.Controls.Add(this.Checkbox_Range);
            this.groupBox1.Controls.Add(this.DateTimePicker_S1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ComboBox_Lecture);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(106, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(433, 189);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "정보";
            // 
            // LabelDot
            // 
            this.LabelDot.AutoSize = true;
            this.LabelDot.ForeColor = System.Drawing.Color.White;
            this.LabelDot.Location = new System.Drawing.Point(306, 78);
            this.LabelDot.Name = "LabelDot";
            this.LabelDot.Size = new System.Drawing.Size(14, 12);
            this.LabelDot.TabIndex = 11;
            this.LabelDot.Text = "~";
            this.LabelDot.Visible = false;
            // 
            // DateTimePicker_S2
            // 
            this.DateTimePicker_S2.Location = new System.Drawing.Point(225, 92);
            this.DateTimePicker_S2.Name = "DateTimePicker_S2";
            this.DateTimePicker_S2.Size = new System.Drawing.Size(180, 21);
            this.DateTimePicker_S2.TabIndex = 10;
            this.DateTimePicker_S2.Visible = false;
            // 
            // Button_Check
            // 
            this.Button_Check.ForeColor = System.Drawing.Color.Black;
            this.Button_Check.Location = new System.Drawing.Point(50, 129);
            this.Button_Check.Name = "Button_Check";
            this.Button_Check.Size = new System.Drawing.Size(323, 41);
            this.Button_Check.TabIndex = 0;
            this.Button_Check.Text = "검색";
            this.Button_Check.UseVisualStyleBackColor = true;
            this.Button_Check.Click += new System.EventHandler(this.Button_Check_Click);
            // 
            // Checkbox_Range
            // 
            this.Checkbox_Range.AutoSize = true;
            this.Checkbox_Range.Location = new System.Drawing.Point(301, 29);
            this.Checkbox_Range.Name = "Checkbox_Range";
            this.Checkbox_Range.Size = new System.Drawing.Size(104, 16);
            this.Checkbox_Range.TabIndex = 9;
            this.Checkbox_Range.Text = "날짜 범위 선택";
            this.Checkbox_Range.UseVisualStyleBackColor = true;
            this.Checkbox_Range.CheckedChanged += new System.EventHandler(this.Checkbox_Range_CheckedChanged);
            // 
            // DateTimePicker_S1
            // 
            this.DateTimePicker_S1.Location = new System.Drawing.Point(225, 51);
            this.DateTimePicker_S1.Name = "DateTimePicker_S1";
            this.DateTimePicker_S1.Size = new System.Drawing.Size(180, 21);
            this.DateTimePicker_S1.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LawnGreen;
            this.label2.Location = new System.Drawing.Point(223, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "날짜 선택";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LawnGreen;
            this.label1.Location = new System.Drawing.Point(20, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "강의 선택";
            // 
            // ComboBox_Lecture
            // 
            this.ComboBox_Lecture.FormattingEnabled = true;
            this.ComboBox_Lecture.Location = new System.Drawing.Point(20, 51);
            this.ComboBox_Lecture.Name = "ComboBox_Lecture";
            this.ComboBox_Lecture.Size = new System.Drawing.Size(180, 20);
            this.ComboBox_Lecture.TabIndex = 1;
            // 
            // StudentAllAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(652, 543);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StudentAllAttendance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교육생 출석 현황";
            this.Load += new System.EventHandler(this.StudentAllAttendance_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Attendance)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label LabelResult;
        private System.Windows.Forms.DataGridView DataGridView_Attendance;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LabelDot;
        private System.Windows.Forms.DateTimePicker DateTimePicker_S2;
        private System.Windows.Forms.CheckBox Checkbox_Range;
        private System.Windows.Forms.DateTimePicker DateTimePicker_S1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ComboBox_Lecture;
        private System.Windows.Forms.Button Button_Check;
    }
}
