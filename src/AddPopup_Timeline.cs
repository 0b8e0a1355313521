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
    /// Dialog that takes one new timeline entry: its order, theme and top and bottom messages.
    /// The caller posts it.
    /// </summary>
    public partial class AddPopup_Timeline : Form
    {
        public delegate void AddData_Handler(Timeline data);
        private event AddData_Handler OnAddDataHandler;

        /// <summary>
        /// newIndex is the order the entry starts with. Fixed theme item n (0-7) has the template
        /// code "n"; the registered contents listed after them are sent by their name.
        /// </summary>
        public AddPopup_Timeline(int newIndex, AddData_Handler handler)
        {
            InitializeComponent();
            OnAddDataHandler += handler;
            NumericUpDown_Order.Value = newIndex;
            ComboBox_Theme.SelectedIndex = 0;

            new Request("/mediawall/admin", Request.Type.POST, null, delegate (HttpWebResponse res)
            {
                if (res.StatusCode != HttpStatusCode.OK)
                    return;
                String data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                List<MediaWall> mediaWallList = JSONUtil.ParseJSONToListObject<MediaWall>(data, MediaWall.GetKey());
                if (mediaWallList != null)
                    mediaWallList.ForEach(m => ComboBox_Theme.Items.Add(m.Template));
            });
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            Timeline timeline = new Timeline();
            timeline.Order = (int)NumericUpDown_Order.Value;
            timeline.Template = ComboBox_Theme.SelectedIndex < 8 ? ComboBox_Theme.SelectedIndex.ToString() : ComboBox_Theme.Text;
            timeline.PrivateTemplate = ComboBox_Theme.Text;
            timeline.Message = TextBox_Message.Text;
            timeline.Message2 = TextBox_Message2.Text;

            OnAddDataHandler(timeline);
            Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
