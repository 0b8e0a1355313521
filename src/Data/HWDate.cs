namespace RuralSystem.Data
{
    /// <summary>
    /// The weekly power schedule split into start and end times ("H:mm"), "" for a day without
    /// one.
    /// </summary>
    public class HWDate
    {
        public string SunStart { get; set; } = "";
        public string SunEnd { get; set; } = "";
        public string MonStart { get; set; } = "";
        public string MonEnd { get; set; } = "";
        public string TueStart { get; set; } = "";
        public string TueEnd { get; set; } = "";
        public string WedStart { get; set; } = "";
        public string WedEnd { get; set; } = "";
        public string ThuStart { get; set; } = "";
        public string ThuEnd { get; set; } = "";
        public string FriStart { get; set; } = "";
        public string FriEnd { get; set; } = "";
        public string SatStart { get; set; } = "";
        public string SatEnd { get; set; } = "";

        /// <summary>
        /// The whole schedule back in its stored form, with the day named by day ("Sun".."Sat")
        /// set to range ("H:mm ~ H:mm", or "" to clear it).
        /// </summary>
        public HWScheduleDate ReBack(string range, string day)
        {
            HWScheduleDate date = new HWScheduleDate();
            date.Sun = day == "Sun" ? range : Join(SunStart, SunEnd);
            date.Mon = day == "Mon" ? range : Join(MonStart, MonEnd);
            date.Tue = day == "Tue" ? range : Join(TueStart, TueEnd);
            date.Wed = day == "Wed" ? range : Join(WedStart, WedEnd);
            date.Thu = day == "Thu" ? range : Join(ThuStart, ThuEnd);
            date.Fri = day == "Fri" ? range : Join(FriStart, FriEnd);
            date.Sat = day == "Sat" ? range : Join(SatStart, SatEnd);
            return date;
        }

        private static string Join(string start, string end)
        {
            return start.Equals("") ? "" : start + " ~ " + end;
        }
    }
}
