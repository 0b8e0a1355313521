namespace RuralSystem.Forms
{
    partial class SignIPForm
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
            this.Label_Name = new System.Windows.Forms.Label();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.Label_IP = new System.Windows.Forms.Label();
            this.Label_Mac = new System.Windows.Forms.Label();
            this.IP_TextBox_A1 = new System.Windows.Forms.TextBox();
            this.IP_Label_Point1 = new System.Windows.Forms.Label();
            this.IP_TextBox_A2 = new System.Windows.Forms.TextBox();
            this.IP_Label_Point2 = new System.Windows.Forms.Label();
            this.IP_TextBox_A3 = new System.Windows.Forms.TextBox();
            this.IP_Label_Point3 = new System.Windows.Forms.Label();
            this.IP_TextBox_A4 = new System.Windows.Forms.TextBox();
            this.MAC_TextBox_A1 = new System.Windows.Forms.TextBox();
            this.MAC_Label_Point1 = new System.Windows.Forms.Label();
            this.MAC_TextBox_A2 = new System.Windows.Forms.TextBox();
            this.MAC_Label_Point2 = new System.Windows.Forms.Label();
            this.MAC_TextBox_A3 = new System.Windows.Forms.TextBox();
            this.MAC_Label_Point3 = new System.Windows.Forms.Label();
            this.MAC_TextBox_A4 = new System.Windows.Forms.TextBox();
            this.MAC_Label_Point4 = new System.Windows.Forms.Label();
            this.MAC_TextBox_A5 = new System.Windows.Forms.TextBox();
            this.MAC_Label_Point5 = new System.Windows.Forms.Label();
            this.MAC_TextBox_A6 = new System.Windows.Forms.TextBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Label_Name);
            this.groupBox1.Controls.Add(this.TextBox_Name);
            this.groupBox1.Controls.Add(this.Label_IP);
            this.groupBox1.Controls.Add(this.Label_Mac);
            this.groupBox1.Controls.Add(this.IP_TextBox_A1);
            this.groupBox1.Controls.Add(this.IP_Label_Point1);
            this.groupBox1.Controls.Add(this.IP_TextBox_A2);
            this.groupBox1.Controls.Add(this.IP_Label_Point2);
            this.groupBox1.Controls.Add(this.IP_TextBox_A3);
            this.groupBox1.Controls.Add(this.IP_Label_Point3);
            this.groupBox1.Controls.Add(this.IP_TextBox_A4);
            this.groupBox1.Controls.Add(this.MAC_TextBox_A1);
            this.groupBox1.Controls.Add(this.MAC_Label_Point1);
            this.groupBox1.Controls.Add(this.MAC_TextBox_A2);
            this.groupBox1.Controls.Add(this.MAC_Label_Point2);
            this.groupBox1.Controls.Add(this.MAC_TextBox_A3);
            this.groupBox1.Controls.Add(this.MAC_Label_Point3);
            this.groupBox1.Controls.Add(this.MAC_TextBox_A4);
            this.groupBox1.Controls.Add(this.MAC_Label_Point4);
            this.groupBox1.Controls.Add(this.MAC_TextBox_A5);
            this.groupBox1.Controls.Add(this.MAC_Label_Point5);
            this.groupBox1.Controls.Add(this.MAC_TextBox_A6);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "기기 등록";
            // 
            // Label_Name
            // 
            this.Label_Name.AutoSize = true;
            this.Label_Name.Location = new System.Drawing.Point(20, 32);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(53, 12);
            this.Label_Name.Text = "기기 이름";
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.Location = new System.Drawing.Point(120, 28);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(200, 21);
            this.TextBox_Name.TabIndex = 0;
            // 
            // Label_IP
            // 
            this.Label_IP.AutoSize = true;
            this.Label_IP.Location = new System.Drawing.Point(20, 67);
            this.Label_IP.Name = "Label_IP";
            this.Label_IP.Size = new System.Drawing.Size(45, 12);
            this.Label_IP.Text = "IP 주소";
            // 
            // IP_TextBox_A1
            // 
            this.IP_TextBox_A1.Location = new System.Drawing.Point(120, 63);
            this.IP_TextBox_A1.MaxLength = 3;
            this.IP_TextBox_A1.Name = "IP_TextBox_A1";
            this.IP_TextBox_A1.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A1.TabIndex = 1;
            // 
            // IP_Label_Point1
            // 
            this.IP_Label_Point1.AutoSize = true;
            this.IP_Label_Point1.Location = new System.Drawing.Point(162, 70);
            this.IP_Label_Point1.Name = "IP_Label_Point1";
            this.IP_Label_Point1.Size = new System.Drawing.Size(10, 12);
            this.IP_Label_Point1.Text = ".";
            // 
            // IP_TextBox_A2
            // 
            this.IP_TextBox_A2.Location = new System.Drawing.Point(173, 63);
            this.IP_TextBox_A2.MaxLength = 3;
            this.IP_TextBox_A2.Name = "IP_TextBox_A2";
            this.IP_TextBox_A2.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A2.TabIndex = 2;
            // 
            // IP_Label_Point2
            // 
            this.IP_Label_Point2.AutoSize = true;
            this.IP_Label_Point2.Location = new System.Drawing.Point(215, 70);
            this.IP_Label_Point2.Name = "IP_Label_Point2";
            this.IP_Label_Point2.Size = new System.Drawing.Size(10, 12);
            this.IP_Label_Point2.Text = ".";
            // 
            // IP_TextBox_A3
            // 
            this.IP_TextBox_A3.Location = new System.Drawing.Point(226, 63);
            this.IP_TextBox_A3.MaxLength = 3;
            this.IP_TextBox_A3.Name = "IP_TextBox_A3";
            this.IP_TextBox_A3.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A3.TabIndex = 3;
            // 
            // IP_Label_Point3
            // 
            this.IP_Label_Point3.AutoSize = true;
            this.IP_Label_Point3.Location = new System.Drawing.Point(268, 70);
            this.IP_Label_Point3.Name = "IP_Label_Point3";
            this.IP_Label_Point3.Size = new System.Drawing.Size(10, 12);
            this.IP_Label_Point3.Text = ".";
            // 
            // IP_TextBox_A4
            // 
            this.IP_TextBox_A4.Location = new System.Drawing.Point(279, 63);
            this.IP_TextBox_A4.MaxLength = 3;
            this.IP_TextBox_A4.Name = "IP_TextBox_A4";
            this.IP_TextBox_A4.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A4.TabIndex = 4;
            // 
            // Label_Mac
            // 
            this.Label_Mac.AutoSize = true;
            this.Label_Mac.Location = new System.Drawing.Point(20, 102);
            this.Label_Mac.Name = "Label_Mac";
            this.Label_Mac.Size = new System.Drawing.Size(85, 12);
            this.Label_Mac.Text = "MAC 물리 주소";
            // 
            // MAC_TextBox_A1
            // 
            this.MAC_TextBox_A1.Location = new System.Drawing.Point(120, 98);
            this.MAC_TextBox_A1.MaxLength = 2;
            this.MAC_TextBox_A1.Name = "MAC_TextBox_A1";
            this.MAC_TextBox_A1.Size = new System.Drawing.Size(30, 21);
            this.MAC_TextBox_A1.TabIndex = 5;
            // 
            // MAC_Label_Point1
            // 
            this.MAC_Label_Point1.AutoSize = true;
            this.MAC_Label_Point1.Location = new System.Drawing.Point(152, 102);
            this.MAC_Label_Point1.Name = "MAC_Label_Point1";
            this.MAC_Label_Point1.Size = new System.Drawing.Size(10, 12);
            this.MAC_Label_Point1.Text = ":";
            // 
            // MAC_TextBox_A2
            // 
            this.MAC_TextBox_A2.Location = new System.Drawing.Point(163, 98);
            this.MAC_TextBox_A2.MaxLength = 2;
            this.MAC_TextBox_A2.Name = "MAC_TextBox_A2";
            this.MAC_TextBox_A2.Size = new System.Drawing.Size(30, 21);
            this.MAC_TextBox_A2.TabIndex = 6;
            // 
            // MAC_Label_Point2
            // 
            this.MAC_Label_Point2.AutoSize = true;
            this.MAC_Label_Point2.Location = new System.Drawing.Point(195, 102);
            this.MAC_Label_Point2.Name = "MAC_Label_Point2";
            this.MAC_Label_Point2.Size = new System.Drawing.Size(10, 12);
            this.MAC_Label_Point2.Text = ":";
            // 
            // MAC_TextBox_A3
            // 
            this.MAC_TextBox_A3.Location = new System.Drawing.Point(206, 98);
            this.MAC_TextBox_A3.MaxLength = 2;
            this.MAC_TextBox_A3.Name = "MAC_TextBox_A3";
            this.MAC_TextBox_A3.Size = new System.Drawing.Size(30, 21);
            this.MAC_TextBox_A3.TabIndex = 7;
            // 
            // MAC_Label_Point3
            // 
            this.MAC_Label_Point3.AutoSize = true;
            this.MAC_Label_Point3.Location = new System.Drawing.Point(238, 102);
            this.MAC_Label_Point3.Name = "MAC_Label_Point3";
            this.MAC_Label_Point3.Size = new System.Drawing.Size(10, 12);
            this.MAC_Label_Point3.Text = ":";
            // 
            // MAC_TextBox_A4
            // 
            this.MAC_TextBox_A4.Location = new System.Drawing.Point(249, 98);
            this.MAC_TextBox_A4.MaxLength = 2;
            this.MAC_TextBox_A4.Name = "MAC_TextBox_A4";
            this.MAC_TextBox_A4.Size = new System.Drawing.Size(30, 21);
            this.MAC_TextBox_A4.TabIndex = 8;
            // 
            // MAC_Label_Point4
            // 
            this.MAC_Label_Point4.AutoSize = true;
            this.MAC_Label_Point4.Location = new System.Drawing.Point(281, 102);
            this.MAC_Label_Point4.Name = "MAC_Label_Point4";
            this.MAC_Label_Point4.Size = new System.Drawing.Size(10, 12);
            this.MAC_Label_Point4.Text = ":";
            // 
            // MAC_TextBox_A5
            // 
            this.MAC_TextBox_A5.Location = new System.Drawing.Point(292, 98);
            this.MAC_TextBox_A5.MaxLength = 2;
            this.MAC_TextBox_A5.Name = "MAC_TextBox_A5";
            this.MAC_TextBox_A5.Size = new System.Drawing.Size(30, 21);
            this.MAC_TextBox_A5.TabIndex = 9;
            // 
            // MAC_Label_Point5
            // 
            this.MAC_Label_Point5.AutoSize = true;
            this.MAC_Label_Point5.Location = new System.Drawing.Point(324, 102);
            this.MAC_Label_Point5.Name = "MAC_Label_Point5";
            this.MAC_Label_Point5.Size = new System.Drawing.Size(10, 12);
            this.MAC_Label_Point5.Text = ":";
            // 
            // MAC_TextBox_A6
            // 
            this.MAC_TextBox_A6.Location = new System.Drawing.Point(335, 98);
            this.MAC_TextBox_A6.MaxLength = 2;
            this.MAC_TextBox_A6.Name = "MAC_TextBox_A6";
            this.MAC_TextBox_A6.Size = new System.Drawing.Size(30, 21);
            this.MAC_TextBox_A6.TabIndex = 10;
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(12, 164);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(141, 51);
            this.Button_OK.TabIndex = 11;
            this.Button_OK.Text = "등록";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(267, 164);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(141, 51);
            this.Button_Cancel.TabIndex = 12;
            this.Button_Cancel.Text = "취소";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // SignIPForm
            // 
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(420, 227);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignIPForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "하드웨어 등록";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Label_Name;
        private System.Windows.Forms.TextBox TextBox_Name;
        private System.Windows.Forms.Label Label_IP;
        private System.Windows.Forms.Label Label_Mac;
        private System.Windows.Forms.TextBox IP_TextBox_A1;
        private System.Windows.Forms.Label IP_Label_Point1;
        private System.Windows.Forms.TextBox IP_TextBox_A2;
        private System.Windows.Forms.Label IP_Label_Point2;
        private System.Windows.Forms.TextBox IP_TextBox_A3;
        private System.Windows.Forms.Label IP_Label_Point3;
        private System.Windows.Forms.TextBox IP_TextBox_A4;
        private System.Windows.Forms.TextBox MAC_TextBox_A1;
        private System.Windows.Forms.Label MAC_Label_Point1;
        private System.Windows.Forms.TextBox MAC_TextBox_A2;
        private System.Windows.Forms.Label MAC_Label_Point2;
        private System.Windows.Forms.TextBox MAC_TextBox_A3;
        private System.Windows.Forms.Label MAC_Label_Point3;
        private System.Windows.Forms.TextBox MAC_TextBox_A4;
        private System.Windows.Forms.Label MAC_Label_Point4;
        private System.Windows.Forms.TextBox MAC_TextBox_A5;
        private System.Windows.Forms.Label MAC_Label_Point5;
        private System.Windows.Forms.TextBox MAC_TextBox_A6;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
    }
}
