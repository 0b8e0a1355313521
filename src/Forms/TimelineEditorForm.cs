/*
 * Shows a server-held list of Timeline entries in a read-only grid and lets the user add, edit,
 * remove and reorder them, manage themes and toggle a special-time flag. Most actions build a JSON
 * body with JSONUtil and send it through Request. On an OK reply they call UpdateView, which
 * reloads the whole list from the server and passes it to UpdateData to rebind the grid and
 * relabel its columns. Grid rows map by position onto timelineList, so handlers use
 * CurrentRow.Index to find an entry, and nowSelectGridIndex carries the row to reselect across a
 * reload. The lunch string follows the checkbox, is stamped onto new entries, and goes back to the
 * owner through the exit handler when the form closes.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using RuralSystem.DataUtil;
using RuralSystem.Web;
using RuralSystem.Data;

namespace RuralSystem.Forms {
    public partial class TimelineEditorForm : Form {
        /// <summary>
        /// Invoked on every FormClosing with the current lunch string, so the owner receives the
        /// special-time flag as it stands when this form closes.
        /// </summary>
        public delegate void Exit_Handler(string lunch);
        private Exit_Handler exit_Handler = null;
        /// <summary>
        /// Always "0" or "1" once the constructor returns: any value other than "0" checks the box,
        /// and the change handler then rewrites it as "1". New entries from Add copy this value.
        /// </summary>
        private string lunch = "0";
        /// <summary>
        /// This is the grid's DataSource. Handlers index it with the grid's current row index,
        /// which works only while its order matches the row order.
        /// </summary>
        private List<Timeline> timelineList;
        private List<Timeline> resetList;

        /// <summary>
        /// Row to make current after the next rebind: 0 on load, the removed row's position on
        /// delete, and one row above or below the moved entry for the arrow buttons.
        /// </summary>
        private int nowSelectGridIndex;
        /// <summary>
        /// The caller's list is sorted in place by Order before display. If data is not a
        /// List&lt;Timeline&gt;, the cast gives null and the Sort call throws a
        /// NullReferenceException.
        /// </summary>
        public TimelineEditorForm(object data, string lunch, Exit_Handler exit_Handler) {
            InitializeComponent();
            this.exit_Handler = exit_Handler;
            this.lunch = lunch;
            this.timelineList = data as List<Timeline>;
            this.resetList = data as List<Timeline>;

            Upload_DataGridView.ForeColor = Color.Black;

            this.timelineList.Sort(delegate (Timeline a, Timeline b) {
                if (a.Order > b.Order) return 1;
                if (a.Order < b.Order) return -1;
                return 0;
            });


            // Checking the box fires Checkbox_Lunch_CheckedChanged, which InitializeComponent has
            // already wired, so a non-"0" value posts isLunch "1" and reloads during construction.
            // Leaving it unchecked fires nothing, because false is already the state.
            if (lunch.Equals("0")) {
                this.Checkbox_Lunch.Checked = false;
            }
            else {
                this.Checkbox_Lunch.Checked = true;
            }
        }

        private void TimelineEditorForm_Load(object sender, EventArgs e) {
            nowSelectGridIndex = 0;

            // With full-row, single selection, SelectedRows[0] and CurrentRow are the same row,
            // which the Remove handler relies on.
            this.Upload_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.Upload_DataGridView.ReadOnly = true;
            this.Upload_DataGridView.MultiSelect = false;

            // Clearing DataSource before assigning it makes the grid rebuild its columns from the
            // list.
            this.Upload_DataGridView.DataSource = null;
            this.Upload_DataGridView.DataSource = timelineList;

            UpdateData();
        }
        /// <summary>
        /// Opens the theme registration dialog modally. No reload follows, unlike the theme removal
        /// dialog below, which refreshes through its callback.
        /// </summary>
        private void Upload_Button_Theme_Regist_Click(object sender, EventArgs e) {
            RegistTimeline regist = new RegistTimeline();
            regist.ShowDialog();
        }

        private void Upload_Button_Theme_Remove_Click(object sender, EventArgs e) {
            RemoveTimeline remove = new RemoveTimeline(delegate { UpdateView(); });
            remove.ShowDialog();
        }

        /// <summary>
        /// The new Index is one past the Index of the last entry in Order sequence, not the largest
        /// Index. With Indexes 4, 9, 6 in that order the popup gets 7, and an empty or null list
        /// gives 0.
        /// </summary>
        private void Upload_Button_Add_Click(object sender, EventArgs e) {
            int newIndex = 0;
            if (this.timelineList != null && this.timelineList.Count > 0) {
                newIndex = timelineList[timelineList.Count - 1].Index + 1;
            }
            else {
                newIndex = 0;
            }
            AddPopup_Timeline addData = new AddPopup_Timeline(newIndex, delegate (Timeline timeline) {
                // Only Order, Template and the two messages are copied from the popup's result, so
                // Index is not taken from it. The lunch flag comes from this form, not from the
                // popup.
                Timeline newData = new Timeline();
                newData.Order = timeline.Order;
                newData.Template = timeline.Template;
                newData.Message = timeline.Message;
                newData.Message2 = timeline.Message2;
                newData.Lunch = this.lunch;

                string URL_post = "/upload/";
                string json = JSONUtil.ParseObjectToJSON(newData);
                Console.WriteLine("[Request] " + URL_post + " : " + json);
                new Request(URL_post, Request.Type.POST, json, delegate (HttpWebResponse res) {

                    // Replies other than OK fall through the switch and are dropped with no
                    // message and no reload; every Request callback in this form does the same.
                    switch (res.StatusCode) {
                        case System.Net.HttpStatusCode.OK:
                            string resValue = new StreamReader(res.GetResponseStream()).ReadToEnd();
                            Console.WriteLine("[Response] " + URL_post + " : " + resValue);
                            UpdateView();
                            break;
                    }
                });
            });
            addData.ShowDialog();
        }

        private void Upload_Button_Remove_Click(object sender, EventArgs e) {
            if (timelineList == null || timelineList.Count <= 0) {
                MessageBox.Show("삭제할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // CurrentRow.Index is -1 only when no row is current.
            if (Upload_DataGridView.CurrentRow.Index < 0) {
                MessageBox.Show("삭제할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            nowSelectGridIndex = Upload_DataGridView.CurrentRow.Index;
            DataGridViewSelectedRowCollection selectedRow = Upload_DataGridView.SelectedRows;
            string[] vals = new string[selectedRow[0].Cells.Count];

            // Cells are read by column position, and null values become empty strings. So vals[0]
            // is Index, 1 is Order, 2 is Template, 3 is the theme label, and 4 and 5 are the
            // messages; changing the column order shifts these.
            for (int i = 0; i < selectedRow[0].Cells.Count; i++) {
                try {
                    vals[i] = selectedRow[0].Cells[i].Value.ToString();

                }
                catch (NullReferenceException) {
                    vals[i] = "";
                }
                Console.WriteLine("★★★★ Console.string vals[i] : " + vals[i]);
            }

            Timeline data = new Timeline();

            // int.Parse throws on an empty cell, so a row with no Index or Order stops the removal
            // here.
            data.Index = int.Parse(vals[0]);
            data.Order = int.Parse(vals[1]);
            data.PrivateTemplate = vals[3];
            data.Message = vals[4];
            data.Message2 = vals[5];

            // Turns the theme label back into its code, the reverse of the table in UpdateData. A
            // label outside the table keeps the raw Template cell, which UpdateData copied into
            // the label in the first place.
            switch (data.PrivateTemplate) {
                case "- 테마 미지정 -":
                    data.Template = "0";
                    break;
                case "가을":
                    data.Template = "1";
                    break;
                case "농사":
                    data.Template = "2";
                    break;
                case "바다":
                    data.Template = "3";
                    break;
                case "음식":
                    data.Template = "4";
                    break;
                case "블럭":
                    data.Template = "5";
                    break;
                case "새싹":
                    data.Template = "6";
                    break;
                case "노을":
                    data.Template = "7";
                    break;
                default:
                    data.Template = vals[2];
                    break;
            }

            // The one-entry list is only what RemovePopup displays. The callback sends Index alone
            // to /timeline/remove.
            List<Timeline> selectDataList = new List<Timeline>() { data };
            RemovePopup removeData = new RemovePopup(selectDataList, delegate (object selected) {
                string target = data.Index.ToString();
                string URL_post = "/timeline/remove";
                string json = JSONUtil.ParseKeyValueToJSON("Index", target, false);
                Console.WriteLine("[Request] " + URL_post + " : " + json);
                new Request(URL_post, Request.Type.POST, json, delegate (HttpWebResponse res) {

                    switch (res.StatusCode) {
                        case System.Net.HttpStatusCode.OK:
                            string resValue = new StreamReader(res.GetResponseStream()).ReadToEnd();
                            Console.WriteLine("[Response] " + URL_post + " : " + resValue);
                            UpdateView();
                            break;
                    }
                });
            }, typeof(Timeline));
            removeData.ShowDialog();
        }

        private void Upload_Button_Update_Click(object sender, EventArgs e) {
            if (timelineList == null || timelineList.Count <= 0) {
                MessageBox.Show("수정할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The grid row index selects the entry directly from timelineList.
            int index = Upload_DataGridView.CurrentRow.Index;
            if (index < 0) {
                MessageBox.Show("수정할 수 있는 데이터가 표에 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // TimelineModify opens modeless, so this form stays usable during the edit.
            // nowSelectGridIndex is not changed here, so the reload after saving selects the row
            // stored by the last load, remove or move.
            TimelineModify modify = new TimelineModify(timelineList[index], delegate ()
            {
                UpdateView();

            });
            modify.Show();

        }

        private void Upload_Button_Up_Click(object sender, EventArgs e) {
            if (timelineList == null || timelineList.Count <= 0) {
                return;
            }
            int targetSelectIndex = Upload_DataGridView.CurrentRow.Index;
            // Row 0 has nothing above it.
            if (targetSelectIndex <= 0) {
                return;
            }
            Timeline targetData = this.timelineList[targetSelectIndex];
            Timeline beforeData = this.timelineList[targetSelectIndex - 1];
            Console.WriteLine("before order : " + beforeData.Order);
            Console.WriteLine("target order : " + targetData.Order);

            string[] keys = new string[] { "Index", "Order" };
            // The two entries trade orders: target 3 and neighbour 2 send 2 and 3. UpdateView then
            // renumbers the list from 1.
            string[] target = new string[] { targetData.Index.ToString(), beforeData.Order.ToString() };
            string[] before = new string[] { beforeData.Index.ToString(), targetData.Order.ToString() };

            string jsonTarget = JSONUtil.ParseKeyValueToJSON(keys, target);
            string jsonBefore = JSONUtil.ParseKeyValueToJSON(keys, before);

            string URL_schedule = "/timeline/Edit";
            Console.WriteLine("[Request] " + URL_schedule + " : " + jsonTarget);
            Console.WriteLine("[Request] " + URL_schedule + " : " + jsonBefore);

            // Set before sending so the reload puts the cursor on the moved entry. If the first
            // reply is not OK, nothing more is sent, but this value stays for the next refresh.
            this.nowSelectGridIndex = targetSelectIndex - 1;

            // The neighbour's edit goes out only after the first reply is OK. If the first edit
            // succeeds and the second fails, both entries hold the same Order on the server, e.g.
            // 2 and 2, and no reload follows.
            new Request(URL_schedule, Request.Type.POST, jsonTarget, delegate (HttpWebResponse res1) {

                if (res1.StatusCode == System.Net.HttpStatusCode.OK)
                    new Request(URL_schedule, Request.Type.POST, jsonBefore, delegate (HttpWebResponse res2) {

                        switch (res2.StatusCode) {
                            case System.Net.HttpStatusCode.OK:
                                string resValue = new StreamReader(res2.GetResponseStream()).ReadToEnd();
                                // Mono holds a connection until its reply is closed, and the reload below would wait for a third.
                                res1.Close();
                                Console.WriteLine("[Response] " + URL_schedule + " : " + resValue);
                                // The second reply is parsed as a full list and stored; UpdateView
                                // then replaces it with a fresh reload.
                                this.timelineList = JSONUtil.ParseJSONToListObject<Timeline>(resValue, Timeline.GetKey(), null);
                                Console.WriteLine("nowSelectGridIndex : " + nowSelectGridIndex);
                                UpdateView();
                                break;
                        }

                    });
            });



        }

        private void Upload_Button_Down_Click(object sender, EventArgs e) {
            if (timelineList == null || timelineList.Count <= 0) {
                return;
            }
            int targetSelectIndex = Upload_DataGridView.CurrentRow.Index;
            Console.WriteLine("inIndex : " + targetSelectIndex);

            // The last row, at Count - 1, has nothing below it. With 5 entries, a current index of
            // 4 returns here.
            if (targetSelectIndex >= timelineList.Count - 1) {
                return;
            }
            Timeline targetData = timelineList[targetSelectIndex];
            Timeline afterData = timelineList[targetSelectIndex + 1];

            Console.WriteLine("target order : " + targetData.Order);
            Console.WriteLine("After order : " + afterData.Order);

            string[] keys = new string[] { "Index", "Order" };
            string[] target = new string[] { targetData.Index.ToString(), afterData.Order.ToString() };
            // Mirror of the up move: the two entries trade orders. Target 3 and neighbour 4 send 4
            // and 3.
            string[] after = new string[] { afterData.Index.ToString(), targetData.Order.ToString() };

            string jsonTarget = JSONUtil.ParseKeyValueToJSON(keys, target);
            string jsonAfter = JSONUtil.ParseKeyValueToJSON(keys, after);

            string URL_schedule = "/timeline/Edit";
            Console.WriteLine("[Request] " + URL_schedule + " : " + jsonTarget);
            Console.WriteLine("[Request] " + URL_schedule + " : " + jsonAfter);

            // The cursor follows the entry down one row after the reload.
            this.nowSelectGridIndex = targetSelectIndex + 1;

            new Request(URL_schedule, Request.Type.POST, jsonTarget, delegate (HttpWebResponse res1) {

                if (res1.StatusCode == System.Net.HttpStatusCode.OK)
                    new Request(URL_schedule, Request.Type.POST, jsonAfter, delegate (HttpWebResponse res2) {

                        switch (res2.StatusCode) {
                            case System.Net.HttpStatusCode.OK:
                                string resValue = new StreamReader(res2.GetResponseStream()).ReadToEnd();
                                // Mono holds a connection until its reply is closed, and the reload below would wait for a third.
                                res1.Close();
                                Console.WriteLine("[Response] " + URL_schedule + " : " + resValue);
                                this.timelineList = JSONUtil.ParseJSONToListObject<Timeline>(resValue, Timeline.GetKey(), null);
                                UpdateView();
                                break;
                        }

                    });
            });
        }

        /// <summary>
        /// Reloads by POSTing with no body to /timeline/. It then renumbers Order from 1 in the
        /// order the server returned, so server Orders 2, 5, 9 show as 1, 2, 3. The renumbering
        /// stays local, but the arrow buttons send these numbers, so a move writes the displayed
        /// positions for its two entries.
        /// </summary>
        private void UpdateView() {
            string URL_schedule = "/timeline/";
            Console.WriteLine("[Request] " + URL_schedule + " : NO DATA");
            new Request(URL_schedule, Request.Type.POST, null, delegate (HttpWebResponse res) {

                switch (res.StatusCode) {
                    case System.Net.HttpStatusCode.OK:
                        string resValue = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] " + URL_schedule + " : " + resValue);
                        this.timelineList = JSONUtil.ParseJSONToListObject<Timeline>(resValue, Timeline.GetKey(), null);
                        for (int i = 0; i < this.timelineList.Count; i++) {
                            this.timelineList[i].Order = i + 1;
                        }

                        this.timelineList.Sort(delegate (Timeline a, Timeline b) {
                            if (a.Order > b.Order) return 1;
                            if (a.Order < b.Order) return -1;
                            return 0;
                        });

                        UpdateData();
                        break;
                }

            });
        }

        private void UpdateData() {
            this.Upload_DataGridView.DataSource = timelineList;
            // When the bound items have a DummyData column, only its header is set. The column
            // setup below is skipped because Index, Order and Template would not exist and their
            // lookups would return null.
            if (Upload_DataGridView.Columns["DummyData"] != null) {
                this.Upload_DataGridView.Columns["DummyData"].HeaderCell.Value = "No Data";
            }
            else {
                // Index and Lunch stay in the bound data but are hidden; the Remove handler still
                // reads Index from its cell.
                this.Upload_DataGridView.Columns["Index"].Visible = false;
                this.Upload_DataGridView.Columns["Lunch"].Visible = false;

                this.Upload_DataGridView.Columns["Order"].HeaderCell.Value = "순서";

                this.Upload_DataGridView.Columns["Order"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                this.Upload_DataGridView.Columns["PrivateTemplate"].HeaderCell.Value = "테마";
                this.Upload_DataGridView.Columns["PrivateTemplate"].Visible = true;
                this.Upload_DataGridView.Columns["PrivateTemplate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // The visible theme column is filled from the hidden Template code. "0" to "7"
                // become labels, and any other code, or a null, is copied through unchanged.
                for (int i = 0; i < Upload_DataGridView.Rows.Count; i++) {
                    var template = this.Upload_DataGridView["Template", i].Value;
                    if (template != null) {
                        switch (template as String) {
                            case "0":
                                this.Upload_DataGridView["PrivateTemplate", i].Value = "- 테마 미지정 -";
                                break;
                            case "1":
                                this.Upload_DataGridView["PrivateTemplate", i].Value = "가을";
                                break;
                            case "2":
                                this.Upload_DataGridView["PrivateTemplate", i].Value = "농사";
                                break;
                            case "3":
                                this.Upload_DataGridView["PrivateTemplate", i].Value = "바다";
                                break;
                            case "4":
                                this.Upload_DataGridView["PrivateTemplate", i].Value = "음식";
                                break;
                            case "5":
                                this.Upload_DataGridView["PrivateTemplate", i].Value = "블럭";
                                break;
                            case "6":
                                this.Upload_DataGridView["PrivateTemplate", i].Value = "새싹";
                                break;
                            case "7":
                                this.Upload_DataGridView["PrivateTemplate", i].Value = "노을";
                                break;
                            default:
                                this.Upload_DataGridView["PrivateTemplate", i].Value = this.Upload_DataGridView["Template", i].Value;
                                break;
                        }
                    }
                    else {
                        this.Upload_DataGridView["PrivateTemplate", i].Value = this.Upload_DataGridView["Template", i].Value;
                    }

                }
                this.Upload_DataGridView.Columns["Template"].Visible = false;

                this.Upload_DataGridView.Columns["Message"].HeaderCell.Value = "상단 메세지";
                this.Upload_DataGridView.Columns["Message2"].HeaderCell.Value = "하단 메세지";
            }

            // The saved row becomes CurrentRow, which the buttons read. Past the last row, or in an
            // empty grid, the cell lookup throws and the catch keeps the grid's own current cell.
            try {
                // Column 1 is used because column 0 is the hidden Index column, and WinForms will
                // not make an invisible cell current. An index of 0 or below goes to the first
                // row.
                if (nowSelectGridIndex <= 0)
                    Upload_DataGridView.CurrentCell = Upload_DataGridView[1, 0];
                else
                    Upload_DataGridView.CurrentCell = Upload_DataGridView[1, nowSelectGridIndex];
            }
            catch {
            }
        }

        /// <summary>
        /// The box state becomes "1" or "0" and is posted as isLunch, and a reload follows an OK
        /// reply. this.lunch changes at once, before the server answers, so Add and the exit
        /// handler see the new value even if the post fails.
        /// </summary>
        private void Checkbox_Lunch_CheckedChanged(object sender, EventArgs e) {
            this.lunch = Checkbox_Lunch.Checked == true ? "1" : "0";

            string URL_post = "/timeline/lunch";
            string json = JSONUtil.ParseKeyValueToJSON("isLunch", lunch, false);
            Console.WriteLine("[Request] " + URL_post + " : NO DATA");
            new Request(URL_post, Request.Type.POST, json, delegate (HttpWebResponse res) {

                switch (res.StatusCode) {
                    case System.Net.HttpStatusCode.OK:
                        string resValue = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] " + URL_post + " : " + resValue);
                        UpdateView();
                        break;
                }
            });
        }

        /// <summary>
        /// Runs on every FormClosing and hands the owner the lunch string. If the constructor was
        /// given a null handler, this call throws.
        /// </summary>
        private void EXIT_FORM(object sender, FormClosingEventArgs e) {
            exit_Handler(this.lunch);
        }
    }
}
