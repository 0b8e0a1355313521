/*
 * Registers a media file as timeline content under a name typed by the user, in two steps.
 * Button_Find_Click checks the name, lets the user pick one image or video file and keeps its full
 * path in file; Button_Regist_Click will not go on until such a path exists. The upload chain runs
 * FileSearch, which asks the server whether the name can be used, then FileUpload, which sends the
 * file and moves the progress bar, then DBSave, which records the returned path with the name.
 * Each step starts the next only from its response callback on a "success" result, and the text
 * box is read again at every step rather than captured once.
 */
using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.Web;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace RuralSystem.Forms
{
    public class RegistTimeline : Form
    {
        private string themeName;
        /// <summary>
        /// Full path of the chosen file, or null when an unsupported file was chosen;
        /// Button_Regist_Click requires it and FileUpload sends it.
        /// </summary>
        private string file;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button Button_Find;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Button_Regist;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBox_Name;
        private System.Windows.Forms.Label Lebel_Information;
        private System.Windows.Forms.ProgressBar Progressbar_Upload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Label_Loading;

        public RegistTimeline()
        {
            this.InitializeComponent();
            // The designer leaves the loading label visible, so it is hidden here until FileUpload
            // shows it at the start of an upload.
            Label_Loading.Visible = false;
        }

        private void Button_Find_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name stops here; a name made of spaces is not empty and
            // passes.
            if (TextBox_Name.Text.Equals(""))
            {
                MessageBox.Show("컨텐츠 이름을 입력해 주세요.", "컨텐츠 등록.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
                        
            // Seven fixed names are refused, compared as exact strings, so a name with an added
            // space is not matched.
            if (TextBox_Name.Text.Equals("가을") || TextBox_Name.Text.Equals("농사") || TextBox_Name.Text.Equals("바다") || TextBox_Name.Text.Equals("음식") || TextBox_Name.Text.Equals("블럭") || TextBox_Name.Text.Equals("새싹") || TextBox_Name.Text.Equals("노을"))
            {
                MessageBox.Show("해당 이름으로 컨텐츠 등록을 할 수 없습니다.", "컨텐츠 등록.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Parsing is the test for a numeric name: if int.Parse succeeds the name is refused,
            // and only the exception path goes on to the file dialog. For example "123" and " -5 "
            // parse and are refused, "12a" throws and is accepted, and a digit string too large
            // for an int such as "99999999999" throws OverflowException and is accepted as well.
            try
            {
                int number = int.Parse(TextBox_Name.Text);
                MessageBox.Show("숫자 이름으로 컨텐츠 등록을 할 수 없습니다.", "컨텐츠 등록.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "컨텐츠 파일 선택";
                // The dialog opens with "data" pre-filled as the file name and allows one file
                // only.
                openFileDialog.FileName = "data";
                openFileDialog.Multiselect = false;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (openFileDialog.FileName == null)
                        return;

                    // SafeFileName is the bare name shown in the summary; the full path in
                    // FileName is what gets stored and uploaded.
                    string fileName = openFileDialog.SafeFileName;
                    string fullFilename = openFileDialog.FileName;
                    fullFilename.Replace(fileName, "");
                    // The extension comes from the full path and is lowered, so
                    // "D:\media\clip.MP4" gives ".mp4".
                    string extension = Path.GetExtension(fullFilename).ToLower();
                    themeName = TextBox_Name.Text;

                    // The extension is compared in lower case, so "photo.JPG" counts as an image.
                    if (extension.Equals(".bmp") || extension.Equals(".jpg") || extension.Equals(".jpeg") || extension.Equals(".png"))
                    {
                        // The summary shows name, type, file name and full path; it is cleared
                        // again only when DBSave gets an OK reply.
                        Lebel_Information.Text = "컨텐츠 테마 이름 : " + TextBox_Name.Text + "\n\n타입 : 이미지\n\n이름 : " + fileName + "\n\nURL : " + fullFilename;

                        file = fullFilename;
                    }
                    else if (extension.Equals(".avi") || extension.Equals(".mp4") || extension.Equals(".wmv") || extension.Equals(".wav") || extension.Equals(".mkv") || extension.Equals(".mov"))
                    {
                        Lebel_Information.Text = "컨텐츠 테마 이름 : " + TextBox_Name.Text + "\n\n타입 : 동영상\n\n이름 : " + fileName + "\n\nURL : " + fullFilename;
                        file = fullFilename;
                    }
                    else
                    {
                        // Any other extension clears file, so an earlier valid choice is forgotten
                        // and Button_Regist_Click will refuse to upload.
                        Lebel_Information.Text = "선택한 파일은 지원되지 않거나 없습니다.";
                        file = null;
                    }
                }
            }
        }

        /// <summary>
        /// Only starts the chain at FileSearch; the later steps are started from the response
        /// callbacks.
        /// </summary>
        private void Upload()
        {
            FileSearch();
        }

        /// <summary>
        /// Sends the typed name under the key "template" to the check endpoint. A reply without OK
        /// status ends the chain with no message, a result other than "success" shows the server's
        /// msg, and only "success" goes on to FileUpload.
        /// </summary>
        private void FileSearch()
        {
            String URL = "/upload/checktemplate";
            
            String param = JSONUtil.ParseKeyValueToJSON("template", TextBox_Name.Text, false);

            Console.WriteLine("[Request] " + URL + " : " + param);

            new Request(URL, Request.Type.POST, param, delegate (HttpWebResponse res)
            {
                if (res.StatusCode == HttpStatusCode.OK)
                {
                    StreamReader read = new StreamReader(res.GetResponseStream());

                    String data = read.ReadToEnd();
                    Console.WriteLine("[Response] RegistTimeline" + URL + " : " + data);

                    Result result = JSONUtil.ParseJSONToObject<Result>(data, Result.GetKey());

                    if (result.result.Equals("success"))
                    {
                        FileUpload();
                    }
                    else
                        MessageBox.Show(result.msg, "컨텐츠 등록.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            });
        }

        /// <summary>
        /// Shows the loading label and uploads the path in file through a Request overload taking
        /// progress and completion callbacks; the form is reset here only on failure, and after
        /// success the reset happens in DBSave.
        /// </summary>
        private void FileUpload()
        {
            Label_Loading.Visible = true;

            String URL = "/upload/file";
            
            Console.WriteLine("[Request] " + URL + " : " + file);

            new Request(URL, file, delegate (object sender, UploadProgressChangedEventArgs e)
            {
                // Progress is BytesSent over TotalBytesToSend as a percentage cut to a whole
                // number: 512 of 2048 bytes gives 0.25 × 100 = 25, Math.Truncate keeps 25, and the
                // text "25" parses back to 25 for the bar, whose range is the default 0 to 100.
                Progressbar_Upload.Value = int.Parse(Math.Truncate(((double)e.BytesSent / (double)e.TotalBytesToSend) * 100).ToString());
            }, delegate (object sender, UploadFileCompletedEventArgs e)
            {
                // A failed upload (reading e.Result then throws) or a reply that cannot be read is
                // shown to the user as a failed upload.
                try
                {
                    String res = Encoding.UTF8.GetString(e.Result);
                    Console.WriteLine("Return Value : " + res);

                    Result result = JSONUtil.ParseJSONToObject<Result>(res, Result.GetKey());

                    // 성공
                    if (result.result.Equals("success"))
                    {
                        // On success the server's msg carries the stored file path, which DBSave
                        // turns into the URL it saves.
                        DBSave(result.msg);
                    }
                    else // 실패
                    {
                        MessageBox.Show("업로드에 실패했습니다. 잠시 후에 다시 시도해 주세요.", "컨텐츠 등록.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Label_Loading.Visible = false;
                        Progressbar_Upload.Value = 0;
                    }
                }
                catch(Exception ex)
                {
                    Console.WriteLine("Return Execption : " + ex);
                    MessageBox.Show("업로드에 실패했습니다. 잠시 후에 다시 시도해 주세요.", "컨텐츠 등록.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Label_Loading.Visible = false;
                    Progressbar_Upload.Value = 0;
                }
            });
        }
        
        /// <summary>
        /// Records the uploaded file against the content name, then on an OK reply tells the user
        /// the outcome and resets the form.
        /// </summary>
        private void DBSave(String fileURL)
        {
            String URL = "/mediawall/save";

            String[] key = { "url", "template" };
            String realFileURL = fileURL.Replace("\\", "/");
            realFileURL = realFileURL.Remove(0, "public/".Length);
            String[] value = { realFileURL, TextBox_Name.Text };

            // Pairs the keys and values by position: url gets the trimmed path and template gets
            // the current text box content.
            String param = JSONUtil.ParseKeyValueToJSON(key, value);

            Console.WriteLine("[Request] " + URL + " : " + param);

            new Request(URL, Request.Type.POST, param, delegate (HttpWebResponse res)
            {
                StreamReader read = new StreamReader(res.GetResponseStream());

                String data = read.ReadToEnd();

                Console.WriteLine("[Response]" + URL + " : " + data);
                // This reply is parsed with ParseJSONToClass without a key, unlike the Result
                // parsing in the two earlier steps.
                Result result = JSONUtil.ParseJSONToClass<Result>(data);

                // Only an OK status shows a message and resets the form; any other status leaves
                // the loading label and progress bar as they were.
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        if (result.result.Equals("success"))
                            MessageBox.Show("업로드가 완료되었습니다.", "컨텐츠 등록.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else
                            MessageBox.Show(result.msg, "컨텐츠 등록.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        // The name and summary are cleared, while file keeps the last chosen path.
                        Label_Loading.Visible = false;
                        Progressbar_Upload.Value = 0;
                        Lebel_Information.Text = "";
                        TextBox_Name.Text = "";

                        break;
                }
            });
        }

        /// <summary>
        /// Starts the upload chain; it checks only that a supported file was picked, since the name
        /// checks run in Button_Find_Click.
        /// </summary>
        private void Button_Regist_Click(object sender, EventArgs e)
        {
            if (file == null || file.Equals(""))
            {
                MessageBox.Show("먼저 파일을 등록해 주세요.", "컨텐츠 등록.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Upload();
        }

        /// <summary>
        /// Disposes the designer components container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires both button Click events; the form is a fixed
        /// dialog without minimize or maximize boxes, centred on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistTimeline));
            this.Button_Find = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Lebel_Information = new System.Windows.Forms.Label();
            this.Button_Regist = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.Progressbar_Upload = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.Label_Loading = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Find
            // 
            this.Button_Find.Location = new System.Drawing.Point(306, 24);
            this.Button_Find.Name = "Button_Find";
            this.Button_Find.Size = new System.Drawing.Size(118, 67);
            this.Button_Find.TabIndex = 0;
            this.Button_Find.Text = "파일 찾기";
            this.Button_Find.UseVisualStyleBackColor = true;
            this.Button_Find.Click += new System.EventHandler(this.Button_Find_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Lebel_Information);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(27, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 158);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "등록할 타임라인 정보";
            // 
            // Lebel_Information
            // 
            this.Lebel_Information.AutoSize = true;
            this.Lebel_Information.ForeColor = System.Drawing.Color.White;
            this.Lebel_Information.Location = new System.Drawing.Point(20, 30);
            this.Lebel_Information.Name = "Lebel_Information";
            this.Lebel_Information.Size = new System.Drawing.Size(0, 12);
            this.Lebel_Information.TabIndex = 4;
            // 
            // Button_Regist
            // 
            this.Button_Regist.Location = new System.Drawing.Point(27, 280);
            this.Button_Regist.Name = "Button_Regist";
            this.Button_Regist.Size = new System.Drawing.Size(397, 49);
            this.Button_Regist.TabIndex = 2;
            this.Button_Regist.Text = "등록";
            this.Button_Regist.UseVisualStyleBackColor = true;
            this.Button_Regist.Click += new System.EventHandler(this.Button_Regist_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(29, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "컨텐츠 이름";
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.Location = new System.Drawing.Point(29, 50);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(231, 21);
            this.TextBox_Name.TabIndex = 0;
            // 
            // Progressbar_Upload
            // 
            this.Progressbar_Upload.Location = new System.Drawing.Point(27, 357);
            this.Progressbar_Upload.Name = "Progressbar_Upload";
            this.Progressbar_Upload.Size = new System.Drawing.Size(397, 23);
            this.Progressbar_Upload.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Lime;
            this.label2.Location = new System.Drawing.Point(29, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(241, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "※ 컨텐츠의 이름으로 테마명이 저장됩니다.";
            // 
            // Label_Loading
            // 
            this.Label_Loading.AutoSize = true;
            this.Label_Loading.ForeColor = System.Drawing.Color.Blue;
            this.Label_Loading.Location = new System.Drawing.Point(29, 342);
            this.Label_Loading.Name = "Label_Loading";
            this.Label_Loading.Size = new System.Drawing.Size(97, 12);
            this.Label_Loading.TabIndex = 6;
            this.Label_Loading.Text = "업로드 진행 중...";
            // 
            // RegistTimeline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(451, 392);
            this.Controls.Add(this.Label_Loading);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Progressbar_Upload);
            this.Controls.Add(this.TextBox_Name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Button_Regist);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_Find);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistTimeline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "컨텐츠 등록";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
