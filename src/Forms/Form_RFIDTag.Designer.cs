namespace RuralSystem.Forms
{
    partial class Form_RFIDTag
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.Label_Title = new System.Windows.Forms.Label();
            this.Label_RFID = new System.Windows.Forms.Label();
            this.Label_State = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label_Title
            // 
            this.Label_Title.Font = new System.Drawing.Font("굴림", 14F, System.Drawing.FontStyle.Bold);
            this.Label_Title.ForeColor = System.Drawing.Color.White;
            this.Label_Title.Location = new System.Drawing.Point(12, 15);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.Size = new System.Drawing.Size(360, 30);
            this.Label_Title.TabIndex = 0;
            this.Label_Title.Text = "RFID";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_RFID
            // 
            this.Label_RFID.ForeColor = System.Drawing.Color.White;
            this.Label_RFID.Location = new System.Drawing.Point(12, 60);
            this.Label_RFID.Name = "Label_RFID";
            this.Label_RFID.Size = new System.Drawing.Size(360, 40);
            this.Label_RFID.TabIndex = 1;
            this.Label_RFID.Text = "RFID 카드를 리더기에 대어 주세요.";
            this.Label_RFID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_State
            // 
            this.Label_State.ForeColor = System.Drawing.Color.LawnGreen;
            this.Label_State.Location = new System.Drawing.Point(12, 105);
            this.Label_State.Name = "Label_State";
            this.Label_State.Size = new System.Drawing.Size(360, 20);
            this.Label_State.TabIndex = 2;
            this.Label_State.Text = "대기 중";
            this.Label_State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_Close
            // 
            this.Button_Close.Location = new System.Drawing.Point(122, 140);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(141, 40);
            this.Button_Close.TabIndex = 3;
            this.Button_Close.Text = "닫기";
            this.Button_Close.UseVisualStyleBackColor = true;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // Form_RFIDTag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(384, 196);
            this.Controls.Add(this.Label_Title);
            this.Controls.Add(this.Label_RFID);
            this.Controls.Add(this.Label_State);
            this.Controls.Add(this.Button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_RFIDTag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RFID";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_RFIDTag_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Label Label_RFID;
        private System.Windows.Forms.Label Label_State;
        private System.Windows.Forms.Button Button_Close;
    }
}
