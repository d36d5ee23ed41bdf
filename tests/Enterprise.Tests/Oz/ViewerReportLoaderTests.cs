extern alias OzEngine;

using System.Reflection;
using System.Runtime.Serialization;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The report loader's launch mode named in the log before anything is read.
    /// </summary>
    public class ViewerReportLoaderTests
    {
        // Mode 13 opens a multi-page file.
        [Fact]
        public void AMultiPageFileLaunchIsNamedBeforeLoading()
        {
            OzEngine::oz.viewer.res.CResourceLoader.GetResource("en");
            var type = typeof(OzEngine::oz.viewer.report.OZCViewerReportLoader);
            object loader = FormatterServices.GetUninitializedObject(type);
            type.GetField("m_launchMode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(loader, 13);
            type.GetMethod("InformLaunchMode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(loader, null);
        }
    }
}
