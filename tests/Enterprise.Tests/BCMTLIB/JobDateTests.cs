using System;
using System.Globalization;
using JALDETRO.SAFE.BDE.TLIB.BizUtility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The framework's job date as the business libraries send it: the security check asks the
    /// depository service (COMN.DepoScrCmmWS, on 127.0.0.1) with today's date as its reference day.
    /// </summary>
    [Collection("Framework settings")]
    public class JobDateTests
    {
        [Fact]
        public void TheSecurityCheckIsAskedForTodaysJobDate()
        {
            using (var server = new BizServiceServer("http://ws.cmm.comn.bde.safe.jaldetro/", "requestSecnVerf", ""))
            {
                string before = DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                BizVerfOrRemqUtil.SecnVerf("1", "KR7005930003", "1");
                string after = DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

                var request = server.Next();
                Assert.Equal("/webservices/COMN.DepoScrCmmWS", request.Path);
                Assert.Contains("<secnIsinCd>KR7005930003</secnIsinCd>", request.Body);
                Assert.True(request.Body.Contains("<schStddt>" + before + "</schStddt>") || request.Body.Contains("<schStddt>" + after + "</schStddt>"));
            }
        }
    }
}
