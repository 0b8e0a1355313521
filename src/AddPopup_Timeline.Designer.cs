namespace RuralSystem
{
    partial class AddPopup_Timeline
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
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.Label_Order = new System.Windows.Forms.Label();
            this.NumericUpDown_Order = new System.Windows.Forms.NumericUpDown();
            this.Label_Theme = new System.Windows.Forms.Label();
            this.ComboBox_Theme = new System.Windows.Forms.ComboBox();
            this.Label_Message = new System.Windows.Forms.Label();
            this.TextBox_Message = new System.Windows.Forms.TextBox();
            this.Label_Message2 = new System.Windows.Forms.Label();
            this.TextBox_Message2 = new System.Windows.Forms.TextBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_Order)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox
            // 
            this.GroupBox.Controls.Add(this.Label_Order);
            this.GroupBox.Controls.Add(this.NumericUpDown_Order);
            this.GroupBox.Controls.Add(this.Label_Theme);
            this.GroupBox.Controls.Add(this.ComboBox_Theme);
            this.GroupBox.Controls.Add(this.Label_Message);
            this.GroupBox.Controls.Add(this.TextBox_Message);
            this.GroupBox.Controls.Add(this.Label_Message2);
            this.GroupBox.Controls.Add(this.TextBox_Message2);
            this.GroupBox.ForeColor = System.Drawing.Color.White;
            this.GroupBox.Location = new System.Drawing.Point(12, 12);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(336, 168);
            this.GroupBox.TabIndex = 0;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "타임라인 추가";
            // 
            // Label_Order
            // 
            this.Label_Order.AutoSize = true;
            this.Label_Order.Location = new System.Drawing.Point(20, 32);
            this.Label_Order.Name = "Label_Order";
            this.Label_Order.Size = new System.Drawing.Size(29, 12);
            this.Label_Order.TabIndex = 0;
            this.Label_Order.Text = "순서";
            // 
            // NumericUpDown_Order
            // 
            this.NumericUpDown_Order.Location = new System.Drawing.Point(110, 28);
            this.NumericUpDown_Order.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.NumericUpDown_Order.Name = "NumericUpDown_Order";
            this.NumericUpDown_Order.Size = new System.Drawing.Size(80, 21);
            this.NumericUpDown_Order.TabIndex = 1;
            // 
            // Label_Theme
            // 
            this.Label_Theme.AutoSize = true;
            this.Label_Theme.Location = new System.Drawing.Point(20, 66);
            this.Label_Theme.Name = "Label_Theme";
            this.Label_Theme.Size = new System.Drawing.Size(29, 12);
            this.Label_Theme.TabIndex = 2;
            this.Label_Theme.Text = "테마";
            // 
            // ComboBox_Theme
            // 
            this.ComboBox_Theme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Theme.Items.AddRange(new object[] {
            "- 테마 미지정 -",
            "가을",
            "농사",
            "바다",
            "음식",
            "블럭",
            "새싹",
            "노을"});
            this.ComboBox_Theme.Location = new System.Drawing.Point(110, 62);
            this.ComboBox_Theme.Name = "ComboBox_Theme";
            this.ComboBox_Theme.Size = new System.Drawing.Size(200, 20);
            this.ComboBox_Theme.TabIndex = 3;
            // 
            // Label_Message
            // 
            this.Label_Message.AutoSize = true;
            this.Label_Message.Location = new System.Drawing.Point(20, 100);
            this.Label_Message.Name = "Label_Message";
            this.Label_Message.Size = new System.Drawing.Size(69, 12);
            this.Label_Message.TabIndex = 4;
            this.Label_Message.Text = "상단 메세지";
            // 
            // TextBox_Message
            // 
            this.TextBox_Message.Location = new System.Drawing.Point(110, 96);
            this.TextBox_Message.Name = "TextBox_Message";
            this.TextBox_Message.Size = new System.Drawing.Size(200, 21);
            this.TextBox_Message.TabIndex = 5;
            // 
            // Label_Message2
            // 
            this.Label_Message2.AutoSize = true;
            this.Label_Message2.Location = new System.Drawing.Point(20, 134);
            this.Label_Message2.Name = "Label_Message2";
            this.Label_Message2.Size = new System.Drawing.Size(69, 12);
            this.Label_Message2.TabIndex = 6;
            this.Label_Message2.Text = "하단 메세지";
            // 
            // TextBox_Message2
            // 
            this.TextBox_Message2.Location = new System.Drawing.Point(110, 130);
            this.TextBox_Message2.Name = "TextBox_Message2";
            this.TextBox_Message2.Size = new System.Drawing.Size(200, 21);
            this.TextBox_Message2.TabIndex = 7;
            // 
            // Button_OK
            // 
            this.Button_OK.ForeColor = System.Drawing.Color.Black;
            this.Button_OK.Location = new System.Drawing.Point(12, 192);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(164, 40);
            this.Button_OK.TabIndex = 1;
            this.Button_OK.Text = "등록";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.ForeColor = System.Drawing.Color.Black;
            this.Button_Cancel.Location = new System.Drawing.Point(184, 192);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(164, 40);
            this.Button_Cancel.TabIndex = 2;
            this.Button_Cancel.Text = "취소";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // AddPopup_Timeline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(360, 244);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.GroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPopup_Timeline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "타임라인 등록";
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_Order)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GroupBox;
        private System.Windows.Forms.Label Label_Order;
        private System.Windows.Forms.NumericUpDown NumericUpDown_Order;
        private System.Windows.Forms.Label Label_Theme;
        private System.Windows.Forms.ComboBox ComboBox_Theme;
        private System.Windows.Forms.Label Label_Message;
        private System.Windows.Forms.TextBox TextBox_Message;
        private System.Windows.Forms.Label Label_Message2;
        private System.Windows.Forms.TextBox TextBox_Message2;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
    }
}
