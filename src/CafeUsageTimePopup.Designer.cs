namespace RuralSystem
{
    partial class CafeUsageTimePopup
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.LabelDot = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.DateTimePicker_Start);
            this.groupBox1.Controls.Add(this.LabelDot);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateTimePicker_End);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "식당 이용 시간";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LawnGreen;
            this.label1.Location = new System.Drawing.Point(20, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "시작 시간";
            // 
            // DateTimePicker_Start
            // 
            this.DateTimePicker_Start.CustomFormat = "HH시 mm분";
            this.DateTimePicker_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker_Start.Location = new System.Drawing.Point(20, 52);
            this.DateTimePicker_Start.Name = "DateTimePicker_Start";
            this.DateTimePicker_Start.ShowUpDown = true;
            this.DateTimePicker_Start.Size = new System.Drawing.Size(110, 21);
            this.DateTimePicker_Start.TabIndex = 1;
            // 
            // LabelDot
            // 
            this.LabelDot.AutoSize = true;
            this.LabelDot.Location = new System.Drawing.Point(143, 56);
            this.LabelDot.Name = "LabelDot";
            this.LabelDot.Size = new System.Drawing.Size(14, 12);
            this.LabelDot.TabIndex = 2;
            this.LabelDot.Text = "~";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LawnGreen;
            this.label2.Location = new System.Drawing.Point(170, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "종료 시간";
            // 
            // DateTimePicker_End
            // 
            this.DateTimePicker_End.CustomFormat = "HH시 mm분";
            this.DateTimePicker_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker_End.Location = new System.Drawing.Point(170, 52);
            this.DateTimePicker_End.Name = "DateTimePicker_End";
            this.DateTimePicker_End.ShowUpDown = true;
            this.DateTimePicker_End.Size = new System.Drawing.Size(110, 21);
            this.DateTimePicker_End.TabIndex = 4;
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(12, 124);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(141, 41);
            this.Button_OK.TabIndex = 1;
            this.Button_OK.Text = "저장";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(171, 124);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(141, 41);
            this.Button_Cancel.TabIndex = 2;
            this.Button_Cancel.Text = "닫기";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // CafeUsageTimePopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(324, 177);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CafeUsageTimePopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "식당 이용시간 설정";
            this.Load += new System.EventHandler(this.CafeUsageTimePopup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DateTimePicker_Start;
        private System.Windows.Forms.Label LabelDot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DateTimePicker_End;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
    }
}
