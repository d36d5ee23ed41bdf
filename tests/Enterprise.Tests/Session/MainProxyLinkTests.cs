using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;
using ParentProcess;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The worker side of the link (MainProxy) against the parent-process stand-in's answers
    /// (WorkerProxy over its FileMainService), both in this process: the link is named for this
    /// process's id, as the worker host's is for its parent's.
    /// </summary>
    public class MainProxyLinkTests : IDisposable
    {
        private readonly string input = Path.Combine(Path.GetTempPath(), "session-link-" + Guid.NewGuid().ToString("N"));
        private readonly FileMainService parent;
        private readonly WorkerProxy link;
        private readonly MainProxy main = new MainProxy(Process.GetCurrentProcess().Id);

        public MainProxyLinkTests()
        {
            Directory.CreateDirectory(input);
            File.WriteAllText(Path.Combine(input, "modules.txt"),
                "# key\tassembly\ttype\ttitle\n" +
                "BCS_0001\tbcs/Bcs.dll\tBcs.Views.AccountView\t계좌\n", Encoding.UTF8);
            File.WriteAllText(Path.Combine(input, "codes.txt"),
                "M100\t구분\t2\t법인\t\t\tY\tY\t2\n" +
                "M100\t구분\t1\t개인\t\t\tY\tY\t1\n" +
                "M100\t구분\t9\t기타\t\t\tY\tN\t3\n" +
                "A020\t상품\t11\t주식\tA010\t1\tY\tY\t1\n" +
                "A020\t상품\t21\t채권\tA010\t2\tY\tY\t1\n", Encoding.UTF8);
            File.WriteAllText(Path.Combine(input, "session.xml"),
                "<ParentSession><Context><HostName>127.0.0.1</HostName><ServerSSID>ssid-7</ServerSSID>" +
                "<AppDateTime>2024-03-04T05:06:07</AppDateTime><UserEqNum>1001</UserEqNum>" +
                "<SwitchUserAccs>Search</SwitchUserAccs><UserLoginType>SSO</UserLoginType></Context>" +
                "<View><UserSession><CUST_NM>홍길동</CUST_NM></UserSession></View></ParentSession>", Encoding.UTF8);
            parent = new FileMainService(input, "/opt/worker");
            link = new WorkerProxy(parent);
        }

        public void Dispose()
        {
            link.Dispose();
            Directory.Delete(input, true);
        }

        [Fact]
        public void WorkerGetsModulePathSessionAndCodesFromItsParent()
        {
            string typeName;
            string path = main.GetLocalModulePath("BCS_0001", out typeName);
            CommunicationContext context = main.GetCommunicationContext();
            CommonCodeT[] codes = main.GetCode("M100", null, null, false).Select(c => c.Convert()).ToArray();

            Assert.Equal(Path.GetFullPath("/opt/worker/bcs/Bcs.dll"), path);
            Assert.Equal("Bcs.Views.AccountView", typeName);
            Assert.Equal("ssid-7", context.ServerSSID);
            Assert.Equal(new DateTime(2024, 3, 4, 5, 6, 7), context.AppDateTime);
            Assert.Equal(LoginType.SSO, context.UserLoginType);
            Assert.Equal(ChangeAuthorityDiv.Search, context.SwitchUserAccs);
            Assert.Equal(new[] { "개인", "법인", "기타" }, codes.Select(c => c.CodeValueDescription));
            Assert.Equal(1, codes[0].ScreenOrder);
        }

        [Fact]
        public void UnknownViewKeyHasNoModule()
        {
            string typeName = "x";

            Assert.Null(main.GetLocalModulePath("NONE", out typeName));
            Assert.Null(typeName);
            Assert.False(main.IsViewExist("NONE"));
        }

        [Theory]
        [InlineData("A020", "A010", "2", false, new[] { "21" })]
        [InlineData("M100", null, null, true, new[] { "1", "2" })]
        public void ParentNarrowsCodesByHigherCodeAndUsableValues(string codeID, string higherCode, string higherValue, bool usableOnly, string[] expected)
        {
            Assert.Equal(expected, main.GetCode(codeID, higherCode, higherValue, usableOnly).Select(c => c.CodeValue));
        }

        [Fact]
        public void OpenedViewCarriesItsInputToTheParent()
        {
            WorkerInitializeContext opened = null;
            parent.ViewOpened += c => opened = c;
            Hashtable condition = new Hashtable { { "ACNO", "101-01" } };

            main.OpenView("BCS_0001", "계좌 조회", true, OpenParameter.To(new ArrayList { condition }));

            Assert.Equal("BCS_0001", opened.ViewContext.ViewKey);
            Assert.Equal("계좌 조회", opened.ViewContext.ViewTitle);
            Assert.Equal("홍길동", opened.ViewContext.UserSession.CUST_NM);
            Hashtable received = (Hashtable)((ArrayList)opened.Parameters.ToInput())[0];
            Assert.Equal("101-01", received["ACNO"]);
        }

        [Fact]
        public void ParentFaultComesBackToTheWorker()
        {
            var ex = Assert.Throws<InvalidOperationException>(() => main.OpenView("NONE", null, true, null));
            Assert.Contains("NONE", ex.Message);
        }
    }
}
