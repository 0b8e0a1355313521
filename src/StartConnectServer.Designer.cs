namespace RuralSystem
{
    partial class StartConnectServer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartConnectServer));
            this.Button_Start = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.IP_Button_Save = new System.Windows.Forms.Button();
            this.MasterLabel = new System.Windows.Forms.Label();
            this.IP_TextBox_Port = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.IP_Button_Loopback = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.IP_TextBox_A1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.IP_TextBox_A2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.IP_TextBox_A3 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.IP_TextBox_A4 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Start
            // 
            this.Button_Start.Location = new System.Drawing.Point(100, 164);
            this.Button_Start.Name = "Button_Start";
            this.Button_Start.Size = new System.Drawing.Size(197, 45);
            this.Button_Start.TabIndex = 7;
            this.Button_Start.Text = "시작";
            this.Button_Start.UseVisualStyleBackColor = true;
            this.Button_Start.Click += new System.EventHandler(this.Button_Start_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.IP_Button_Save);
            this.groupBox1.Controls.Add(this.MasterLabel);
            this.groupBox1.Controls.Add(this.IP_TextBox_Port);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.IP_Button_Loopback);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.IP_TextBox_A1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.IP_TextBox_A2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.IP_TextBox_A3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.IP_TextBox_A4);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(366, 134);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "서버 IP 주소";
            // 
            // IP_Button_Save
            // 
            this.IP_Button_Save.ForeColor = System.Drawing.Color.Black;
            this.IP_Button_Save.Location = new System.Drawing.Point(288, 74);
            this.IP_Button_Save.Name = "IP_Button_Save";
            this.IP_Button_Save.Size = new System.Drawing.Size(65, 26);
            this.IP_Button_Save.TabIndex = 6;
            this.IP_Button_Save.Text = "저장";
            this.IP_Button_Save.UseVisualStyleBackColor = true;
            this.IP_Button_Save.Click += new System.EventHandler(this.IP_Button_Save_Click);
            // 
            // MasterLabel
            // 
            this.MasterLabel.AutoSize = true;
            this.MasterLabel.ForeColor = System.Drawing.Color.Cyan;
            this.MasterLabel.Location = new System.Drawing.Point(98, 110);
            this.MasterLabel.Name = "MasterLabel";
            this.MasterLabel.Size = new System.Drawing.Size(178, 12);
            this.MasterLabel.TabIndex = 20;
            this.MasterLabel.Text = "★★ Master Administrator ★★";
            this.MasterLabel.Visible = false;
            // 
            // IP_TextBox_Port
            // 
            this.IP_TextBox_Port.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.IP_TextBox_Port.Location = new System.Drawing.Point(183, 77);
            this.IP_TextBox_Port.Name = "IP_TextBox_Port";
            this.IP_TextBox_Port.ReadOnly = true;
            this.IP_TextBox_Port.Size = new System.Drawing.Size(78, 21);
            this.IP_TextBox_Port.TabIndex = 6;
            this.IP_TextBox_Port.Text = "1337";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(65, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "포트(PORT) 번호 : ";
            // 
            // IP_Button_Loopback
            // 
            this.IP_Button_Loopback.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.IP_Button_Loopback.ForeColor = System.Drawing.Color.Chartreuse;
            this.IP_Button_Loopback.Location = new System.Drawing.Point(288, 34);
            this.IP_Button_Loopback.Name = "IP_Button_Loopback";
            this.IP_Button_Loopback.Size = new System.Drawing.Size(65, 26);
            this.IP_Button_Loopback.TabIndex = 5;
            this.IP_Button_Loopback.Text = "매크로";
            this.IP_Button_Loopback.UseVisualStyleBackColor = false;
            this.IP_Button_Loopback.Click += new System.EventHandler(this.IP_Button_Loopback_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "IP 주소";
            // 
            // IP_TextBox_A1
            // 
            this.IP_TextBox_A1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.IP_TextBox_A1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.IP_TextBox_A1.Location = new System.Drawing.Point(77, 35);
            this.IP_TextBox_A1.Name = "IP_TextBox_A1";
            this.IP_TextBox_A1.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(119, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = ".";
            // 
            // IP_TextBox_A2
            // 
            this.IP_TextBox_A2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.IP_TextBox_A2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.IP_TextBox_A2.Location = new System.Drawing.Point(129, 35);
            this.IP_TextBox_A2.Name = "IP_TextBox_A2";
            this.IP_TextBox_A2.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A2.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(171, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = ".";
            // 
            // IP_TextBox_A3
            // 
            this.IP_TextBox_A3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.IP_TextBox_A3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.IP_TextBox_A3.Location = new System.Drawing.Point(183, 35);
            this.IP_TextBox_A3.Name = "IP_TextBox_A3";
            this.IP_TextBox_A3.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A3.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(225, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = ".";
            // 
            // IP_TextBox_A4
            // 
            this.IP_TextBox_A4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.IP_TextBox_A4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.IP_TextBox_A4.Location = new System.Drawing.Point(236, 35);
            this.IP_TextBox_A4.Name = "IP_TextBox_A4";
            this.IP_TextBox_A4.Size = new System.Drawing.Size(40, 21);
            this.IP_TextBox_A4.TabIndex = 4;
            // 
            // StartConnectServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(390, 221);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_Start);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartConnectServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "StartConnectServer";
            this.Load += new System.EventHandler(this.StartConnectServer_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Button_Start;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button IP_Button_Loopback;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox IP_TextBox_A1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox IP_TextBox_A2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox IP_TextBox_A3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox IP_TextBox_A4;
        private System.Windows.Forms.TextBox IP_TextBox_Port;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label MasterLabel;
        private System.Windows.Forms.Button IP_Button_Save;
    }
}
