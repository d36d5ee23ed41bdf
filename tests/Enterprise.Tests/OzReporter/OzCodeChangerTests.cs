using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using OzReporter;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// JALDETROOzCodeChanger turns the code values of a list's fields into their names for a
    /// report, on a copy of the list. SetChangeField takes each code list from the WPF
    /// application's service locator, which does not load under Mono; the changer is handed its
    /// code lists here as SetChangeField keeps them (field name, code value to name).
    /// </summary>
    public class OzCodeChangerTests
    {
        public class TradeVO
        {
            public string SetlStcd { get; set; }
            public string BizTpcd { get; set; }
        }

        private static void AddCodeList(JALDETROOzCodeChanger<TradeVO> changer, string field, Hashtable codes)
        {
            var codeList = (List<CodeInfo>)typeof(JALDETROOzCodeChanger<TradeVO>)
                .GetField("CodeList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(changer);
            codeList.Add(new CodeInfo { FieldName = field, CodeList = codes });
        }

        [Fact]
        public void CodesOfTwoFieldsBecomeNamesAndAnUnknownCodeStays()
        {
            var trades = new[]
            {
                new TradeVO { SetlStcd = "10", BizTpcd = "01" },
                new TradeVO { SetlStcd = "99", BizTpcd = "02" },
            };
            var changer = new JALDETROOzCodeChanger<TradeVO>(trades);
            AddCodeList(changer, "SetlStcd", new Hashtable { { "10", "결제완료" }, { "50", "불이행" } });
            AddCodeList(changer, "BizTpcd", new Hashtable { { "01", "개시결제" }, { "02", "개시결제취소" } });

            TradeVO[] changed = changer.GetCodeChangedList();

            Assert.Equal(new[] { "결제완료", "99" }, new[] { changed[0].SetlStcd, changed[1].SetlStcd });
            Assert.Equal(new[] { "개시결제", "개시결제취소" }, new[] { changed[0].BizTpcd, changed[1].BizTpcd });
            Assert.Equal("10", trades[0].SetlStcd);
        }
    }
}
