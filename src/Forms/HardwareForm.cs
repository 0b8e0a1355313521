/*
 * Shows the devices registered on a server in a grid and sends edit, remove and power on/off
 * requests for them. UpdateView() posts to "/hwctrl/info", turns the name-keyed reply into a
 * name-sorted Hardware list and hands it to UpdateView(list) for binding and display. The button
 * handlers rebuild a Hardware from the selected row's first four cells, then hand it to a popup or
 * to PowerOnOff; Edit, Remove and PowerOnOff post to the server and refresh the grid on success.
 * HWList and nowSelectGridIndex are shared between these steps, so a refresh can reselect the row
 * that was acted on.
 */
using Newtonsoft.Json;
using RuralSystem.Data;
using RuralSystem.Data.Response;
using RuralSystem.DataUtil;
using RuralSystem.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Timers;
using System.Windows.Forms;

namespace RuralSystem.Forms
{
    /// <summary>
    /// 서버를 통해 각 기기들을 제어 및 편집하는 폼
    /// </summary>
    public partial class HardwareForm : Form
    {
        #region @RECEPTOR
        /// <summary>
        /// Signature of the callback the owner passes in; it takes no arguments and is invoked from
        /// EXIT_FORM when the form closes.
        /// </summary>
        public delegate void Exit_Handler();
        #endregion

        #region @LOCAL_VARIABLES
        /// <summary>
        /// Last reply from "/hwctrl/info", keyed by device name; the name is not inside
        /// ResHardware, so UpdateView() copies each key into Hardware.Name.
        /// </summary>
        Dictionary<string, ResHardware> HWDic;
        /// <summary>
        /// Rows bound to the grid, sorted by Name. It is null while the "no data" placeholder row
        /// is shown, and the button guards check this.
        /// </summary>
        List<Hardware> HWList;
        /// <summary>
        /// Grid row index recorded before an action; UpdateView(list) selects this row again after
        /// the grid is rebuilt.
        /// </summary>
        int nowSelectGridIndex;
        Exit_Handler exit_Handler;
        /// <summary>
        /// Held as a plain Delegate and cast back to HardwareControlSetup when the scheduler is
        /// opened.
        /// </summary>
        Delegate hardwareControlSetup;
        #endregion

