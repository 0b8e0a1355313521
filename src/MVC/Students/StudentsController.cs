/*
 * Keeps a local copy of person records fetched from the server and passes them to an IStudentView
 * for display. Update posts to /student/, stores the reply in allList, splits it into studentList
 * and employeeList by department, then shows whichever list searchType selects. After an OK reply,
 * Add, Edit and Remove call Update so the table reloads; RFIDTag does so unless the server reports
 * fail. Search and SortList work on the cached lists without refetching, so the search type should
 * be set before calling them. Each callback acts only on an OK status, so any other status leaves
 * the lists and the view untouched.
 */
using System;
using System.Collections.Generic;

using RuralSystem.Web;
using RuralSystem.Data;
using RuralSystem.DataUtil;

using Newtonsoft.Json;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace RuralSystem.MVC.Students
{
    public class StudentsController
    {
        /// <summary>
        /// Maps each record's Code to its Name. Update rebuilds it from the whole allList whatever
        /// the search type, and Dictionary.Add throws if two fetched records share a Code.
        /// </summary>
        public Dictionary<string, string> StudentDic { get; private set; }

        /// <summary>
        /// 검색 종류
        /// </summary>
        public enum SearchType
        {
            All,
            Student,
            Employee
        }

        /// <summary>
        /// Receives every list shown, or null when there is nothing to show.
        /// </summary>
        private IStudentView view;
        /// <summary>
        /// Holds the result of the last Update or Search. It is null until the first reply, and
        /// Search sets it back to null on a fail result.
        /// </summary>
        private List<Student> allList;
        /// <summary>
        /// studentList and employeeList are subsets of allList rebuilt on each Update; Search
        /// leaves them as they were.
        /// </summary>
        private List<Student> studentList;
        private List<Student> employeeList;
        /// <summary>
        /// Selects which list CheckList, Update and SortList work on. Employee is reached only
        /// through default branches, so any value other than All or Student behaves as Employee.
        /// </summary>
        public SearchType searchType;

        /// <summary>
        /// 원본 리스트
        /// </summary>
        public List<Student> GetList { get { return allList; } }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="view"> 학생뷰 </param>
        public StudentsController(IStudentView view)
        {
            this.view = view;
            StudentDic = new Dictionary<string, string>();

            // allList is left null here, so CheckList returns false until the first Update or
            // Search reply arrives.
            searchType = SearchType.All;
            studentList = new List<Student>();
            employeeList = new List<Student>();
        }

        /// <summary>
        /// 리스트 확인
        /// </summary>
        /// <returns> 리스트에 존재하는 지 </returns>
        public bool CheckList()
        {
            // Returns false when the list for the current searchType is null or empty, and true
            // otherwise; the default branch covers Employee.
            switch (searchType)
            {
                case SearchType.All:
                    if (allList == null || allList.Count <= 0) return false;
                    break;

                case SearchType.Student:
                    if (studentList == null || studentList.Count <= 0) return false;
                    break;

                default:
                    if (employeeList == null || employeeList.Count <= 0) return false;
                    break;
            }

            return true;
        }

        /// <summary>
        /// 검색 타입 지정
        /// </summary>
        /// <param name="type"> 검색타입 </param>
        public void SetSearchType(SearchType type)
        {
            searchType = type;
        }

        /// <summary>
        /// 표 갱신
        /// </summary>
        public void Update()
        {
            // The refresh request carries no body.
            string request = "/student/";
            Console.WriteLine("[Request] " + request + " : NO DATA");
            new Request(request, Request.Type.POST, null, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // Reads the whole response body as text before parsing it into Student
                        // objects keyed by Student.GetKey().
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] " + request + " : " + data);
                        // @Data 수신
                        allList = JSONUtil.ParseJSONToListObject<Student>(data, Student.GetKey());

                        // Clearing first stops the subsets from piling up duplicates across
                        // repeated refreshes. Each record goes to employeeList if its Department
                        // equals either of the two names tested, and to studentList otherwise, so
                        // every record lands in exactly one subset; for example three records with
                        // departments of one tested name, the other tested name and anything else
                        // give two employees and one student.
                        studentList.Clear();
                        employeeList.Clear();
                        for(int i = 0; i < allList.Count; i++)
                        {
                            if(allList[i].Department.Equals("인재개발원") || allList[i].Department.Equals("연구원"))
                            {
                                employeeList.Add(allList[i]);
                                continue;
                            }
                            
                            studentList.Add(allList[i]);
                        }

                        // When the selected list is empty, the view gets null and the method
                        // returns early, so StudentDic keeps the contents from the previous
                        // refresh.
                        switch (searchType)
                        {
                            #region All

                            case SearchType.All:
                                if (allList == null || allList.Count <= 0)
                                {
                                    view.UpdateView(null);
                                    return;
                                }

                                // StudentDic is cleared before refilling so repeated refreshes do
                                // not hit duplicate-key errors from earlier runs.
                                StudentDic.Clear();
                                for(int i = 0; i < allList.Count; i++)
                                {
                                    StudentDic.Add(allList[i].Code, allList[i].Name);
                                }

                                view.UpdateView(allList);
                                break;

                            #endregion

                            #region Student

                            case SearchType.Student:
                                if (studentList == null || studentList.Count <= 0)
                                {
                                    view.UpdateView(null);
                                    return;
                                }

                                // Even in the student view, StudentDic is filled from allList, so
                                // it also holds employees.
                                StudentDic.Clear();
                                for (int i = 0; i < allList.Count; i++)
                                {
                                    StudentDic.Add(allList[i].Code, allList[i].Name);
                                }

                                view.UpdateView(studentList);
                                break;

                            #endregion

                            #region Employee

                            default:
                                if (employeeList == null || employeeList.Count <= 0)
                                {
                                    view.UpdateView(null);
                                    return;
                                }
                                // As in the other branches, StudentDic is built from the full list
                                // rather than the shown subset.
                                StudentDic.Clear();
                                for (int i = 0; i < allList.Count; i++)
                                {
                                    StudentDic.Add(allList[i].Code, allList[i].Name);
                                }
                                view.UpdateView(employeeList);
                                break;

                            #endregion
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// 검색
        /// </summary>
        /// <param name="keyword"> 검색어 </param>
        public void Search(string keyword)
        {
            // The keyword is sent under the lower-case key code.
            string data = JSONUtil.ParseKeyValueToJSON("code", keyword, true);
            Console.WriteLine("json : " + data);
            new Request("/student/select", Request.Type.POST, data, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string json = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("StudentController/Search : " + json);

                        // A fail result empties the table by sending null. Otherwise the single
                        // record under data replaces allList's contents, so the view shows exactly
                        // one row whatever searchType is.
                        Result result = JSONUtil.ParseJSONToClass<Result>(json);
                        if (result.result.Equals("fail"))
                        {
                            allList = null;
                            view.UpdateView(allList);
                            return;
                        }
                        Student student = JSONUtil.ParseJSONToObject<Student>(json, "data");
                        // allList can be null after a failed search or before any refresh, so it
                        // is recreated before being cleared and reused.
                        if (allList == null) allList = new List<Student>();
                        allList.Clear();
                        allList.Add(student);

                        view.UpdateView(allList);
                        break;
                }
            });
        }

        /// <summary>
        /// 추가
        /// </summary>
        /// <param name="data"> 추가 태이터 </param>
        public void Add(object data)
        {
            // Wraps the new data under the same key Update reads the list from, so the server
            // receives it in the shape it returns.
            string json = JSONUtil.ParseObjectToJSON(new Dictionary<string, object>
            {
               { Student.GetKey(), data }
            });
            Console.WriteLine("[Request] /student/put : " + json);
            new Request("/student/put", Request.Type.POST, json, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string response = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] : " + response);
                        // Reloads the full list so the added record appears along with any
                        // server-side changes.
                        Update();
                        break;
                }
            });
        }

        /// <summary>
        /// 수정
        /// </summary>
        /// <param name="obj"> 수정 데이터 </param>
        public void Edit(object obj)
        {
            // Unlike Add, the object is serialized as-is without being wrapped under the student
            // key.
            string json = JSONUtil.ParseObjectToJSON(obj);
            new Request("/student/edit", Request.Type.POST, json, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string response = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("StudentController/Edit : " + response);
                        // Refreshing replaces every cached list, discarding any sort applied by
                        // SortList.
                        Update();
                        break;
                }
            });
        }

        /// <summary>
        /// 삭제
        /// </summary>
        /// <param name="value"> 삭제 데이터 </param>
        public void Remove(string value)
        {
            // The record to delete is named by its code under the capitalised key Code, unlike the
            // lower-case key used by Search.
            string json = JSONUtil.ParseKeyValueToJSON("Code", value, false);
            Console.WriteLine("json : " + json);
            new Request("/student/remove", Request.Type.POST, json, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string response = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("StudentController/Remove : " + response);
                        // Reloads so the removed record leaves the table and StudentDic.
                        Update();
                        break;
                }
            });
        }

        /// <summary>
        /// RFID 등록
        /// </summary>
        /// <param name="code"></param>
        /// <param name="rfid"></param>
        public void RFIDTag(string code, string rfid)
        {
            // Keys and values pair up by index, so Code goes with code and RFID with rfid.
            string[] keys = new string[] { "Code", "RFID" };
            string[] values = new string[] { code, rfid };
            string json = JSONUtil.ParseKeyValueToJSON(keys, values);
            Console.WriteLine(json);
            new Request("/student/rfid", Request.Type.POST, json, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string response = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("StudentController/rfid : " + response);
                        // A fail result means the card is already registered to someone; a message
                        // box reports it and the table is not refreshed.
                        Result result = JSONUtil.ParseJSONToClass<Result>(response);
                        if (result.result.Equals("fail"))
                        {
                            MessageBox.Show("이미 등록된 RFID입니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // Only on success is the list reloaded to show the new card.
                        Update();
                        break;
                }
            });
        }

        /// <summary>
        /// 출결체크
        /// </summary>
        /// <param name="rfid"></param>
        /// <param name="classCd"></param>
        public void SignAttendance(string rfid, string classCd)
        {
            // Pairs the card value with the class code in the same index-matched way as RFIDTag.
            string[] keys = new string[] { "RFID", "classCd" };
            string[] values = new string[] { rfid, classCd };
            string json = JSONUtil.ParseKeyValueToJSON(keys, values);
            Console.WriteLine(json);
            new Request("/attendance/set", Request.Type.POST, json, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // Only logs the reply; no cached list or view is changed by attendance.
                        string response = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("StudentController/attendance/set : " + response);
                        break;
                }
            });
        }

        /// <summary>
        /// 표 정렬
        /// </summary>
        /// <param name="standard"> 정렬 기준 </param>
        /// <param name="updown"> 정렬 순서 </param>
        public void SortList(string standard, int updown)
        {
            // Each of the three sort keys is tested separately, so when standard matches none of
            // them nothing is sorted but the current list is still sent to the view below. updown
            // 0 sorts ascending and any other value descending, for example codes B, A, C become
            // A, B, C with 0 and C, B, A with 1.
            if (standard.Equals("사번"))
            {
                switch (searchType)
                {
                    case SearchType.All:
                        // Lists with fewer than two entries return here before the view update at
                        // the end, so the view is not refreshed for them.
                        if (allList == null || allList.Count <= 1) return;

                        if (updown == 0)
                            allList.Sort((x, y) => x.Code.CompareTo(y.Code));
                        else
                            allList.Sort((x, y) => y.Code.CompareTo(x.Code));
                        break;

                    case SearchType.Student:
                        if (studentList == null || studentList.Count <= 1) return;

                        if (updown == 0)
                            studentList.Sort((x, y) => x.Code.CompareTo(y.Code));
                        else
                            studentList.Sort((x, y) => y.Code.CompareTo(x.Code));
                        break;

                    default:
                        if (employeeList == null || employeeList.Count <= 1) return;

                        if (updown == 0)
                            employeeList.Sort((x, y) => x.Code.CompareTo(y.Code));
                        else
                            employeeList.Sort((x, y) => y.Code.CompareTo(x.Code));
                        break;
                }
            }
            // The second key sorts by Department with string.CompareTo, which uses
            // culture-sensitive ordering.
            if (standard.Equals("부서"))
            {
                switch (searchType)
                {
                    case SearchType.All:
                        if (allList == null || allList.Count <= 1) return;
                        if (updown == 0)
                            allList.Sort((x, y) => x.Department.CompareTo(y.Department));
                        else
                            allList.Sort((x, y) => y.Department.CompareTo(x.Department));
                        break;

                    case SearchType.Student:
                        if (studentList == null || studentList.Count <= 1) return;
                        if (updown == 0)
                            studentList.Sort((x, y) => x.Department.CompareTo(y.Department));
                        else
                            studentList.Sort((x, y) => y.Department.CompareTo(x.Department));
                        break;

                    default:
                        if (employeeList == null || employeeList.Count <= 1) return;
                        if (updown == 0)
                            employeeList.Sort((x, y) => x.Department.CompareTo(y.Department));
                        else
                            employeeList.Sort((x, y) => y.Department.CompareTo(x.Department));
                        break;
                }
            }
            // The third key sorts by Name in the same way.
            if (standard.Equals("이름"))
            {
                switch (searchType)
                {
                    case SearchType.All:
                        if (allList == null || allList.Count <= 1) return;

                        if (updown == 0)
                            allList.Sort((x, y) => x.Name.CompareTo(y.Name));
                        else
                            allList.Sort((x, y) => y.Name.CompareTo(x.Name));
                        break;

                    case SearchType.Student:
                        if (studentList == null || studentList.Count <= 1) return;

                        if (updown == 0)
                            studentList.Sort((x, y) => x.Name.CompareTo(y.Name));
                        else
                            studentList.Sort((x, y) => y.Name.CompareTo(x.Name));
                        break;

                    default:
                        if (employeeList == null || employeeList.Count <= 1) return;

                        if (updown == 0)
                            employeeList.Sort((x, y) => x.Name.CompareTo(y.Name));
                        else
                            employeeList.Sort((x, y) => y.Name.CompareTo(x.Name));
                        break;
                }
            }

            // The list just sorted is the one chosen by searchType, so the same choice decides
            // which list the view gets.
            if (searchType.Equals(SearchType.All))
            {
                view.UpdateView(allList);
                return;
            }

            if (searchType.Equals(SearchType.Student))
            {
                view.UpdateView(studentList);
                return;
            }

            // Any search type other than All or Student shows the employee list.
            view.UpdateView(employeeList);
        }
    }
}
