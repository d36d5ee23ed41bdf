/*
 * Runs each home tab data class against a TestHttpServer that plays the SOAP back office. Serve
 * wraps canned rows in a response envelope and points the framework's service settings at the
 * server's port. Load then starts a background update and waits for UpdateComplete. Each test
 * checks the request the class sent (service path and body fields) and what the class made of the
 * reply. The settings are process-wide, so they are saved per test and restored in Dispose. The
 * "Framework settings" collection keeps these tests from running in parallel with the other
 * classes in that collection.
 */
using System;
using System.Linq;
using System.Threading;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.Data;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel.Properties;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The home tab's tiles load their data in the background from the back office's services,
    /// here a SOAP server on 127.0.0.1.
    /// </summary>
    [Collection("Framework settings")]
    public class HomeTabServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so these fields capture the settings as they
        /// stood before that test changed them.
        /// </summary>
        private readonly string savedUrl = Settings.Default.WEB_SERVICE_URL;
        private readonly string savedServer = Settings.Default.WEB_SERVICE_IP_ADDRESS;

        public void Dispose()
        {
            // The URL is written through the indexer and the address through its setter method;
            // without restoring both, later tests would still point at this test's stopped server.
            Settings.Default["WEB_SERVICE_URL"] = savedUrl;
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(savedServer);
        }

        private static void UseServer(string server)
        {
            // {0} takes the server address and {1} the service name, so each call lands on
            // /webservices/ plus the service, as the Path assertions check.
            Settings.Default["WEB_SERVICE_URL"] = "http://{0}/webservices/{1}";
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(server);
        }

        private static TestHttpServer Serve(string wsns, string operation, string rows)
        {
            // Every request gets the same envelope: the operation's Response element, in the given
            // namespace, wrapping the rows.
            var server = new TestHttpServer(r => "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" +
                "<ns2:" + operation + "Response xmlns:ns2=\"" + wsns + "\">" + rows + "</ns2:" + operation + "Response></S:Body></S:Envelope>");
            UseServer("127.0.0.1:" + server.Port);
            return server;
        }

        /// <summary>
        /// Starts a load and waits for its UpdateComplete (raised only when the load succeeded).
        /// </summary>
        private static bool Load(Action start, Action<EventHandler<EventArgs>> subscribe)
        {
            var done = new ManualResetEventSlim();
            // The handler is attached before start, so a load that finishes at once cannot raise
            // UpdateComplete unheard.
            subscribe((s, e) => done.Set());
            start();
            // Waits ten seconds; false means no successful completion in that time.
            return done.Wait(10000);
        }

        [Fact]
        public void TodaysTasksAreLoadedForTheSignedInUser()
        {
            using (var server = Serve("http://ws.duetday.trac.bcm.safe.jaldetro/", "retrieveDuetdayCountList",
                "<DuetdayCountListSchUbSchResultVO><svcNm>예탁</svcNm><prgmId>BCM_TRAC01001M</prgmId><prgmNm>마감관리</prgmNm><duetdayCnt>3</duetdayCnt></DuetdayCountListSchUbSchResultVO>" +
                "<DuetdayCountListSchUbSchResultVO><svcNm>대여</svcNm><prgmId>BCM_TRAC02001D</prgmId><prgmNm>대여확인</prgmNm><duetdayCnt>1</duetdayCnt></DuetdayCountListSchUbSchResultVO>"))
            {
                var data = new TodayTaskData(60, 15);
                // User sequence 4711 and user type "2" are set here, and the request body must
                // carry both.
                data.SetSessionInfo(4711, "2", 1000010001L, 0, "", "");

                Assert.True(Load(data.UpdateCurrentPage, h => data.UpdateComplete += h));
                var request = server.Next();

                Assert.Equal("/webservices/TRAC.DuetdayMngtWS", request.Path);
                Assert.Contains("<userRegiSeq>4711</userRegiSeq>", request.Body);
                Assert.Contains("<iosideTpcd>2</iosideTpcd>", request.Body);
                // Filtering by the second service finds its single row: prgmId became ProgramID
                // and prgmNm became TabName.
                var task = Assert.Single(data.GetList(1, 15, "대여"));
                Assert.Equal("BCM_TRAC02001D", task.ProgramID);
                Assert.Equal("대여확인", task.TabName);
                // duetdayCnt becomes Count, kept in the order served.
                Assert.Equal(new[] { 3, 1 }, data.GetList(1, 15).Select(x => x.Count));
                // Right after a successful load no refresh is due; the fault test below shows the
                // opposite.
                Assert.False(data.IsMustUpdateNow());
            }
        }

        [Fact]
        public void NoticesAreLoadedAsABatchOfTwelvePagesNumberedFromTheBatchStart()
        {
            string rows = string.Concat(Enumerable.Range(1, 25).Select(i =>
                "<NotiClauseMngtSchDetailsVO><notientSeq>" + (900 + i) + "</notientSeq><notientTitleNm>공지 " + i + "</notientTitleNm><notientAprvDt>20240131</notientAprvDt></NotiClauseMngtSchDetailsVO>"));
            using (var server = Serve("http://ws.safesys.syvoto.bcm.safe.jaldetro/", "retrieveNotiClauseMngtDetails", rows))
            {
                var data = new NoticeData(60, 10);

                // UpdateAppointedPage(2) asks for batch 2, which goes out as pgIndex 2.
                Assert.True(Load(() => data.UpdateAppointedPage(2), h => data.UpdateComplete += h));
                var request = server.Next();

                Assert.Equal("/webservices/SYVOTO.NotientMngtWS", request.Path);
                Assert.Contains("<notibodKacd>1</notibodKacd>", request.Body);
                Assert.Contains("<pgIndex>2</pgIndex>", request.Body);
                // 120 rows per batch is twelve screen pages of 10.
                Assert.Contains("<pgSize>120</pgSize>", request.Body);
                Assert.Contains("<notientDelYn>2</notientDelYn>", request.Body);
                // The second batch of 120 starts at item 121: screen page 13 of 10 is its first.
                Assert.Equal(121, data.NoticeItemList[0].id);
                // Screen page 13 is batch 2's first page, because 12 pages × 10 = 120 items lie
                // before it, so it starts with the first row served.
                var page = data.GetList(13, 10);
                Assert.Equal("901", page[0].notientSeq);
                // The approval date from notientAprvDt is shown with hyphens.
                Assert.Equal("2024-01-31", page[0].iDate);
                // Page 1 lies before this batch; the next notice is found within it.
                Assert.Null(data.GetList(1, 10));
                Assert.Equal("902", data.GetNextItem("901", false).notientSeq);
            }
        }

        [Fact]
        public void InsideUsersVocIsTheirCasesOfTheLastMonthNewestFirst()
        {
            using (var server = Serve("http://ws.custRelConfront.cure.bcm.safe.jaldetro/", "retrieveVocList",
                "<VocVO><vocNo>V1</vocNo><vocRegiDt>20240105</vocRegiDt><vocPstatCd>1</vocPstatCd></VocVO>" +
                "<VocVO><vocNo>V2</vocNo><vocRegiDt>20240120</vocRegiDt><vocPstatCd>4</vocPstatCd></VocVO>" +
                "<VocVO><vocNo>V3</vocNo><vocRegiDt>20240110</vocRegiDt><vocPstatCd>3</vocPstatCd></VocVO>"))
            {
                var data = new VOCData(60, 7);
                // The last argument is the employee number. For the inside user type it goes out
                // as vodProcrEmpNo, and the customer-number field is left out.
                data.SetSessionInfo(4711, HtConst.USER_TPCD_INSIDE, 0, 20071234L);

                Assert.True(Load(data.UpdateCurrentPage, h => data.UpdateComplete += h));
                var request = server.Next();

                Assert.Equal("/webservices/CURE.CustCounsProcWS", request.Path);
                Assert.Contains("<vodProcrEmpNo>20071234</vodProcrEmpNo>", request.Body);
                Assert.DoesNotContain("VOC_REGIR_INDI_CUSTNO", request.Body);
                // The range runs from one month before the current clock to today, both as
                // yyyyMMdd.
                Assert.Contains("<FIRST_REGI_DTTM_FROM>" + DateTime.Now.AddMonths(-1).ToString("yyyyMMdd") + "</FIRST_REGI_DTTM_FROM>", request.Body);
                Assert.Contains("<FIRST_REGI_DTTM_TO>" + DateTime.Now.ToString("yyyyMMdd") + "</FIRST_REGI_DTTM_TO>", request.Body);
                // Cases are sorted newest registration date first, so the order served, V1 V2 V3,
                // becomes V2 V3 V1.
                Assert.Equal(new[] { "V2", "V3", "V1" }, data.VOCItemList.Select(x => x.Code));
                // vocPstatCd 1 maps to NoStart, 3 to Processing and 4 to Done.
                Assert.Equal(new[] { VocStatus.Done, VocStatus.Processing, VocStatus.NoStart }, data.VOCItemList.Select(x => x.Status).ToArray());
            }
        }

        [Fact]
        public void DeadlinesAreLoadedAsClassesOfUnitsWithTheirStatus()
        {
            using (var server = Serve("http://ws.bizClosMngt.trac.bcm.safe.jaldetro/", "retrieveIosideUnitbyBizClosStat_hTab",
                "<IosideUnitbyBizClosStatSchResultVO><bizClosLclsCd>01</bizClosLclsCd><bizClosLclsNm>예탁</bizClosLclsNm><bizClosStatCd>1</bizClosStatCd></IosideUnitbyBizClosStatSchResultVO>" +
                "<IosideUnitbyBizClosStatSchResultVO><bizClosLclsCd>01</bizClosLclsCd><bizClosMclsCd>0101</bizClosMclsCd><bizClosMclsNm>주식</bizClosMclsNm><bizClosSclsCd>010101</bizClosSclsCd><bizClosSclsNm>본점</bizClosSclsNm><bizClosStatCd>2</bizClosStatCd></IosideUnitbyBizClosStatSchResultVO>" +
                "<IosideUnitbyBizClosStatSchResultVO><bizClosLclsCd>01</bizClosLclsCd><bizClosMclsCd>0101</bizClosMclsCd><bizClosSclsCd>010102</bizClosSclsCd><bizClosStatCd>0</bizClosStatCd><closUbExtnTtm>1830</closUbExtnTtm></IosideUnitbyBizClosStatSchResultVO>" +
                "<IosideUnitbyBizClosStatSchResultVO><bizClosLclsCd>A01</bizClosLclsCd><bizClosMclsCd>A0101</bizClosMclsCd><bizClosStatCd>3</bizClosStatCd></IosideUnitbyBizClosStatSchResultVO>"))
            {
                var data = new DeadLineData(60);
                data.SetSessionInfo(4711, "1", 0, 20071234L);

                Assert.True(Load(data.UpdateCurrentPage, h => data.UpdateComplete += h));
                var request = server.Next();

                Assert.Equal("/webservices/TRAC.BizClosMngtWS", request.Path);
                Assert.Contains("<userRegiSeq>4711</userRegiSeq>", request.Body);
                // Rows are grouped by bizClosLclsCd into classes in first-seen order: three rows
                // share 01 and one is A01.
                Assert.Equal(new[] { "01", "A01" }, data.ClassAItemList.Select(x => x.Code));
                DeadLineClassA deposit = data.ClassAItemList[0];
                // The row that carries only the class code gives the class its status: code 1 is
                // dlCloseBefore.
                Assert.Equal(DeadLineType.dlCloseBefore, deposit.Status);
                DeadLineClassB stock = Assert.Single(deposit.SubItems);
                // Rows with a unit code become units under their middle code: 2 is dlCloseFinish
                // and 0 is dlCloseExtn, and the extension time is kept as served.
                Assert.Equal(new[] { DeadLineType.dlCloseFinish, DeadLineType.dlCloseExtn }, stock.SubItems.Select(x => x.Status).ToArray());
                Assert.Equal("1830", stock.SubItems[1].ClosUbExtnTtm);
                // A row with a middle code but no unit code becomes a sub-group with no units;
                // code 3 is dlPartCloseExtn.
                Assert.Equal(DeadLineType.dlPartCloseExtn, data.ClassAItemList[1].SubItems[0].Status);
                Assert.Empty(data.ClassAItemList[1].SubItems[0].SubItems);
            }
        }

        [Fact]
        public void WorkInProgressIsShownFinishedOrNotAndByService()
        {
            using (var server = Serve("http://ws.bizPrgsMngt.trac.bcm.safe.jaldetro/", "retrieveBizPrgsMngtList",
                "<BizPrgsMngtObjVO><svcNm>예탁</svcNm><prgmId>P1</prgmId><bizPrgsFnshYn>1</bizPrgsFnshYn></BizPrgsMngtObjVO>" +
                "<BizPrgsMngtObjVO><svcNm>예탁</svcNm><prgmId>P2</prgmId><bizPrgsFnshYn>2</bizPrgsFnshYn></BizPrgsMngtObjVO>" +
                "<BizPrgsMngtObjVO><svcNm>대여</svcNm><prgmId>P3</prgmId><bizPrgsFnshYn>2</bizPrgsFnshYn></BizPrgsMngtObjVO>"))
            {
                var data = new ProgressTaskData(60, 15);
                data.SetSessionInfo(4711, "2", 1000010001L, 0);

                Assert.True(Load(data.UpdateCurrentPage, h => data.UpdateComplete += h));

                Assert.Equal("/webservices/TRAC.BizPrgsMngtWS", server.Next().Path);
                // With finished false, only rows whose bizPrgsFnshYn is 2 are listed; P1, marked
                // 1, is the finished one.
                Assert.Equal(new[] { "P2", "P3" }, data.GetList(1, 15, null, false).Select(x => x.ProgramID));
                Assert.Equal(new[] { "P3" }, data.GetList(1, 15, "대여", false).Select(x => x.ProgramID));
                // With finished true, the first service counts P1 alone.
                Assert.Equal(1, data.GetTotalCount(15, true, "예탁"));
                // A page past the end is empty here, not null.
                Assert.Empty(data.GetList(2, 15, null, false));
            }
        }

        [Fact]
        public void UsersServicesComeFromTheCommonServicesRoleList()
        {
            using (var server = Serve("http://ws.cmm.comn.bcm.safe.jaldetro/", "retrieveUserSvcRoleList",
                "<UserSvcRoleVO><svcCd>S01</svcCd><svcNm>예탁</svcNm></UserSvcRoleVO><UserSvcRoleVO><svcCd>S02</svcCd><svcNm>대여</svcNm></UserSvcRoleVO>"))
            {
                // The list comes back already filled, so the request has been answered and
                // recorded by the time Next is called.
                var services = new ServiceData().GetLoginUserSvcRolList();
                var request = server.Next();

                Assert.Equal("/webservices/COMN.CustBrCmmInfoSchWS", request.Path);
                // The page size goes in the request as an attribute.
                Assert.Contains("pageSize=\"100\"", request.Body);
                // svcCd becomes Code and svcNm becomes Name.
                Assert.Equal(new[] { "S01", "S02" }, services.Select(x => x.Code));
                Assert.Equal("대여", services[1].Name);
            }
        }

        [Fact]
        public void ServicesFaultLeavesTheTilesDataAndKeepsItDue()
        {
            using (var server = new TestHttpServer(r => "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" +
                "<S:Fault><faultcode>S:Server</faultcode><faultstring>DB down</faultstring></S:Fault></S:Body></S:Envelope>"))
            {
                UseServer("127.0.0.1:" + server.Port);
                var data = new TodayTaskData(60, 15);
                bool completed = false;
                data.UpdateComplete += (s, e) => completed = true;

                // The update is started without Load, because on a fault UpdateComplete must not
                // fire.
                data.UpdateCurrentPage();
                Assert.NotNull(server.Next());
                // WaitForNoBusy and the short sleep give the update time to finish, and a stray
                // event time to fire, before the flag is read.
                data.WaitForNoBusy();
                Thread.Sleep(200);

                Assert.False(completed);
                // The fault string reaches GetErrorMessage, the list stays null, and the data
                // stays due for a new load.
                Assert.Equal(DataStatus.Error, data.CurrentStatus);
                Assert.Contains("DB down", data.GetErrorMessage);
                Assert.Null(data.TaskItemList);
                Assert.True(data.IsMustUpdateNow());
            }
        }

        [Fact]
        public void ServicesFaultAfterALoadKeepsTheTasksLoaded()
        {
            // The server's answer function reads this flag on each request, so setting it makes
            // the next reply a fault without starting a new server.
            bool fail = false;
            using (var server = new TestHttpServer(r => "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" + (fail
                ? "<S:Fault><faultcode>S:Server</faultcode><faultstring>DB down</faultstring></S:Fault>"
                : "<ns2:retrieveDuetdayCountListResponse xmlns:ns2=\"http://ws.duetday.trac.bcm.safe.jaldetro/\">" +
                  "<DuetdayCountListSchUbSchResultVO><svcNm>예탁</svcNm><prgmId>P1</prgmId><duetdayCnt>3</duetdayCnt></DuetdayCountListSchUbSchResultVO>" +
                  "</ns2:retrieveDuetdayCountListResponse>") + "</S:Body></S:Envelope>"))
            {
                UseServer("127.0.0.1:" + server.Port);
                var data = new TodayTaskData(60, 15);
                Assert.True(Load(data.UpdateCurrentPage, h => data.UpdateComplete += h));
                Assert.NotNull(server.Next());

                fail = true;
                data.UpdateCurrentPage();
                Assert.NotNull(server.Next());
                data.WaitForNoBusy();
                Thread.Sleep(200);

                Assert.Equal(DataStatus.Error, data.CurrentStatus);
                // The failed second update sets Error but leaves the first load's list in place.
                Assert.Equal(new[] { "P1" }, data.GetList(1, 15).Select(x => x.ProgramID));
            }
        }

        [Fact]
        public void EmptyVocListIsNoCasesNotAnError()
        {
            using (var server = Serve("http://ws.custRelConfront.cure.bcm.safe.jaldetro/", "retrieveVocList", ""))
            {
                var data = new VOCData(60, 7);
                // For user type "2" the customer number goes out as VOC_REGIR_INDI_CUSTNO.
                data.SetSessionInfo(4711, "2", 1000010001L, 0);

                Assert.True(Load(data.UpdateCurrentPage, h => data.UpdateComplete += h));

                Assert.Contains("<VOC_REGIR_INDI_CUSTNO>1000010001</VOC_REGIR_INDI_CUSTNO>", server.Next().Body);
                // A response with no rows gives an empty list and Idle status, not Error.
                Assert.Empty(data.VOCItemList);
                Assert.Equal(DataStatus.Idle, data.CurrentStatus);
            }
        }

        [Fact]
        public void HomeTabModuleIsFoundByTheModuleLookup()
        {
            // The assembly holding NoticeData is looked up by its file path, and its metadata must
            // name the module and its code group.
            string path = typeof(NoticeData).Assembly.Location;

            ModuleT module = new LookupModuleMetadata().GetModuleMetadata(path);

            Assert.Equal("JALDETRO.ApplicationBrowser.HomeTab", module.ModuleName);
            Assert.Equal("HomeTab", module.CodeGroupName);
        }
    }
}
