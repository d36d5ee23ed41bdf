using System;
using System.IO;
using System.Text;
using JALDETRO.UIFramework.Multiprocess;
using ParentProcess;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The parent-process stand-in in this process: its FileMainService over a few example screens,
    /// codes and a session, answering on the link (WorkerProxy) named for this process's id, as the
    /// worker host's link is named for its parent's. One link serves the whole collection: a link
    /// made and dropped per test could leave a wait behind that answers the next test's call.
    /// </summary>
    [CollectionDefinition(StandInParent.Collection)]
    public sealed class StandInParentCollection : ICollectionFixture<StandInParent>
    {
    }

    public sealed class StandInParent : IDisposable
    {
        public const string Collection = "Parent link";

        private readonly string input = Path.Combine(Path.GetTempPath(), "session-link-" + Guid.NewGuid().ToString("N"));
        private readonly WorkerProxy link;

        public StandInParent()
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
                "<View><UserSession><CUST_NM>홍길동</CUST_NM><USER_TPCD>1</USER_TPCD><DEPTNO>1100</DEPTNO></UserSession></View>" +
                "<Accounts><Grant Service=\"S100\" Role=\"R10\"><AccountInfo><Acopno>101</Acopno><Acopseq>01</Acopseq></AccountInfo></Grant>" +
                "<Grant Service=\"S100\" Role=\"R20\"><AccountInfo><Acopno>102</Acopno><Acopseq>01</Acopseq></AccountInfo></Grant></Accounts>" +
                "</ParentSession>", Encoding.UTF8);
            Service = new FileMainService(input, "/opt/worker");
            link = new WorkerProxy(Service);
        }

        public FileMainService Service { get; private set; }

        public void Dispose()
        {
            link.Dispose();
            Directory.Delete(input, true);
        }
    }
}
