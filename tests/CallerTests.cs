using System;
using System.Data;
using System.Net;
using Xunit;

namespace csAdapter.Tests
{
    public class CallerTests : IClassFixture<StandIn>
    {
        readonly StandIn server;

        public CallerTests(StandIn server)
        {
            this.server = server;
        }

        [Fact]
        public void VerifyReturnsTheReplyOrTheExceptionText()
        {
            string url = server.BaseUrl + "/leafsys/webservice/SendRequestMessageService";
            // held=1 because the server counts messages per bsId and BS7 reaches it only here;
            // msgLength=5 is the length of hello.
            Assert.Equal("received bsId=BS7 msgLength=5 held=1", new cityCaller().verify("BS7", "hello", url));
            Assert.Contains("WebException", new cityCaller().verify("BS7", "hello", StandIn.Nowhere()));
        }

        [Fact]
        public void GetRecordsLaysOutOnlyCardsWhoseStatusIsZero()
        {
            string records = new elvefenCaller().getRecords(server.BaseUrl + "/UserInfor.asmx");
            // Only R0001 and R0004 appear, which the test name ties to a status of zero; since the
            // records carry tabs as their only separator, any change in field order or count
            // breaks the whole string.
            Assert.Equal("\t\t\tR0001\t张三\t男\t\tJ2024001\t\t\t\t\t\t\t\tC10001\t\t学生\tmemo\t计算机学院\t\t\t\t"
                + "\t\t\tR0004\t赵六\t女\t\tJ2024004\t\t\t\t\t\t\t\tC10004\t\t学生\tmemo\t经管学院\t\t\t\t", records);
        }

        [Fact]
        public void UploadReturnsTheResultJson()
        {
            string result = new hncsWebService().upload("LIC7", "{\"a\":\"b\"}", server.BaseUrl + "/syrk/webservice/ZaglKddXxService", 30);
            // dataLength 9 is the character count of {"a":"b"}.
            Assert.Equal("{\"lic\":\"LIC7\",\"uploads\":1,\"dataLength\":9}", result);
        }

        [Fact]
        public void JxUploadSendsTheRowsAndLetsFailuresThrough()
        {
            DataSet people = new DataSet("people");
            people.Tables.Add("person").Columns.Add("name");
            people.Tables[0].Rows.Add("Zhang");
            people.Tables[0].Rows.Add("Li");
            Assert.StartsWith("took 2 rows,", new jxCaller().upload(people, server.BaseUrl + "/InputService.asmx"));
            Assert.StartsWith("GetInputService people took 2 rows", server.WaitForLine("GetInputService people"));
            // Unlike verify and checkConnection, which return the exception text, upload lets the
            // WebException from an unreachable URL propagate.
            Assert.ThrowsAny<WebException>(() => new jxCaller().upload(people, StandIn.Nowhere()));
        }

        [Fact]
        public void AddTxStoresTheNoticeAndRemoveTxRemovesIt()
        {
            string url = server.BaseUrl + "/jwweb/jwservice.asmx";
            string id = new jxCaller().addTx(url, "u7", "User", "Title", "http://t", "Open", "http://b");
            // The trailing space after the id keeps a search for id 1 from matching the line for
            // id 12.
            Assert.Equal("AddDBSX " + id + " stored for u7: Title", server.WaitForLine("AddDBSX " + id + " "));
            Assert.Equal("success", new jxCaller().removeTx(url, id));
            Assert.Equal("DelDBSX " + id + " removed", server.WaitForLine("DelDBSX " + id + " "));
        }

        /// <summary>
        /// effDate and checkInTime are the 11th and 16th arguments counting url; the others are
        /// fixed.
        /// </summary>
        string CheckIn(string logId, string effDate, string checkInTime)
        {
            return new norlebexCaller().checkIn(server.BaseUrl + "/WebServes.asmx", "T7", logId, "Guest", "M", "Han", "1990-01-01", "Street 1",
                "ID7", "Office", effDate, "", "", "", "", checkInTime, "", "Org", "", "555", "visit", "Oper", "Host");
        }

        [Fact]
        public void CheckInSendsTheVisitWithItsDates()
        {
            string logId = Guid.NewGuid().ToString();
            Assert.Equal("success", CheckIn(logId, "2030-05-06", "2026-01-02 03:04:05"));
            Assert.Equal("InterNetUploadPenson " + logId + " stored Machineip=T7 VisitorName=Guest IdCard=ID7 ValidataDate=2030-05-06T00:00:00"
                + " CheckInTime=2026-01-02T03:04:05 CheckOutTime=1900-01-01T00:00:00 VisitPenson=Host", server.WaitForLine("InterNetUploadPenson " + logId));

            string undated = Guid.NewGuid().ToString();
            Assert.Equal("success", CheckIn(undated, "", ""));
            Assert.Contains(" ValidataDate=1900-01-01T00:00:00 CheckInTime=1900-01-01T00:00:00 ", server.WaitForLine("InterNetUploadPenson " + undated));

            // effDate needs yyyy-MM-dd and the check-in time needs seconds, or checkIn throws
            // ArgumentOutOfRangeException.
            Assert.ThrowsAny<ArgumentOutOfRangeException>(() => CheckIn(Guid.NewGuid().ToString(), "2030-5", ""));
            Assert.ThrowsAny<ArgumentOutOfRangeException>(() => CheckIn(Guid.NewGuid().ToString(), "", "2026-01-02 03:04"));
        }

        [Fact]
        public void CheckOutSucceedsOnlyForAVisitTheServiceHolds()
        {
            string url = server.BaseUrl + "/WebServes.asmx";
            string logId = Guid.NewGuid().ToString();
            Assert.Equal("success", CheckIn(logId, "", "2026-01-02 03:04:05"));
            Assert.Equal("success", new norlebexCaller().checkOut(url, "T7", logId));
            Assert.Equal("", new norlebexCaller().checkOut(url, "T7", Guid.NewGuid().ToString()));
        }

        [Fact]
        public void CheckConnectionSendsAHeartbeatOrReturnsTheExceptionText()
        {
            Assert.Equal("success", new norlebexCaller().checkConnection(server.BaseUrl + "/WebServes.asmx", "TERM7"));
            Assert.StartsWith("InterNetUploadHeartbeat TERM7 at ", server.WaitForLine("InterNetUploadHeartbeat TERM7"));
            Assert.Contains("WebException", new norlebexCaller().checkConnection(StandIn.Nowhere(), "TERM7"));
        }
    }
}
