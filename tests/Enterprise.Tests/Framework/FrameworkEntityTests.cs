/*
 * Round-trips framework data objects through their XML string form with the ObjectToString and
 * StringToObject extensions. It then checks a user's credentials, copy and Clear, and sets a
 * session field by its Field key. Last, it checks how CommunicationTimeMap totals its recorded
 * calls and empties its list when IsStart is set.
 */
using System;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.FxExtension;
using Xunit;

namespace Enterprise.Tests
{
    public class FrameworkEntityTests
    {
        [Fact]
        public void MachineSettingsTravelThroughTheirXmlForm()
        {
            var settings = new MachineSettingsT();
            settings.OnDemandLibPath = "OnDemand";
            settings.MaxWorkerCount = 7;
            settings.AppThemeType = ThemeKindT.Brown;
            settings.LastLoginType = "WithIDPassword";

            string xml = settings.ObjectToString();
            var back = xml.StringToObject<MachineSettingsT>();

            // The serialized text must name the settings schema's namespace, not just carry the
            // values.
            Assert.Contains("http://schema.jaldetro.example/ProfileSettings.xsd", xml);
            Assert.Equal("OnDemand", back.OnDemandLibPath);
            Assert.Equal(7, back.MaxWorkerCount);
            Assert.Equal("WithIDPassword", back.LastLoginType);
            // CompanyName is never set here, so this checks that whatever default the constructor
            // gives also survives the round trip.
            Assert.Equal(settings.CompanyName, back.CompanyName);
        }

        [Fact]
        public void DeploymentStartupInfoKeepsItsDeployVersionThroughItsXmlForm()
        {
            var info = new DeploymentStartupInfoT { DeployVersion = new Version(1, 2, 3, 4), ExeFileName = "App.exe" };

            var back = info.ObjectToString().StringToObject<DeploymentStartupInfoT>();

            Assert.Equal(new Version(1, 2, 3, 4), back.DeployVersion);
            Assert.Equal("App.exe", back.ExeFileName);
        }

        [Fact]
        public void AUserKeepsTheCredentialsItIsMadeWithAndEqualsItsCopy()
        {
            // Of the eleven constructor arguments only the ID, the password, the login type and
            // the flag are given; the rest are null.
            var user = new UserT(null, null, null, "kim", "pw1", null, LoginType.WithIDPassword, true, null, null, null);
            var copy = new UserT();
            // ShallowCopy fills the new, empty UserT from user, after which Equals must report the
            // two as equal.
            user.ShallowCopy(copy);

            Assert.Equal("kim", user.UserID);
            // GetValue with UserT.Field.Password reads back the same value the constructor stored.
            Assert.Equal("pw1", user.GetValue(UserT.Field.Password));
            Assert.True(user.Equals(copy));
            user.Clear();
            // After Clear the password is an empty string, not null.
            Assert.Equal("", user.Password);
        }

        [Fact]
        public void ASessionSetsAndGetsItsAuthorityByFieldName()
        {
            var session = new UserSessionT();
            session.SetValue(UserSessionT.Field.UserAuthority, LoginType.SSO);

            Assert.Equal(LoginType.SSO, session.GetValue(UserSessionT.Field.UserAuthority));
        }

        [Fact]
        public void TimeMapSumsTheCallsAndMarksTheFailedOnes()
        {
            var map = new CommunicationTimeMap();
            // Setting IsStart first matters, because the last test shows that setting it empties
            // HttpResponseList.
            map.IsStart = true;
            var start = new DateTime(2024, 1, 1, 9, 0, 0);
            map.HttpResponseList.Add(new HttpResponseTime { WSName = "COMN.CodeSchWS", ActionStart = start, ActionEnd = start.AddMilliseconds(120) });
            map.HttpResponseList.Add(new HttpResponseTime { WSName = "FLED.CdSrchWS", ActionStart = start, ActionEnd = start.AddMilliseconds(80), IsError = true });

            string[] result = map.GetActionMap();

            // The first entry is the summed duration in milliseconds: 120 + 80 = 200, so the
            // failed call's time still counts toward the total.
            Assert.Equal("200", result[0]);
            Assert.Contains("COMN.CodeSchWS : 120ms", result[1]);
            // A call flagged IsError is listed as Error instead of its duration.
            Assert.Contains("FLED.CdSrchWS : Error", result[1]);
        }

        [Fact]
        public void TimeMapStartsEmptyAgainAndReportsZeroWithoutCalls()
        {
            var map = new CommunicationTimeMap();
            map.HttpResponseList.Add(new HttpResponseTime { WSName = "X", ActionStart = DateTime.Now, ActionEnd = DateTime.Now.AddSeconds(1) });

            // Setting IsStart discards the call added above, so the list is empty and the total
            // falls back to 0.
            map.IsStart = true;

            Assert.Empty(map.HttpResponseList);
            Assert.Equal("0", map.GetActionMap()[0]);
        }
    }
}
