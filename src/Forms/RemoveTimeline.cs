/*
 * Lists the registered media wall contents from the server in a grid and removes the one the user
 * selects. Loading the form calls UpdateView, which fetches the list, sorts it by Template and
 * binds it, or binds a single placeholder row when the list is empty. Button_Remove_Click reads
 * the selected row back into a MediaWall and hands it to RemovePopup, whose callback calls Remove;
 * Remove posts the template name and reloads the list on an OK reply. nowSelectGridIndex carries
 * the selection across that reload, and closing the form calls the handler given to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using RuralSystem.Data;
using RuralSystem.Web;
using System.IO;
using RuralSystem.DataUtil;

namespace RuralSystem.Forms
{
    public class RemoveTimeline : Form
    {
        /// <summary>
        /// Supplied by the constructor and called when the form closes, so the owner can react.
        /// </summary>
        private Exit_Handler exit_Handler;
        /// <summary>
        /// Last sorted list loaded from the server; Button_Remove_Click checks this list rather
        /// than the grid, so the placeholder row is never sent for removal.
        /// </summary>
        private List<MediaWall> mediaWallList;
        /// <summary>
        /// Row index to select again after the grid is rebound; it starts at 0 and is set when a
        /// removal begins.
        /// </summary>
        private int nowSelectGridIndex;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView DataGridView_Contents;
        private System.Windows.Forms.Button Button_Remove;

        public delegate void Exit_Handler();
        
        public RemoveTimeline(Exit_Handler exit_Handler)
        {
            InitializeComponent();
            this.exit_Handler = exit_Handler;

            // Full-row selection without multi-select keeps at most one row in SelectedRows, which
            // Button_Remove_Click reads as its first entry.
            DataGridView_Contents.ForeColor = System.Drawing.Color.Black;
            DataGridView_Contents.MultiSelect = false;
            DataGridView_Contents.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void RemoveTimeline_Load(object sender, EventArgs e)
        {
            UpdateView();
        }

        /// <summary>
        /// Posts with no body to the admin list endpoint. A non-OK reply changes nothing; a null or
        /// empty parsed list binds the placeholder row.
        /// </summary>
        private void UpdateView()
        {
            String URL = "/mediawall/admin";
            Console.WriteLine("[Request] " + URL + " : NOT DATA");
            new Request(URL, Request.Type.POST, null, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK :
                        StreamReader read = new StreamReader(res.GetResponseStream());

                        String data = read.ReadToEnd();
                        Console.WriteLine("[Response] " + URL + " : " + data);

                        mediaWallList = JSONUtil.ParseJSONToListObject<MediaWall>(data, MediaWall.GetKey());

                        if(mediaWallList == null || mediaWallList.Count <= 0)
                        {
                            UpdateView(null);
                            break;
                        }
                        
                        // Sorted by Template with string CompareTo, so row indexes in the grid
                        // follow this sorted order.
                        mediaWallList.Sort(delegate (MediaWall a, MediaWall b)
                        {
                            return a.Template.CompareTo(b.Template);
                        });

                        UpdateView(mediaWallList);
                        break;
                    default :
                        break;
                }
            });
        }

        /// <summary>
        /// Binds either the placeholder or the given list; the object parameter lets one overload
        /// take both cases.
        /// </summary>
        private void UpdateView(object list)
        {
            if (list == null)
            {
                // A one-row Dummy list gives the grid a DummyData column holding the no-data
                // message, whose header is renamed when that column was generated.
                List<Dummy> dummy = new List<Dummy>();

                Dummy d = new Dummy();
                d.DummyData = "데이터가 없습니다.";
                dummy.Add(d);

                DataGridView_Contents.DataSource = dummy;

                if (DataGridView_Contents.Columns["DummyData"] != null)
                    DataGridView_Contents.Columns["DummyData"].HeaderCell.Value = "No Data";
            }
            else
            {
                // Setting DataSource to null first drops the old binding, so columns and rows are
                // rebuilt from the new list.
                DataGridView_Contents.DataSource = null;
                DataGridView_Contents.DataSource = list;

                // Headers are renamed only when binding produced columns with these names.
                if (DataGridView_Contents.Columns["url"] != null)
                    DataGridView_Contents.Columns["url"].HeaderCell.Value = "URL";

                if (DataGridView_Contents.Columns["Template"] != null)
                    DataGridView_Contents.Columns["Template"].HeaderCell.Value = "컨텐츠";

                // 선택했던 위치 재선언.
                try
                {
                    // Example: with five rows and row 4 removed, the reload has four rows,
                    // selecting [0, 4] throws, and the catch moves back to row 3. The catch steps
                    // back only once.
                    if (nowSelectGridIndex <= 0)
                    {
                        DataGridView_Contents[0, 0].Selected = true;
                    }
                    else
                        DataGridView_Contents[0, nowSelectGridIndex].Selected = true;
                }
                catch
                {
                    nowSelectGridIndex -= 1;
                    DataGridView_Contents[0, nowSelectGridIndex].Selected = true;
                }
            }
        }

        private void Button_Remove_Click(object sender, EventArgs e)
        {
            if (mediaWallList == null || mediaWallList.Count <= 0)
            {
                MessageBox.Show("삭제할 컨텐츠 데이터가 없습니다.", "데이터 삭제", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Remembered so UpdateView can reselect at or near this row after the list reloads.
            nowSelectGridIndex = DataGridView_Contents.CurrentRow.Index;

            DataGridViewSelectedRowCollection collecion = DataGridView_Contents.SelectedRows;
            
            // Each cell value becomes a string, and a null value becomes an empty string through
            // the caught NullReferenceException.
            String[] str = new String[collecion[0].Cells.Count];

            for (int i = 0; i < collecion[0].Cells.Count; i++)
            {
                try
                {
                    str[i] = collecion[0].Cells[i].Value.ToString();
                }
                catch (NullReferenceException)
                {
                    str[i] = "";
                }
            }

            // Cells map by position, column 0 to url and column 1 to Template, which relies on the
            // bound column order; with fewer cells the empty catch leaves the remaining fields as
            // constructed.
            int num = 0;
            MediaWall removeMediaWall = new MediaWall();
            try
            {
                removeMediaWall.url = str[num++];
                removeMediaWall.Template = str[num];
            }
            catch { }

            // The row goes to RemovePopup as a one-item list along with its type; the callback
            // ignores its argument and removes by Template only.
            RemovePopup removePopup = new RemovePopup(new List<MediaWall>() { removeMediaWall }, delegate (object data)
            {
                Remove(removeMediaWall.Template);
            }, typeof(MediaWall));

            removePopup.ShowDialog();
        }

        /// <summary>
        /// Posts the template name; on an OK reply it reloads through UpdateView, and any other
        /// status leaves the grid unchanged.
        /// </summary>
        private void Remove(string template)
        {
            String param = JSONUtil.ParseKeyValueToJSON("template", template, false);

            String URL = "/mediawall/remove";

            Console.WriteLine("[Request] " + URL + " : " + param);

            new Request(URL, Request.Type.POST, param, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        StreamReader read = new StreamReader(res.GetResponseStream());

                        String data = read.ReadToEnd();
                        Console.WriteLine("[Response] " + URL + " : " + data);
                        
                        UpdateView();
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// Notifies the owner through the constructor's delegate each time the form closes.
        /// </summary>
        private void RemoveTimeline_FormClosing(object sender, FormClosingEventArgs e)
        {
            exit_Handler();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the group box, the read-only grid and the remove button, and wires Load and
        /// FormClosing to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoveTimeline));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DataGridView_Contents = new System.Windows.Forms.DataGridView();
            this.Button_Remove = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Contents)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DataGridView_Contents);
            this.groupBox1.ForeColor = System.Drawing.Color.Lime;
            this.groupBox1.Location = new System.Drawing.Point(23, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 255);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "등록된 영상 및 이미지 컨텐츠";
            // 
            // DataGridView_Contents
            // 
            this.DataGridView_Contents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridView_Contents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Contents.Location = new System.Drawing.Point(20, 31);
            this.DataGridView_Contents.Name = "DataGridView_Contents";
            this.DataGridView_Contents.ReadOnly = true;
            this.DataGridView_Contents.RowTemplate.Height = 23;
            this.DataGridView_Contents.Size = new System.Drawing.Size(430, 203);
            this.DataGridView_Contents.TabIndex = 0;
            // 
            // Button_Remove
            // 
            this.Button_Remove.Location = new System.Drawing.Point(23, 299);
            this.Button_Remove.Name = "Button_Remove";
            this.Button_Remove.Size = new System.Drawing.Size(471, 49);
            this.Button_Remove.TabIndex = 3;
            this.Button_Remove.Text = "선택한 항목 삭제";
            this.Button_Remove.UseVisualStyleBackColor = true;
            this.Button_Remove.Click += new System.EventHandler(this.Button_Remove_Click);
            // 
            // RemoveTimeline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(524, 370);
            this.Controls.Add(this.Button_Remove);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoveTimeline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "컨텐츠 삭제";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RemoveTimeline_FormClosing);
            this.Load += new System.EventHandler(this.RemoveTimeline_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Contents)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
