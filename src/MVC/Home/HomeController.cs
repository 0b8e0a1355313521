/*
 * Loads device, lecture, timeline and lunch data from the server over POST requests and hands each
 * result to the IHomeView passed to the constructor. Each reply handler parses the JSON, stores
 * the result in a field and calls view.UpdateView with the list and its Type, or with null when
 * nothing is left to show. The stored lists are then reused: CheckPossibleSaveToExcel tests them,
 * SortList re-sorts and re-sends them, and AllDevicePowerOnOff walks hardwareList to send one
 * power request per device before refreshing everything through Update(). CheckPossibleSaveToExcel
 * and AllDevicePowerOnOff read the lists without a null check, so they need the matching reply to
 * have arrived first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using RuralSystem.Data;
using RuralSystem.Data.Response;
using RuralSystem.DataUtil;
using RuralSystem.Web;

namespace RuralSystem.MVC.Home
{
    public class HomeController : AbstractController
    {
        /// <summary>
        /// Selects which data set a call works on: Hardware is the device list from /hwctrl/info,
        /// TimeToday the lecture list from /lecture/, and Schedule the timeline from /timeline/.
        /// </summary>
        public enum Type
        {
            Hardware,
            TimeToday,
            Schedule
        }

        /// <summary>
        /// Receives every UpdateView call; it is fixed by the constructor.
        /// </summary>
        private IHomeView view;
        /// <summary>
        /// Last device reply as parsed, keyed by device name; hardwareList is rebuilt from its
        /// entries on each reply.
        /// </summary>
        private Dictionary<string, ResHardware> HWDic;
        /// <summary>
        /// Device list shown in the view, sorted by name on each reply and re-sorted in place by
        /// SortList; null until the first device reply.
        /// </summary>
        private List<Hardware> hardwareList;
        /// <summary>
        /// Every lecture from the last reply, unfiltered; ended lectures are dropped only from the
        /// copies sent to the view, so SortList filters again from here.
        /// </summary>
        private List<ResLecture> timeScheduleList;
        /// <summary>
        /// Timeline from the last /timeline/ reply, with Order and PrivateTemplate filled in.
        /// </summary>
        private List<Timeline> timelineList;
        /// <summary>
        /// Returns the stored list itself, not a copy, so SortList's in-place sorts show through
        /// it; a new device reply puts a new list behind the property.
        /// </summary>
        public List<Hardware> HardwareList
        {
            get
            {
                return hardwareList;
            }
        }

        public List<Timeline> TimelineList
        {
            get
            {
                return timelineList;
            }
        }

        /// <summary>
        /// Lunch text from the /timeline/lunch/get reply in Update(); null until that reply
        /// arrives, and it is not sent to the view.
        /// </summary>
        public string Lunch { get; set; }

        public HomeController(IHomeView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Returns false when the chosen list is empty and true otherwise; an enum value outside
        /// the three cases also gives true. Schedule checks timelineList and TimeToday checks
        /// timeScheduleList, and Count is read directly, so the list must already be loaded.
        /// </summary>
        public bool CheckPossibleSaveToExcel(Type type)
        {
            switch (type)
            {
                case Type.Schedule:
                    if (timelineList.Count <= 0) return false;
                    break;
                case Type.TimeToday:
                    if (timeScheduleList.Count <= 0) return false;
                    break;
                case Type.Hardware:
                    if (hardwareList.Count <= 0) return false;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Refreshes one data set: picks the endpoint for type, sends a POST with no body and, on
        /// an OK reply, parses and stores the result and pushes it to the view. Any other status
        /// leaves the field and the view as they were, and an undefined type returns before any
        /// request is sent.
        /// </summary>
        public void Update(Type type)
        {
            string URL = "";
            switch (type)
            {
                case Type.Schedule:
                    URL = "/timeline/";
                    break;
                case Type.Hardware:
                    URL = "/hwctrl/info";
                    break;
                case Type.TimeToday:
                    URL = "/lecture/";
                    break;
                default:
                    return;
            }

            Console.WriteLine("[Request] " + URL + " : NO DATA");
            new Request(URL, Request.Type.POST, null, onResponse: (HttpWebResponse res) =>
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string jsonResult = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        if (type != Type.Schedule)
                            Console.WriteLine("HomeController" + URL + " : " + jsonResult);
                        if (type == Type.Hardware)
                        {
                            // The reply is a JSON object whose property names are device names,
                            // each mapped to a ResHardware; a new list is built from it so entries
                            // from an older reply do not linger.
                            HWDic = JsonConvert.DeserializeObject<Dictionary<string, ResHardware>>(jsonResult);
                            hardwareList = null;
                            hardwareList = new List<Hardware>();
                            foreach (string emb in HWDic.Keys)
                            {
                                Hardware hw = new Hardware();
                                hw.Name = emb;
                                hw.IP = HWDic[emb].IP;
                                hw.Mac = HWDic[emb].Mac;
                                hw.State = HWDic[emb].State;
                                hardwareList.Add(hw);
                            }
                            Console.WriteLine("hardwareList : " + hardwareList.Count);
                            Console.WriteLine("hardwareList : " + hardwareList);
                            if (hardwareList != null)
                            {
                                if (hardwareList.Count > 0)
                                {
                                    // String.CompareTo orders names using the current culture, so
                                    // the view receives devices in ascending name order.
                                    hardwareList.Sort(delegate (Hardware a, Hardware b) { return a.Name.CompareTo(b.Name); });
                                    view.UpdateView(hardwareList, Type.Hardware);
                                }
                                else
                                {
                                    view.UpdateView(null, Type.Hardware);
                                }
                            }
                            else
                            {
                                view.UpdateView(null, Type.Hardware);
                            }
                        }
                        else if (type == Type.TimeToday)
                        {
                            timeScheduleList = JSONUtil.ParseJSONToListObject<ResLecture>(jsonResult, ResLecture.GetKey());
                            if (timeScheduleList.Count > 0)
                            {
                                List<ResLecture> temp = new List<ResLecture>();
                                // Keeps lectures whose EndDate is today or later: DateTime.Today
                                // is midnight, so a lecture ending at any time today stays and one
                                // that ended yesterday is dropped. DateTime.Parse reads the text
                                // in the current culture and throws FormatException on text it
                                // cannot read.
                                for (int i = 0; i < timeScheduleList.Count; i++)
                                {
                                    DateTime endDate = DateTime.Parse(timeScheduleList[i].EndDate);
                                    if (endDate >= DateTime.Today)
                                    {
                                        temp.Add(timeScheduleList[i]);
                                    }
                                }

                                // When every lecture has ended the view gets null, the same as for
                                // an empty reply.
                                if (temp.Count > 0)
                                {
                                    view.UpdateView(temp, Type.TimeToday);
                                }
                                else
                                {
                                    view.UpdateView(null, Type.TimeToday);
                                }
                            }
                            else
                            {
                                view.UpdateView(null, Type.TimeToday);
                            }
                        }
                        else if (type == Type.Schedule)
                        {
                            Console.WriteLine("[Response] " + URL + " : " + jsonResult);
                            timelineList = JSONUtil.ParseJSONToListObject<Timeline>(jsonResult, Timeline.GetKey());
                            if (timelineList.Count > 0)
                            {
                                for (int i = 0; i < timelineList.Count; i++)
                                {
                                    // Order numbers the entries 1, 2, 3 and so on by their
                                    // position in the reply, so the sort by Order that follows
                                    // keeps the reply's sequence; with three entries the Orders
                                    // are 1, 2, 3 and the list stays as it was.
                                    timelineList[i].Order = i + 1;
                                }

                                timelineList.Sort(delegate (Timeline a, Timeline b) { return a.Order > b.Order ? 1 : a.Order < b.Order ? -1 : 0; });
                                for (int i = 0; i < timelineList.Count; i++)
                                {
                                    // PrivateTemplate holds the text form of each entry's
                                    // Template.
                                    timelineList[i].PrivateTemplate = timelineList[i].Template.ToString();
                                }
                                view.UpdateView(timelineList, Type.Schedule);
                            }
                            else
                            {
                                view.UpdateView(null, Type.Schedule);
                            }
                        }
                        break;
                }


            });
        }

        /// <summary>
        /// Refreshes everything at once with four POSTs that have no body, sent to the device,
        /// lecture, timeline and lunch endpoints, each with its own reply handler. The handlers
        /// match those of Update(Type), but the lecture and timeline handlers here also send null
        /// to the view when parsing yields no list, and the lunch handler only sets Lunch. Each
        /// handler writes only its own field.
        /// </summary>
        public void Update()
        {
            string URL_HW = "/hwctrl/info";
            string URL_time = "/lecture/";
            string URL_schedule = "/timeline/";
            string URL_Lunch = "/timeline/lunch/get";
            Console.WriteLine("[Request] " + URL_HW + " : NO DATA");
            Console.WriteLine("[Request] " + URL_time + " : NO DATA");
            Console.WriteLine("[Request] " + URL_schedule + " : NO DATA");
            Console.WriteLine("[Request] " + URL_Lunch + " : NO DATA");
            new Request(URL_HW, Request.Type.POST, null, onResponse: (HttpWebResponse res) =>
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string jsonResult = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] " + URL_HW + " : " + jsonResult);
                        HWDic = JsonConvert.DeserializeObject<Dictionary<string, ResHardware>>(jsonResult);
                        hardwareList = null;
                        hardwareList = new List<Hardware>();
                        foreach (string emb in HWDic.Keys)
                        {
                            Hardware hw = new Hardware();
                            hw.Name = emb;
                            hw.IP = HWDic[emb].IP;
                            hw.Mac = HWDic[emb].Mac;
                            hw.State = HWDic[emb].State;
                            hardwareList.Add(hw);
                            Console.WriteLine("Name : " + hw.Name);
                            Console.WriteLine("IP : " + hw.IP);
                            Console.WriteLine("Mac : " + hw.Mac);
                            Console.WriteLine("State : " + hw.State + "\n");
                        }
                        Console.WriteLine("hardwareList.count : " + hardwareList.Count);
                        Console.WriteLine("hardwareList : " + hardwareList);

                        if (hardwareList != null)
                        {
                            if (hardwareList.Count > 0)
                            {
                                hardwareList.Sort(delegate (Hardware a, Hardware b) { return a.Name.CompareTo(b.Name); });
                                view.UpdateView(hardwareList, Type.Hardware);
                            }
                            else
                            {
                                view.UpdateView(null, Type.Hardware);
                            }
                        }
                        else
                        {
                            view.UpdateView(null, Type.Hardware);
                        }
                        break;
                }
            });
            new Request(URL_time, Request.Type.POST, null, onResponse: (HttpWebResponse res) =>
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string jsonResult = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] " + URL_time + " : " + jsonResult);
                        timeScheduleList = JSONUtil.ParseJSONToListObject<ResLecture>(jsonResult, ResLecture.GetKey());
                        if (timeScheduleList != null)
                        {
                            if (timeScheduleList.Count > 0)
                            {
                                List<ResLecture> temp = new List<ResLecture>();
                                for (int i = 0; i < timeScheduleList.Count; i++)
                                {
                                    DateTime endDate = DateTime.Parse(timeScheduleList[i].EndDate);

                                    if (endDate >= DateTime.Today)
                                    {
                                        temp.Add(timeScheduleList[i]);
                                    }
                                }

                                if (temp.Count > 0)
                                {
                                    view.UpdateView(temp, Type.TimeToday);
                                }
                                else
                                {
                                    view.UpdateView(null, Type.TimeToday);
                                }
                            }
                            else
                            {
                                view.UpdateView(null, Type.TimeToday);
                            }
                        }
                        else
                        {
                            view.UpdateView(null, Type.TimeToday);
                        }
                        break;
                }
            });
            new Request(URL_schedule, Request.Type.POST, null, onResponse: (HttpWebResponse res) =>
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string jsonResult = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] " + URL_schedule + " : " + jsonResult);
                        timelineList = JSONUtil.ParseJSONToListObject<Timeline>(jsonResult, Timeline.GetKey());
                        if (timelineList != null)
                        {
                            if (timelineList.Count > 0)
                            {
                                for (int i = 0; i < timelineList.Count; i++)
                                {
                                    timelineList[i].Order = i + 1;
                                }

                                timelineList.Sort(delegate (Timeline a, Timeline b) { return a.Order > b.Order ? 1 : a.Order < b.Order ? -1 : 0; });
                                for (int i = 0; i < timelineList.Count; i++)
                                {
                                    timelineList[i].PrivateTemplate = timelineList[i].Template.ToString();
                                }
                                view.UpdateView(timelineList, Type.Schedule);
                            }
                            else
                            {
                                view.UpdateView(null, Type.Schedule);
                            }
                        }
                        else
                        {
                            view.UpdateView(null, Type.Schedule);
                        }
                        break;
                }
            });
            new Request(URL_Lunch, Request.Type.POST, null, onResponse: (HttpWebResponse res) =>
            {
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string jsonResult = new StreamReader(res.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("[Response] " + URL_Lunch + " : " + jsonResult);
                        // The lunch reply is a single object rather than a list, so it is parsed
                        // with ParseJSONToObject.
                        ResLunch jsonRes = JSONUtil.ParseJSONToObject<ResLunch>(jsonResult);
                        Lunch = jsonRes.Lunch;
                        break;
                }
            });
        }

        /// <summary>
        /// Sends one POST per device in hardwareList, to /hwctrl/on when isON is true and to
        /// /hwctrl/quit otherwise, with the device name as the JSON body. hardwareList must be
        /// loaded first; with an empty list no request is sent and no refresh follows.
        /// </summary>
        public void AllDevicePowerOnOff(bool isON)
        {
            Console.WriteLine("Hardware Count : " + hardwareList.Count);
            for (int i = 0; i < hardwareList.Count; i++)
            {
                // The body carries the device name under the key Name, as built by JSONUtil.
                string ParsedHardware = JSONUtil.ParseKeyValueToJSON("Name", hardwareList[i].Name);
                Console.WriteLine("name : " + hardwareList[i].Name);
                string URL = "";
                if (isON)
                {
                    URL = "/hwctrl/on";
                }
                else
                {
                    URL = "/hwctrl/quit";
                }
                Console.WriteLine("[Request] " + URL + " : " + ParsedHardware);
                new Request(URL, Request.Type.POST, ParsedHardware, onResponse: (HttpWebResponse res) =>
                {
                    switch (res.StatusCode)
                    {
                        case HttpStatusCode.OK:
                            string jsonResult = new StreamReader(res.GetResponseStream()).ReadToEnd();
                            Console.WriteLine("[Response] " + URL + ": " + jsonResult);
                            break;
                    }
                    // The POST runs synchronously (see Request), so this callback runs inside its
                    // own pass of the loop and i is still that device's index: the last device's
                    // reply refreshes every list.
                    if (i == hardwareList.Count - 1)
                    {
                        Update();
                    }
                });
            }
        }

        /// <summary>
        /// Re-sorts one list by a column chosen through UI label strings and sends it to the view.
        /// type picks the device list or the registered lectures, standard picks the field, and
        /// updown 0 sorts ascending while any other value sorts descending. An unmatched standard
        /// leaves the order unchanged but still refreshes the view, and an unmatched type does
        /// nothing.
        /// </summary>
        public void SortList(string type, string standard, int updown)
        {
            if (type.Equals("하드웨어"))
            {
                // With no list or a single device there is nothing to reorder, and the view is not
                // refreshed.
                if (hardwareList == null || hardwareList.Count <= 1) return;
                if (standard.Equals("하드웨어 식별자"))
                {
                    if (updown == 0)
                    {
                        // Device sorts work on hardwareList in place, so the new order holds for
                        // HardwareList and AllDevicePowerOnOff until the next device reply.
                        hardwareList.Sort(delegate (Hardware x, Hardware y) { return x.Name.CompareTo(y.Name); });
                    }
                    else
                    {
                        hardwareList.Sort(delegate (Hardware x, Hardware y) { return y.Name.CompareTo(x.Name); });
                    }
                }
                else if (standard.Equals("IP 주소"))
                {
                    if (updown == 0)
                    {
                        hardwareList.Sort(delegate (Hardware x, Hardware y) { return x.IP.CompareTo(y.IP); });
                    }
                    else
                    {
                        hardwareList.Sort(delegate (Hardware x, Hardware y) { return y.IP.CompareTo(x.IP); });
                    }
                }
                view.UpdateView(hardwareList, Type.Hardware);
            }
            else if (type.Equals("등록된 강의 목록"))
            {
                // Before the first lecture reply there is no list to sort, as for the devices.
                if (timeScheduleList == null) return;
                // Filters to lectures that have not yet ended, using the same rule as the reply
                // handlers, and sorts that copy; timeScheduleList keeps its reply order.
                List<ResLecture> temp = new List<ResLecture>();
                for (int i = 0; i < timeScheduleList.Count; i++)
                {
                    DateTime endDate = DateTime.Parse(timeScheduleList[i].EndDate);
                    if (endDate >= DateTime.Today)
                    {
                        temp.Add(timeScheduleList[i]);

                    }
                }
                // With one or no remaining lecture, the view is left as it is.
                if (temp.Count <= 1) return;
                if (standard.Equals("강의명"))
                {
                    if (updown == 0)
                    {
                        temp.Sort(delegate (ResLecture x, ResLecture y) { return x.Subject.CompareTo(y.Subject); });
                    }
                    else
                    {
                        temp.Sort(delegate (ResLecture x, ResLecture y) { return y.Subject.CompareTo(x.Subject); });
                    }
                }
                else if (standard.Equals("강의 시작 시간"))
                {
                    if (updown == 0)
                    {
                        temp.Sort(delegate (ResLecture x, ResLecture y) { return x.StartDate.CompareTo(y.StartDate); });
                    }
                    else
                    {
                        temp.Sort(delegate (ResLecture x, ResLecture y) { return y.StartDate.CompareTo(x.StartDate); });
                    }
                }
                else if (standard.Equals("강의 종료 시간"))
                {
                    if (updown == 0)
                    {
                        // EndDate is text, as the DateTime.Parse call above shows, so this sorts
                        // by the text, which follows time order only when every value is written
                        // in the same sortable format.
                        temp.Sort(delegate (ResLecture x, ResLecture y) { return x.EndDate.CompareTo(y.EndDate); });
                    }
                    else
                    {
                        temp.Sort(delegate (ResLecture x, ResLecture y) { return y.EndDate.CompareTo(x.EndDate); });
                    }
                }
                else if (standard.Equals("강의실"))
                {
                    if (updown == 0)
                    {
                        temp.Sort(delegate (ResLecture x, ResLecture y) { return x.ClassCode.CompareTo(y.ClassCode); });
                    }
                    else
                    {
                        temp.Sort(delegate (ResLecture x, ResLecture y) { return y.ClassCode.CompareTo(x.ClassCode); });
                    }
                }
                // Sends the sorted copy. The stored list is untouched, so each call starts again
                // from reply order.
                view.UpdateView(temp, Type.TimeToday);
            }
        }
    }
}
