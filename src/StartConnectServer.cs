/*
 * Asks for the server's IPv4 address, validates it, and opens the main window once a test request
 * to the server succeeds. The address is stored in startConnectIP.json inside a data folder under
 * the parent of the working directory. LoadJSON reads that file into thisIP at construction and
 * after each save, and the macro button copies thisIP back into the four boxes. Start builds
 * SuperData.ServerURL from the boxes and the port, posts to /timetable/, and on an OK status shows
 * MainHomeForm and hides this form. A hidden key chord toggles SUPER_USER, which is passed on to
 * MainHomeForm.
 */
using Newtonsoft.Json;
using RuralSystem.DataUtil;
using RuralSystem.Management;
using RuralSystem.Web;
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace RuralSystem
{
    public partial class StartConnectServer : Form
    {
        /// <summary>
        /// Starts false, is toggled by Ctrl+Shift+A, and is handed to MainHomeForm when the
        /// connection succeeds.
        /// </summary>
        bool SUPER_USER;

        /// <summary>
        /// Last address loaded from startConnectIP.json; each LoadJSON call replaces the whole
        /// object.
        /// </summary>
        IP thisIP;

        /// <summary>
        /// Set while the chord is held, so key auto-repeat toggles SUPER_USER only once per press.
        /// Any KeyUp clears it.
        /// </summary>
        bool isPress;

        /// <summary>
        /// Serialized shape of the saved file: four octet strings stored exactly as typed, so "007"
        /// stays "007".
        /// </summary>
        class IP
        {
            [JsonProperty(PropertyName = "IP1")]
            public string IP1 { get; set; }
            [JsonProperty(PropertyName = "IP2")]
            public string IP2 { get; set; }
            [JsonProperty(PropertyName = "IP3")]
            public string IP3 { get; set; }
            [JsonProperty(PropertyName = "IP4")]
            public string IP4 { get; set; }
        }

        public StartConnectServer()
        {
            InitializeComponent();
            //Master Administrator
            KeyPreview = true;
            //----

            thisIP = new IP();
            // Runs before the key handlers are wired, so thisIP is filled from disk as soon as the
            // form exists. The boxes stay empty until the macro button is pressed.
            LoadJSON();

            //Numberic Check
            KeyPressEventHandler NumericCheck = (sender, e) =>
            {
                // Character code 8 is Backspace. Letting it through keeps deletion working while
                // every other non-digit key is swallowed.
                if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                }
                else
                {
                    e.Handled = true;
                }
            };

            IP_TextBox_A1.KeyPress += NumericCheck;
            IP_TextBox_A2.KeyPress += NumericCheck;
            IP_TextBox_A3.KeyPress += NumericCheck;
            IP_TextBox_A4.KeyPress += NumericCheck;
            IP_TextBox_Port.KeyPress += NumericCheck;

            // Three digits still allow values up to 999, which CheckTextEditIPCheck rejects on
            // save and on start.
            IP_TextBox_A3.MaxLength = IP_TextBox_A4.MaxLength = IP_TextBox_A2.MaxLength = IP_TextBox_A1.MaxLength = 3;
            // The port box is set read-only in the designer, so it keeps its preset text; this
            // limit and the digit filter only matter if that changes.
            IP_TextBox_Port.MaxLength = 5;

            //Admin Mode - Hidden Controller
            this.KeyDown += HIDDEN_CONTROLLER;
            // With KeyPreview on, these fire before the focused text box sees the key, so the
            // chord works from any field.
            this.KeyUp += HIDDEN_CONTROLLER_RESET;
            //----
        }
        private void StartConnectServer_Load(object sender, EventArgs e)
        {
            IP_TextBox_A1.Focus();
        }
        /// <summary>
        /// Copies the saved octets back into the boxes. If the file holds the empty defaults, the
        /// boxes are cleared.
        /// </summary>
        private void IP_Button_Loopback_Click(object sender, EventArgs e)
        {
            IP_TextBox_A1.Text = thisIP.IP1;
            IP_TextBox_A2.Text = thisIP.IP2;
            IP_TextBox_A3.Text = thisIP.IP3;
            IP_TextBox_A4.Text = thisIP.IP4;
            Button_Start.Focus();
        }

        private void IP_Button_Save_Click(object sender, EventArgs e)
        {
            // Emptiness is checked first because CheckTextEditIPCheck calls int.Parse, which would
            // throw on an empty box.
            if(!CheckTextEditAllClear())
            {
                MessageBox.Show("서버 IP 주소를 모두 입력해 주세요.", "데이터 입력", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CheckTextEditIPCheck())
            {
                MessageBox.Show("IP 주소는 1 ~ 255의 숫자입니다. 다시 확인해 주세요.", "데이터 입력", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            thisIP.IP1 = IP_TextBox_A1.Text;
            thisIP.IP2 = IP_TextBox_A2.Text;
            thisIP.IP3 = IP_TextBox_A3.Text;
            thisIP.IP4 = IP_TextBox_A4.Text;

            string dataDir = Directory.GetParent(Directory.GetCurrentDirectory()) + "\\data";
            string json = JSONUtil.ParseObjectToJSON(thisIP);

            Console.WriteLine("json : " + json);

            // WriteFile has already told the user when the file could not be written.
            if (!FileManager.WriteFile(dataDir, "startConnectIP.json", json)) return;
            // Re-reading the file just written makes thisIP reflect what is on disk.
            LoadJSON();

            MessageBox.Show("IP 주소 저장이 완료되었습니다.", "주소 저장");
        }
        private void Button_Start_Click(object sender, EventArgs e)
        {
            if(!CheckTextEditAllClear())
            {
                MessageBox.Show("서버 IP 주소를 모두 입력해 주세요.", "데이터 입력", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The port is checked only here; saving stores no port.
            if (IP_TextBox_Port.Text.Equals(""))
            {
                MessageBox.Show("포트 번호를 입력해 주세요.", "데이터 입력", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CheckTextEditIPCheck())
            {
                MessageBox.Show("IP 주소는 1 ~ 255의 숫자입니다. 다시 확인해 주세요.", "데이터 입력", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // int.Parse drops leading zeros, so an octet typed as 010 becomes 10 in the URL, and
            // the port is parsed the same way.
            SuperData.ServerURL = "http://" + int.Parse(IP_TextBox_A1.Text) + "." + int.Parse(IP_TextBox_A2.Text) + "." + int.Parse(IP_TextBox_A3.Text) + "." + int.Parse(IP_TextBox_A4.Text) + ":" + int.Parse(IP_TextBox_Port.Text);
            Console.WriteLine("SuperData.ServerURL : " + SuperData.ServerURL);
            //Test Connect
            string path = "/timetable/";
            Console.WriteLine("[Request] " + path + " NO DATA");
            // The callback acts only on status 200 OK. Any other status leaves this form open and
            // shows nothing.
            new Web.Request(path, Web.Request.Type.POST, null, (HttpWebResponse res) => { // Success
                HttpStatusCode status = res.StatusCode;
                if (status == HttpStatusCode.OK)
                {
                    MainHomeForm mainForm = new MainHomeForm(SUPER_USER);
                    mainForm.Show();
                    // A form opened with Show is modeless, so this branch runs and keeps the main
                    // form top-level.
                    if (!mainForm.Modal)
                    {
                        mainForm.TopLevel = true;
                    }
                    // This form is only hidden, so it is disposed when the main form closes.
                    mainForm.FormClosed += (object obj, FormClosedEventArgs args) => { this.Dispose(); };
                    Hide();
                }
            }, null);
        }
        /// <summary>
        /// Returns false if any octet box is empty. The port box is not part of this check.
        /// </summary>
        bool CheckTextEditAllClear()
        {
            if(IP_TextBox_A1.Text.Equals("") || IP_TextBox_A2.Text.Equals("") || IP_TextBox_A3.Text.Equals("") || IP_TextBox_A4.Text.Equals(""))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Accepts 0 through 255 per octet. Since the boxes take at most three digits, 256 to 999
        /// are the only rejected values; for example, 300 returns false at the first octet holding
        /// it.
        /// </summary>
        bool CheckTextEditIPCheck()
        {
            int ip1 = int.Parse(IP_TextBox_A1.Text);
            if(ip1 > 255 || ip1 < 0)
            {
                return false;
            }
            int ip2 = int.Parse(IP_TextBox_A2.Text);
            if (ip2 > 255 || ip2 < 0)
            {
                return false;
            }
            int ip3 = int.Parse(IP_TextBox_A3.Text);
            if (ip3 > 255 || ip3 < 0)
            {
                return false;
            }
            int ip4 = int.Parse(IP_TextBox_A4.Text);
            if (ip4 > 255 || ip4 < 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the saved address into thisIP. An empty file is first overwritten with four empty
        /// octets and then re-read, so the parser gets a JSON object rather than an empty string.
        /// </summary>
        public void LoadJSON()
        {
            string dataDir = Directory.GetParent(Directory.GetCurrentDirectory()) + "\\data";
            Console.WriteLine(dataDir);

            string json = "";
            using (StreamReader jsonReader = FileManager.ReadFile(dataDir, "startConnectIP.json"))
            {
                json = jsonReader.ReadToEnd();      //JSON 번들 가져오기
                Console.WriteLine("json : " + json);
            }
            //이상한 값을 저장한 경우 초기화!!
            if (json == null || json.Equals(""))
            {
                string Text = "{\"IP1\":\"\",\"IP2\":\"\",\"IP3\":\"\",\"IP4\":\"\"}";
                FileManager.WriteFile(dataDir, "startConnectIP.json", Text);
                using (StreamReader jsonReader = FileManager.ReadFile(dataDir, "startConnectIP.json"))
                {
                    json = jsonReader.ReadToEnd();      //JSON 번들 가져오기
                    Console.WriteLine("json : " + json);
                }
            }
            thisIP = JSONUtil.ParseJSONToObject<IP>(json, null, null);
        }

        #region Admin Mode

        void HIDDEN_CONTROLLER(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+A flips SUPER_USER and the Master Administrator label together; all other
            // keys are ignored.
            if (e.Control && e.Shift && e.KeyCode == System.Windows.Forms.Keys.A)
            {
                if (isPress) return;
                SUPER_USER = !SUPER_USER;
                MasterLabel.Visible = SUPER_USER;
                isPress = true;
            }
        }
        void HIDDEN_CONTROLLER_RESET(object sender, KeyEventArgs e) { isPress = false; }
        #endregion
    }
}
