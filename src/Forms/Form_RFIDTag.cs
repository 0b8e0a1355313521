using System;
using System.Windows.Forms;
using RuralSystem.Management;

namespace RuralSystem.Forms
{
    /// <summary>
    /// Shows a title and each tag the reader gives, and hands every tag to the caller's handler on
    /// the UI thread. When closeAfterRead is set, the form closes as soon as the caller runs the
    /// handler ThisFIDOperateHandler returns; otherwise it stays open for the next tag.
    /// </summary>
    public partial class Form_RFIDTag : Form
    {
        public delegate void RFIDData_Handler(string rfid);
        public delegate void RFIDOperate_Handler();

        private event RFIDData_Handler OnRFIDDataHandler;

        private RFIDReader reader;
        /// <summary>
        /// True when this form opened the reader itself, and so closes it again.
        /// </summary>
        private bool ownReader;
        private bool closeAfterRead;

        /// <summary>
        /// reader may be null: the form then opens its own. When none can be opened the form says
        /// so and only the close button does anything.
        /// </summary>
        public Form_RFIDTag(RFIDReader reader, string title, bool closeAfterRead)
        {
            InitializeComponent();
            this.Text = Label_Title.Text = title;
            this.closeAfterRead = closeAfterRead;
            if (reader == null)
            {
                try
                {
                    reader = new RFIDReader();
                    ownReader = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("__Form_RFIDTag, " + ex.Message);
                    Label_RFID.Text = "RFID 리더기를 열 수 없습니다.\n리더기 연결을 확인해 주세요.";
                    Label_State.Text = "";
                    return;
                }
            }
            this.reader = reader;
            this.reader.Initialize(Reader_OnReadRFIDText);
        }

        public void Set_RFIDData_Handler(RFIDData_Handler handler)
        {
            OnRFIDDataHandler += handler;
        }

        /// <summary>
        /// What the caller runs after it has dealt with a tag.
        /// </summary>
        public RFIDOperate_Handler ThisFIDOperateHandler()
        {
            return () =>
            {
                Label_State.Text = "처리 완료";
                if (closeAfterRead)
                    Close();
            };
        }

        /// <summary>
        /// Runs on the reader's serial thread, so the tag is passed on from the UI thread.
        /// </summary>
        private void Reader_OnReadRFIDText(string value)
        {
            BeginInvoke(new Action(() =>
            {
                string rfid = value.Replace("\r", "").Replace("\n", "");
                if (rfid.Length == 0) return;
                Label_RFID.Text = "RFID : " + rfid;
                Label_State.Text = "처리 중...";
                OnRFIDDataHandler?.Invoke(rfid);
            }));
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_RFIDTag_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (reader == null) return;
            reader.OnReadRFIDText -= Reader_OnReadRFIDText;
            if (ownReader)
                reader.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
