// Stand-in for the RuralSystem server: the video timeline, its special-time (lunch) flag, the
// uploaded content files and the media walls (named contents) made from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace RuralServer
{
    /// <summary>A timeline entry; Template is the theme code "0".."7" or a content name, Lunch
    /// "1" for an entry of the special-time timeline and "0" for the usual one.</summary>
    public class TimelineEntry
    {
        public int Index { get; set; }
        public int Order { get; set; }
        public string Template { get; set; }
        public string Message { get; set; }
        public string Message2 { get; set; }
        public string Lunch { get; set; }
    }

    /// <summary>A named content: url is the stored upload's name.</summary>
    public class MediaWallEntry
    {
        public string url { get; set; }
        public string Template { get; set; }
    }

    public partial class Server
    {
        /// <summary>Kept in play order; each mode's Orders run 1..n.</summary>
        public readonly List<TimelineEntry> Timelines = new List<TimelineEntry>();
        /// <summary>"1" while the special-time timeline plays.</summary>
        public string Lunch = "0";
        public readonly List<MediaWallEntry> MediaWalls = new List<MediaWallEntry>();
        /// <summary>Uploaded files by stored name.</summary>
        public readonly Dictionary<string, byte[]> Uploads = new Dictionary<string, byte[]>();
        private int uploadCount;

        /// <summary>The timeline of the current mode, in play order.</summary>
        [Route("/timeline/")]
        private object TimelineList(Call call)
        {
            return List(Timelines.Where(t => t.Lunch == Lunch));
        }

        [Route("/timeline/lunch/get")]
        private object TimelineLunchGet(Call call)
        {
            return new { Lunch = Lunch };
        }

        [Route("/timeline/lunch")]
        private object TimelineLunch(Call call)
        {
            string isLunch = call.Text("isLunch");
            if (isLunch != "0" && isLunch != "1")
                return Fail("isLunch는 0 또는 1입니다.");
            Lunch = isLunch;
            return Success();
        }

        /// <summary>Adds an entry at its Order: the entry there and those after it move down.</summary>
        [Route("/upload/")]
        private object TimelineAdd(Call call)
        {
            Timelines.Insert(0, new TimelineEntry
            {
                Index = Timelines.Select(t => t.Index).DefaultIfEmpty(0).Max() + 1,
                Order = int.Parse(call.Text("Order") ?? "0"),
                Template = call.Text("Template") ?? "0",
                Message = call.Text("Message") ?? "",
                Message2 = call.Text("Message2") ?? "",
                Lunch = call.Text("Lunch") ?? Lunch
            });
            Renumber();
            return Success();
        }

        [Route("/timeline/remove")]
        private object TimelineRemove(Call call)
        {
            TimelineEntry entry = FindTimeline(call);
            if (entry == null)
                return Fail("없는 타임라인입니다.");
            Timelines.Remove(entry);
            Renumber();
            return Success();
        }

        /// <summary>Changes the given fields of the entry at Index; given an Order, the entry goes
        /// ahead of those with the same Order, as a new one does at /upload/. Answers the current
        /// timeline.</summary>
        [Route("/timeline/Edit")]
        private object TimelineEdit(Call call)
        {
            TimelineEntry entry = FindTimeline(call);
            if (entry == null)
                return Fail("없는 타임라인입니다.");
            if (call.Text("Order") != null)
            {
                entry.Order = int.Parse(call.Text("Order"));
                Timelines.Remove(entry);
                Timelines.Insert(0, entry);
            }
            entry.Message = call.Text("Message") ?? entry.Message;
            entry.Message2 = call.Text("Message2") ?? entry.Message2;
            Renumber();
            return TimelineList(call);
        }

        private TimelineEntry FindTimeline(Call call)
        {
            int index;
            return int.TryParse(call.Text("Index"), out index) ? Timelines.FirstOrDefault(t => t.Index == index) : null;
        }

        /// <summary>Stable sort by Order, then each mode's entries numbered 1..n.</summary>
        private void Renumber()
        {
            List<TimelineEntry> sorted = Timelines.OrderBy(t => t.Order).ToList();
            Timelines.Clear();
            Timelines.AddRange(sorted);
            foreach (IGrouping<string, TimelineEntry> mode in Timelines.GroupBy(t => t.Lunch))
            {
                int order = 1;
                foreach (TimelineEntry entry in mode)
                    entry.Order = order++;
            }
        }

        /// <summary>Fails when a content already has the name.</summary>
        [Route("/upload/checktemplate")]
        private object UploadCheckTemplate(Call call)
        {
            string template = call.Text("template");
            if (string.IsNullOrWhiteSpace(template))
                return new { data = Fail("컨텐츠 이름이 없습니다.") };
            if (MediaWalls.Any(m => m.Template == template))
                return new { data = Fail("이미 등록된 컨텐츠 이름입니다.") };
            return new { data = Success("사용할 수 있는 이름입니다.") };
        }

        /// <summary>Stores the one file of a multipart body (WebClient.UploadFile) and answers
        /// its stored name after "public/".</summary>
        [Route("/upload/file")]
        private object UploadFile(Call call)
        {
            string fileName;
            byte[] content;
            if (!ReadFilePart(call, out fileName, out content))
                return new { data = Fail("파일이 없습니다.") };
            string stored = ++uploadCount + "_" + Path.GetFileName(fileName.Replace('\\', '/'));
            Uploads[stored] = content;
            return new { data = Success("public/" + stored) };
        }

        private static bool ReadFilePart(Call call, out string fileName, out byte[] content)
        {
            fileName = null;
            content = null;
            Match boundary = Regex.Match(call.ContentType ?? "", "boundary=\"?([^\";]+)");
            if (!boundary.Success)
                return false;
            string dashes = "--" + boundary.Groups[1].Value;
            int start = IndexOf(call.Raw, dashes, 0);
            int body = start < 0 ? -1 : IndexOf(call.Raw, "\r\n\r\n", start);
            int end = body < 0 ? -1 : IndexOf(call.Raw, "\r\n" + dashes, body + 4);
            if (end < 0)
                return false;
            Match name = Regex.Match(Encoding.UTF8.GetString(call.Raw, start, body - start), "filename=\"([^\"]*)\"");
            if (!name.Success || name.Groups[1].Value.Length == 0)
                return false;
            fileName = name.Groups[1].Value;
            content = new byte[end - body - 4];
            Array.Copy(call.Raw, body + 4, content, 0, content.Length);
            return true;
        }

        private static int IndexOf(byte[] data, string text, int from)
        {
            byte[] find = Encoding.ASCII.GetBytes(text);
            for (int i = from; i <= data.Length - find.Length; i++)
            {
                int j = 0;
                while (j < find.Length && data[i + j] == find[j])
                    j++;
                if (j == find.Length)
                    return i;
            }
            return -1;
        }

        /// <summary>Names an uploaded file as a content; flat {"result","msg"}.</summary>
        [Route("/mediawall/save")]
        private object MediaWallSave(Call call)
        {
            string url = call.Text("url");
            string template = call.Text("template");
            if (url == null || !Uploads.ContainsKey(url))
                return Fail("업로드된 파일이 없습니다.");
            if (string.IsNullOrWhiteSpace(template) || MediaWalls.Any(m => m.Template == template))
                return Fail("이미 등록된 컨텐츠 이름입니다.");
            MediaWalls.Add(new MediaWallEntry { url = url, Template = template });
            return Success("저장되었습니다.");
        }

        [Route("/mediawall/admin")]
        private object MediaWallAdmin(Call call)
        {
            return List(MediaWalls);
        }

        /// <summary>Removes the content of the name and its file.</summary>
        [Route("/mediawall/remove")]
        private object MediaWallRemove(Call call)
        {
            MediaWallEntry wall = MediaWalls.FirstOrDefault(m => m.Template == call.Text("template"));
            if (wall == null)
                return Fail("없는 컨텐츠입니다.");
            MediaWalls.Remove(wall);
            Uploads.Remove(wall.url);
            return Success();
        }
    }
}
