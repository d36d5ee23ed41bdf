/*
 * Checks the help reader's two client paths against a local TestHttpServer that plays the SOAP
 * help service: HelpMenu in the reader and the older HelperMenu. Serve points the framework's
 * WEB_SERVICE_URL format and server address at the test server, and Dispose puts the saved values
 * back. Answer, Knowledge and Csr build the SOAP replies, and HistoryAndContacts picks a reply by
 * the operation named in the request body. Each test reads the client's requests through
 * server.Next in the order they were sent.
 */
using System;
using System.Linq;
using JALDETRO.Document.HelpReader.Common;
using JALDETRO.Document.HelpReader.KMAN.HelpMngtWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel.Properties;
using Xunit;
using HelperMenu = JALDETRO.Document.Helper.HelpReader.Common.HelpMenu;
using HelperMenuVO = JALDETRO.Document.Helper.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuVO;

namespace Enterprise.Tests
{
    /// <summary>
    /// The help reader's menus and help information, as the reader loads them from the help
    /// service (KMAN.HelpMngtWS) through EndpointFactory; the service is a small server here.
    /// </summary>
    [Collection("Framework settings")]
    public class HelpMenuServiceTests : IDisposable
    {
        /// <summary>
        /// Captured when the instance is built, before any test changes them, so that Dispose can
        /// restore them.
        /// </summary>
        private readonly string savedUrl = Settings.Default.WEB_SERVICE_URL;
        private readonly string savedServer = Settings.Default.WEB_SERVICE_IP_ADDRESS;

        public void Dispose()
        {
            Settings.Default["WEB_SERVICE_URL"] = savedUrl;
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS(savedServer);
        }

        private static TestHttpServer Serve(Func<TestHttpServer.Received, string> answer)
        {
            var server = new TestHttpServer(answer);
            // {0} takes the server address and {1} the service name, which gives the path
            // /webservices/KMAN.HelpMngtWS checked below.
            Settings.Default["WEB_SERVICE_URL"] = "http://{0}/webservices/{1}";
            Settings.Default.Set_WEB_SERVICE_IP_ADDRESS("127.0.0.1:" + server.Port);
            return server;
        }

        /// <summary>
        /// Wraps a body in a SOAP envelope whose body element is the operation name plus Response,
        /// in the help service's namespace.
        /// </summary>
        private static string Answer(string operation, string body)
        {
            return "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" +
                "<ns2:" + operation + "Response xmlns:ns2=\"http://ws.safesys.kman.bcm.safe.jaldetro/\">" + body +
                "</ns2:" + operation + "Response></S:Body></S:Envelope>";
        }

        /// <summary>
        /// Builds one menu record from its sequence, its parent's sequence (0 at the top) and its
        /// name.
        /// </summary>
        private static string Knowledge(string seq, string higher, string name)
        {
            return "<BizKnowlMenuSchResultVO><bizKnowlMenuRegiSeq>" + seq + "</bizKnowlMenuRegiSeq>" +
                "<higherBizKnowlMenuRegiSeq>" + higher + "</higherBizKnowlMenuRegiSeq>" +
                "<bizKnowlMenuNm>" + name + "</bizKnowlMenuNm></BizKnowlMenuSchResultVO>";
        }

        /// <summary>
        /// Two roots, 10 and 20, with 11 under 10 and 12 under 11, so 10 and 11 have children while
        /// 12 and 20 have none.
        /// </summary>
        private static readonly string KnowledgeTree = Answer("retrieveBizKnowlMenuTree",
            Knowledge("10", "0", "Rules") + Knowledge("11", "10", "Deposits") + Knowledge("12", "11", "Limits") + Knowledge("20", "0", "Forms"));

        /// <summary>
        /// Builds one change record for a program file; its yyyyMMdd update date decides the
        /// newest-first order the newer reader gives.
        /// </summary>
        private static string Csr(string no, string program, string date, string contents)
        {
            return "<CsrInfoVO><csrNo>" + no + "</csrNo><programId>" + program + "</programId><programName>Deposit list</programName>" +
                "<updateRequester>Kim</updateRequester><programUpdater>Lee</programUpdater><programUpdateDate>" + date + "</programUpdateDate>" +
                "<title>Change " + no + "</title><contents>" + contents + "</contents></CsrInfoVO>";
        }

