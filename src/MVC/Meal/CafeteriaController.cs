using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

using RuralSystem.Web;
using RuralSystem.Data;
using RuralSystem.DataUtil;

namespace RuralSystem.MVC.Meal
{
    /// <summary>
    /// Searches the cafeteria's meal records and signs meals in. Every search hands the view a
    /// List&lt;Cafeteria&gt;, an empty one when nothing is found, and keeps it for CheckList.
    /// </summary>
    public class CafeteriaController : AbstractController
    {
        private ICafeteriaView view;
        private List<Cafeteria> cafeList;
        /// <summary>
        /// 급여 공제 코드, sent with every meal sign-in.
        /// </summary>
        private string cashCode;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="view"> 식당뷰 </param>
        public CafeteriaController(ICafeteriaView view)
        {
            this.view = view;
        }

        /// <summary>
        /// 급여 공제 코드 변경
        /// </summary>
        public void ChangeCashCode(string code)
        {
            cashCode = code;
        }

        /// <summary>
        /// 리스트 확인
        /// </summary>
        /// <returns> 저장할 검색 결과가 있는 지 </returns>
        public bool CheckList()
        {
            return cafeList != null && cafeList.Count > 0;
        }

        /// <summary>
        /// 기간별 식당 이용 조회. start and end are "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public void SearchUseCafeteria(string start, string end, List<Student> students)
        {
            string[] keys = new string[] { "BeginDate", "EndDate" };
            string[] values = new string[] { start, end };
            Search("/cafeteria/get", JSONUtil.ParseKeyValueToJSON(keys, values), students);
        }

        /// <summary>
        /// 인원 코드별 식당 이용 조회
        /// </summary>
        public void SearchUseCafeteriaToCode(string code, List<Student> students)
        {
            Search("/cafeteria/selectGet", JSONUtil.ParseKeyValueToJSON("code", code, true), students);
        }

        private void Search(string URL, string json, List<Student> students)
        {
            Console.WriteLine($"[Request] {URL} : {json}");
            new Request(URL, Request.Type.POST, json, (HttpWebResponse res) =>
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string data = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine($"[Response] {URL} : {data}");
                        Result result = JSONUtil.ParseJSONToClass<Result>(data);
                        cafeList = null;
                        if (!result.result.Equals("fail"))
                            cafeList = JSONUtil.ParseJSONToListObject<Cafeteria>(data, "data");
                        if (cafeList == null) cafeList = new List<Cafeteria>();

                        // The reply holds the person code only; the name and the department come
                        // from the people list the caller passes.
                        foreach (Cafeteria cafe in cafeList)
                        {
                            Student student = students == null ? null : students.Find(s => s.Code == cafe.Student);
                            cafe.Name = student == null ? "" : student.Name;
                            cafe.Type = student == null ? "" : student.Department;
                        }
                        view.UpdateView(cafeList);
                        break;
                }
            });
        }

        /// <summary>
        /// 식당 출결 체크: records a meal for the card's owner with the current 급여 공제 코드.
        /// </summary>
        public void SignCafeAttendance(string rfid)
        {
            string[] keys = new string[] { "RFID", "CashCode" };
            string[] values = new string[] { rfid, cashCode };
            string json = JSONUtil.ParseKeyValueToJSON(keys, values);
            Console.WriteLine("[Request] /cafeteria/set : " + json);
            new Request("/cafeteria/set", Request.Type.POST, json, delegate (HttpWebResponse res)
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string response = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] /cafeteria/set : " + response);
                        break;
                }
            });
        }
    }
}
