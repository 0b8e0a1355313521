/*
 * One attendance record as the server sends it; GetKey names the reply member that holds the list
 * of records.
 */
namespace RuralSystem.Data.Response
{
    /// <summary>
    /// One attendance record.
    /// </summary>
    public class ResAttendance
    {
        public string STUDENT_CODE { get; set; }
        public string LECTURE_CODE { get; set; }
        public string TIME { get; set; }
        public string CLASS_CODE { get; set; }

        public static string GetKey()
        {
            return "data";
        }
    }
}