        /// <summary>
        /// The single contact record for program BDE_0001 that the help call returns.
        /// </summary>
        private static readonly string Contacts = Answer("retrievePrgmHelp",
            "<PrgmHelpSchResultVO><prgmChargrVO><prgmId>BDE_0001</prgmId><chargrTelno>02-100-2000</chargrTelno>" +
            "<chargrIndiCustNm>Park</chargrIndiCustNm><emailaddr>park@example.test</emailaddr><deptNm>Deposits</deptNm></prgmChargrVO></PrgmHelpSchResultVO>");

        /// <summary>
        /// Answers the change-history call with two changes and the help call with one contact.
        /// </summary>
        private static string HistoryAndContacts(TestHttpServer.Received r)
        {
            // Both calls go to the same service, so only the operation in the body tells them
            // apart. The second record's contents decode from XML to first&#10;second, which the
            // newer reader turns into a real line break.
            return r.Body.Contains("retrievePrgmCSRInfoFromITMS")
                ? Answer("retrievePrgmCSRInfoFromITMS", Csr("C-1", "BDE_0001.xaml", "20200101", "old") + Csr("C-2", "BDE_0001.xaml", "20210315", "first&amp;#10;second"))
                : Contacts;
        }

        [Fact]
        public void WorkKnowledgeMenuComesFromTheHelpServiceAsATree()
        {
            using (var server = Serve(r => KnowledgeTree))
            {
                // The query's use code and department must go out in the request body.
                var menus = HelpMenu.GetHelpMenuWorkKnow(new BizKnowlMenuVO { bizKnowlUseTpcd = "1", supaDeptno = "D01" });
                var request = server.Next();

                Assert.Equal("/webservices/KMAN.HelpMngtWS", request.Path);
                Assert.Contains("<bizKnowlUseTpcd>1</bizKnowlUseTpcd><supaDeptno>D01</supaDeptno>", request.Body);

                // Only records whose parent is 0 become top-level menus, and they keep the reply's
                // order.
                Assert.Equal(new[] { "10", "20" }, menus.Select(m => m.ID));
                HelpMenu rules = menus[0], deposits = rules.SubHelps.Single(), limits = deposits.SubHelps.Single();
                // A record that other records point to becomes a folder, not a help document.
                Assert.True(rules.IsFolder && !rules.IsHelpDoc);
                // A parent sequence of 0 becomes an empty ParentID.
                Assert.Equal("", rules.ParentID);
                Assert.Equal(new object[] { "11", "10", "Deposits", true }, new object[] { deposits.ID, deposits.ParentID, deposits.Title, deposits.IsFolder });
                Assert.True(limits.IsHelpDoc && !limits.IsFolder && limits.SubHelps.Count == 0);
                // A leaf's Link is its own sequence number, and its HelpType marks it as work
                // knowledge.
                Assert.Equal("12", limits.Link);
                Assert.Equal(HelpTypeCode.WorkKnow, limits.HelpType);
                // A root no record points to is a document, not a folder.
                Assert.True(menus[1].IsHelpDoc && !menus[1].IsFolder);
            }
        }

        [Fact]
        public void InternalUserGetsChangeHistoryNewestFirstAndContacts()
        {
            using (var server = Serve(HistoryAndContacts))
            {
                // With the third argument 1 the reader asks for the change history before the
                // contacts, so the first request read is the history call.
                HelpInfo info = HelpMenu.GetHelpInfo("77", "", "1");
                var history = server.Next();
                var help = server.Next();

                Assert.Contains("<retrievePrgmCSRInfoFromITMS", history.Body);
                Assert.Contains("<menuRegiSeq>77</menuRegiSeq>", history.Body);
                Assert.Contains("<retrievePrgmHelp", help.Body);
                // C-2 has the later update date, so it comes before C-1 although the service sent
                // it second.
                Assert.Equal(new[] { "C-2", "C-1" }, info.HelpInfoDetailList.Select(d => d.csrNo));
                // The screen's file name loses ".xaml"; the service's escaped line breaks become real ones.
                Assert.Equal("BDE_0001", info.HelpInfoDetailList[0].programId);
                Assert.Equal("first\nsecond", info.HelpInfoDetailList[0].contents);
                var owner = info.HelpInfoOwnerList.Single();
                Assert.Equal(new[] { "Park", "02-100-2000", "park@example.test", "Deposits" }, new[] { owner.chargrIndiCustNm, owner.chargrTelno, owner.emailaddr, owner.deptNm });
            }
        }

