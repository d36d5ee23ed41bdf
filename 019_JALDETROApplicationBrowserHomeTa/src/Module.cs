/*
 * Gives the framework this module's metadata by returning the ViewModelMapper string from the
 * project resources, which the base module reads through ModuleMetadata.
 */
using JALDETRO.UIFramework;
using Microsoft.Practices.ServiceLocation;
using JALDETRO.UIFramework.UI;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.Properties;
using System.Windows.Markup;
using System.Xaml;
using System.Reflection;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    public class Module : ModuleBase
    {
        public override string ModuleMetadata
        {
            get
            {
                return Resources.ViewModelMapper;
            }
        }
    }
}
