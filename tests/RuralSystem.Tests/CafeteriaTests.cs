using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RuralServer;
using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.MVC.Meal;
using Xunit;

namespace RuralSystem.Tests
{
    public class CafeteriaTests : IDisposable, ICafeteriaView
    {
        private readonly StandIn standIn = new StandIn();
        private readonly CafeteriaController controller;
        private readonly List<Student> people = new List<Student>
        {
            new Student { Code = "S1", Department = "농업과", RFID = "R1", Name = "홍길동" },
            new Student { Code = "S2", Department = "연구원", RFID = "R2", Name = "김연구" },
        };
        private object shown = "nothing yet";

        public void UpdateView(object list) { shown = list; }

        public CafeteriaTests()
        {
            controller = new CafeteriaController(this);
            foreach (Student s in people)
                standIn.Server.People.Add(new Person { Code = s.Code, Department = s.Department, RFID = s.RFID, Name = s.Name });
            standIn.Server.Meals.Add(new Meal { Student = "S1", CashCode = "7022", Date = "2024-03-04 12:10:00" });
            standIn.Server.Meals.Add(new Meal { Student = "S2", CashCode = "7022", Date = "2024-03-05 12:20:00" });
        }

        public void Dispose() { standIn.Dispose(); }

        private static void Click(Form form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });

        private static T Control<T>(Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void SearchByDateRangeNamesEachMealFromThePeopleList()
        {
            controller.SearchUseCafeteria("2024-03-04 00:00:00", "2024-03-04 23:59:59", people);
            Cafeteria meal = Assert.Single((List<Cafeteria>)shown);
            Assert.Equal(new[] { "S1", "홍길동", "7022", "2024-03-04 12:10:00", "농업과" },
                new[] { meal.Student, meal.Name, meal.CashCode, meal.Date, meal.Type });
        }

        [Fact]
        public void SearchByPersonCodeShowsOnlyThatPersonsMeals()
        {
            controller.SearchUseCafeteriaToCode("S2", people);
            Cafeteria meal = Assert.Single((List<Cafeteria>)shown);
            Assert.Equal(new[] { "S2", "김연구", "연구원" }, new[] { meal.Student, meal.Name, meal.Type });
        }

        [Fact]
        public void CheckListFollowsTheLastSearchAndAnEmptyResultIsAnEmptyList()
        {
            Assert.False(controller.CheckList());
            controller.SearchUseCafeteriaToCode("S1", people);
            Assert.True(controller.CheckList());
            controller.SearchUseCafeteria("2023-01-01 00:00:00", "2023-01-01 23:59:59", people);
            Assert.Empty((List<Cafeteria>)shown);
            Assert.False(controller.CheckList());
        }

        [Fact]
        public void SignCafeAttendanceRecordsAMealNowWithTheCashCode()
        {
            controller.ChangeCashCode("8100");
            controller.SignCafeAttendance("R2");
            Meal meal = standIn.Server.Meals[2];
            Assert.Equal(new[] { "S2", "8100" }, new[] { meal.Student, meal.CashCode });
            Assert.True(DateTime.Now - DateTime.Parse(meal.Date) < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void SignInIsRefusedForAnUnknownCardAndOutsideTheOpeningTime()
        {
            controller.ChangeCashCode("7022");
            controller.SignCafeAttendance("R9");
            bool morning = DateTime.Now.Hour < 12;
            standIn.Server.CafeBegin = TimeSpan.FromHours(morning ? 12 : 0);
            standIn.Server.CafeEnd = morning ? new TimeSpan(23, 59, 59) : new TimeSpan(11, 59, 59);
            controller.SignCafeAttendance("R1");
            Assert.Equal(2, standIn.Server.Meals.Count);
        }

        [Fact]
        public void CashPopupShowsTheFilesCodeAndWritesAndHandsOnTheNewOne()
        {
            string cwd = Directory.GetCurrentDirectory();
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "run"));
            Directory.CreateDirectory(Path.Combine(root, "data"));
            File.WriteAllText(Path.Combine(root, "data", "cashcode.json"), "{\"CASH_CODE\":\"1234\"}");
            try
            {
                Directory.SetCurrentDirectory(Path.Combine(root, "run"));
                CafeCashPopup popup = new CafeCashPopup(json =>
                    controller.ChangeCashCode(JSONUtil.ParseJSONToObject<CafeCashCode>(json).CASH_CODE));
                popup.Show();
                Assert.Equal("1234", Control<Label>(popup, "Label_Now").Text);
                Control<TextBox>(popup, "TextBox_Code").Text = "5555";
                Click(popup, "Button_OK_Click");
                Assert.Equal("{\"CASH_CODE\":\"5555\"}", File.ReadAllText(Path.Combine(root, "data", "cashcode.json")));
                Assert.True(popup.IsDisposed);

                controller.SignCafeAttendance("R1");
                Assert.Equal("5555", standIn.Server.Meals[2].CashCode);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void UsageTimePopupShowsAndSetsTheRangeAndShowsARefusal()
        {
            CafeUsageTimePopup popup = new CafeUsageTimePopup();
            popup.Show();
            DateTimePicker start = Control<DateTimePicker>(popup, "DateTimePicker_Start");
            DateTimePicker end = Control<DateTimePicker>(popup, "DateTimePicker_End");
            Assert.Equal("00:00 23:59", start.Value.ToString("HH:mm") + " " + end.Value.ToString("HH:mm"));

            start.Value = DateTime.Parse("14:00:00");
            end.Value = DateTime.Parse("11:00:00");
            List<string> shownBoxes = Dialogs.Closing(() => Click(popup, "Button_OK_Click"));
            Assert.Equal(new[] { "식당 이용시간 설정: 시작 시간이 종료 시간보다 같거나 늦을 수 없습니다." }, shownBoxes);
            Assert.False(popup.IsDisposed);

            start.Value = DateTime.Parse("11:00:00");
            end.Value = DateTime.Parse("13:30:00");
            Click(popup, "Button_OK_Click");
            Assert.Equal(new[] { TimeSpan.FromHours(11), new TimeSpan(13, 30, 0) },
                new[] { standIn.Server.CafeBegin, standIn.Server.CafeEnd });
            Assert.True(popup.IsDisposed);
        }
    }
}
