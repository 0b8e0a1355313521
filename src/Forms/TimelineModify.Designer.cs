namespace RuralSystem.Forms {
    partial class TimelineModify {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_Message = new System.Windows.Forms.Label();
            this.TextBox_Message = new System.Windows.Forms.TextBox();
            this.Label_Message2 = new System.Windows.Forms.Label();
            this.TextBox_Message2 = new System.Windows.Forms.TextBox();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Label_Message);
            this.groupBox1.Controls.Add(this.TextBox_Message);
            this.groupBox1.Controls.Add(this.Label_Message2);
            this.groupBox1.Controls.Add(this.TextBox_Message2);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(376, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "메세지";
            // 
            // Label_Message
            // 
            this.Label_Message.AutoSize = true;
            this.Label_Message.Location = new System.Drawing.Point(20, 32);
            this.Label_Message.Name = "Label_Message";
            this.Label_Message.Size = new System.Drawing.Size(69, 12);
            this.Label_Message.TabIndex = 0;
            this.Label_Message.Text = "상단 메세지";
            // 
            // TextBox_Message
            // 
            this.TextBox_Message.Location = new System.Drawing.Point(110, 28);
            this.TextBox_Message.Name = "TextBox_Message";
            this.TextBox_Message.Size = new System.Drawing.Size(246, 21);
            this.TextBox_Message.TabIndex = 1;
            // 
            // Label_Message2
            // 
            this.Label_Message2.AutoSize = true;
            this.Label_Message2.Location = new System.Drawing.Point(20, 66);
            this.Label_Message2.Name = "Label_Message2";
            this.Label_Message2.Size = new System.Drawing.Size(69, 12);
            this.Label_Message2.TabIndex = 2;
            this.Label_Message2.Text = "하단 메세지";
            // 
            // TextBox_Message2
            // 
            this.TextBox_Message2.Location = new System.Drawing.Point(110, 62);
            this.TextBox_Message2.Name = "TextBox_Message2";
            this.TextBox_Message2.Size = new System.Drawing.Size(246, 21);
            this.TextBox_Message2.TabIndex = 3;
            // 
            // Button_Save
            // 
            this.Button_Save.ForeColor = System.Drawing.Color.Black;
            this.Button_Save.Location = new System.Drawing.Point(12, 124);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(184, 40);
            this.Button_Save.TabIndex = 1;
            this.Button_Save.Text = "저장";
            this.Button_Save.UseVisualStyleBackColor = true;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.ForeColor = System.Drawing.Color.Black;
            this.Button_Cancel.Location = new System.Drawing.Point(204, 124);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(184, 40);
            this.Button_Cancel.TabIndex = 2;
            this.Button_Cancel.Text = "취소";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // TimelineModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(400, 176);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimelineModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "메세지 수정";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Label_Message;
        private System.Windows.Forms.TextBox TextBox_Message;
        private System.Windows.Forms.Label Label_Message2;
        private System.Windows.Forms.TextBox TextBox_Message2;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Button Button_Cancel;
    }
}
