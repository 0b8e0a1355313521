/*
 * Keeps one student's list of registered lectures in step with the server and passes it to a view.
 * Update posts the student code to the lecture-list endpoint and calls the view's UpdateView with
 * the parsed list, or with null when the server answers "fail" or the list is empty. Add and
 * Remove post the student and lecture codes to their endpoints and, on a "success" reply, call
 * Update so the view is redrawn from the server's current list. A response with any status other
 * than OK is ignored, so the view keeps whatever it last showed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using RuralSystem.Data.Response;
using RuralSystem.Data.Request;
using RuralSystem.DataUtil;
using RuralSystem.Web;
using RuralSystem.Data;

namespace RuralSystem.MVC.Students
{
    class SignLectureOfStudentController
    {
        /// <summary>
        /// Receives every result through UpdateView; null there means there is nothing to show.
        /// </summary>
        ISignLecureOfStudent view;
        /// <summary>
        /// The student's code, fixed at construction. It is sent under the key "Code" when listing
        /// and under "StdCd" when adding or removing.
        /// </summary>
        string code;

        /// <summary>
        /// Set from each parsed reply before the empty check, so after an empty reply it can hold
        /// an empty list while the view got null. A "fail" reply or a non-OK status leaves it
        /// unchanged.
        /// </summary>
        public List<ResStudentLecture> ResLectureList { get; private set; }

        public SignLectureOfStudentController(ISignLecureOfStudent view, string code)
        {
            this.view = view;
            this.code = code;
        }

        public void Update()
        {
            string URL = "/student/lecture";
            string data = JSONUtil.ParseKeyValueToJSON("Code", code, true);
            Console.WriteLine($"[Request] {URL} : {data}");
            new Request(URL, Request.Type.POST, data, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string resJSON = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {resJSON}");
                        Result resultCmp = JSONUtil.ParseJSONToClass<Result>(resJSON);
                        // The result field is checked before the list is parsed, so a "fail" reply
                        // clears the view without touching ResLectureList.
                        if (resultCmp.result.Equals("fail"))
                        {
                            view.UpdateView(null);
                            return;
                        }
                        ResLectureList = JSONUtil.ParseJSONToListObject<ResStudentLecture>(resJSON, ResStudentLecture.GetKey());
                        if(ResLectureList == null || ResLectureList.Count <= 0)
                        {
                            view.UpdateView(null);
                            return;
                        }
                        view.UpdateView(ResLectureList);
                        break;
                    // No view call on other statuses, so the view goes on showing the previous
                    // list.
                    default:
                        break;
                }
            });
        }

        public void Add(string lectureCode)
        {
            string[] key = {"StdCd", "LectureCd" };
            string[] value = {code, lectureCode };
            string URL = "/student/lecture/reg";
            string param = JSONUtil.ParseKeyValueToJSON(key, value);
            Console.WriteLine($"[Request] {URL} : {param}");
            new Request(URL, Request.Type.POST, param, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string resJSON = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {resJSON}");
                        Result resultCmp = JSONUtil.ParseJSONToClass<Result>(resJSON);
                        // Only a result of exactly "success" reloads the list; any other value
                        // leaves the view as it is.
                        if (!resultCmp.result.Equals("fail") && resultCmp.result.Equals("success"))
                        {
                            // Reloads rather than editing ResLectureList locally, so the view
                            // shows what the server now holds.
                            Update();
                        }
                        break;
                    default:
                        break;
                }
            });
        }

        public void Remove(string lectureCode)
        {
            string[] key = { "StdCd", "LectureCd" };
            string[] value = { code, lectureCode };
            string URL = "/student/lecture/remove";
            string param = JSONUtil.ParseKeyValueToJSON(key, value);
            Console.WriteLine($"[Request] {URL} : {param}");
            new Request(URL, Request.Type.POST, param, (res) => {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string resJSON = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {resJSON}");
                        Result resultCmp = JSONUtil.ParseJSONToClass<Result>(resJSON);
                        // Same rule as Add: only "success" triggers a reload.
                        if (!resultCmp.result.Equals("fail") && resultCmp.result.Equals("success"))
                        {
                            Update();
                        }
                        break;
                    default:
                        break;
                }
            });
        }
    }
}
