// Stand-in for the RuralSystem server: the records it keeps in memory that more than one area
// of the client reads. JSON names are the names the client reads.
using System.Collections.Generic;
using System.Linq;

namespace RuralServer
{
    /// <summary>A person; the departments 인재개발원 and 연구원 are staff, any other a trainee.</summary>
    public class Person
    {
        public string Code { get; set; }
        public string Department { get; set; }
        public string RFID { get; set; }
        public string Name { get; set; }
    }

    public class Lecture
    {
        public string LectureCode { get; set; }
        public string Subject { get; set; }
        public string ProfessorCode { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string ClassCode { get; set; }
    }

    public class Department
    {
        public string ProfessorCode { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>A timetable entry; Day is "Sun".."Sat", times "HH:mm:ss".</summary>
    public class TimeTableEntry
    {
        public string LectureCode { get; set; }
        public string Day { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string ClassCode { get; set; }
        public string Index { get; set; }
    }

    public partial class Server
    {
        public readonly List<Person> People = new List<Person>();
        public readonly List<Lecture> Lectures = new List<Lecture>();
        public readonly List<Department> Departments = new List<Department>();
        public readonly List<TimeTableEntry> TimeTable = new List<TimeTableEntry>();

        /// <summary>The person whose card this is, or null.</summary>
        private Person FindCard(string rfid)
        {
            return People.FirstOrDefault(p => p.RFID != null && p.RFID == rfid);
        }
    }
}
