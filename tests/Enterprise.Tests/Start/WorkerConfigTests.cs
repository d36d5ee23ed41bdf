using System;
using System.Configuration;
using System.IO;
using System.Linq;
using JALDETRO.UIFramework.DataModel.Properties;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The worker host's configuration (047's App.config, built as JALDETRO.WorkerHost.exe.config),
    /// opened as the framework opens an executable's configuration. Settings reads it only in the
    /// worker's own process (under Mono, the entry executable's file), which cannot start here, so
    /// the test reads the sections that Settings and ServiceUri take their values from.
    /// </summary>
    public class WorkerConfigTests
    {
        [Fact]
        public void TheWorkersConfigHoldsTheServerSettingsTheFrameworkReads()
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JALDETRO.WorkerHost.exe.config") };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

            var section = (ClientSettingsSection)config.GetSectionGroup("applicationSettings").Sections[typeof(Settings).FullName];
            string[] names = section.Settings.Cast<SettingElement>().Select(s => s.Name).ToArray();

            // EndpointFactory and the home tab build each service's address from these two.
            Assert.Contains("WEB_SERVICE_IP_ADDRESS", names);
            Assert.Contains("WEB_SERVICE_URL", names);
            Assert.All(names, n => Assert.NotNull(typeof(Settings).GetProperty(n)));
            Assert.False(string.IsNullOrEmpty(config.AppSettings.Settings["SplunkServiceUri"]?.Value));
        }
    }
}
