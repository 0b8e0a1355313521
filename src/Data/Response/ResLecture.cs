namespace RuralSystem.Data.Response
{
    /// <summary>
    /// A lecture. The grids read a row back by position in this order.
    /// </summary>
    public class ResLecture
    {
        public string LectureCode { get; set; }
        public string Subject { get; set; }
        public string ProfessorCode { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string ClassCode { get; set; }

        public static string GetKey()
        {
            return "data";
        }
    }
}
