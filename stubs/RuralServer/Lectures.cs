// Stand-in for the RuralSystem server: the lecture and department paths.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace RuralServer
{
    public partial class Server
    {
        /// <summary>Every lecture, ended ones too; dates as yyyy-MM-dd.</summary>
        [Route("/lecture/")]
        private object LectureList(Call call)
        {
            return List(Lectures);
        }

        /// <summary>Lectures whose subject holds Name; "fail" when there is none.</summary>
        [Route("/lecture/search")]
        private object LectureSearch(Call call)
        {
            return Found(Lectures.Where(l => l.Subject.Contains(call.Text("Name") ?? "")).ToList(), "해당 강의가 없습니다.");
        }

        /// <summary>A new lecture (ReqLecture) under a new code; refused for an unknown department
        /// or a start after the end.</summary>
        [Route("/lecture/reg")]
        private object LectureReg(Call call)
        {
            if (!Departments.Any(d => d.ProfessorCode == call.Text("PrfCd")))
                return Fail("등록되지 않은 부서입니다.");
            if (DateTime.Parse(call.Text("StartDay")) > DateTime.Parse(call.Text("EndDay")))
                return Fail("시작일이 종료일보다 늦을 수 없습니다.");
            Lectures.Add(new Lecture
            {
                LectureCode = NextCode(Lectures.Select(l => l.LectureCode)),
                Subject = call.Text("Name"),
                ProfessorCode = call.Text("PrfCd"),
                StartDate = call.Text("StartDay"),
                EndDate = call.Text("EndDay"),
                ClassCode = call.Text("ClassCode")
            });
            return Success();
        }

        /// <summary>Rewrites the lecture of Code from a ReqEditLecture.</summary>
        [Route("/lecture/edit")]
        private object LectureEdit(Call call)
        {
            Lecture lecture = Lectures.FirstOrDefault(l => l.LectureCode == call.Text("Code"));
            if (lecture == null)
                return Fail("해당 강의가 없습니다.");
            lecture.Subject = call.Text("Name");
            lecture.ProfessorCode = call.Text("PrfCode");
            lecture.StartDate = call.Text("StartDay");
            lecture.EndDate = call.Text("EndDay");
            lecture.ClassCode = call.Text("ClassCd");
            return Success();
        }

        /// <summary>Removes the lecture of LectureCd with its sign-ups, timetable entries and attendance.</summary>
        [Route("/lecture/remove")]
        private object LectureRemove(Call call)
        {
            string code = call.Text("LectureCd");
            Enrolments.RemoveAll(e => e.LectureCd == code);
            TimeTable.RemoveAll(t => t.LectureCode == code);
            Attendances.RemoveAll(a => a.LECTURE_CODE == code);
            return Lectures.RemoveAll(l => l.LectureCode == code) > 0 ? Success() : Fail("해당 강의가 없습니다.");
        }

        [Route("/professor/")]
        private object ProfessorList(Call call)
        {
            return List(Departments);
        }

        /// <summary>Departments whose name holds Name; "fail" when there is none.</summary>
        [Route("/professor/search")]
        private object ProfessorSearch(Call call)
        {
            return Found(Departments.Where(d => d.Name.Contains(call.Text("Name") ?? "")).ToList(), "해당 부서가 없습니다.");
        }

        /// <summary>A new department (ReqProfessor) under a new code; the phone, if any, must be
        /// digits and dashes.</summary>
        [Route("/professor/reg")]
        private object ProfessorReg(Call call)
        {
            if (!Regex.IsMatch(call.Text("Phone") ?? "", "^[0-9-]*$"))
                return Fail("잘못된 전화번호입니다.");
            Departments.Add(new Department
            {
                ProfessorCode = NextCode(Departments.Select(d => d.ProfessorCode)),
                Name = call.Text("Name"),
                Phone = call.Text("Phone")
            });
            return Success();
        }

        [Route("/professor/remove")]
        private object ProfessorRemove(Call call)
        {
            return Departments.RemoveAll(d => d.ProfessorCode == call.Text("PrfCd")) > 0 ? Success() : Fail("해당 부서가 없습니다.");
        }

        /// <summary>The search reply, {"result":"success","data":[...]}, or "fail" with msg when
        /// nothing matched.</summary>
        private static object Found<T>(List<T> items, string none)
        {
            return items.Count == 0 ? Fail(none) : Found(items);
        }

        /// <summary>One past the highest numeric code (the client sends codes back as numbers, so
        /// they carry no leading zeros).</summary>
        private static string NextCode(IEnumerable<string> codes)
        {
            int n;
            return (codes.Select(c => int.TryParse(c, out n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
        }
    }
}
