/*
 * Checks the bank-business library against a BizServiceServer. IsOperSvr turns the server's reply
 * into a flag and lets a SOAP fault through. The certificate and customer look-ups run through
 * clients from EndpointFactory, with or without an ImmediateWaitBox whose Shown count reveals
 * whether the box was used. The last two tests need no server and cover CopyValueObject and
 * CompValueObject on the small Source and Target classes.
 */
using System;
using JALDETRO.SAFE.BELNELOR.TLIB;
using JALDETRO.SAFE.BELNELOR.TLIB.COMN.FirmbankingWS;
using JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS;
using JALDETRO.UIFramework.Communication;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The bank-business library: its server check (MSGM.TelgWrotAndInsideSenrcvWS), the certificate
    /// look-up of its authority check and the customer look-up through the wait box
    /// (COMN.FirmbankingWS, FEES.IncfeeRcvpWS), against a SOAP server on 127.0.0.1; and its value
    /// copy rules.
    /// </summary>
    [Collection("Framework settings")]
    public class BelnelorServiceTests
    {
        /// <summary>
        /// Each constant is the response namespace of one service group, which BizServiceServer
        /// puts on the reply element.
        /// </summary>
        private const string TelgWsns = "http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/";
        private const string FirmWsns = "http://ws.firmBanking.comn.belnelor.safe.jaldetro/";
        private const string FeesWsns = "http://ws.incfeeRcvp.fees.belnelor.safe.jaldetro/";

        [Fact]
        public void TheApprovalServerIsToldByItsDevReply()
        {
            // A reply of DEV makes IsOperSvr false; the next test shows that any other text makes
            // it true.
            using (var server = new BizServiceServer(TelgWsns, "retrieveIsOperSvr", "<String>DEV</String>"))
            {
                bool oper = BELNELORCmnUtil.IsOperSvr();

                var request = server.Next();
                Assert.Equal("/webservices/MSGM.TelgWrotAndInsideSenrcvWS", request.Path);
                Assert.Contains("retrieveIsOperSvr", request.Body);
                Assert.False(oper);
            }
        }

        [Fact]
        public void AnyOtherReplyMeansTheOperationServer()
        {
            using (new BizServiceServer(TelgWsns, "retrieveIsOperSvr", "<String>OPER</String>"))
            {
                Assert.True(BELNELORCmnUtil.IsOperSvr());
            }
        }

        [Fact]
        public void AFaultOfTheServerCheckReachesTheCaller()
        {
            // This body function replaces the reply element, so the envelope carries a fault
            // instead.
            using (new BizServiceServer(r => "<S:Fault xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><faultcode>S:Server</faultcode><faultstring>down</faultstring></S:Fault>"))
            {
                // ThrowsAny also accepts types derived from FaultException, so either a generic or
                // a typed fault satisfies it.
                Assert.ThrowsAny<System.ServiceModel.FaultException>(() => BELNELORCmnUtil.IsOperSvr());
            }
        }

        // checkAuth (BELNELORCmnBizUtil) takes a TaskView and shows a JaldetroMessageBox, WPF types
        // that do not load here: its certificate look-up is followed through its client.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheStoredCertificateOidComesBackThroughTheRefArgument(bool withBox)
        {
            using (var server = new BizServiceServer(FirmWsns, "retrieveCertiInfo", "<String>1.2.410.200004.5.2.1.2</String>"))
            {
                // Created by key alone, the extended client has no wait box until one is assigned.
                var client = EndpointFactory.GetProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS");
                var box = new ImmediateWaitBox();
                if (withBox) client.WaitMessageBox = box;
                string forUse = "1234";

                // The value is passed by ref: it is sent as the request's String element and then
                // overwritten with the String the server returns.
                client.retrieveCertiInfo(ref forUse);

                var request = server.Next();
                Assert.Equal("/webservices/COMN.FirmbankingWS", request.Path);
                Assert.Contains("<String xmlns=\"\">1234</String>", request.Body);
                Assert.Equal("1.2.410.200004.5.2.1.2", forUse);
                // The box is shown once when assigned and not at all otherwise, and the call gives
                // the same result either way.
                Assert.Equal(withBox ? 1 : 0, box.Shown);
                ((IDisposable)client).Dispose();
            }
        }

        [Fact]
        public void CustomersAreLookedUpInTheWaitBox()
        {
            using (var server = new BizServiceServer(FeesWsns, "retrieveCustInfoList",
                "<CustInfoVO></CustInfoVO><CustInfoVO></CustInfoVO>"))
            {
                var box = new ImmediateWaitBox();
                // GetExtendedProxy takes the wait box at creation, so the call below runs through
                // it.
                var client = EndpointFactory.GetExtendedProxy<FEESIncfeeRcvpWSPortTypeClient_Extended>("FEES.IncfeeRcvpWS", null, new BehaviorParameterT(), box);

                CustInfoVO[] found = client.retrieveCustInfoList(new CustInfoSchCondiVO { custno = 1234560001L, schType = "1" });

                var request = server.Next();
                Assert.Equal("/webservices/FEES.IncfeeRcvpWS", request.Path);
                Assert.Contains("<custno>1234560001</custno>", request.Body);
                Assert.Equal(1, box.Shown);
                Assert.Equal(2, found.Length);
                ((IDisposable)client).Dispose();
            }
        }

        /// <summary>
        /// Source has Amount as long plus an extra Only property, while Target has Amount as int,
        /// so Name is the only property matching in both name and type.
        /// </summary>
        public class Source
        {
            public string Name { get; set; }
            public long Amount { get; set; }
            public string Only { get; set; }
        }

        public class Target
        {
            public string Name { get; set; }
            public int Amount { get; set; }
        }

        [Fact]
        public void OnlyPropertiesOfTheSameNameAndTypeAreCopied()
        {
            var target = new Target { Name = "old", Amount = 7 };

            // Target is passed by ref. Its Name is overwritten, Amount keeps 7 because long and
            // int differ, and Only has no counterpart.
            BELNELORCmnUtil.CopyValueObject(new Source { Name = "new", Amount = 9, Only = "x" }, ref target);

            Assert.Equal("new", target.Name);
            Assert.Equal(7, target.Amount);
        }

        [Fact]
        public void ValueObjectsCompareEqualOnlyWhenEveryValueMatches()
        {
            var one = new Target { Name = "a", Amount = 1 };

            // Equal only when every value matches. A different Amount fails, a Source with the
            // same Name and Amount fails against a Target, and two null Names with equal Amounts
            // count as equal.
            Assert.True(BELNELORCmnUtil.CompValueObject(one, new Target { Name = "a", Amount = 1 }));
            Assert.False(BELNELORCmnUtil.CompValueObject(one, new Target { Name = "a", Amount = 2 }));
            Assert.False(BELNELORCmnUtil.CompValueObject(new Source { Name = "a", Amount = 1 }, one));
            Assert.True(BELNELORCmnUtil.CompValueObject(new Target { Amount = 1 }, new Target { Amount = 1 }));
        }
    }
}
