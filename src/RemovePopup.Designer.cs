namespace RuralSystem
{
    partial class RemovePopup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemovePopup));
            this.Preview_DataGridView = new System.Windows.Forms.DataGridView();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Label_Caution = new System.Windows.Forms.Label();
            this.Label_Table = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.Preview_DataGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Preview_DataGridView
            // 
            this.Preview_DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Preview_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Preview_DataGridView.Location = new System.Drawing.Point(14, 44);
            this.Preview_DataGridView.Name = "Preview_DataGridView";
            this.Preview_DataGridView.ReadOnly = true;
            this.Preview_DataGridView.RowTemplate.Height = 23;
            this.Preview_DataGridView.Size = new System.Drawing.Size(590, 45);
            this.Preview_DataGridView.TabIndex = 0;
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(26, 148);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(141, 51);
            this.Button_OK.TabIndex = 4;
            this.Button_OK.Text = "확인";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.Location = new System.Drawing.Point(463, 135);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(141, 51);
            this.Button_Cancel.TabIndex = 5;
            this.Button_Cancel.Text = "취소";
            this.Button_Cancel.UseVisualStyleBackColor = true;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Label_Caution
            // 
            this.Label_Caution.AutoSize = true;
            this.Label_Caution.ForeColor = System.Drawing.Color.Red;
            this.Label_Caution.Location = new System.Drawing.Point(228, 104);
            this.Label_Caution.Name = "Label_Caution";
            this.Label_Caution.Size = new System.Drawing.Size(175, 12);
            this.Label_Caution.TabIndex = 6;
            this.Label_Caution.Text = "위의 목록을 삭제하시겠습니까?";
            // 
            // Label_Table
            // 
            this.Label_Table.AutoSize = true;
            this.Label_Table.ForeColor = System.Drawing.Color.White;
            this.Label_Table.Location = new System.Drawing.Point(12, 17);
            this.Label_Table.Name = "Label_Table";
            this.Label_Table.Size = new System.Drawing.Size(57, 12);
            this.Label_Table.TabIndex = 7;
            this.Label_Table.Text = "삭제 목록";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Label_Caution);
            this.groupBox1.Controls.Add(this.Label_Table);
            this.groupBox1.Controls.Add(this.Button_Cancel);
            this.groupBox1.Controls.Add(this.Preview_DataGridView);
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(621, 195);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // RemovePopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(645, 220);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemovePopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "삭제 마법사";
            this.Load += new System.EventHandler(this.RemovePopup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Preview_DataGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView Preview_DataGridView;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Label Label_Caution;
        private System.Windows.Forms.Label Label_Table;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
