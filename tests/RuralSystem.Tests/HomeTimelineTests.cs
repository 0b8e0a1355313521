/*
 * Checks the home timeline, from HomeController's lunch-filtered list to the editor forms that
 * add, remove, reorder and modify entries, switch the lunch flag, and register or remove
 * media-wall content, all against StandIn's server lists. The test class is itself the IHomeView,
 * so shown keeps the last list pushed for each type. Three entries, 가, 나 and 다, are seeded at
 * orders 1 to 3 on the normal timeline, and Messages() reads the server back as order plus message
 * to check each change. Dispose disposes every form still open before the server goes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RuralServer;
using RuralSystem.Data;
using RuralSystem.Forms;
using RuralSystem.MVC.Home;
using Xunit;
using static RuralSystem.Tests.Ui;

namespace RuralSystem.Tests
{
    public class HomeTimelineTests : IDisposable, IHomeView
    {
        private readonly StandIn standIn = new StandIn();
        /// <summary>
        /// The last list the controller pushed for each type.
        /// </summary>
        private readonly Dictionary<HomeController.Type, object> shown = new Dictionary<HomeController.Type, object>();
        /// <summary>
        /// The lunch value the editor hands back when it closes.
        /// </summary>
        private string closedWith;

        public HomeTimelineTests()
        {
            // Index and Order both follow list position, 1 to 3, and every entry sits on the
            // normal (Lunch "0") timeline.
            foreach (string name in new[] { "가", "나", "다" })
                standIn.Server.Timelines.Add(new TimelineEntry { Index = standIn.Server.Timelines.Count + 1, Order = standIn.Server.Timelines.Count + 1, Template = "1", Message = name, Message2 = name + "2", Lunch = "0" });
        }

        public void Dispose()
        {
            // Forms shown by a test stay open; copying them to a list first lets each be disposed
            // while OpenForms changes.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            standIn.Dispose();
        }

        public void UpdateView(object list, HomeController.Type type)
        {
            shown[type] = list;
        }

        private IEnumerable<string> Messages()
        {
            // Entries on the current lunch timeline as order plus message, in the server list's
            // order: "2나" is 나 at order 2.
            return standIn.Server.Timelines.Where(t => t.Lunch == standIn.Server.Lunch).Select(t => t.Order + t.Message);
        }

        /// <summary>The editor as the home tab opens it, shown, with the given row current.</summary>
        private TimelineEditorForm Editor(int row = 0)
        {
            HomeController home = new HomeController(this);
            home.Update();
            // The editor gets the home's list and lunch value, and its callback receives the lunch
            // value on close.
            TimelineEditorForm form = new TimelineEditorForm(home.TimelineList, home.Lunch, lunch => closedWith = lunch);
            form.Show();
            DataGridView grid = Grid(form);
            // Column 1 of the chosen row, where row is the position on screen.
            grid.CurrentCell = grid[1, row];
            return form;
        }

        private static DataGridView Grid(Form form)
        {
            // The two forms name their grids differently.
            return (DataGridView)Get(form, form is RemoveTimeline ? "DataGridView_Contents" : "Upload_DataGridView");
        }

        [Fact]
        public void HomeControllerListsTheTimelineInOrderWithTheLunchFlag()
        {
            standIn.Server.Lunch = "1";
            standIn.Server.Timelines[2].Lunch = "1";
            HomeController home = new HomeController(this);
            home.Update();
            Assert.Equal("1", home.Lunch);
            // Only 다 is on the lunch timeline; its Order reads 1, not the server's 3, and
            // PrivateTemplate keeps the code "1".
            Timeline only = Assert.Single((List<Timeline>)shown[HomeController.Type.Schedule]);
            Assert.Equal(new object[] { 1, "다", "1" }, new object[] { only.Order, only.Message, only.PrivateTemplate });

            standIn.Server.Lunch = "0";
            // Switching Lunch back and updating only Schedule brings back 가 and 나.
            home.Update(HomeController.Type.Schedule);
            Assert.Equal(new[] { "가", "나" }, home.TimelineList.Select(t => t.Message));
        }

        [Fact]
        public void RegisteringAddsTheEntryAtItsOrderWithTheThemeCode()
        {
            TimelineEditorForm form = Editor();
            Dialogs.Closing(() => Click(form, "Upload_Button_Add_Click"), popup =>
            {
                // The order box starts one past the three entries.
                Assert.Equal(4m, ((NumericUpDown)Get(popup, "NumericUpDown_Order")).Value);
                ((NumericUpDown)Get(popup, "NumericUpDown_Order")).Value = 2;
                ((ComboBox)Get(popup, "ComboBox_Theme")).SelectedIndex = 3;
                ((TextBox)Get(popup, "TextBox_Message")).Text = "새 소식";
                ((TextBox)Get(popup, "TextBox_Message2")).Text = "아래";
                // Order 2 and theme index 3 give Template "3". The later entries shift down, 나 to
                // 3 and 다 to 4, while Index takes the next free 4.
                Click(popup, "Button_OK_Click");
                return true;
            });
            TimelineEntry added = standIn.Server.Timelines.Single(t => t.Message == "새 소식");
            Assert.Equal(new object[] { 4, 2, "3", "아래", "0" }, new object[] { added.Index, added.Order, added.Template, added.Message2, added.Lunch });
            Assert.Equal(new[] { "1가", "2새 소식", "3나", "4다" }, Messages());
            // The grid shows theme code 3 by its name, 바다.
            Assert.Equal("바다", Grid(form)["PrivateTemplate", 1].Value);
        }

        [Fact]
        public void RemovingDeletesTheSelectedEntryAfterConfirmation()
        {
            TimelineEditorForm form = Editor(1);
            Dialogs.Closing(() => Click(form, "Upload_Button_Remove_Click"), popup =>
            {
                // OK in the confirmation popup deletes 나, and the rest renumber to 1 and 2.
                Click(popup, "Button_OK_Click");
                return true;
            });
            Assert.Equal(new[] { "1가", "2다" }, Messages());
            Assert.Equal(2, Grid(form).Rows.Count);
        }

        [Fact]
        public void UpAndDownSwapTheSelectedEntryWithItsNeighbour()
        {
            TimelineEditorForm form = Editor(2);
            // Row 2 is 다, and Up swaps it with 나.
            Click(form, "Upload_Button_Up_Click");
            Assert.Equal(new[] { "1가", "2다", "3나" }, Messages());

            Grid(form).CurrentCell = Grid(form)[1, 0];
            // Row 0 is 가, and Down swaps it with 다.
            Click(form, "Upload_Button_Down_Click");
            Assert.Equal(new[] { "1다", "2가", "3나" }, Messages());

            Grid(form).CurrentCell = Grid(form)[1, 0];
            // Up on the top row changes nothing.
            Click(form, "Upload_Button_Up_Click");
            Assert.Equal(new[] { "1다", "2가", "3나" }, Messages());
            Assert.Equal("다", Grid(form)["Message", 0].Value);
        }

        [Fact]
        public void DownOnAMiddleRowSwapsItWithTheNextOneOnly()
        {
            TimelineEditorForm form = Editor(1);
            Click(form, "Upload_Button_Down_Click");
            Assert.Equal(new[] { "1가", "2다", "3나" }, Messages());
            // The current row follows the moved entry to its new place.
            Assert.Equal("나", Grid(form).CurrentRow.Cells["Message"].Value);
        }

        [Fact]
        public void TheSecondUpMovesTheSameEntryAgain()
        {
            TimelineEditorForm form = Editor(2);
            Click(form, "Upload_Button_Up_Click");
            // The selection followed 다 to row 1, so the second Up moves it to the top.
            Click(form, "Upload_Button_Up_Click");
            Assert.Equal(new[] { "1다", "2가", "3나" }, Messages());
        }

        [Fact]
        public void ModifyingSavesBothMessagesOfTheSelectedEntry()
        {
            TimelineEditorForm form = Editor(1);
            // The modify form opens without blocking, so it is found among the open forms.
            Click(form, "Upload_Button_Update_Click");
            TimelineModify modify = Application.OpenForms.OfType<TimelineModify>().Single();
            Assert.Equal("나2", ((TextBox)Get(modify, "TextBox_Message2")).Text);
            ((TextBox)Get(modify, "TextBox_Message")).Text = "위 \"인용\"";
            ((TextBox)Get(modify, "TextBox_Message2")).Text = "아래";
            // Save must keep the quotes and the template, refresh the editor's grid and close the
            // form.
            Click(modify, "Button_Save_Click");

            TimelineEntry entry = standIn.Server.Timelines[1];
            Assert.Equal(new[] { "위 \"인용\"", "아래", "1" }, new[] { entry.Message, entry.Message2, entry.Template });
            Assert.Equal("아래", Grid(form)["Message2", 1].Value);
            Assert.True(modify.IsDisposed);
        }

        [Fact]
        public void SpecialTimeCheckSwitchesTheTimelineAndIsHandedBackOnClose()
        {
            standIn.Server.Timelines[0].Lunch = "1";
            TimelineEditorForm form = Editor();
            ((CheckBox)Get(form, "Checkbox_Lunch")).Checked = true;
            // Checking the box switches the server to lunch at once, and the grid shows only 가,
            // the single lunch entry.
            Assert.Equal("1", standIn.Server.Lunch);
            Assert.Equal("가", Assert.Single(Grid(form).Rows.Cast<DataGridViewRow>()).Cells["Message"].Value);
            form.Close();
            // Closing hands the current lunch value to the callback.
            Assert.Equal("1", closedWith);
        }

        [Fact]
        public void AddingOffersARegisteredContentAndPostsItByName()
        {
            standIn.Server.MediaWalls.Add(new MediaWallEntry { url = "1_a.png", Template = "단풍" });
            TimelineEditorForm form = Editor();
            Dialogs.Closing(() => Click(form, "Upload_Button_Add_Click"), popup =>
            {
                ComboBox theme = (ComboBox)Get(popup, "ComboBox_Theme");
                // It follows the built-in themes in the combo box, at index 8.
                Assert.Equal("단풍", theme.Items[8]);
                theme.SelectedIndex = 8;
                Click(popup, "Button_OK_Click");
                return true;
            });
            // A content theme is stored by its name rather than by a number code.
            Assert.Equal("단풍", standIn.Server.Timelines.Last().Template);
            Assert.Equal("단풍", Grid(form)["PrivateTemplate", 3].Value);
        }

        /// <summary>Names the content, takes a picked file and registers it; returns the
        /// message boxes shown.</summary>
        private List<string> Register(string name, string file)
        {
            RegistTimeline form = new RegistTimeline();
            form.Show();
            ((TextBox)Get(form, "TextBox_Name")).Text = name;
            // Sets the private file field instead of going through the file dialog.
            form.GetType().GetField("file", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, file);
            return Dialogs.Closing(() =>
            {
                Click(form, "Button_Regist_Click");
                // The upload finishes later, so messages are pumped until Label_Loading hides or
                // 10 s pass; this way its message box is caught inside Closing.
                DateTime until = DateTime.Now.AddSeconds(10);
                while (((Label)Get(form, "Label_Loading")).Visible && DateTime.Now < until)
                    Application.DoEvents();
            });
        }

        [Fact]
        public void RegisteringAContentUploadsItsFileAndSavesItUnderItsName()
        {
            string file = Path.Combine(Path.GetTempPath(), "가을길.png");
            File.WriteAllBytes(file, new byte[] { 137, 80, 78, 71, 13, 10, 26, 10, 0, 255 });
            Assert.Equal(new[] { "컨텐츠 등록.: 업로드가 완료되었습니다." }, Register("단풍", file));
            MediaWallEntry wall = Assert.Single(standIn.Server.MediaWalls);
            Assert.Equal("단풍", wall.Template);
            // The uploaded bytes are kept under the wall entry's url.
            Assert.Equal(File.ReadAllBytes(file), standIn.Server.Uploads[wall.url]);

            // The same name is refused, and nothing more is uploaded.
            Assert.Equal(new[] { "컨텐츠 등록.: 이미 등록된 컨텐츠 이름입니다." }, Register("단풍", file));
            Assert.Single(standIn.Server.Uploads);
        }

        [Fact]
        public void PickingAFileWithAnUpperCaseExtensionTakesIt()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, file = Path.Combine(folder, "가을길.PNG");
            File.WriteAllBytes(file, new byte[] { 0 });
            RegistTimeline form = new RegistTimeline();
            form.Show();
            ((TextBox)Get(form, "TextBox_Name")).Text = "단풍";
            bool picked = false;
            Dialogs.Closing(() => Click(form, "Button_Find_Click"), dialog =>
            {
                if (!picked)
                {
                    picked = true;
                    // Types the path into the file dialog's editable name box and presses Open;
                    // picked keeps this to the first dialog.
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
                return true;
            });
            // The file is deleted before the assert, which shows the form keeps only the path.
            Directory.Delete(folder, true);
            Assert.Equal(file, Get(form, "file"));
        }

        [Fact]
        public void RemovingAContentDeletesTheSelectedOneByItsName()
        {
            standIn.Server.MediaWalls.Add(new MediaWallEntry { url = "2_b.mp4", Template = "봄" });
            standIn.Server.MediaWalls.Add(new MediaWallEntry { url = "1_a.png", Template = "겨울" });
            RemoveTimeline form = new RemoveTimeline(() => { });
            form.Show();
            // The grid lists 겨울 first, so row 1 is 봄, the entry that gets removed.
            Grid(form).CurrentCell = Grid(form)[0, 1];
            Dialogs.Closing(() => Click(form, "Button_Remove_Click"), popup =>
            {
                Click(popup, "Button_OK_Click");
                return true;
            });
            Assert.Equal("겨울", Assert.Single(standIn.Server.MediaWalls).Template);
            Assert.Equal("겨울", Grid(form)["Template", 0].Value);
        }
    }
}
