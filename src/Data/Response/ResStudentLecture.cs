namespace RuralSystem.Data.Response
{
    /// <summary>
    /// A lecture a person is signed up for; read back as LectureCd, Subject, Professor.
    /// </summary>
    public class ResStudentLecture
    {
        public string LectureCd { get; set; }
        public string Subject { get; set; }
        public string Professor { get; set; }

        public static string GetKey()
        {
            return "data";
        }
    }
}
