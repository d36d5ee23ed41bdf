using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.ServiceLocation;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Base of the screens (TaskView) and of the views a popup shows: the host hands a view shown
    /// as a dialog its DialogParameter in Argument (IViewManager.ShowPopUp).
    /// </summary>
    public class ViewBase : UserControl
    {
        /// <summary>
        /// The dialog parameter the view was opened with; null when it was not opened as a popup.
        /// </summary>
        public DialogParameter Argument { get; set; }

        /// <summary>
        /// The running application's service locator (IApplication.ServiceLocator).
        /// </summary>
        public IServiceLocator ServiceLocator
        {
            get { return (Application.Current as IApplication).ServiceLocator; }
        }

        /// <summary>
        /// Whether the element is shown by a designer rather than the running program.
        /// </summary>
        public static bool IsDesignMode(DependencyObject element)
        {
            return DesignerProperties.GetIsInDesignMode(element);
        }
    }

    /// <summary>
    /// Base of a view shown inside a popup that is not a screen of its own; it gets the popup's
    /// DialogParameter in Argument as ViewBase does.
    /// </summary>
    public class ViewBaseInner : UserControl
    {
        public DialogParameter Argument { get; set; }

        /// <summary>
        /// Whether the control is loaded by the Blend designer (its application and its signed
        /// entry assembly).
        /// </summary>
        public static bool IsRunningInBlend()
        {
            if (Application.Current != null &&
                Application.Current.ToString() == "Microsoft.Expression.Blend.BlendApplication")
            {
                Assembly assembly = Assembly.GetEntryAssembly();
                if (assembly != null)
                {
                    AssemblyName assemblyInfo = new AssemblyName(assembly.FullName);
                    if (assemblyInfo.Name == "Blend" &&
                        assemblyInfo.FullName.EndsWith("Culture=neutral, PublicKeyToken=31bf3856ad364e35"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
