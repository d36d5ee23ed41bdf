/*
 * Tests call MainProxy, built with this process's own id, against the StandInParent fixture that
 * the xUnit collection shares across its test classes, and check what each call brings back from
 * the parent side. One test subscribes to the fixture service's ViewOpened event for the length of
 * one OpenView call and removes the handler afterwards, so the shared fixture keeps no handler
 * from this class. A fault raised on the parent side reaches the worker as an
 * InvalidOperationException.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The worker side of the link (MainProxy) against the parent-process stand-in's answers
    /// (StandInParent), both in this process.
    /// </summary>
    [Collection(StandInParent.Collection)]
    public class MainProxyLinkTests
    {
        private readonly StandInParent standIn;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own MainProxy, whose
        /// parent is this same process.
        /// </summary>
        private readonly MainProxy main = new MainProxy(Process.GetCurrentProcess().Id);

        /// <summary>
        /// xUnit injects the collection's single fixture instance here; every test in the
        /// collection sees the same one.
        /// </summary>
        public MainProxyLinkTests(StandInParent standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void WorkerGetsModulePathSessionAndCodesFromItsParent()
        {
            string typeName;
            string path = main.GetLocalModulePath("BCS_0001", out typeName);
            CommunicationContext context = main.GetCommunicationContext();
            // ToArray evaluates the converted codes once, so the indexing below works on the same
            // items.
            CommonCodeT[] codes = main.GetCode("M100", null, null, false).Select(c => c.Convert()).ToArray();

            // GetFullPath puts the expected path in the current platform's full form, so a rooted
            // Unix-style path also compares on Windows, where it gains a drive letter.
            Assert.Equal(Path.GetFullPath("/opt/worker/bcs/Bcs.dll"), path);
            Assert.Equal("Bcs.Views.AccountView", typeName);
            Assert.Equal("ssid-7", context.ServerSSID);
            Assert.Equal(new DateTime(2024, 3, 4, 5, 6, 7), context.AppDateTime);
            Assert.Equal(LoginType.SSO, context.UserLoginType);
            Assert.Equal(ChangeAuthorityDiv.Search, context.SwitchUserAccs);
            Assert.Equal(new[] { "개인", "법인", "기타" }, codes.Select(c => c.CodeValueDescription));
            Assert.Equal(1, codes[0].ScreenOrder);
        }

        /// <summary>
        /// The call behind JALDETROUserInfoUtil.GetSpecificAccounts (whose AccountT, a WPF element, does
        /// not load here): two roles of one service get their own accounts.
        /// </summary>
        [Fact]
        public void EachRoleOfAServiceGetsItsOwnAccounts()
        {
            Assert.Equal(new[] { "101" }, main.GetSpecificAccount("S100", "R10").Select(a => a.Acopno));
            Assert.Equal(new[] { "102" }, main.GetSpecificAccount("S100", "R20").Select(a => a.Acopno));
        }

        [Fact]
        public void OpenedViewCarriesItsInputToTheParent()
        {
            WorkerInitializeContext opened = null;
            Action<WorkerInitializeContext> onOpened = c => opened = c;
            // Subscribed before OpenView so that the event raised during the call is caught; if it
            // is never raised, opened stays null and the asserts below throw.
            standIn.Service.ViewOpened += onOpened;
            Hashtable condition = new Hashtable { { "ACNO", "101-01" } };

            try
            {
                main.OpenView("BCS_0001", "계좌 조회", true, OpenParameter.To(new ArrayList { condition }));
            }
            finally
            {
                // Removed in finally, even if OpenView throws, so the shared service never calls
                // back into this finished test.
                standIn.Service.ViewOpened -= onOpened;
            }

            Assert.Equal("BCS_0001", opened.ViewContext.ViewKey);
            Assert.Equal("계좌 조회", opened.ViewContext.ViewTitle);
            Assert.Equal("홍길동", opened.ViewContext.UserSession.CUST_NM);
            // The ArrayList holding one Hashtable that went out through OpenParameter.To comes
            // back from ToInput as an ArrayList; its first item is that condition.
            Hashtable received = (Hashtable)((ArrayList)opened.Parameters.ToInput())[0];
            Assert.Equal("101-01", received["ACNO"]);
        }

        [Fact]
        public void ParentFaultComesBackToTheWorker()
        {
            // The parent does not know the key NONE, and the error message that comes back names
            // the key.
            var ex = Assert.Throws<InvalidOperationException>(() => main.OpenView("NONE", null, true, null));
            Assert.Contains("NONE", ex.Message);
        }
    }
}
