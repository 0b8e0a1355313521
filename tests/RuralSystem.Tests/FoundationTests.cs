/*
 * Checks shared pieces: Request's callbacks against StandIn's server for an OK reply, an error
 * status and no server at all; the "start ~ end" day format of HWScheduleDate and HWDate;
 * Access.IsAccessAble; and the JSONUtil readers. Each test gets a fresh StandIn, disposed
 * afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using RuralSystem.Common;
using RuralSystem.Data;
using RuralSystem.DataUtil;
using RuralSystem.Web;
using Xunit;

namespace RuralSystem.Tests
{
    public class FoundationTests : IDisposable
    {
        private readonly StandIn standIn = new StandIn();

        public void Dispose()
        {
            standIn.Dispose();
        }

        [Fact]
        public void RequestHandsAnOkReplyToOnResponseBeforeItReturns()
        {
            string body = null;
            HttpStatusCode status = 0;
            // The asserts follow straight after the constructor, so onResponse must have run
            // before it returns; the empty timetable answers {"data":[]}.
            new Request("/timetable/", Request.Type.POST, null, onResponse: res =>
            {
                status = res.StatusCode;
                body = new StreamReader(res.GetResponseStream()).ReadToEnd();
            });
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("{\"data\":[]}", body);
        }

        [Fact]
        public void RequestHandsAnErrorStatusToOnResponse()
        {
            HttpStatusCode status = 0;
            bool error = false;
            // A 404 reaches onResponse with its status and not onError, so callers must check
            // StatusCode themselves.
            new Request("/no/such/path", Request.Type.POST, "{\"a\":1}", onResponse: res => status = res.StatusCode,
                onError: e => error = true);
            Assert.Equal(HttpStatusCode.NotFound, status);
            Assert.False(error);
        }

        [Fact]
        public void RequestWithNoServerCallsOnError()
        {
            // Disposing first leaves nothing to answer, so the request fails and only onError
            // runs.
            standIn.Dispose();
            Exception error = null;
            bool response = false;
            new Request("/timetable/", Request.Type.POST, null, onResponse: res => response = true, onError: e => error = e);
            Assert.False(response);
            Assert.NotNull(error);
        }

        [Fact]
        public void ScheduleRoundTripsDeviceSchedulersFormat()
        {
            // Days are stored as "start ~ end" with unpadded hours; GetParse splits each day into
            // start and end, and a day never set gives empty parts.
            HWScheduleDate stored = new HWScheduleDate { Mon = "7:05 ~ 18:30", Fri = "0:00 ~ 23:59" };
            HWDate date = stored.GetParse();
            Assert.Equal("7:05", date.MonStart);
            Assert.Equal("18:30", date.MonEnd);
            Assert.Equal("", date.SunStart);

            // ReBack replaces only the named day and rebuilds the others from the parsed parts; a
            // day with no times stays "" rather than " ~ ".
            HWScheduleDate back = date.ReBack("9:00 ~ 10:15", "Sun");
            Assert.Equal("9:00 ~ 10:15", back.Sun);
            Assert.Equal("7:05 ~ 18:30", back.Mon);
            Assert.Equal("0:00 ~ 23:59", back.Fri);
            Assert.Equal("", back.Tue);
            // An empty value clears that day.
            Assert.Equal("", date.ReBack("", "Mon").Mon);
        }

        [Fact]
        public void IsAccessAbleIsFalseForAPathItMayNotWrite()
        {
            // A folder gives the UnauthorizedAccessException that a read-only file gives (root,
            // who runs these tests, may write read-only files).
            Assert.False(Access.IsAccessAble(Path.GetTempPath()));
        }

        [Fact]
        public void JSONReadersTakeAnArrayWithNoKeyAndGiveDefaultForAKeyWithNoList()
        {
            string people = "[{\"Code\":\"1001\",\"Name\":\"김교육\"}]";
            // Both array readers accept a top-level array with no wrapping key.
            Assert.Equal("김교육", JSONUtil.ParseJSONToList<Student>(people).Single().Name);
            Assert.Equal("1001", JSONUtil.ParseJSONToArray<Student>(people).Single().Code);
            // ParseJSONToObject gives null both when the key is missing and when its value is a
            // string instead of a list.
            Assert.Null(JSONUtil.ParseJSONToObject<Result>("{\"result\":\"fail\"}", "data"));
            Assert.Null(JSONUtil.ParseJSONToObject<Result>("{\"data\":\"none\"}", "data"));
        }
    }
}
