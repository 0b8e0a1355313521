using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.Web;
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace RuralSystem.Forms
{
    /// <summary>
    /// 새 기기의 이름, IP 주소, MAC 물리 주소를 받아 서버에 등록하는 폼
    /// </summary>
    public partial class SignIPForm : Form
    {
        /// <summary>
        /// Called once the server has registered the device, so the caller can reload its list.
        /// </summary>
        public delegate void Account();
        private event Account OnAccount;

        public SignIPForm(Account account)
        {
            InitializeComponent();
            OnAccount += account;

            // IP parts take digits only; MAC parts are two characters in upper case, like
            // EditPopup's boxes.
            KeyPressEventHandler keyHandler = (sender, e) =>
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            };
            foreach (TextBox box in new TextBox[] { IP_TextBox_A1, IP_TextBox_A2, IP_TextBox_A3, IP_TextBox_A4 })
            {
                box.KeyPress += keyHandler;
                box.ImeMode = ImeMode.Disable;
            }
            foreach (TextBox box in new TextBox[] { MAC_TextBox_A1, MAC_TextBox_A2, MAC_TextBox_A3, MAC_TextBox_A4, MAC_TextBox_A5, MAC_TextBox_A6 })
            {
                box.CharacterCasing = CharacterCasing.Upper;
                box.ImeMode = ImeMode.Disable;
            }
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            TextBox[] ip = { IP_TextBox_A1, IP_TextBox_A2, IP_TextBox_A3, IP_TextBox_A4 };
            TextBox[] mac = { MAC_TextBox_A1, MAC_TextBox_A2, MAC_TextBox_A3, MAC_TextBox_A4, MAC_TextBox_A5, MAC_TextBox_A6 };
            if (TextBox_Name.Text.Equals("") || Array.Exists(ip, box => box.Text.Equals("")) || Array.Exists(mac, box => box.Text.Equals("")))
            {
                MessageBox.Show("빈 칸 없이 모두 입력해 주세요.", "내용이 비었습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Array.Exists(ip, box => int.Parse(box.Text) > 255))
            {
                MessageBox.Show("IP 주소는 각 자리당 255 이상의 값을 가질 수 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string IP = int.Parse(ip[0].Text) + "." + int.Parse(ip[1].Text) + "." + int.Parse(ip[2].Text) + "." + int.Parse(ip[3].Text);
            string Mac = mac[0].Text + ":" + mac[1].Text + ":" + mac[2].Text + ":" + mac[3].Text + ":" + mac[4].Text + ":" + mac[5].Text;

            string url = "/hwctrl/reg";
            string json = JSONUtil.ParseKeyValueToJSON(new string[] { "Name", "IP", "Mac" }, new string[] { TextBox_Name.Text, IP, Mac });
            Console.WriteLine("[Request] " + url + " : " + json);

            new Request(url, Request.Type.POST, json, (HttpWebResponse res) =>
            {
                if (res.StatusCode == HttpStatusCode.OK)
                {
                    string resMsg = new StreamReader(res.GetResponseStream()).ReadToEnd();
                    Console.WriteLine("[Response] " + url + " : " + resMsg);

                    // The server refuses a name that is already registered.
                    Result result = JSONUtil.ParseJSONToClass<Result>(resMsg);
                    if (result != null && "fail".Equals(result.result))
                    {
                        MessageBox.Show("기기를 등록할 수 없습니다. 이미 등록 된 이름인지 확인해 주세요.", "등록 실패", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    OnAccount();
                    // Close rather than Dispose: under Mono a modal form disposed from its own
                    // button click leaves its owner deaf to the mouse.
                    Close();
                }
            }, null);
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
