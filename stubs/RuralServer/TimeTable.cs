// Stand-in for the RuralSystem server: the timetable paths.
using System.Linq;

namespace RuralServer
{
    public partial class Server
    {
        [Route("/timetable/")]
        private object TimeTableList(Call call)
        {
            return List(TimeTable);
        }

        /// <summary>A new entry (ReqTimeSchedule) under a new Index; refused with no weekday, or when
        /// the room is taken on that day at an overlapping time.</summary>
        [Route("/timetable/update")]
        private object TimeTableUpdate(Call call)
        {
            string room = call.Text("ClassCd"), day = call.Text("DayOfWeek"), start = call.Text("StartTime"), end = call.Text("EndTime");
            if (string.IsNullOrEmpty(day))
                return Fail("요일을 선택해 주시기 바랍니다.");
            if (TimeTable.Any(t => t.ClassCode == room && t.Day == day && string.CompareOrdinal(t.StartTime, end) < 0 && string.CompareOrdinal(start, t.EndTime) < 0))
                return Fail("해당 시간에 이미 사용 중인 강의실입니다.");
            TimeTable.Add(new TimeTableEntry
            {
                LectureCode = call.Text("LectureCd"),
                Day = day,
                StartTime = start,
                EndTime = end,
                ClassCode = room,
                Index = NextCode(TimeTable.Select(t => t.Index))
            });
            return Success();
        }

        [Route("/timetable/remove")]
        private object TimeTableRemove(Call call)
        {
            return TimeTable.RemoveAll(t => t.Index == call.Text("Index")) > 0 ? Success() : Fail("해당 시간표가 없습니다.");
        }

        /// <summary>The entries of the room ClassCd; "fail" when it has none.</summary>
        [Route("/timetable/classby_admin")]
        private object TimeTableByRoom(Call call)
        {
            return Found(TimeTable.Where(t => t.ClassCode == call.Text("ClassCd")).ToList(), "해당 강의실의 시간표가 없습니다.");
        }
    }
}
