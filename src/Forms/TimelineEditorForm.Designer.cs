namespace RuralSystem.Forms {
    partial class TimelineEditorForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimelineEditorForm));
            this.Upload_DataGridView = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Upload_Button_Theme_Remove = new System.Windows.Forms.Button();
            this.Upload_Button_Theme_Regist = new System.Windows.Forms.Button();
            this.Checkbox_Lunch = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Upload_Button_Down = new System.Windows.Forms.Button();
            this.Upload_Button_Up = new System.Windows.Forms.Button();
            this.Upload_Button_Remove = new System.Windows.Forms.Button();
            this.Upload_Button_Add = new System.Windows.Forms.Button();
            this.Upload_Button_Update = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Upload_DataGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Upload_DataGridView
            // 
            this.Upload_DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Upload_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Upload_DataGridView.Location = new System.Drawing.Point(16, 42);
            this.Upload_DataGridView.Name = "Upload_DataGridView";
            this.Upload_DataGridView.RowTemplate.Height = 23;
            this.Upload_DataGridView.Size = new System.Drawing.Size(449, 256);
            this.Upload_DataGridView.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.Checkbox_Lunch);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.Upload_Button_Remove);
            this.groupBox1.Controls.Add(this.Upload_Button_Add);
            this.groupBox1.Controls.Add(this.Upload_Button_Update);
            this.groupBox1.Controls.Add(this.Upload_DataGridView);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 314);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "파일 목록";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Upload_Button_Theme_Remove);
            this.groupBox3.Controls.Add(this.Upload_Button_Theme_Regist);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(477, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(129, 92);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "테마 설정";
            // 
            // Upload_Button_Theme_Remove
            // 
            this.Upload_Button_Theme_Remove.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Upload_Button_Theme_Remove.ForeColor = System.Drawing.Color.Red;
            this.Upload_Button_Theme_Remove.Location = new System.Drawing.Point(68, 24);
            this.Upload_Button_Theme_Remove.Name = "Upload_Button_Theme_Remove";
            this.Upload_Button_Theme_Remove.Size = new System.Drawing.Size(55, 55);
            this.Upload_Button_Theme_Remove.TabIndex = 12;
            this.Upload_Button_Theme_Remove.Text = "삭제";
            this.Upload_Button_Theme_Remove.UseVisualStyleBackColor = false;
            this.Upload_Button_Theme_Remove.Click += new System.EventHandler(this.Upload_Button_Theme_Remove_Click);
            // 
            // Upload_Button_Theme_Regist
            // 
            this.Upload_Button_Theme_Regist.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Upload_Button_Theme_Regist.ForeColor = System.Drawing.Color.Lime;
            this.Upload_Button_Theme_Regist.Location = new System.Drawing.Point(6, 24);
            this.Upload_Button_Theme_Regist.Name = "Upload_Button_Theme_Regist";
            this.Upload_Button_Theme_Regist.Size = new System.Drawing.Size(55, 55);
            this.Upload_Button_Theme_Regist.TabIndex = 11;
            this.Upload_Button_Theme_Regist.Text = "추가";
            this.Upload_Button_Theme_Regist.UseVisualStyleBackColor = false;
            this.Upload_Button_Theme_Regist.Click += new System.EventHandler(this.Upload_Button_Theme_Regist_Click);
            // 
            // Checkbox_Lunch
            // 
            this.Checkbox_Lunch.AutoSize = true;
            this.Checkbox_Lunch.Location = new System.Drawing.Point(365, 20);
            this.Checkbox_Lunch.Name = "Checkbox_Lunch";
            this.Checkbox_Lunch.Size = new System.Drawing.Size(104, 16);
            this.Checkbox_Lunch.TabIndex = 12;
            this.Checkbox_Lunch.Text = "특수 시간 체크";
            this.Checkbox_Lunch.UseVisualStyleBackColor = true;
            this.Checkbox_Lunch.CheckedChanged += new System.EventHandler(this.Checkbox_Lunch_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Upload_Button_Down);
            this.groupBox2.Controls.Add(this.Upload_Button_Up);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(471, 148);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(57, 125);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "순번 교체";
            // 
            // Upload_Button_Down
            // 
            this.Upload_Button_Down.ForeColor = System.Drawing.Color.Red;
            this.Upload_Button_Down.Location = new System.Drawing.Point(6, 72);
            this.Upload_Button_Down.Name = "Upload_Button_Down";
            this.Upload_Button_Down.Size = new System.Drawing.Size(45, 34);
            this.Upload_Button_Down.TabIndex = 2;
            this.Upload_Button_Down.Text = "▼";
            this.Upload_Button_Down.UseVisualStyleBackColor = true;
            this.Upload_Button_Down.Click += new System.EventHandler(this.Upload_Button_Down_Click);
            // 
            // Upload_Button_Up
            // 
            this.Upload_Button_Up.ForeColor = System.Drawing.Color.Red;
            this.Upload_Button_Up.Location = new System.Drawing.Point(6, 29);
            this.Upload_Button_Up.Name = "Upload_Button_Up";
            this.Upload_Button_Up.Size = new System.Drawing.Size(45, 34);
            this.Upload_Button_Up.TabIndex = 1;
            this.Upload_Button_Up.Text = "▲";
            this.Upload_Button_Up.UseVisualStyleBackColor = true;
            this.Upload_Button_Up.Click += new System.EventHandler(this.Upload_Button_Up_Click);
            // 
            // Upload_Button_Remove
            // 
            this.Upload_Button_Remove.ForeColor = System.Drawing.Color.Black;
            this.Upload_Button_Remove.Location = new System.Drawing.Point(534, 245);
            this.Upload_Button_Remove.Name = "Upload_Button_Remove";
            this.Upload_Button_Remove.Size = new System.Drawing.Size(80, 53);
            this.Upload_Button_Remove.TabIndex = 4;
            this.Upload_Button_Remove.Text = "삭제";
            this.Upload_Button_Remove.UseVisualStyleBackColor = true;
            this.Upload_Button_Remove.Click += new System.EventHandler(this.Upload_Button_Remove_Click);
            // 
            // Upload_Button_Add
            // 
            this.Upload_Button_Add.ForeColor = System.Drawing.Color.Black;
            this.Upload_Button_Add.Location = new System.Drawing.Point(534, 127);
            this.Upload_Button_Add.Name = "Upload_Button_Add";
            this.Upload_Button_Add.Size = new System.Drawing.Size(80, 53);
            this.Upload_Button_Add.TabIndex = 5;
            this.Upload_Button_Add.Text = "등록";
            this.Upload_Button_Add.UseVisualStyleBackColor = true;
            this.Upload_Button_Add.Click += new System.EventHandler(this.Upload_Button_Add_Click);
            // 
            // Upload_Button_Update
            // 
            this.Upload_Button_Update.ForeColor = System.Drawing.Color.Black;
            this.Upload_Button_Update.Location = new System.Drawing.Point(534, 186);
            this.Upload_Button_Update.Name = "Upload_Button_Update";
            this.Upload_Button_Update.Size = new System.Drawing.Size(80, 53);
            this.Upload_Button_Update.TabIndex = 3;
            this.Upload_Button_Update.Text = "메세지 수정";
            this.Upload_Button_Update.UseVisualStyleBackColor = true;
            this.Upload_Button_Update.Click += new System.EventHandler(this.Upload_Button_Update_Click);
            // 
            // TimelineEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ClientSize = new System.Drawing.Size(644, 338);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimelineEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "타임 라인";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EXIT_FORM);
            this.Load += new System.EventHandler(this.TimelineEditorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Upload_DataGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView Upload_DataGridView;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Upload_Button_Update;
        private System.Windows.Forms.Button Upload_Button_Add;
        private System.Windows.Forms.Button Upload_Button_Remove;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button Upload_Button_Down;
        private System.Windows.Forms.Button Upload_Button_Up;
        private System.Windows.Forms.Button Upload_Button_Theme_Regist;
        private System.Windows.Forms.CheckBox Checkbox_Lunch;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button Upload_Button_Theme_Remove;
    }
}
