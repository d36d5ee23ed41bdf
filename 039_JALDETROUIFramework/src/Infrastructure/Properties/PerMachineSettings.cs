using System;
using System.IO;
using JALDETRO.UIFramework.FxExtension;

namespace JALDETRO.UIFramework.Infrastructure.Properties
{
    /// <summary>
    /// The settings of this machine (MachineSettingsT), shared by every user: read once from
    /// MachineSettingsT.xml in the machine-wide application data folder, or the defaults of a
    /// new MachineSettingsT when the file is not there.
    /// </summary>
    public static class PerMachineSettings
    {
        private static IMachineSettingsT defaultInstance;

        public static IMachineSettingsT Default
        {
            get
            {
                if (defaultInstance == null)
                {
                    string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                        "JALDETRO", "MachineSettingsT.xml");
                    defaultInstance = File.Exists(path)
                        ? SerializationExtension.FileToObject<MachineSettingsT>(path)
                        : new MachineSettingsT();
                }
                return defaultInstance;
            }
        }
    }
}
