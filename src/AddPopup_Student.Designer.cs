namespace RuralSystem
{
    partial class AddPopup_Student
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Preview_DataGridView = new System.Windows.Forms.DataGridView();
            this.Button_OK = new System.Windows.Forms.Button();
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.Button_Add = new System.Windows.Forms.Button();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.TextBox_Department = new System.Windows.Forms.TextBox();
            this.TextBox_Code = new System.Windows.Forms.TextBox();
            this.Label_Star_1 = new System.Windows.Forms.Label();
            this.Label_Star_2 = new System.Windows.Forms.Label();
            this.Label_Star_3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Label_3 = new System.Windows.Forms.Label();
            this.Label_2 = new System.Windows.Forms.Label();
            this.Label_1 = new System.Windows.Forms.Label();
            this.Button_Clear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Preview_DataGridView)).BeginInit();
            this.GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(287, 370);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(175, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "위의 목록을 추가하시겠습니까?";
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(440, 402);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(141, 51);
            this.Button_Cancel.TabIndex = 12;
            this.Button_Cancel.Text = "취소";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Preview_DataGridView
            // 
            this.Preview_DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Preview_DataGridView.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Preview_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Preview_DataGridView.Location = new System.Drawing.Point(12, 267);
            this.Preview_DataGridView.Name = "Preview_DataGridView";
            this.Preview_DataGridView.ReadOnly = true;
            this.Preview_DataGridView.RowTemplate.Height = 23;
            this.Preview_DataGridView.Size = new System.Drawing.Size(720, 85);
            this.Preview_DataGridView.TabIndex = 7;
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(166, 402);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(141, 51);
            this.Button_OK.TabIndex = 11;
            this.Button_OK.Text = "확인";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // GroupBox
            // 
            this.GroupBox.Controls.Add(this.Button_Add);
            this.GroupBox.Controls.Add(this.TextBox_Name);
            this.GroupBox.Controls.Add(this.TextBox_Department);
            this.GroupBox.Controls.Add(this.TextBox_Code);
            this.GroupBox.Controls.Add(this.Label_Star_1);
            this.GroupBox.Controls.Add(this.Label_Star_2);
            this.GroupBox.Controls.Add(this.Label_Star_3);
            this.GroupBox.Controls.Add(this.label8);
            this.GroupBox.Controls.Add(this.Label_3);
            this.GroupBox.Controls.Add(this.Label_2);
            this.GroupBox.Controls.Add(this.Label_1);
            this.GroupBox.ForeColor = System.Drawing.SystemColors.Control;
            this.GroupBox.Location = new System.Drawing.Point(12, 12);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(720, 184);
            this.GroupBox.TabIndex = 15;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "인원 추가";
            // 
            // Button_Add
            // 
            this.Button_Add.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Button_Add.Location = new System.Drawing.Point(568, 52);
            this.Button_Add.Name = "Button_Add";
            this.Button_Add.Size = new System.Drawing.Size(135, 80);
            this.Button_Add.TabIndex = 3;
            this.Button_Add.Text = "추가";
            this.Button_Add.UseVisualStyleBackColor = true;
            this.Button_Add.Click += new System.EventHandler(this.Button_Add_Click);
            // 
            // TextBox_Code
            // 
            this.TextBox_Code.Location = new System.Drawing.Point(130, 31);
            this.TextBox_Code.Name = "TextBox_Code";
            this.TextBox_Code.Size = new System.Drawing.Size(135, 21);
            this.TextBox_Code.TabIndex = 0;
            // 
            // TextBox_Department
            // 
            this.TextBox_Department.Location = new System.Drawing.Point(130, 70);
            this.TextBox_Department.Name = "TextBox_Department";
            this.TextBox_Department.Size = new System.Drawing.Size(135, 21);
            this.TextBox_Department.TabIndex = 1;
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.Location = new System.Drawing.Point(130, 111);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(135, 21);
            this.TextBox_Name.TabIndex = 2;
            // 
            // Label_Star_1
            // 
            this.Label_Star_1.AutoSize = true;
            this.Label_Star_1.ForeColor = System.Drawing.Color.Red;
            this.Label_Star_1.Location = new System.Drawing.Point(25, 35);
            this.Label_Star_1.Name = "Label_Star_1";
            this.Label_Star_1.Size = new System.Drawing.Size(27, 12);
            this.Label_Star_1.Text = "(★)";
            // 
            // Label_Star_2
            // 
            this.Label_Star_2.AutoSize = true;
            this.Label_Star_2.ForeColor = System.Drawing.Color.Red;
            this.Label_Star_2.Location = new System.Drawing.Point(25, 75);
            this.Label_Star_2.Name = "Label_Star_2";
            this.Label_Star_2.Size = new System.Drawing.Size(27, 12);
            this.Label_Star_2.Text = "(★)";
            // 
            // Label_Star_3
            // 
            this.Label_Star_3.AutoSize = true;
            this.Label_Star_3.ForeColor = System.Drawing.Color.Red;
            this.Label_Star_3.Location = new System.Drawing.Point(25, 115);
            this.Label_Star_3.Name = "Label_Star_3";
            this.Label_Star_3.Size = new System.Drawing.Size(27, 12);
            this.Label_Star_3.Text = "(★)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Aquamarine;
            this.label8.Location = new System.Drawing.Point(168, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(341, 12);
            this.label8.Text = "※ 빨간 표시가 된 목록은 반드시 작성하셔야 하는 목록입니다.";
            // 
            // Label_1
            // 
            this.Label_1.AutoSize = true;
            this.Label_1.Location = new System.Drawing.Point(52, 35);
            this.Label_1.Name = "Label_1";
            this.Label_1.Size = new System.Drawing.Size(29, 12);
            this.Label_1.Text = "사번";
            // 
            // Label_2
            // 
            this.Label_2.AutoSize = true;
            this.Label_2.Location = new System.Drawing.Point(52, 75);
            this.Label_2.Name = "Label_2";
            this.Label_2.Size = new System.Drawing.Size(29, 12);
            this.Label_2.Text = "부서";
            // 
            // Label_3
            // 
            this.Label_3.AutoSize = true;
            this.Label_3.Location = new System.Drawing.Point(52, 115);
            this.Label_3.Name = "Label_3";
            this.Label_3.Size = new System.Drawing.Size(29, 12);
            this.Label_3.Text = "이름";
            // 
            // Button_Clear
            // 
            this.Button_Clear.Location = new System.Drawing.Point(596, 235);
            this.Button_Clear.Name = "Button_Clear";
            this.Button_Clear.Size = new System.Drawing.Size(136, 23);
            this.Button_Clear.TabIndex = 16;
            this.Button_Clear.Text = "지우기";
            this.Button_Clear.UseVisualStyleBackColor = true;
            this.Button_Clear.Click += new System.EventHandler(this.Button_Clear_Click);
            // 
            // AddPopup_Student
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(744, 496);
            this.Controls.Add(this.Button_Clear);
            this.Controls.Add(this.GroupBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Preview_DataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPopup_Student";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "추가 마법사";
            this.Load += new System.EventHandler(this.AddPopup_Student_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Preview_DataGridView)).EndInit();
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.DataGridView Preview_DataGridView;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.GroupBox GroupBox;
        private System.Windows.Forms.Button Button_Add;
        private System.Windows.Forms.TextBox TextBox_Name;
        private System.Windows.Forms.TextBox TextBox_Department;
        private System.Windows.Forms.TextBox TextBox_Code;
        private System.Windows.Forms.Label Label_Star_1;
        private System.Windows.Forms.Label Label_Star_2;
        private System.Windows.Forms.Label Label_Star_3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label Label_3;
        private System.Windows.Forms.Label Label_2;
        private System.Windows.Forms.Label Label_1;
        private System.Windows.Forms.Button Button_Clear;
    }
}
