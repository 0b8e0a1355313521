namespace RuralSystem.Forms
{
    partial class AddPopup_Lecture_Of_Student
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_Code = new System.Windows.Forms.Label();
            this.ComboBox_Lecture = new System.Windows.Forms.ComboBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Label_Code);
            this.groupBox1.Controls.Add(this.ComboBox_Lecture);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "수강 강의 선택";
            // 
            // Label_Code
            // 
            this.Label_Code.AutoSize = true;
            this.Label_Code.Location = new System.Drawing.Point(20, 30);
            this.Label_Code.Name = "Label_Code";
            this.Label_Code.Size = new System.Drawing.Size(29, 12);
            this.Label_Code.TabIndex = 0;
            this.Label_Code.Text = "사번";
            // 
            // ComboBox_Lecture
            // 
            this.ComboBox_Lecture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Lecture.FormattingEnabled = true;
            this.ComboBox_Lecture.Location = new System.Drawing.Point(20, 58);
            this.ComboBox_Lecture.Name = "ComboBox_Lecture";
            this.ComboBox_Lecture.Size = new System.Drawing.Size(320, 20);
            this.ComboBox_Lecture.TabIndex = 1;
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(50, 125);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(120, 40);
            this.Button_OK.TabIndex = 2;
            this.Button_OK.Text = "등록";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(214, 125);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(120, 40);
            this.Button_Cancel.TabIndex = 3;
            this.Button_Cancel.Text = "취소";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // AddPopup_Lecture_Of_Student
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(384, 181);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPopup_Lecture_Of_Student";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "강의 등록";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Label_Code;
        private System.Windows.Forms.ComboBox ComboBox_Lecture;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
    }
}
