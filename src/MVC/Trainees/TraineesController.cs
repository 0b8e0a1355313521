/*
 * Loads, edits, searches and sorts three lists (timetable entries, lectures and professors) over
 * HTTP POST, and hands each list to a view together with a Type value that says which list it is.
 * After an OK response, Add, Edit and Remove reload the matching list through Update; Add does so
 * only when the result is not "fail". Every full reload of lectures or professors rebuilds
 * LectureDic or ProfessorDic. These map display names to codes, and the GetKey methods map back.
 * SortList reorders whichever list was loaded or searched last. It then turns display values back
 * into codes through those dictionaries, and only values found there change. Initialize loads
 * lectures and professors once per instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using RuralSystem.Data;
using RuralSystem.Data.Response;
using RuralSystem.Data.Request;
using RuralSystem.DataUtil;
using RuralSystem.Web;

namespace RuralSystem.MVC.Trainees
{
    public class TraineesController
    {
        /// <summary>
        /// Receives each list, or null when it is missing or empty, through UpdateView along with
        /// the Type of that list.
        /// </summary>
        ITraineesView view;
        List<TimeSchedule> timeScheduleList;
        /// <summary>
        /// Built by Update(Type.TimeTable) from the entries whose Day matches today.
        /// </summary>
        List<TimeSchedule> todayTimeScheduleList;
        List<ResLecture> lectureList;
        /// <summary>
        /// Lectures whose EndDate is before today, rebuilt by Update(Type.Lecture) and handed out
        /// by GarbageLectureList.
        /// </summary>
        List<ResLecture> garbageList;
        List<ResProfessor> professorList;

        /// <summary>
        /// True until the first Initialize call. It is cleared before any request is sent, so a
        /// later call returns at once even if those first requests did not succeed.
        /// </summary>
        bool isInitialize;

        /// <summary>
        /// Selects which list a call works on; view callbacks receive it to tell the lists apart.
        /// SortList and SortReset use the numbers 1, 2 and 3 for the same three lists instead.
        /// </summary>
        public enum Type
        {
            TimeTable,
            Lecture,
            Professor
        }

        /// <summary>
        /// Maps a display key built as "Subject (code: LectureCode)" to the lecture code. For
        /// Subject "Math" and code "L01" the key is "Math (code: L01)". It is cleared and refilled
        /// on every full lecture load.
        /// </summary>
        public Dictionary<string, string> LectureDic { get; private set; }
        /// <summary>
        /// Maps each professor's Name to their ProfessorCode. Dictionary.Add throws on a repeated
        /// key, so names must be unique for the fill to finish.
        /// </summary>
        public Dictionary<string, string> ProfessorDic { get; private set; }

        /// <summary>
        /// Returned as object so it can be passed the same way as a SearchAndGarbage argument. It
        /// is null before any lecture load.
        /// </summary>
        public object LectureList()
        {
            return lectureList;
        }
        public object GarbageLectureList()
        {
            return garbageList;
        }
        /// <summary>
        /// Callback for GarbageUpdate; it receives the reloaded lecture list as object, which can
        /// be null.
        /// </summary>
        public delegate void SearchAndGarbage(object list);
        /// <summary>
        /// Sort state per list: Normal until SortList runs, then Up for updown 0 or Down for any
        /// other value.
        /// </summary>
        public enum SortType
        {
            Normal,
            Up,
            Down,
        }

        public TraineesController(ITraineesView view)
        {
            this.view = view;
            isInitialize = true;
            LectureDic = new Dictionary<string, string>();
            ProfessorDic = new Dictionary<string, string>();
            garbageList = new List<ResLecture>();
            // One slot per list: index 0 for the timetable, 1 for lectures, 2 for professors.
            sortType = new SortType[3];
            sortType[0] = SortType.Normal;
            sortType[1] = SortType.Normal;
            sortType[2] = SortType.Normal;
        }

        /// <summary>
        /// Returns false when the chosen list was never loaded or holds no items. A Type value
        /// outside the three cases falls through and returns true.
        /// </summary>
        public bool CheckList(Type type)
        {
            switch (type)
            {
                case Type.TimeTable:
                    if (timeScheduleList == null || timeScheduleList.Count <= 0)
                        return false;
                    break;
                case Type.Lecture:
                    if (lectureList == null || lectureList.Count <= 0)
                        return false;
                    break;
                case Type.Professor:
                    if (professorList == null || professorList.Count <= 0)
                        return false;
                    break;
            }
            return true;
        }

        public void Initialize()
        {
            if (!isInitialize)
                return;
            // Cleared before sending, so the guard holds even while the replies are still pending.
            isInitialize = false;

            // 강의 리스트
            string URL = "/lecture/";
            Console.WriteLine($"[Request] {URL} NO DATA");
            // Only lectures and professors are fetched here; the timetable waits for
            // Update(Type.TimeTable). Each callback fills its own list and dictionary and notifies
            // the view on its own.
            new Request(URL, Request.Type.POST, null, (res) => {
                switch(res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {data}");
                        
                        lectureList = JSONUtil.ParseJSONToListObject<ResLecture>(data, ResLecture.GetKey());
                        // Cleared before the empty check, so an empty reply leaves no stale
                        // lookups.
                        LectureDic.Clear();
                        if (lectureList == null || lectureList.Count <= 0)
                        {
                            view.UpdateView(null, Type.Lecture);
                            return;
                        }
                        Console.WriteLine("여기");
                        for (int i = 0; i < lectureList.Count; i++)
                        {
                            // Keys must be unique, because Dictionary.Add throws when the same
                            // subject and code pair appears twice.
                            LectureDic.Add($"{lectureList[i].Subject} (code: {lectureList[i].LectureCode})", lectureList[i].LectureCode);
                        }
                        view.UpdateView(lectureList, Type.Lecture);
                        break;
                    // Other statuses leave lectureList, LectureDic and the view as they were.
                    default:
                        break;
                };
            });

            // 교직원 리스트
            URL = "/professor/";
            Console.WriteLine($"[Request] {URL} NO DATA");
            new Request(URL, Request.Type.POST, null, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {data}");
                        
                        professorList = JSONUtil.ParseJSONToListObject<ResProfessor>(data, ResProfessor.GetKey());
                        // Cleared first for the same reason as LectureDic above.
                        ProfessorDic.Clear();
                        if (professorList == null || professorList.Count <= 0)
                        {
                            view.UpdateView(null, Type.Professor);
                            return;
                        }
                        for (int i = 0; i < professorList.Count; i++)
                        {
                            ProfessorDic.Add(professorList[i].Name, professorList[i].ProfessorCode);
                        }
                        view.UpdateView(professorList, Type.Professor);
                        break;
                    default:
                        break;
                };
            });
        }

        /// <summary>
        /// Reloads one list in full and pushes it to the view. Add, Edit and Remove call it after
        /// their requests.
        /// </summary>
        public void Update(Type type)
        {
            string URL = "";
            switch (type)
            {
                case Type.TimeTable:
                    URL = "/timetable/";
                    break;
                case Type.Lecture:
                    URL = "/lecture/";
                    break;
                case Type.Professor:
                    URL = "/professor/";
                    break;

            }
            // A Type value outside the three cases leaves URL as "" and the request is still sent.
            Console.WriteLine($"[Request] {URL} : NOT DATA");
            new Request(URL, Request.Type.POST, null, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {data}");
                        // The reply is parsed according to the same Type that chose the URL.
                        switch (type)
                        {
                            case Type.TimeTable:
                                timeScheduleList = JSONUtil.ParseJSONToListObject<TimeSchedule>(data, TimeSchedule.GetKey());
                                if (timeScheduleList == null || timeScheduleList.Count <= 0)
                                {
                                    view.UpdateView(null, type);
                                    return;
                                }
                                // Today is matched by the first three letters of the English day
                                // name. On a Monday, DayOfWeek.ToString() gives "Monday", which is
                                // cut to "Mon", so Day must be stored in that short form to match.
                                todayTimeScheduleList = new List<TimeSchedule>();
                                for (int i = 0; i < timeScheduleList.Count; i++)
                                {
                                    string today = DateTime.Now.DayOfWeek.ToString();
                                    today = today.Substring(0, 3);
                                    if (timeScheduleList[i].Day.Equals(today))
                                    {
                                        todayTimeScheduleList.Add(timeScheduleList[i]);
                                    }
                                }

                                Console.WriteLine("sortType[0] : " + sortType[0]);
                                // The view gets the full timetable, not the filtered list for
                                // today.
                                view.UpdateView(timeScheduleList, type);
                                break;

                            case Type.Lecture:
                                lectureList = JSONUtil.ParseJSONToListObject<ResLecture>(data, ResLecture.GetKey());

                                LectureDic.Clear();
                                if (lectureList == null || lectureList.Count <= 0)
                                {
                                    view.UpdateView(null, Type.Lecture);
                                    return;
                                }
                                for (int i = 0; i < lectureList.Count; i++)
                                {
                                    LectureDic.Add($"{lectureList[i].Subject} (code: {lectureList[i].LectureCode})", lectureList[i].LectureCode);
                                }

                                // Rebuilt only when the reply has lectures. An empty reply returns
                                // above and keeps the previous garbageList.
                                garbageList.Clear();
                                foreach (ResLecture g in lectureList)
                                {
                                    // DateTime.Parse throws on an EndDate it cannot read. The
                                    // comparison is strict against today's midnight, so a lecture
                                    // whose EndDate falls on today is not counted.
                                    if (DateTime.Parse(g.EndDate) < DateTime.Today)
                                        garbageList.Add(g);
                                }

                                view.UpdateView(lectureList, type);
                                break;

                            case Type.Professor:
                                professorList = JSONUtil.ParseJSONToListObject<ResProfessor>(data, ResProfessor.GetKey());

                                ProfessorDic.Clear();
                                if (professorList == null || professorList.Count <= 0)
                                {
                                    view.UpdateView(null, Type.Professor);
                                    return;
                                }
                                for (int i = 0; i < professorList.Count; i++)
                                {
                                    ProfessorDic.Add(professorList[i].Name, professorList[i].ProfessorCode);
                                }

                                view.UpdateView(professorList, type);
                                break;
                        }
                        break;
                    default:
                        break;
                };
            });
        }

        /// <summary>
        /// Serializes the given object as the request body for the chosen list. A Type outside the
        /// three cases sends "" to the URL "".
        /// </summary>
        public void Add(object data, Type type)
        {
            string param = "";
            string URL = "";
            switch (type)
            {
                case Type.TimeTable:
                    // Adding a timetable entry posts to the update endpoint.
                    URL = "/timetable/update";
                    param = JSONUtil.ParseObjectToJSON(data);
                    break;
                case Type.Lecture:
                    URL = "/lecture/reg";
                    param = JSONUtil.ParseObjectToJSON(data);
                    break;
                case Type.Professor:
                    URL = "/professor/reg";
                    param = JSONUtil.ParseObjectToJSON(data);
                    break;
            }

            Console.WriteLine($"[Request] {URL} : {param}");
            new Request(URL, Request.Type.POST, param, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string resData = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL}: {resData}");
                        Result r = JSONUtil.ParseJSONToClass<Result>(resData);

                        // On "fail" a warning box is shown. For timetables and lectures it shows
                        // the server's msg; for professors it shows a fixed text. Any other result
                        // reloads the list, and a non-OK status does nothing.
                        if (r.result.Equals("fail"))
                        {
                            if (type == Type.TimeTable)
                            {
                                System.Windows.Forms.MessageBox.Show($"{r.msg}", "시간표 등록",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                            else if (type == Type.Lecture)
                            {
                                System.Windows.Forms.MessageBox.Show($"{r.msg}", "강의 등록",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show($"잘못 된 전화번호 입니다.", "부서 등록",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            Update(type);
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// Expects obj to be a ReqEditLecture whose PrfCode holds a professor name present in
        /// ProfessorDic. The same lecture payload is sent for either Type, and Type.Professor
        /// leaves URL as "".
        /// </summary>
        public void Edit(object obj, Type type)
        {
            string URL = "";
            switch (type)
            {
                case Type.TimeTable:
                    URL = "/timetable";
                    break;
                case Type.Lecture:
                    URL = "/lecture/edit";
                    break;
            }


            ReqEditLecture r = obj as ReqEditLecture;
            // Replaces the name with its code on the caller's object itself. A null or
            // non-ReqEditLecture obj, or a name not in ProfessorDic, throws here before anything
            // is sent.
            r.PrfCode = ProfessorDic[r.PrfCode];
            string param = JSONUtil.ParseObjectToJSON(r);
            Console.WriteLine($"[Request] {URL} : {param}");
            new Request(URL, Request.Type.POST, param, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {data}");
                        // Reloads on any OK response without reading the result field.
                        Update(type);
                        break;
                }
            });
        }

        /// <summary>
        /// Each list is removed by its own key name: "Index" for timetable entries, "LectureCd" for
        /// lectures, "PrfCd" for professors.
        /// </summary>
        public void Remove(string value, Type type)
        {
            string param = "";
            string URL = "";
            switch (type)
            {
                case Type.TimeTable:
                    param = JSONUtil.ParseKeyValueToJSON("Index", value, false);
                    URL = "/timetable/remove";
                    break;
                case Type.Lecture:
                    param = JSONUtil.ParseKeyValueToJSON("LectureCd", value, false);
                    URL = "/lecture/remove";
                    break;
                case Type.Professor:
                    param = JSONUtil.ParseKeyValueToJSON("PrfCd", value, false);
                    URL = "/professor/remove";
                    break;
            }
            Console.WriteLine($"[Request] {URL} : {param}");
            new Request(URL, Request.Type.POST, param, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {data}");
                        // Reloads on any OK response, whatever the server's result says.
                        Update(type);
                        break;
                }
            });
        }

        /// <summary>
        /// Reloads lectures and hands the whole list to the callback, which does its own filtering.
        /// Unlike Update, an empty or missing result is handed on too (as an empty list or null).
        /// </summary>
        public void GarbageUpdate(SearchAndGarbage garbage)
        {
            // 강의 리스트
            string URL = "/lecture/";
            Console.WriteLine($"[Request] {URL} : NOT DATA");
            new Request(URL, Request.Type.POST, null, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {data}");
                        
                        lectureList = JSONUtil.ParseJSONToListObject<ResLecture>(data, ResLecture.GetKey());
                        LectureDic.Clear();
                        // A reply with no lectures parses to null, which the callback gets as it is.
                        if (lectureList != null)
                        {
                            for (int i = 0; i < lectureList.Count; i++)
                            {
                                LectureDic.Add($"{lectureList[i].Subject} (code: {lectureList[i].LectureCode})", lectureList[i].LectureCode);
                            }
                        }

                        // With no callback the reload still refreshes lectureList and LectureDic.
                        // garbageList is not rebuilt here.
                        garbage?.Invoke(lectureList);
                        break;
                }
            });
        }

        /// <summary>
        /// Replaces the chosen in-memory list with the server's matches, so later SortList calls
        /// work on the search result until the next full reload. Timetables are searched by class
        /// code; lectures and professors by name.
        /// </summary>
        public void Search(string data, Type type)
        {
            string param = "";
            string URL = "";
            switch (type)
            {
                case Type.TimeTable:
                    param = JSONUtil.ParseKeyValueToJSON("ClassCd", data, true);
                    URL = "/timetable/classby_admin";
                    break;
                case Type.Lecture:
                    param = JSONUtil.ParseKeyValueToJSON("Name", data, true);
                    URL = "/lecture/search";
                    break;
                case Type.Professor:
                    param = JSONUtil.ParseKeyValueToJSON("Name", data, true);
                    URL = "/professor/search";
                    break;
            }
            Console.WriteLine($"[Request] {URL} : {param}");
            new Request(URL, Request.Type.POST, param, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string resData = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {resData}");
                        Result r = JSONUtil.ParseJSONToClass<Result>(resData);
                        // Timetable searches and all other searches get different fixed warnings.
                        // On "fail" the current list and the view stay unchanged.
                        if (r.result.Equals("fail"))
                        {
                            if (type == Type.TimeTable)
                            {
                                System.Windows.Forms.MessageBox.Show($"해당 강의실은 없습니다.", "검색",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show($"해당 강의는 등록되지 않았습니다.", "검색",
                                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        } else
                        {
                            if (type == Type.TimeTable)
                            {
                                // The timetable list may never have been loaded before a search.
                                timeScheduleList?.Clear();
                                // Search replies carry their items under "data", not under the
                                // GetKey() names that Update uses.
                                timeScheduleList = JSONUtil.ParseJSONToListObject<TimeSchedule>(resData, "data");
                                if (timeScheduleList == null || timeScheduleList.Count <= 0)
                                {
                                    view.UpdateView(null, Type.TimeTable);
                                    return;
                                }
                                view.UpdateView(timeScheduleList, Type.TimeTable);
                            }
                            else if (type == Type.Lecture)
                            {
                                // LectureDic and garbageList are not rebuilt from search results,
                                // so they still describe the last full load.
                                lectureList = JSONUtil.ParseJSONToListObject<ResLecture>(resData, "data");
                                if (lectureList == null || lectureList.Count <= 0)
                                {
                                    view.UpdateView(null, Type.Lecture);
                                    return;
                                }
                                view.UpdateView(lectureList, Type.Lecture);
                            }
                            else if (type == Type.Professor)
                            {
                                // ProfessorDic is likewise left from the last full load.
                                professorList = JSONUtil.ParseJSONToListObject<ResProfessor>(resData, "data");
                                if (professorList == null || professorList.Count <= 0)
                                {
                                    view.UpdateView(null, Type.Professor);
                                    return;
                                }
                                view.UpdateView(professorList, Type.Professor);
                            }
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// Reverse lookup by a linear scan. It returns the first key whose code equals value, so
        /// "L01" gives "Math (code: L01)". It returns "" when nothing matches.
        /// </summary>
        public string GetKeyLectureDic(string value)
        {
            foreach (string k in LectureDic.Keys)
            {
                if (LectureDic[k].Equals(value))
                    return k;
            }
            return "";
        }

        /// <summary>
        /// The same reverse scan over ProfessorDic: a professor code gives back the name, or ""
        /// when no entry has that code.
        /// </summary>
        public string GetKeyProfessorDic(string value)
        {
            foreach (string k in ProfessorDic.Keys)
            {
                if (ProfessorDic[k].Equals(value))
                    return k;
            }
            return "";
        }

        /// <summary>
        /// Holds the last sort label passed to SortList.
        /// </summary>
        private string standard = "";
        /// <summary>
        /// Indexed like the constructor sets it up: 0 for the timetable, 1 for lectures, 2 for
        /// professors.
        /// </summary>
        SortType[] sortType;
        /// <summary>
        /// A type of 1, 2 or 3 resets the timetable, lecture or professor slot; any other value
        /// does nothing.
        /// </summary>
        public void SortReset(int type)
        {
            if (type == 1)
                sortType[0] = SortType.Normal;
            else if (type == 2)
                sortType[1] = SortType.Normal;
            else if (type == 3)
                sortType[2] = SortType.Normal;
        }

        /// <summary>
        /// A type of 1 sorts the timetable, 2 sorts lectures, and any other value sorts professors.
        /// An updown of 0 sorts ascending and anything else descending. A standard label that
        /// matches no column skips the sort but still records the direction, runs the code swap and
        /// redraws. Lists with fewer than two items return first, leaving sortType and the view
        /// untouched.
        /// </summary>
        public void SortList(int type, string standard, int updown)
        {
            this.standard = standard;
            if (type == 1)
            {
                if (timeScheduleList == null || timeScheduleList.Count <= 1)
                    return;

                sortType[0] = (updown == 0) ? SortType.Up : SortType.Down;
                if (standard.Equals("강의명"))
                {
                    if (updown == 0)
                    {
                        // String CompareTo is culture-aware. Descending order comes from swapping
                        // x and y. List.Sort is unstable, so items with equal keys may change
                        // places.
                        timeScheduleList.Sort(delegate (TimeSchedule x, TimeSchedule y) { return x.LectureCode.CompareTo(y.LectureCode); });
                    }
                    else
                    {
                        timeScheduleList.Sort(delegate (TimeSchedule x, TimeSchedule y) { return y.LectureCode.CompareTo(x.LectureCode); });
                    }
                }
                else if (standard.Equals("강의실"))
                {
                    if (updown == 0)
                    {
                        timeScheduleList.Sort(delegate (TimeSchedule x, TimeSchedule y) { return x.ClassCode.CompareTo(y.ClassCode); });
                    }
                    else
                    {
                        timeScheduleList.Sort(delegate (TimeSchedule x, TimeSchedule y) { return y.ClassCode.CompareTo(x.ClassCode); });
                    }
                }
                else if (standard.Equals("강의 시작 시간"))
                {
                    if (updown == 0)
                    {
                        timeScheduleList.Sort(delegate (TimeSchedule x, TimeSchedule y) { return x.StartTime.CompareTo(y.StartTime); });
                    }
                    else
                    {
                        timeScheduleList.Sort(delegate (TimeSchedule x, TimeSchedule y) { return y.StartTime.CompareTo(x.StartTime); });
                    }
                }
                else if (standard.Equals("강의 종료 시간"))
                {
                    if (updown == 0)
                    {
                        timeScheduleList.Sort(delegate (TimeSchedule x, TimeSchedule y) { return x.EndTime.CompareTo(y.EndTime); });
                    }
                    else
                    {
                        timeScheduleList.Sort(delegate (TimeSchedule x, TimeSchedule y) { return y.EndTime.CompareTo(x.EndTime); });
                    }
                }
                // Sets each LectureCode to LectureDic[LectureCode]. LectureDic maps display keys
                // to codes, so only an entry holding a display key such as "Math (code: L01)"
                // becomes "L01". An entry already holding a code raises KeyNotFoundException,
                // which is caught and logged, and the entry stays as it was.
                for (int i = 0; i < timeScheduleList.Count; i++)
                {
                    try
                    {
                        timeScheduleList[i].LectureCode = LectureDic[timeScheduleList[i].LectureCode];
                    }
                    catch
                    {
                        Console.WriteLine($"timeScheduleList[i].LectureCode : {timeScheduleList[i].LectureCode}");
                    }
                }
                view.UpdateView(timeScheduleList, Type.TimeTable);
            }
            else if (type == 2)
            {
                if (lectureList == null || lectureList.Count <= 1)
                    return;
                sortType[1] = (updown == 0) ? SortType.Up : SortType.Down;
                if (standard.Equals("강의명"))
                {
                    if (updown == 0)
                    {
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return x.Subject.CompareTo(y.Subject); });
                    }
                    else
                    {
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return y.Subject.CompareTo(x.Subject); });
                    }
                }
                else if (standard.Equals("강의 시작 시간"))
                {
                    if (updown == 0)
                    {
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return x.StartDate.CompareTo(y.StartDate); });
                    }
                    else
                    {
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return y.StartDate.CompareTo(x.StartDate); });
                    }
                }
                else if (standard.Equals("강의 종료 시간"))
                {
                    if (updown == 0)
                    {
                        // EndDate is a string, since Update passes it to DateTime.Parse, so this
                        // sorts by text. The order is chronological only when the stored format
                        // sorts that way, as year-month-day does.
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return x.EndDate.CompareTo(y.EndDate); });
                    }
                    else
                    {
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return y.EndDate.CompareTo(x.EndDate); });
                    }
                }
                else if (standard.Equals("부서명"))
                {
                    if (updown == 0)
                    {
                        // This label orders lectures by the current text of ProfessorCode, which
                        // may be a name or a code depending on earlier swaps.
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return x.ProfessorCode.CompareTo(y.ProfessorCode.ToString()); });
                    }
                    else
                    {
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return y.ProfessorCode.CompareTo(x.ProfessorCode.ToString()); });
                    }
                }
                else if (standard.Equals("강의실"))
                {
                    if (updown == 0)
                    {
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return x.ClassCode.CompareTo(y.ClassCode); });
                    }
                    else
                    {
                        lectureList.Sort(delegate (ResLecture x, ResLecture y) { return y.ClassCode.CompareTo(x.ClassCode); });
                    }
                }

                // Turns professor names back into codes through ProfessorDic. Values not found as
                // names, including codes already swapped, are caught, logged and left as they
                // were.
                for (int i = 0; i < lectureList.Count; i++)
                {
                    try
                    {
                        lectureList[i].ProfessorCode = ProfessorDic[lectureList[i].ProfessorCode];
                    }
                    catch
                    {
                        Console.WriteLine($"lectureList[i].LectureCode : {lectureList[i].ProfessorCode}");
                    }
                }

                view.UpdateView(lectureList, Type.Lecture);
            }
            else
            {
                if (professorList == null || professorList.Count <= 1)
                    return;

                sortType[2] = (updown == 0) ? SortType.Up : SortType.Down;
                // Professors have only one sort label, which orders them by Name, and this list
                // gets no code swap afterwards.
                if (standard.Equals("부서명"))
                {
                    if (updown == 0)
                    {
                        professorList.Sort(delegate (ResProfessor x, ResProfessor y) { return x.Name.CompareTo(y.Name); });
                    }
                    else
                    {
                        professorList.Sort(delegate (ResProfessor x, ResProfessor y) { return y.Name.CompareTo(x.Name); });
                    }
                }
                view.UpdateView(professorList, Type.Professor);
            }
        }
    }
}
