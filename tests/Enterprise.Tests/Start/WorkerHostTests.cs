using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using App.CommonCodes;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The worker host's (047) common codes, the part of its start that runs without WPF, against
    /// the parent-process stand-in in this process. MainApplication derives from the WPF
    /// Application and UiServiceLocator's lookup names it, so Main, the window and the locator
    /// are followed through the code, not run here.
    /// </summary>
    [Collection(StandInParent.Collection)]
    public class WorkerHostTests : IDisposable
    {
        private static readonly FieldInfo proxyInstance = typeof(MainProxy).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly CommonCodeProvider provider = new CommonCodeProvider();

        public WorkerHostTests(StandInParent standIn)
        {
            // MainProxy.Instance takes the parent's id from the running WPF application, which
            // cannot run here: it is set to the link of this process's id, where the stand-in answers.
            proxyInstance.SetValue(null, new MainProxy(Process.GetCurrentProcess().Id));
        }

        public void Dispose()
        {
            proxyInstance.SetValue(null, null);
        }

        [Fact]
        public void TheWorkersCommonCodesComeFromItsParent()
        {
            IList<CommonCodeT> codes = provider.GetCode("M100");

            Assert.Equal(new[] { "1", "2", "9" }, codes.Select(c => c.CodeValue));
            Assert.Equal(new[] { "개인", "법인", "기타" }, codes.Select(c => c.CodeValueDescription));
            Assert.All(codes, c => Assert.Equal("M100", c.CodeID));
            Assert.Equal(2, codes[1].ScreenOrder);
        }

        [Fact]
        public void EachOverloadHandsItsNarrowingToTheParent()
        {
            Assert.Equal(new[] { "1", "2" }, provider.GetCode("M100", true).Select(c => c.CodeValue));
            Assert.Equal(new[] { "21" }, provider.GetCode("A020", "A010", "2").Select(c => c.CodeValue));
        }
    }
}