        [Fact]
        public void OtherUsersGetContactsWithoutChangeHistory()
        {
            using (var server = Serve(HistoryAndContacts))
            {
                // With 2 the reader skips the history call, so only the help call arrives and the
                // detail list stays empty.
                HelpInfo info = HelpMenu.GetHelpInfo("77", "", "2");

                Assert.Contains("<retrievePrgmHelp", server.Next().Body);
                Assert.Null(server.Next(300));
                Assert.Empty(info.HelpInfoDetailList);
                Assert.Equal("Park", info.HelpInfoOwnerList.Single().chargrIndiCustNm);
            }
        }

        [Fact]
        public void HelpInfoWithoutAnAnswerKeepsWhatCameBefore()
        {
            // The history call is answered normally, but the help call gets an empty reply.
            using (Serve(r => r.Body.Contains("retrievePrgmCSRInfoFromITMS") ? HistoryAndContacts(r) : Answer("retrievePrgmHelp", "")))
            {
                HelpInfo info = HelpMenu.GetHelpInfo("77", "", "1");

                // The two change records already read are kept, and the missing contacts leave an
                // empty list without throwing.
                Assert.Equal(2, info.HelpInfoDetailList.Count);
                Assert.Empty(info.HelpInfoOwnerList);
            }
        }

        [Fact]
        public void HelperReaderLoadsWorkKnowledgeAndHelpInfoThroughItsOwnClient()
        {
            using (var server = Serve(r => r.Body.Contains("retrieveBizKnowlMenuTree") ? KnowledgeTree : HistoryAndContacts(r)))
            {
                // The older reader builds the same tree: 10 and 20 at the top, with 12 two levels
                // down under 10.
                var menus = HelperMenu.GetHelpMenuWorkKnow(new HelperMenuVO { bizKnowlUseTpcd = "2" });
                var info = HelperMenu.GetHelpInfo("77", "", "1");

                // The first request is the menu call; GetHelpInfo's requests come after it.
                Assert.Contains("<bizKnowlUseTpcd>2</bizKnowlUseTpcd>", server.Next().Body);
                Assert.Equal(new[] { "10", "20" }, menus.Select(m => m.ID));
                Assert.Equal("12", menus[0].SubHelps[0].SubHelps[0].Link);
                // This older reader keeps the service's order and values as they come.
                Assert.Equal(new[] { "C-1", "C-2" }, info.HelpInfoDetailList.Select(d => d.csrNo));
                Assert.Equal("BDE_0001.xaml", info.HelpInfoDetailList[0].programId);
                Assert.Equal("Park", info.HelpInfoOwnerList.Single().chargrIndiCustNm);
            }
        }

        [Fact]
        public void RegisteringAKnowledgeMenuReturnsTheServiceCountInBothReaders()
        {
            // Both readers' generated proxies are made by EndpointFactory for the same service
            // name, and each reads the count from the same reply.
            using (Serve(r => Answer("registBizKnowlMenu", "<int>1</int>")))
            using (var helper = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.Document.Helper.HelpReader.KMAN.HelpMngtWS.KMANHelpMngtWSPortTypeClient>("KMAN.HelpMngtWS"))
            using (var reader = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<KMANHelpMngtWSPortTypeClient>("KMAN.HelpMngtWS"))
            {
                Assert.Equal<object>(1, helper.registBizKnowlMenu(new JALDETRO.Document.Helper.HelpReader.KMAN.HelpMngtWS.BizKnowlMenuSchResultVO()));
                Assert.Equal<object>(1, reader.registBizKnowlMenu(new BizKnowlMenuSchResultVO()));
            }
        }
    }
}
