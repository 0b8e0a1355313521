namespace RuralSystem.Data.Request
{
    /// <summary>
    /// A new timetable entry for /timetable/update; DayOfWeek is "Sun".."Sat".
    /// </summary>
    public class ReqTimeSchedule
    {
        public string LectureCd { get; set; }
        public string ClassCd { get; set; }
        public string DayOfWeek { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
    }
}
