namespace RuralSystem.Data
{
    /// <summary>
    /// The weekly power schedule as data/schedule.json keeps it: per day "H:mm ~ H:mm", or "" for
    /// a day without one. The names are the columns of DeviceScheduler's grid.
    /// </summary>
    public class HWScheduleDate
    {
        public string Sun { get; set; } = "";
        public string Mon { get; set; } = "";
        public string Tue { get; set; } = "";
        public string Wed { get; set; } = "";
        public string Thu { get; set; } = "";
        public string Fri { get; set; } = "";
        public string Sat { get; set; } = "";

        /// <summary>
        /// Splits each day into its start and end time; "7:05 ~ 18:30" gives "7:05" and "18:30".
        /// </summary>
        public HWDate GetParse()
        {
            HWDate date = new HWDate();
            string[] sun = Split(Sun), mon = Split(Mon), tue = Split(Tue), wed = Split(Wed),
                thu = Split(Thu), fri = Split(Fri), sat = Split(Sat);
            date.SunStart = sun[0]; date.SunEnd = sun[1];
            date.MonStart = mon[0]; date.MonEnd = mon[1];
            date.TueStart = tue[0]; date.TueEnd = tue[1];
            date.WedStart = wed[0]; date.WedEnd = wed[1];
            date.ThuStart = thu[0]; date.ThuEnd = thu[1];
            date.FriStart = fri[0]; date.FriEnd = fri[1];
            date.SatStart = sat[0]; date.SatEnd = sat[1];
            return date;
        }

        private static string[] Split(string range)
        {
            if (range == null || range.Equals(""))
                return new string[] { "", "" };
            int i = range.IndexOf(" ~ ");
            return new string[] { range.Substring(0, i), range.Substring(i + 3) };
        }
    }
}