        /// <summary>
        /// @SPEC
        /// 서버를 통해 각 기기들을 제어 및 편집하는 컨트롤러 폼입니다.
        /// 등록 된 기기들의 정보를 읽어와 그리드에 불러옵니다.
        /// </summary>
        public HardwareForm(Exit_Handler exit_Handler, HardwareControlSetup setup)
        {
            // Must run first, because the grid and buttons used below are created inside
            // InitializeComponent.
            InitializeComponent();
            hardwareControlSetup = setup;

            this.exit_Handler = exit_Handler;

            HWDic = new Dictionary<string, ResHardware>();

            // Read-only, single, whole-row selection means SelectedRows[0] is always the one
            // device the handlers read.
            HW_DataGridView.ForeColor = Color.Black;
            HW_DataGridView.MultiSelect = false;
            HW_DataGridView.ReadOnly = true;
            HW_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void HardwareForm_Load(object sender, EventArgs e)
        {
            // First fill of the grid happens on Load, not in the constructor.
            UpdateView();
        }

        private void HW_Button_Sign_Click(object sender, EventArgs e)
        {
            // The callback given to SignIPForm reloads the grid from the server whenever that form
            // invokes it.
            SignIPForm signForm = new SignIPForm(new SignIPForm.Account(() =>
            {
                UpdateView();
                return;
            }));
            signForm.ShowDialog();
        }

        private void HW_Button_Edit_Click(object sender, EventArgs e)
        {
            // Rejects the action when there is no list, the list is empty, or the grid is showing
            // the placeholder "DummyData" column instead of real devices.
            if (HWList == null ||
                HWList.Count <= 0 ||
                HW_DataGridView.Columns["DummyData"] != null)
            {
                MessageBox.Show("데이터가 비어있습니다.", "내용이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Stored so that the refresh after the edit selects the same row position again.
            nowSelectGridIndex = HW_DataGridView.CurrentRow.Index;

            List<Hardware> list;

            try
            {
                DataGridViewSelectedRowCollection collection = HW_DataGridView.SelectedRows;
                // Cell values are copied as text; a null cell value makes ToString() throw
                // NullReferenceException, and that cell becomes "" instead.
                string[] stringArr = new string[collection[0].Cells.Count];
                for (int i = 0; i < collection[0].Cells.Count; i++)
                {
                    try
                    {
                        stringArr[i] = collection[0].Cells[i].Value.ToString();
                    }
                    catch (NullReferenceException)
                    {
                        stringArr[i] = "";
                    }
                }

                int index = 0;
                Hardware addItem = new Hardware();
                // Depends on the grid columns being in the order Name, IP, Mac, State, as produced
                // by binding a Hardware list. State holds the display text written by
                // UpdateView(list), not the server's raw value.
                addItem.Name = stringArr[index++];
                addItem.IP = stringArr[index++];
                addItem.Mac = stringArr[index++];
                addItem.State = stringArr[index++];

                list = new List<Hardware>();
                list.Add(addItem);
            }
            catch (ArgumentOutOfRangeException oute)
            {
                Console.WriteLine(oute.Message);
                MessageBox.Show("수정할 수 있는 데이터가 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The popup gets a one-item list and the Hardware type; whatever object it passes back
            // goes to Edit, which posts it and refreshes on success.
            EditPopup editPopup = new EditPopup(list, (object data) =>
            {
                Edit(data);
                return;
            }, typeof(Hardware), null);
            editPopup.ShowDialog();
        }

        private void HW_Button_Remove_Click(object sender, EventArgs e)
        {
            if (HWList == null ||
                HWList.Count <= 0 ||
                HW_DataGridView.Columns["DummyData"] != null)
            {
                MessageBox.Show("데이터가 비어있습니다.", "내용이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Recorded for the refresh that follows removal; if that row no longer exists,
            // UpdateView(list) falls back to the last row.
            nowSelectGridIndex = HW_DataGridView.CurrentRow.Index;

            List<Hardware> list;

            try
            {
                DataGridViewSelectedRowCollection collection = HW_DataGridView.SelectedRows;
                string[] stringArr = new string[collection[0].Cells.Count];
                for (int i = 0; i < collection[0].Cells.Count; i++)
                {
                    try
                    {
                        stringArr[i] = collection[0].Cells[i].Value.ToString();
                    }
                    catch (NullReferenceException)
                    {
                        stringArr[i] = "";
                    }
                }

                int index = 0;
                Hardware addItem = new Hardware();
                addItem.Name = stringArr[index++];
                addItem.IP = stringArr[index++];
                addItem.Mac = stringArr[index++];
                addItem.State = stringArr[index++];

                list = new List<Hardware>();
                list.Add(addItem);
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("수정할 수 있는 데이터가 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The popup's callback hands its data to Remove, which posts to "/hwctrl/remove" and
            // reloads the grid on success.
            RemovePopup removePopup = new RemovePopup(list, (object data) =>
            {
                Remove(data);
                return;
            }, typeof(Hardware));
            removePopup.ShowDialog();
        }

        private void HW_Button_AccountPowerState_Click(object sender, EventArgs e)
        {
            // The chosen radio state is only logged here; it is read again below for the
            // confirmation text and the request.
            if (HW_Radio_PowerOn.Checked)
            {
                Console.WriteLine("ON");
            }
            else
            {
                Console.WriteLine("OFF");
            }

            if (HWList == null ||
                HWList.Count <= 0 ||
                HW_DataGridView.Columns["DummyData"] != null)
            {
                MessageBox.Show("데이터가 비어있습니다.", "내용이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            nowSelectGridIndex = HW_DataGridView.CurrentRow.Index;

            DataGridViewSelectedRowCollection collection = HW_DataGridView.SelectedRows;
            // This handler checks for an empty selection directly, rather than catching the
            // out-of-range error as Edit and Remove do.
            if (collection.Count <= 0)
            {
                MessageBox.Show("전원을 제어할 기기를 선택해 주세요.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string[] stringArr = new string[collection[0].Cells.Count];
            for (int i = 0; i < collection[0].Cells.Count; i++)
            {
                try
                {
                    stringArr[i] = collection[0].Cells[i].Value.ToString();
                }
                catch (NullReferenceException)
                {
                    stringArr[i] = "";
                }
            }

            int index = 0;
            Hardware addItem = new Hardware();
            addItem.Name = stringArr[index++];
            addItem.IP = stringArr[index++];
            addItem.Mac = stringArr[index++];
            addItem.State = stringArr[index++];
            // Only Name is sent to PowerOnOff; IP, Mac and State are read from the row but not
            // used in the request.
            if (MessageBox.Show(addItem.Name + "을 " + (HW_Radio_PowerOn.Checked ? "가동" : "종료") + " 하시겠습니까?",
                "전원 옵션", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                PowerOnOff((addItem.Name), HW_Radio_PowerOn.Checked);
            }
        }

        #region UpdateView()

        // 서버로부터 전달 받은 하드웨어 설정에서 하드웨어 리스트를 불러와 폼 화면에 동기화 합니다.
        void UpdateView()
        {
            // The request carries no body; a reply with any status other than OK leaves the grid
            // and HWList as they were.
            string URL = "/hwctrl/info";
            new Request(URL, Request.Type.POST, null, (HttpWebResponse res) =>
            {
                HttpStatusCode httpStatusCode = res.StatusCode;
                if (httpStatusCode == HttpStatusCode.OK)
                {
                    // Receive : 설정 파일에 저장 된 하드웨어 리스트를 불러옴
                    string json = new StreamReader(res.GetResponseStream()).ReadToEnd();
                    Console.WriteLine("[Response] HardwareForm " + URL + " : " + json); // 리시브 된 메시지 로깅

                    // Replaces the previous dictionary entirely, so devices that the server no
                    // longer reports disappear from the grid.
                    HWDic = JsonConvert.DeserializeObject<Dictionary<string, ResHardware>>(json); // 데이터화

                    HWList = new List<Hardware>();
                    foreach (string key in HWDic.Keys)
                    {
                        Hardware hw = new Hardware();
                        hw.Name = key;
                        hw.IP = HWDic[key].IP;
                        hw.Mac = HWDic[key].Mac;
                        hw.State = HWDic[key].State;
                        HWList.Add(hw);
                    }

                    // An empty reply dictionary is passed on as null, so UpdateView(list) shows
                    // the placeholder row instead of an empty grid.
                    if (HWList == null || HWList.Count <= 0)
                    {
                        UpdateView(null);
                        return;
                    }
                    // Sorting by name keeps the row order the same from one refresh to the next,
                    // and reselecting by nowSelectGridIndex depends on that.
                    HWList.Sort((Hardware a, Hardware b) => { return a.Name.CompareTo(b.Name); });
                    UpdateView(HWList);
                    return;
                }
            }, null);
        }

        void UpdateView(List<Hardware> list)
        {
            // HWList is overwritten here as well, so a null argument makes the button guards
            // reject later actions.
            HWList = list;
            if (HWList == null)
            {
                // Binding a one-item Dummy list makes the grid's only column "DummyData", which is
                // the marker the handlers and the check below look for.
                List<Dummy> dummyList = new List<Dummy>();
                Dummy dummy = new Dummy();
                dummy.DummyData = "데이터가 없습니다.";
                dummyList.Add(dummy);

                HW_DataGridView.DataSource = dummyList;
            }
            else
            {
                // Clearing DataSource first makes the grid rebind and rebuild its columns, even
                // when the same list instance is assigned again.
                HW_DataGridView.DataSource = null;
                HW_DataGridView.DataSource = HWList;
                Console.WriteLine("HW_DataGridView.DataSource : " + HW_DataGridView.DataSource);
            }

            // With the placeholder shown, header renaming, state conversion and row selection are
            // all skipped.
            if (HW_DataGridView.Columns["DummyData"] != null)
            {
                HW_DataGridView.Columns["DummyData"].HeaderCell.Value = "No Data";
                return;
            }
            
            if (HW_DataGridView.Columns["Name"] != null)
            {
                HW_DataGridView.Columns["Name"].HeaderCell.Value = "하드웨어 식별자";
            }
            
            if (HW_DataGridView.Columns["IP"] != null)
            {
                HW_DataGridView.Columns["IP"].HeaderCell.Value = "IP 주소";
            }
            
            if (HW_DataGridView.Columns["Mac"] != null)
            {
                HW_DataGridView.Columns["Mac"].HeaderCell.Value = "MAC 물리 주소";
            }
            
            if (HW_DataGridView.Columns["State"] != null)
            {
                HW_DataGridView.Columns["State"].HeaderCell.Value = "전원 상태";
                // The State column sizes to its contents while the other columns keep the grid's
                // Fill mode.
                HW_DataGridView.Columns["State"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            
            // Each State cell is rewritten for display: "on" becomes "켜짐", "off" becomes "꺼짐", and
            // any other value, for example "standby", becomes an empty string.
            for (int i = 0; i < HW_DataGridView.RowCount; i++)
            {
                string stateStr = "";
                switch (HW_DataGridView["State", i].Value.ToString())
                {
                    case "on":
                        stateStr = "켜짐";
                        break;
                    case "off":
                        stateStr = "꺼짐";
                        break;
                }
                HW_DataGridView["State", i].Value = stateStr;
            }

            try
            {
                // Zero or a negative index selects the first row. With five rows and a stored
                // index of 4, removing one row makes [0,4] throw, and the catch selects row 3.
                if (nowSelectGridIndex <= 0)
                {
                    HW_DataGridView[0, 0].Selected = true;
                }
                else
                {
                    HW_DataGridView[0, nowSelectGridIndex].Selected = true;
                }
            }
            catch
            {
                // When the stored index is past the last row, for example after the last row was
                // removed, the last row is selected instead.
                nowSelectGridIndex = HW_DataGridView.RowCount - 1;
                HW_DataGridView[0, nowSelectGridIndex].Selected = true;
            }
        }
        #endregion

        #region Edit/Remove
        void Edit(object data)
        {
            string url = "/hwctrl/edit";

            // The popup's object is serialized as it is and posted to the server; the grid is
            // reloaded only if the server replies with OK.
            string json = JSONUtil.ParseObjectToJSON(data);
            Console.WriteLine("[Request] " + url + " : " + json);

            new Request(url, Request.Type.POST, json, (HttpWebResponse res) =>
            {
                HttpStatusCode httpStatusCode = res.StatusCode;
                if (httpStatusCode == HttpStatusCode.OK)
                {
                    string resMsg = new StreamReader(res.GetResponseStream()).ReadToEnd();
                    Console.WriteLine("[Response] " + url + " : " + resMsg);
                    UpdateView();
                }
                return;
            }, null);
        }

        void Remove(object data)
        {
            string url = "/hwctrl/remove";

            // Serializes the one-item data from the remove popup and posts it; on an OK reply the
            // grid is reloaded from the server.
            string json = JSONUtil.ParseObjectToJSON(data);
            Console.WriteLine("[Request] " + url + " : " + json);

            new Request(url, Request.Type.POST, json, (HttpWebResponse res) =>
            {
                HttpStatusCode httpStatusCode = res.StatusCode;
                if (httpStatusCode == HttpStatusCode.OK)
                {
                    string resMsg = new StreamReader(res.GetResponseStream()).ReadToEnd();
                    Console.WriteLine("[Response] " + url + " : " + resMsg);
                    UpdateView();
                }
                return;
            }, null);
        }
        #endregion

        #region PowerControl
        void PowerOnOff(string name, bool isON, bool isAll = false)
        {
            string URL = "";
            // "/hwctrl/on" powers devices on and "/hwctrl/quit" powers them off; the same body,
            // {"Name": name}, is used for both.
            if (isON)
            {
                URL = "/hwctrl/on";
            }
            else
            {
                URL = "/hwctrl/quit";
            }

            // In the all-devices branch the name argument is ignored and one separate request is
            // posted for each entry in HWList.
            if (isAll)
            {
                for (int i = 0; i < HWList.Count; i++)
                {
                    // Each device is addressed by its Name, which is the key of the server
                    // dictionary.
                    string msg = JSONUtil.ParseKeyValueToJSON("Name", HWList[i].Name);
                    Console.WriteLine("[Request] " + URL + " : " + msg); // 리퀘스트 로깅
                    new Request(URL, Request.Type.POST, msg, (HttpWebResponse res) =>
                    {
                        HttpStatusCode httpStatusCode = res.StatusCode;
                        if (httpStatusCode == HttpStatusCode.OK)
                        {
                            string json = new StreamReader(res.GetResponseStream()).ReadToEnd();
                            Console.WriteLine("[Response] " + URL + ": " + json); // 리시브 된 메시지 로깅
                        }
                        if (i == HWList.Count - 1)
                        {
                            UpdateView();
                        }
                        return;
                    }, null);
                }
            }
            else
            {
                string msg = JSONUtil.ParseKeyValueToJSON("Name", name);
                Console.WriteLine("[Request] " + URL + ": " + msg); // 리퀘스트 로깅
                new Request(URL, Request.Type.POST, msg, (HttpWebResponse res) =>
                {
                    HttpStatusCode httpStatusCode = res.StatusCode;
                    if (httpStatusCode == HttpStatusCode.OK)
                    {
                        string json = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] " + URL + ": " + json); // 리시브 된 메시지 로깅

                        // The reply is parsed as a Result. A null Result refreshes the grid,
                        // "Invalid Mac Address" shows an error without refreshing, "fail" returns
                        // silently, and any other result refreshes.
                        Result result = JSONUtil.ParseJSONToClass<Result>(json);
                        if (result == null)
                        {
                            UpdateView();
                            return;
                        }

                        if (result.result.Equals("Invalid Mac Address"))
                        {
                            MessageBox.Show("잘못 된 MAC 물리 주소를 전달했습니다. 다시 확인해 주세요.", "전원 제어 실패", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        } else if (result.result.Equals("fail"))
                        {
                            return;
                        }

                        UpdateView();
                    }
                    return;
                }, null);
            }
        }
        #endregion

        private void HW_Button_Schedule_Click(object sender, EventArgs e)
        {
            // The cast restores the delegate type that was passed to the constructor, so the
            // scheduler gets the same setup object.
            DeviceScheduler scheduler = new DeviceScheduler((HardwareControlSetup)hardwareControlSetup);
            scheduler.ShowDialog();
        }

        private void HW_Button_Refresh_Click(object sender, EventArgs e)
        {
            UpdateView();
        }

        private void HW_Button_AllPowerOn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("모든 하드웨어의 전원을 작동 하시겠습니까?", "전원 옵션", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The name is null because the all-devices path takes every name from HWList.
                PowerOnOff(null, true, true);
            }
        }

        private void HW_Button_AllPowerOff_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("모든 하드웨어의 전원을 종료 하시겠습니까?", "전원 옵션", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Same path as power-on, but it posts to "/hwctrl/quit" once for each device in
                // HWList.
                PowerOnOff(null, false, true);
            }
        }

        #region EVENT

        // MARK: 주기적인 하드웨어 체크
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            UpdateView();
        }

        private void EXIT_FORM(object sender, FormClosingEventArgs e)
        {
            // 폼이 완전히 종료 될 경우, 폼이 종료 되었다는 메시지를 호출한 부모로 전달해 줍니다.
            exit_Handler();
        }
        #endregion
    }
}
