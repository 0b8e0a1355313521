using System;
using System.IO;
using System.Windows.Forms;

using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.Management;

namespace RuralSystem
{
    /// <summary>
    /// 식당 코드 설정: shows the 급여 공제 코드 kept in data/cashcode.json, writes a new one there as
    /// {"CASH_CODE":"…"} and hands that JSON to the caller's Change callback.
    /// </summary>
    public partial class CafeCashPopup : Form
    {
        public delegate void Change(string json);
        private event Change OnChangeHandler;

        /// <summary>
        /// The same "data" folder, beside the working directory, that the main window reads at
        /// start-up.
        /// </summary>
        private string path = Directory.GetParent(Directory.GetCurrentDirectory()) + @"\data";

        public CafeCashPopup(Change handler)
        {
            InitializeComponent();
            OnChangeHandler += handler;
        }

        private void CafeCashPopup_Load(object sender, EventArgs e)
        {
            string json;
            using (StreamReader sr = FileManager.ReadFile(path, "cashcode.json"))
            {
                json = sr.ReadToEnd();
            }
            // With no readable code the main window uses "7022", so that is the code in use.
            CafeCashCode cashcode = JSONUtil.ParseJSONToObject<CafeCashCode>(json);
            Label_Now.Text = cashcode == null || cashcode.CASH_CODE == null ? "7022" : cashcode.CASH_CODE;
            TextBox_Code.Focus();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            if (TextBox_Code.Text.Equals(""))
            {
                MessageBox.Show("식당 코드를 입력해 주세요.", "필수 항목이 비었습니다.",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string json = JSONUtil.ParseObjectToJSON(new CafeCashCode { CASH_CODE = TextBox_Code.Text });
            FileManager.WriteFile(path, "cashcode.json", json);
            OnChangeHandler(json);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
