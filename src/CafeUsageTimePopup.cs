/*
 * Loading fills the two pickers from the range that /cafeteria/time returns. Saving posts both
 * pickers' times to /cafeteria/time/set and closes with DialogResult.OK only when the reply's
 * result is not "fail". Each callback acts only on an HTTP 200 reply; any other status leaves the
 * form as it was, with no message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;

using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.Web;

namespace RuralSystem
{
    /// <summary>
    /// 식당 이용시간 설정: shows the opening time range the server keeps and sets a new one. The
    /// server refuses a meal sign-in outside that range.
    /// </summary>
    public partial class CafeUsageTimePopup : Form
    {
        public CafeUsageTimePopup()
        {
            InitializeComponent();
        }

        private void CafeUsageTimePopup_Load(object sender, EventArgs e)
        {
            // The times come back as "HH:mm:ss"; a bare time parses as today at that time.
            string URL = "/cafeteria/time";
            Console.WriteLine($"[Request] {URL} : NO DATA");
            // The body is null because this request sends no data; the pickers keep their designer
            // values until a 200 reply fills them.
            new Request(URL, Request.Type.POST, null, (HttpWebResponse res) =>
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {data}");
                        Dictionary<string, string> time = JSONUtil.ParseJSONToObject<Dictionary<string, string>>(data, "data");
                        // If parsing the "data" member yields null, the pickers keep their current
                        // values.
                        if (time == null) return;
                        // Only the time of day is used, so the date part taken from today does no
                        // harm; saving drops it again.
                        DateTimePicker_Start.Value = DateTime.Parse(time["StartTime"]);
                        DateTimePicker_End.Value = DateTime.Parse(time["EndTime"]);
                        break;
                }
            });
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            string[] keys = new string[] { "StartTime", "EndTime" };
            // Only the clock part is sent; for example, 11:30 and 13:00 with zero seconds become
            // "11:30:00" and "13:00:00".
            string[] values = new string[] { DateTimePicker_Start.Value.ToString("HH:mm:ss"), DateTimePicker_End.Value.ToString("HH:mm:ss") };
            string URL = "/cafeteria/time/set";
            // Keys and values are paired by position, so both arrays must keep the same length and
            // order.
            string json = JSONUtil.ParseKeyValueToJSON(keys, values);
            Console.WriteLine($"[Request] {URL} : {json}");
            new Request(URL, Request.Type.POST, json, (HttpWebResponse res) =>
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {data}");
                        Result result = JSONUtil.ParseJSONToClass<Result>(data);
                        // A refused range keeps the popup open with the server's reason.
                        if (result.result.Equals("fail"))
                        {
                            MessageBox.Show(result.msg, "식당 이용시간 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // A caller using ShowDialog can tell a saved range from a plain close,
                        // because Cancel closes without setting OK.
                        DialogResult = DialogResult.OK;
                        Close();
                        break;
                }
            });
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
