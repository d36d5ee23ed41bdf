extern alias OzEngine;

using System.Reflection;
using System.Runtime.Serialization;
using OzEngine::oz.application.script.scriptobj;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The drawing context a report script draws with: restore brings back the style saved last.
    /// </summary>
    public class ScriptDrawingContextTests
    {
        [Fact]
        public void RestoreBringsBackTheStyleInForceAtSave()
        {
            var context = new ZSODrawingContext(null);
            // Drawing is enabled as start enables it; the surface itself is not drawn on here.
            typeof(ZSODrawingContext).GetField("m_pDC", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(context, FormatterServices.GetUninitializedObject(typeof(OzEngine::PdfSurface)));
            context.fillStyle = "#FF0000";
            context.lineWidth = 2;

            context.save();
            context.fillStyle = "#00FF00";
            context.lineWidth = 5;
            context.restore();

            Assert.Equal("#FF0000", context.fillStyle);
            Assert.Equal(2, context.lineWidth);
        }
    }
}
