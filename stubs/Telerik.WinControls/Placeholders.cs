// The parts import these namespaces of the control suite (FileDownloadMonitor in 052, HomeTabMain in 054) but use
// none of their types; each namespace exists here only so those using directives compile.
namespace Telerik.WinControls.Data
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Telerik.WinControls.Enumerations
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Telerik.WinControls.Localization
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Telerik.WinControls.UI.Export
{
    internal static class NamespacePlaceholder
    {
    }
}
