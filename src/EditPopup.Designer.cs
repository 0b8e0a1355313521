namespace RuralSystem
{
    partial class EditPopup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPopup));
            this.Target_DataGridView = new System.Windows.Forms.DataGridView();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Label_Caution = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Edit_Label_Point4 = new System.Windows.Forms.Label();
            this.IP_TextBox_A5 = new System.Windows.Forms.TextBox();
            this.Edit_Label_Point5 = new System.Windows.Forms.Label();
            this.IP_TextBox_A6 = new System.Windows.Forms.TextBox();
            this.IP_TextBox_A1 = new System.Windows.Forms.TextBox();
            this.Edit_Label_Point1 = new System.Windows.Forms.Label();
            this.IP_TextBox_A2 = new System.Windows.Forms.TextBox();
            this.Edit_Label_Point2 = new System.Windows.Forms.Label();
            this.IP_TextBox_A3 = new System.Windows.Forms.TextBox();
            this.Edit_Label_Point3 = new System.Windows.Forms.Label();
            this.IP_TextBox_A4 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Label_DateTime = new System.Windows.Forms.Label();
            this.Edit_TextBox = new System.Windows.Forms.TextBox();
            this.Edit_Button_Apply = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Edit_DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.Edit_ComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Target_DataGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Target_DataGridView
            // 
            this.Target_DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Target_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Target_DataGridView.Location = new System.Drawing.Point(20, 51);
            this.Target_DataGridView.MultiSelect = false;
            this.Target_DataGridView.Name = "Target_DataGridView";
            this.Target_DataGridView.ReadOnly = true;
            this.Target_DataGridView.RowTemplate.Height = 23;
            this.Target_DataGridView.Size = new System.Drawing.Size(526, 45);
            this.Target_DataGridView.TabIndex = 0;
            // 
            // Button_OK
            // 
            this.Button_OK.ForeColor = System.Drawing.Color.Black;
            this.Button_OK.Location = new System.Drawing.Point(20, 194);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(141, 51);
            this.Button_OK.TabIndex = 2;
            this.Button_OK.Text = "확인";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.ForeColor = System.Drawing.Color.Black;
            this.Button_Cancel.Location = new System.Drawing.Point(405, 194);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(141, 51);
            this.Button_Cancel.TabIndex = 3;
            this.Button_Cancel.Text = "취소";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Label_Caution
            // 
            this.Label_Caution.AutoSize = true;
            this.Label_Caution.ForeColor = System.Drawing.Color.Red;
            this.Label_Caution.Location = new System.Drawing.Point(195, 179);
            this.Label_Caution.Name = "Label_Caution";
            this.Label_Caution.Size = new System.Drawing.Size(175, 12);
            this.Label_Caution.TabIndex = 6;
            this.Label_Caution.Text = "위의 목록을 수정하시겠습니까?";
            this.Label_Caution.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Edit_Label_Point4);
            this.groupBox2.Controls.Add(this.IP_TextBox_A5);
            this.groupBox2.Controls.Add(this.Edit_Label_Point5);
            this.groupBox2.Controls.Add(this.IP_TextBox_A6);
            this.groupBox2.Controls.Add(this.IP_TextBox_A1);
            this.groupBox2.Controls.Add(this.Edit_Label_Point1);
            this.groupBox2.Controls.Add(this.IP_TextBox_A2);
            this.groupBox2.Controls.Add(this.Edit_Label_Point2);
            this.groupBox2.Controls.Add(this.IP_TextBox_A3);
            this.groupBox2.Controls.Add(this.Edit_Label_Point3);
            this.groupBox2.Controls.Add(this.IP_TextBox_A4);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Label_DateTime);
            this.groupBox2.Controls.Add(this.Button_Cancel);
            this.groupBox2.Controls.Add(this.Button_OK);
            this.groupBox2.Controls.Add(this.Edit_TextBox);
            this.groupBox2.Controls.Add(this.Label_Caution);
            this.groupBox2.Controls.Add(this.Edit_Button_Apply);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Edit_DateTimePicker);
            this.groupBox2.Controls.Add(this.Target_DataGridView);
            this.groupBox2.Controls.Add(this.Edit_ComboBox);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(568, 265);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "수정 대상";
            // 
            // Edit_Label_Point4
            // 
            this.Edit_Label_Point4.AutoSize = true;
            this.Edit_Label_Point4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Edit_Label_Point4.ForeColor = System.Drawing.Color.White;
            this.Edit_Label_Point4.Location = new System.Drawing.Point(330, 137);
            this.Edit_Label_Point4.Name = "Edit_Label_Point4";
            this.Edit_Label_Point4.Size = new System.Drawing.Size(10, 12);
            this.Edit_Label_Point4.TabIndex = 19;
            this.Edit_Label_Point4.Text = ".";
            this.Edit_Label_Point4.Visible = false;
            // 
            // IP_TextBox_A5
            // 
            this.IP_TextBox_A5.Location = new System.Drawing.Point(342, 130);
            this.IP_TextBox_A5.Name = "IP_TextBox_A5";
            this.IP_TextBox_A5.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A5.TabIndex = 17;
            this.IP_TextBox_A5.Visible = false;
            // 
            // Edit_Label_Point5
            // 
            this.Edit_Label_Point5.AutoSize = true;
            this.Edit_Label_Point5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Edit_Label_Point5.ForeColor = System.Drawing.Color.White;
            this.Edit_Label_Point5.Location = new System.Drawing.Point(384, 137);
            this.Edit_Label_Point5.Name = "Edit_Label_Point5";
            this.Edit_Label_Point5.Size = new System.Drawing.Size(10, 12);
            this.Edit_Label_Point5.TabIndex = 18;
            this.Edit_Label_Point5.Text = ".";
            this.Edit_Label_Point5.Visible = false;
            // 
            // IP_TextBox_A6
            // 
            this.IP_TextBox_A6.Location = new System.Drawing.Point(395, 130);
            this.IP_TextBox_A6.Name = "IP_TextBox_A6";
            this.IP_TextBox_A6.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A6.TabIndex = 20;
            this.IP_TextBox_A6.Visible = false;
            // 
            // IP_TextBox_A1
            // 
            this.IP_TextBox_A1.Location = new System.Drawing.Point(127, 130);
            this.IP_TextBox_A1.Name = "IP_TextBox_A1";
            this.IP_TextBox_A1.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A1.TabIndex = 10;
            this.IP_TextBox_A1.Visible = false;
            // 
            // Edit_Label_Point1
            // 
            this.Edit_Label_Point1.AutoSize = true;
            this.Edit_Label_Point1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Edit_Label_Point1.ForeColor = System.Drawing.Color.White;
            this.Edit_Label_Point1.Location = new System.Drawing.Point(169, 137);
            this.Edit_Label_Point1.Name = "Edit_Label_Point1";
            this.Edit_Label_Point1.Size = new System.Drawing.Size(10, 12);
            this.Edit_Label_Point1.TabIndex = 16;
            this.Edit_Label_Point1.Text = ".";
            this.Edit_Label_Point1.Visible = false;
            // 
            // IP_TextBox_A2
            // 
            this.IP_TextBox_A2.Location = new System.Drawing.Point(179, 130);
            this.IP_TextBox_A2.Name = "IP_TextBox_A2";
            this.IP_TextBox_A2.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A2.TabIndex = 11;
            this.IP_TextBox_A2.Visible = false;
            // 
            // Edit_Label_Point2
            // 
            this.Edit_Label_Point2.AutoSize = true;
            this.Edit_Label_Point2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Edit_Label_Point2.ForeColor = System.Drawing.Color.White;
            this.Edit_Label_Point2.Location = new System.Drawing.Point(221, 137);
            this.Edit_Label_Point2.Name = "Edit_Label_Point2";
            this.Edit_Label_Point2.Size = new System.Drawing.Size(10, 12);
            this.Edit_Label_Point2.TabIndex = 14;
            this.Edit_Label_Point2.Text = ".";
            this.Edit_Label_Point2.Visible = false;
            // 
            // IP_TextBox_A3
            // 
            this.IP_TextBox_A3.Location = new System.Drawing.Point(233, 130);
            this.IP_TextBox_A3.Name = "IP_TextBox_A3";
            this.IP_TextBox_A3.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A3.TabIndex = 12;
            this.IP_TextBox_A3.Visible = false;
            // 
            // Edit_Label_Point3
            // 
            this.Edit_Label_Point3.AutoSize = true;
            this.Edit_Label_Point3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Edit_Label_Point3.ForeColor = System.Drawing.Color.White;
            this.Edit_Label_Point3.Location = new System.Drawing.Point(275, 137);
            this.Edit_Label_Point3.Name = "Edit_Label_Point3";
            this.Edit_Label_Point3.Size = new System.Drawing.Size(10, 12);
            this.Edit_Label_Point3.TabIndex = 13;
            this.Edit_Label_Point3.Text = ".";
            this.Edit_Label_Point3.Visible = false;
            // 
            // IP_TextBox_A4
            // 
            this.IP_TextBox_A4.Location = new System.Drawing.Point(286, 130);
            this.IP_TextBox_A4.Name = "IP_TextBox_A4";
            this.IP_TextBox_A4.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A4.TabIndex = 15;
            this.IP_TextBox_A4.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(18, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(353, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "※ 변경할 대상을 선택하고 변경 후에 \"변경\" 버튼을 눌러 주세요.";
            // 
            // Label_DateTime
            // 
            this.Label_DateTime.AutoSize = true;
            this.Label_DateTime.ForeColor = System.Drawing.Color.Aquamarine;
            this.Label_DateTime.Location = new System.Drawing.Point(125, 115);
            this.Label_DateTime.Name = "Label_DateTime";
            this.Label_DateTime.Size = new System.Drawing.Size(173, 12);
            this.Label_DateTime.TabIndex = 7;
            this.Label_DateTime.Text = "달력에서 날짜를 선택해 주세요";
            this.Label_DateTime.Visible = false;
            // 
            // Edit_TextBox
            // 
            this.Edit_TextBox.Location = new System.Drawing.Point(127, 131);
            this.Edit_TextBox.Name = "Edit_TextBox";
            this.Edit_TextBox.Size = new System.Drawing.Size(190, 21);
            this.Edit_TextBox.TabIndex = 0;
            // 
            // Edit_Button_Apply
            // 
            this.Edit_Button_Apply.ForeColor = System.Drawing.Color.Black;
            this.Edit_Button_Apply.Location = new System.Drawing.Point(330, 130);
            this.Edit_Button_Apply.Name = "Edit_Button_Apply";
            this.Edit_Button_Apply.Size = new System.Drawing.Size(75, 23);
            this.Edit_Button_Apply.TabIndex = 1;
            this.Edit_Button_Apply.Text = "변경";
            this.Edit_Button_Apply.UseVisualStyleBackColor = true;
            this.Edit_Button_Apply.Click += new System.EventHandler(this.Edit_Button_Apply_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "변경할 데이터 :";
            // 
            // Edit_DateTimePicker
            // 
            this.Edit_DateTimePicker.Location = new System.Drawing.Point(127, 131);
            this.Edit_DateTimePicker.Name = "Edit_DateTimePicker";
            this.Edit_DateTimePicker.Size = new System.Drawing.Size(190, 21);
            this.Edit_DateTimePicker.TabIndex = 1;
            this.Edit_DateTimePicker.Visible = false;
            // 
            // Edit_ComboBox
            // 
            this.Edit_ComboBox.FormattingEnabled = true;
            this.Edit_ComboBox.Location = new System.Drawing.Point(127, 131);
            this.Edit_ComboBox.Name = "Edit_ComboBox";
            this.Edit_ComboBox.Size = new System.Drawing.Size(190, 20);
            this.Edit_ComboBox.TabIndex = 9;
            // 
            // EditPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(592, 293);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "수정 마법사";
            this.Load += new System.EventHandler(this.EditPopup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Target_DataGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView Target_DataGridView;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Label Label_Caution;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker Edit_DateTimePicker;
        private System.Windows.Forms.TextBox Edit_TextBox;
        private System.Windows.Forms.Button Edit_Button_Apply;
        private System.Windows.Forms.Label Label_DateTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Edit_ComboBox;
        private System.Windows.Forms.TextBox IP_TextBox_A1;
        private System.Windows.Forms.Label Edit_Label_Point1;
        private System.Windows.Forms.TextBox IP_TextBox_A2;
        private System.Windows.Forms.Label Edit_Label_Point2;
        private System.Windows.Forms.TextBox IP_TextBox_A3;
        private System.Windows.Forms.Label Edit_Label_Point3;
        private System.Windows.Forms.TextBox IP_TextBox_A4;
        private System.Windows.Forms.Label Edit_Label_Point4;
        private System.Windows.Forms.TextBox IP_TextBox_A5;
        private System.Windows.Forms.Label Edit_Label_Point5;
        private System.Windows.Forms.TextBox IP_TextBox_A6;
    }
}
