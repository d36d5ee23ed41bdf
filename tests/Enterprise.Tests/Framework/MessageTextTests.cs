using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework.Multilingual.Properties;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The message texts (042's Resources) that the built parts format or show.
    /// </summary>
    public class MessageTextTests
    {
        [Fact]
        public void EachTextTheCallersFormatHoldsWhatTheyPass()
        {
            // Each key with the fewest arguments its callers format it with (0: shown or formatted
            // alone); DWSR0005 is BERValidationUtil's required-field message, with the field's name.
            var keys = new Dictionary<string, int>
            {
                { "BCAP0013", 1 }, { "BCAP0016", 1 }, { "BZSP0042", 1 }, { "BZSP0178", 0 }, { "BZSP0184", 2 },
                { "BZSP0187", 0 }, { "BZSP0188", 1 }, { "BZSP0196", 2 }, { "BZSP0199", 1 }, { "BZSP0200", 1 },
                { "COMM9004", 0 }, { "DEPO0014", 1 }, { "DEPO0035", 1 }, { "DPKP0013", 1 }, { "Deployment_ErrorInDocument", 0 },
                { "DWSR0005", 1 }, { "FUTR0005", 0 }, { "FUTR0030", 1 }, { "FUTR0032", 1 }, { "FUTR0037", 0 }, { "FUTR0066", 1 },
                { "IODA0005", 1 }, { "SAED0009", 1 }, { "SAED0029", 1 }, { "SCAG0100", 0 }, { "SCAG0103", 1 },
                { "SCAG0105", 1 }, { "SCAG0107", 1 }, { "SCAG0262", 1 }, { "SCRG0266", 1 }, { "SCRG0327", 0 },
                { "SPER4032", 0 }, { "XBCB0006", 1 }, { "XBCB0011", 0 }, { "XBIM0027", 1 },
            };

            foreach (var key in keys)
            {
                string text = Resources.ResourceManager.GetString(key.Key);
                Assert.True(text != null, key.Key);
                object[] arguments = Enumerable.Range(0, key.Value).Select(i => (object)("arg" + i)).ToArray();
                string message = string.Format(text, arguments);
                Assert.All(arguments, a => Assert.Contains((string)a, message));
            }
        }
    }
}
