// Stand-in for the RuralSystem server: the cafeteria paths (meal records and opening times).
using System;
using System.Collections.Generic;
using System.Linq;

namespace RuralServer
{
    /// <summary>One meal: the person's code, the payroll code sent with it, "yyyy-MM-dd HH:mm:ss".</summary>
    public class Meal
    {
        public string Student { get; set; }
        public string CashCode { get; set; }
        public string Date { get; set; }
    }

    public partial class Server
    {
        public readonly List<Meal> Meals = new List<Meal>();
        /// <summary>The opening time range; a meal is signed in only between the two.</summary>
        public TimeSpan CafeBegin = TimeSpan.Zero;
        public TimeSpan CafeEnd = new TimeSpan(23, 59, 59);

        /// <summary>Meals from BeginDate to EndDate, both included.</summary>
        [Route("/cafeteria/get")]
        private object CafeteriaGet(Call call)
        {
            DateTime begin, end;
            if (!DateTime.TryParse(call.Text("BeginDate"), out begin) || !DateTime.TryParse(call.Text("EndDate"), out end))
                return Fail("날짜가 잘못되었습니다.");
            return Found(Meals.Where(m => DateTime.Parse(m.Date) >= begin && DateTime.Parse(m.Date) <= end).ToList());
        }

        /// <summary>The meals of the person with this code.</summary>
        [Route("/cafeteria/selectGet")]
        private object CafeteriaSelectGet(Call call)
        {
            return Found(Meals.Where(m => m.Student == call.Text("code")).ToList());
        }

        /// <summary>Records a meal now for the owner of the card, inside the opening time only.</summary>
        [Route("/cafeteria/set")]
        private object CafeteriaSet(Call call)
        {
            Person person = FindCard(call.Text("RFID"));
            if (person == null)
                return Fail("등록되지 않은 카드입니다.");
            DateTime now = DateTime.Now;
            if (now.TimeOfDay < CafeBegin || now.TimeOfDay > CafeEnd)
                return Fail("식당 이용 시간이 아닙니다.");
            Meals.Add(new Meal { Student = person.Code, CashCode = call.Text("CashCode"), Date = now.ToString("yyyy-MM-dd HH:mm:ss") });
            return Success();
        }

        /// <summary>The opening time range as {"StartTime","EndTime"} "HH:mm:ss".</summary>
        [Route("/cafeteria/time")]
        private object CafeteriaTime(Call call)
        {
            return Found(new { StartTime = CafeBegin.ToString(@"hh\:mm\:ss"), EndTime = CafeEnd.ToString(@"hh\:mm\:ss") });
        }

        /// <summary>Sets the opening time range; the start must come before the end.</summary>
        [Route("/cafeteria/time/set")]
        private object CafeteriaTimeSet(Call call)
        {
            TimeSpan begin, end;
            if (!TimeSpan.TryParse(call.Text("StartTime"), out begin) || !TimeSpan.TryParse(call.Text("EndTime"), out end))
                return Fail("시간이 잘못되었습니다.");
            if (begin >= end)
                return Fail("시작 시간이 종료 시간보다 같거나 늦을 수 없습니다.");
            CafeBegin = begin;
            CafeEnd = end;
            return Success();
        }
    }
}
