/*
 * Loads one timeline entry's two messages into the text boxes and, on save, posts the edited text
 * with the entry's Index to the server. The Timeline object itself is not changed here, so
 * exit_Handler is where the caller sees the edit took effect.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.Web;

namespace RuralSystem.Forms
{
    /// <summary>
    /// Edits the top and bottom messages of one timeline entry and saves them by its Index.
    /// exit_Handler runs after the server has taken the change.
    /// </summary>
    public partial class TimelineModify : Form
    {
        public delegate void Exit_Handler();
        private Exit_Handler exit_Handler;
        private Timeline timeline;

        /// <summary>
        /// timeline must not be null, as its fields are read at once, and exit_Handler must not be
        /// null either, since a successful save calls it unchecked.
        /// </summary>
        public TimelineModify(Timeline timeline, Exit_Handler exit_Handler)
        {
            InitializeComponent();
            this.timeline = timeline;
            this.exit_Handler = exit_Handler;

            TextBox_Message.Text = timeline.Message;
            TextBox_Message2.Text = timeline.Message2;
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            string URL_post = "/timeline/Edit";
            string json = JSONUtil.ParseObjectToJSON(new { Index = timeline.Index, Message = TextBox_Message.Text, Message2 = TextBox_Message2.Text });
            Console.WriteLine("[Request] " + URL_post + " : " + json);
            new Request(URL_post, Request.Type.POST, json, delegate (HttpWebResponse res) {

                // Any status other than OK shows a warning and leaves the form open with the edits
                // intact. On OK the body is read only to be logged, then the handler runs before
                // Close.
                switch (res.StatusCode) {
                    case HttpStatusCode.OK:
                        string resValue = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] " + URL_post + " : " + resValue);
                        exit_Handler();
                        Close();
                        break;
                    default:
                        MessageBox.Show("메세지를 수정하지 못했습니다.", "메세지 수정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
