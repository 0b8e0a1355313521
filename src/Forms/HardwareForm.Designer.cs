namespace RuralSystem.Forms
{
    partial class HardwareForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HardwareForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.HW_Button_Remove = new System.Windows.Forms.Button();
            this.HW_Button_Refresh = new System.Windows.Forms.Button();
            this.HW_Button_Sign = new System.Windows.Forms.Button();
            this.HW_Button_Edit = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.HW_Button_AllPowerOff = new System.Windows.Forms.Button();
            this.HW_Button_AllPowerOn = new System.Windows.Forms.Button();
            this.HW_Button_Schedule = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.HW_Button_AccountPowerState = new System.Windows.Forms.Button();
            this.HW_Radio_PowerOff = new System.Windows.Forms.RadioButton();
            this.HW_Radio_PowerOn = new System.Windows.Forms.RadioButton();
            this.HW_DataGridView = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HW_DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.HW_Button_Schedule);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.HW_DataGridView);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(678, 335);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "하드웨어 제어판";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.HW_Button_Remove);
            this.groupBox4.Controls.Add(this.HW_Button_Refresh);
            this.groupBox4.Controls.Add(this.HW_Button_Sign);
            this.groupBox4.Controls.Add(this.HW_Button_Edit);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(531, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(132, 223);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "옵션";
            // 
            // HW_Button_Remove
            // 
            this.HW_Button_Remove.ForeColor = System.Drawing.Color.Black;
            this.HW_Button_Remove.Location = new System.Drawing.Point(15, 122);
            this.HW_Button_Remove.Name = "HW_Button_Remove";
            this.HW_Button_Remove.Size = new System.Drawing.Size(105, 40);
            this.HW_Button_Remove.TabIndex = 3;
            this.HW_Button_Remove.Text = "선택항목 삭제";
            this.HW_Button_Remove.UseVisualStyleBackColor = true;
            this.HW_Button_Remove.Click += new System.EventHandler(this.HW_Button_Remove_Click);
            // 
            // HW_Button_Refresh
            // 
            this.HW_Button_Refresh.ForeColor = System.Drawing.Color.Black;
            this.HW_Button_Refresh.Location = new System.Drawing.Point(15, 170);
            this.HW_Button_Refresh.Name = "HW_Button_Refresh";
            this.HW_Button_Refresh.Size = new System.Drawing.Size(105, 40);
            this.HW_Button_Refresh.TabIndex = 7;
            this.HW_Button_Refresh.Text = "화면 새로고침";
            this.HW_Button_Refresh.UseVisualStyleBackColor = true;
            this.HW_Button_Refresh.Click += new System.EventHandler(this.HW_Button_Refresh_Click);
            // 
            // HW_Button_Sign
            // 
            this.HW_Button_Sign.ForeColor = System.Drawing.Color.Black;
            this.HW_Button_Sign.Location = new System.Drawing.Point(15, 25);
            this.HW_Button_Sign.Name = "HW_Button_Sign";
            this.HW_Button_Sign.Size = new System.Drawing.Size(105, 40);
            this.HW_Button_Sign.TabIndex = 0;
            this.HW_Button_Sign.Text = "등록";
            this.HW_Button_Sign.UseVisualStyleBackColor = true;
            this.HW_Button_Sign.Click += new System.EventHandler(this.HW_Button_Sign_Click);
            // 
            // HW_Button_Edit
            // 
            this.HW_Button_Edit.ForeColor = System.Drawing.Color.Black;
            this.HW_Button_Edit.Location = new System.Drawing.Point(15, 73);
            this.HW_Button_Edit.Name = "HW_Button_Edit";
            this.HW_Button_Edit.Size = new System.Drawing.Size(105, 41);
            this.HW_Button_Edit.TabIndex = 2;
            this.HW_Button_Edit.Text = "선택항목 편집";
            this.HW_Button_Edit.UseVisualStyleBackColor = true;
            this.HW_Button_Edit.Click += new System.EventHandler(this.HW_Button_Edit_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.HW_Button_AllPowerOff);
            this.groupBox3.Controls.Add(this.HW_Button_AllPowerOn);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(272, 253);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(207, 69);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "전체 전원 옵션";
            // 
            // HW_Button_AllPowerOff
            // 
            this.HW_Button_AllPowerOff.BackColor = System.Drawing.Color.Gray;
            this.HW_Button_AllPowerOff.ForeColor = System.Drawing.Color.Red;
            this.HW_Button_AllPowerOff.Location = new System.Drawing.Point(111, 25);
            this.HW_Button_AllPowerOff.Name = "HW_Button_AllPowerOff";
            this.HW_Button_AllPowerOff.Size = new System.Drawing.Size(80, 29);
            this.HW_Button_AllPowerOff.TabIndex = 6;
            this.HW_Button_AllPowerOff.Text = "전체 끄기";
            this.HW_Button_AllPowerOff.UseVisualStyleBackColor = false;
            this.HW_Button_AllPowerOff.Click += new System.EventHandler(this.HW_Button_AllPowerOff_Click);
            // 
            // HW_Button_AllPowerOn
            // 
            this.HW_Button_AllPowerOn.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.HW_Button_AllPowerOn.ForeColor = System.Drawing.Color.Lime;
            this.HW_Button_AllPowerOn.Location = new System.Drawing.Point(16, 25);
            this.HW_Button_AllPowerOn.Name = "HW_Button_AllPowerOn";
            this.HW_Button_AllPowerOn.Size = new System.Drawing.Size(80, 29);
            this.HW_Button_AllPowerOn.TabIndex = 5;
            this.HW_Button_AllPowerOn.Text = "전체 켜기";
            this.HW_Button_AllPowerOn.UseVisualStyleBackColor = false;
            this.HW_Button_AllPowerOn.Click += new System.EventHandler(this.HW_Button_AllPowerOn_Click);
            // 
            // HW_Button_Schedule
            // 
            this.HW_Button_Schedule.ForeColor = System.Drawing.Color.Black;
            this.HW_Button_Schedule.Location = new System.Drawing.Point(503, 260);
            this.HW_Button_Schedule.Name = "HW_Button_Schedule";
            this.HW_Button_Schedule.Size = new System.Drawing.Size(160, 62);
            this.HW_Button_Schedule.TabIndex = 5;
            this.HW_Button_Schedule.Text = "기기 스케줄러";
            this.HW_Button_Schedule.UseVisualStyleBackColor = true;
            this.HW_Button_Schedule.Click += new System.EventHandler(this.HW_Button_Schedule_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.HW_Button_AccountPowerState);
            this.groupBox2.Controls.Add(this.HW_Radio_PowerOff);
            this.groupBox2.Controls.Add(this.HW_Radio_PowerOn);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(15, 253);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 69);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "선택한 기기의 전원 옵션";
            // 
            // HW_Button_AccountPowerState
            // 
            this.HW_Button_AccountPowerState.ForeColor = System.Drawing.Color.Black;
            this.HW_Button_AccountPowerState.Location = new System.Drawing.Point(133, 25);
            this.HW_Button_AccountPowerState.Name = "HW_Button_AccountPowerState";
            this.HW_Button_AccountPowerState.Size = new System.Drawing.Size(85, 29);
            this.HW_Button_AccountPowerState.TabIndex = 5;
            this.HW_Button_AccountPowerState.Text = "전원 설정";
            this.HW_Button_AccountPowerState.UseVisualStyleBackColor = true;
            this.HW_Button_AccountPowerState.Click += new System.EventHandler(this.HW_Button_AccountPowerState_Click);
            // 
            // HW_Radio_PowerOff
            // 
            this.HW_Radio_PowerOff.AutoSize = true;
            this.HW_Radio_PowerOff.ForeColor = System.Drawing.Color.Red;
            this.HW_Radio_PowerOff.Location = new System.Drawing.Point(72, 31);
            this.HW_Radio_PowerOff.Name = "HW_Radio_PowerOff";
            this.HW_Radio_PowerOff.Size = new System.Drawing.Size(47, 16);
            this.HW_Radio_PowerOff.TabIndex = 1;
            this.HW_Radio_PowerOff.TabStop = true;
            this.HW_Radio_PowerOff.Text = "끄기";
            this.HW_Radio_PowerOff.UseVisualStyleBackColor = true;
            // 
            // HW_Radio_PowerOn
            // 
            this.HW_Radio_PowerOn.AutoSize = true;
            this.HW_Radio_PowerOn.Checked = true;
            this.HW_Radio_PowerOn.ForeColor = System.Drawing.Color.Lime;
            this.HW_Radio_PowerOn.Location = new System.Drawing.Point(15, 31);
            this.HW_Radio_PowerOn.Name = "HW_Radio_PowerOn";
            this.HW_Radio_PowerOn.Size = new System.Drawing.Size(47, 16);
            this.HW_Radio_PowerOn.TabIndex = 0;
            this.HW_Radio_PowerOn.TabStop = true;
            this.HW_Radio_PowerOn.Text = "켜기";
            this.HW_Radio_PowerOn.UseVisualStyleBackColor = true;
            // 
            // HW_DataGridView
            // 
            this.HW_DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HW_DataGridView.BackgroundColor = System.Drawing.Color.Silver;
            this.HW_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HW_DataGridView.Location = new System.Drawing.Point(15, 30);
            this.HW_DataGridView.Name = "HW_DataGridView";
            this.HW_DataGridView.RowTemplate.Height = 23;
            this.HW_DataGridView.Size = new System.Drawing.Size(500, 211);
            this.HW_DataGridView.TabIndex = 1;
            // 
            // HardwareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(702, 359);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HardwareForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "하드웨어";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EXIT_FORM);
            this.Load += new System.EventHandler(this.HardwareForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HW_DataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button HW_Button_Remove;
        private System.Windows.Forms.Button HW_Button_Edit;
        private System.Windows.Forms.DataGridView HW_DataGridView;
        private System.Windows.Forms.Button HW_Button_Sign;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button HW_Button_AccountPowerState;
        private System.Windows.Forms.RadioButton HW_Radio_PowerOff;
        private System.Windows.Forms.RadioButton HW_Radio_PowerOn;
        private System.Windows.Forms.Button HW_Button_Schedule;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button HW_Button_AllPowerOff;
        private System.Windows.Forms.Button HW_Button_AllPowerOn;
        private System.Windows.Forms.Button HW_Button_Refresh;
        private System.Windows.Forms.GroupBox groupBox4;
    }
}
