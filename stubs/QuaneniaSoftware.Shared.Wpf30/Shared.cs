// Stand-in for small pieces of the vendor's shared WPF framework (QuaneniaSoftware.Shared.Wpf30): the module
// settings, the string table of the shared library and the licensing string accessor the editors in 001 call.
using System.Globalization;
using System.Resources;

namespace QuaneniaSoftware.Properties.Shared
{
    /// <summary>Settings of the shared module.</summary>
    public sealed class SharedModule
    {
        private static readonly SharedModule instance = new SharedModule();

        private SharedModule() { }

        /// <summary>Gets the module.</summary>
        public static SharedModule Instance
        {
            get { return instance; }
        }

        /// <summary>Gets the prefix put before the names of the routed events the products register; none here.</summary>
        public string NamePrefix
        {
            get { return string.Empty; }
        }
    }
}

namespace QuaneniaSoftware.ComponentModel
{
    /// <summary>
    /// Accessor of the licensing component's hidden string table. The table is not part of the stand-in and nothing is
    /// decoded: a request answers an opaque name made from its number, distinct for each number.
    /// </summary>
    public static class QuaneniaLicensing
    {
        /// <summary>Returns the opaque name of the string with the specified number.</summary>
        public static string Base_Internal2(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}

namespace QuaneniaSoftware
{
    /// <summary>The string table of the shared library, looked up by key.</summary>
    public sealed class QuaneniaLangSys
    {
        private static readonly QuaneniaLangSys instance = new QuaneniaLangSys();
        private readonly ResourceManager resourceManager = new ResourceManager("QuaneniaSoftware.QuaneniaLangSys", typeof(QuaneniaLangSys).Assembly);

        private QuaneniaLangSys() { }

        /// <summary>Gets the string table.</summary>
        public static QuaneniaLangSys Instance
        {
            get { return instance; }
        }

        /// <summary>Gets the string with the specified key in the current UI culture, or the key itself when there is none.</summary>
        public string this[string key]
        {
            get { return this.resourceManager.GetString(key, CultureInfo.CurrentUICulture) ?? key; }
        }
    }
}
