using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// The running WPF application, whose session values (IApplication) the service calls carry;
    /// null where none runs, and then CommunicationData holds them. Where WPF is not installed no
    /// application can run, and WPF is not touched.
    /// </summary>
    internal static class RunningApplication
    {
        private static readonly bool wpfInstalled =
            Type.GetType("System.Windows.Application, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null;

        public static IApplication Get()
        {
            return wpfInstalled ? Current() : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IApplication Current()
        {
            return Application.Current as IApplication;
        }
    }
}
