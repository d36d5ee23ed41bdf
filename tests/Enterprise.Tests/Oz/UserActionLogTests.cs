extern alias OzEngine;

using System.Globalization;
using System.Threading;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The JSON text of a user action that the viewer hands to its host (OZCJson): each attribute
    /// as a name and value pair, whatever the culture of the thread that writes it.
    /// </summary>
    public class UserActionLogTests
    {
        [Fact]
        public void AFractionKeepsItsDecimalPointUnderACommaCulture()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var log = new OzEngine::oz.viewer.util.OZCJson();
                log.setAttribute("scale", 1.5);

                Assert.Equal("{  \"scale\": 1.5 }", log.GetString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
