// Stand-in for the RuralSystem server: the people paths (staff and trainees keyed by Code, RFID
// cards), lecture enrolments and attendance.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace RuralServer
{
    /// <summary>A person signed up for a lecture.</summary>
    public class Enrolment
    {
        public string StdCd { get; set; }
        public string LectureCd { get; set; }
    }

    /// <summary>One attendance record; TIME is "yyyy-MM-dd HH:mm:ss".</summary>
    public class Attendance
    {
        public string STUDENT_CODE { get; set; }
        public string LECTURE_CODE { get; set; }
        public string TIME { get; set; }
        public string CLASS_CODE { get; set; }
    }

    public partial class Server
    {
        public readonly List<Enrolment> Enrolments = new List<Enrolment>();
        public readonly List<Attendance> Attendances = new List<Attendance>();

        private Person FindPerson(string code)
        {
            return People.FirstOrDefault(p => p.Code == code);
        }

        [Route("/student/")]
        private object StudentList(Call call)
        {
            return List(People);
        }

        [Route("/student/select")]
        private object StudentSelect(Call call)
        {
            Person person = FindPerson(call.Text("code"));
            return person == null ? Fail("no such code") : Found(person);
        }

        /// <summary>{"data":[Person...]}; refuses the whole batch when a code exists already.</summary>
        [Route("/student/put")]
        private object StudentPut(Call call)
        {
            List<Person> added = call.Body["data"].ToObject<List<Person>>();
            Person taken = added.FirstOrDefault(a => FindPerson(a.Code) != null || added.Count(b => b.Code == a.Code) > 1);
            if (taken != null)
                return Fail("code exists: " + taken.Code);
            People.AddRange(added);
            return Success();
        }

        [Route("/student/edit")]
        private object StudentEdit(Call call)
        {
            Person person = FindPerson(call.Text("Code"));
            if (person == null)
                return Fail("no such code");
            person.Department = call.Text("Department");
            person.Name = call.Text("Name");
            return Success();
        }

        [Route("/student/remove")]
        private object StudentRemove(Call call)
        {
            Person person = FindPerson(call.Text("Code"));
            if (person == null)
                return Fail("no such code");
            People.Remove(person);
            Enrolments.RemoveAll(e => e.StdCd == person.Code);
            Attendances.RemoveAll(a => a.STUDENT_CODE == person.Code);
            return Success();
        }

        /// <summary>Maps a card to a person; fails when the card belongs to someone else.</summary>
        [Route("/student/rfid")]
        private object StudentRFID(Call call)
        {
            Person person = FindPerson(call.Text("Code"));
            string rfid = call.Text("RFID");
            if (person == null)
                return Fail("no such code");
            if (People.Any(p => p != person && p.RFID == rfid))
                return Fail("card mapped to someone else");
            person.RFID = rfid;
            return Success();
        }

        /// <summary>The person's lectures as LectureCd, Subject, Professor (the department's name).</summary>
        [Route("/student/lecture")]
        private object StudentLectures(Call call)
        {
            string code = call.Text("Code");
            var lectures = from e in Enrolments
                           where e.StdCd == code
                           join l in Lectures on e.LectureCd equals l.LectureCode
                           select new
                           {
                               LectureCd = l.LectureCode,
                               l.Subject,
                               Professor = Departments.Where(d => d.ProfessorCode == l.ProfessorCode).Select(d => d.Name).FirstOrDefault() ?? l.ProfessorCode
                           };
            return Found(lectures.ToList());
        }

        [Route("/student/lecture/reg")]
        private object StudentLectureReg(Call call)
        {
            Enrolment enrolment = new Enrolment { StdCd = call.Text("StdCd"), LectureCd = call.Text("LectureCd") };
            if (FindPerson(enrolment.StdCd) == null || !Lectures.Any(l => l.LectureCode == enrolment.LectureCd))
                return Fail("no such person or lecture");
            if (Enrolments.Any(e => e.StdCd == enrolment.StdCd && e.LectureCd == enrolment.LectureCd))
                return Fail("already signed up");
            Enrolments.Add(enrolment);
            return Success();
        }

        [Route("/student/lecture/remove")]
        private object StudentLectureRemove(Call call)
        {
            int removed = Enrolments.RemoveAll(e => e.StdCd == call.Text("StdCd") && e.LectureCd == call.Text("LectureCd"));
            return removed > 0 ? Success() : Fail("not signed up");
        }

        /// <summary>{"RFID","classCd"}: records the card's owner at the lecture running in that room
        /// now (timetable day and times, within the lecture's dates).</summary>
        [Route("/attendance/set")]
        private object AttendanceSet(Call call)
        {
            Person person = FindCard(call.Text("RFID"));
            if (person == null)
                return Fail("unknown card");
            DateTime now = DateTime.Now;
            string day = now.ToString("yyyy-MM-dd"), time = now.ToString("HH:mm:ss"), weekday = now.DayOfWeek.ToString().Substring(0, 3);
            Lecture lecture = (from t in TimeTable
                               where t.ClassCode == call.Text("classCd") && t.Day == weekday
                                   && string.CompareOrdinal(t.StartTime, time) <= 0 && string.CompareOrdinal(time, t.EndTime) <= 0
                               join l in Lectures on t.LectureCode equals l.LectureCode
                               where string.CompareOrdinal(l.StartDate, day) <= 0 && string.CompareOrdinal(day, l.EndDate) <= 0
                               select l).FirstOrDefault();
            if (lecture == null)
                return Fail("no lecture in this room now");
            Attendances.Add(new Attendance
            {
                STUDENT_CODE = person.Code,
                LECTURE_CODE = lecture.LectureCode,
                TIME = now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                CLASS_CODE = call.Text("classCd")
            });
            return Success();
        }

        /// <summary>One person's attendance between BeginDate and EndDate.</summary>
        [Route("/attendance/selectGet")]
        private object AttendanceOfPerson(Call call)
        {
            return AttendanceBetween(a => a.STUDENT_CODE == call.Text("code"), call);
        }

        /// <summary>One lecture's attendance (all lectures when lecCd is empty) between BeginDate and EndDate.</summary>
        [Route("/attendance/get")]
        private object AttendanceOfLecture(Call call)
        {
            string lecture = call.Text("lecCd");
            return AttendanceBetween(a => string.IsNullOrEmpty(lecture) || a.LECTURE_CODE == lecture, call);
        }

        private object AttendanceBetween(Func<Attendance, bool> match, Call call)
        {
            string begin = call.Text("BeginDate"), end = call.Text("EndDate");
            return new
            {
                result = "success",
                data = Attendances.Where(a => match(a) && string.CompareOrdinal(begin, a.TIME) <= 0 && string.CompareOrdinal(a.TIME, end) <= 0).ToList()
            };
        }
    }
}
