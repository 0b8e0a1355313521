using System;
using System.Windows.Forms;

using RuralSystem.Data;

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
        /// newIndex is the order the entry starts with. Theme item n has the template code "n".
        /// </summary>
        public AddPopup_Timeline(int newIndex, AddData_Handler handler)
        {
            InitializeComponent();
            OnAddDataHandler += handler;
            NumericUpDown_Order.Value = newIndex;
            ComboBox_Theme.SelectedIndex = 0;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            Timeline timeline = new Timeline();
            timeline.Order = (int)NumericUpDown_Order.Value;
            timeline.Template = ComboBox_Theme.SelectedIndex.ToString();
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
