namespace RuralSystem.Data
{
    /// <summary>
    /// One timetable entry. The timetable grid reads a row back by position: LectureCode, Day,
    /// StartTime, EndTime, ClassCode.
    /// </summary>
    public class TimeSchedule
    {
        public string LectureCode { get; set; }
        public string Day { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string ClassCode { get; set; }
        public string Index { get; set; }

        public static string GetKey()
        {
            return "data";
        }
    }
}
