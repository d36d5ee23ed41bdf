// Stand-in for the licensing pieces of the vendor's shared WPF framework (QuaneniaSoftware.Shared.Wpf30), as the
// editors in 001 call them. This provider holds no key and refuses every request, so LicenseManager.Validate
// fails for every licence token, as it does without a valid licence.
using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products
{
    /// <summary>The licence kinds an assembly of the vendor can be built as.</summary>
    public enum AssemblyLicenseType
    {
        /// <summary>An evaluation build.</summary>
        Evaluation,
        /// <summary>A build licensed to a developer.</summary>
        Developer,
        /// <summary>A build licensed to a developer, deployed over the web.</summary>
        DeveloperWeb
    }

    /// <summary>The platforms an assembly of the vendor targets.</summary>
    public enum AssemblyPlatform
    {
        /// <summary>WPF on .NET 3.0 and later.</summary>
        Wpf30
    }

    /// <summary>Assembly and licensing information of one product assembly.</summary>
    public abstract class AssemblyInfo
    {
        /// <summary>Gets the licence type of the assembly.</summary>
        public abstract AssemblyLicenseType LicenseType { get; }

        /// <summary>Gets the platform of the assembly.</summary>
        public abstract AssemblyPlatform Platform { get; }

        /// <summary>Gets the product's licensing code.</summary>
        public abstract string ProductCode { get; }

        /// <summary>Gets the product's identifier.</summary>
        public abstract int ProductId { get; }
    }

    /// <summary>A licence granted by the vendor's licence provider.</summary>
    public class QuaneniaLicense : License
    {
        private readonly string licenseKey;

        /// <summary>Initializes a new instance of the <see cref="QuaneniaLicense"/> class.</summary>
        /// <param name="licenseKey">The licence key.</param>
        public QuaneniaLicense(string licenseKey)
        {
            this.licenseKey = licenseKey;
        }

        /// <summary>Gets the licence key.</summary>
        public override string LicenseKey
        {
            get { return this.licenseKey; }
        }

        /// <summary>Releases the licence.</summary>
        public override void Dispose()
        {
        }
    }

    /// <summary>A token that a licensed control holds while it is loaded; a product token validates its licence when it is made.</summary>
    public abstract class QuaneniaLicenseToken : IDisposable
    {
        /// <summary>Initializes a new instance of the <see cref="QuaneniaLicenseToken"/> class.</summary>
        /// <param name="owner">The object that holds the token.</param>
        protected QuaneniaLicenseToken(object owner)
        {
            this.Owner = owner;
        }

        /// <summary>Gets the object that holds the token.</summary>
        public object Owner { get; private set; }

        /// <summary>Gets or sets the licence the token validated.</summary>
        public QuaneniaLicense License { get; protected set; }

        /// <summary>Releases the licence of the token.</summary>
        public void Dispose()
        {
            if (this.License != null)
            {
                this.License.Dispose();
                this.License = null;
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>Shows the product's about window. The stand-in has no such window and shows nothing.</summary>
        public void ShowAboutWindow()
        {
        }
    }

    /// <summary>Helpers around the vendor's licence providers.</summary>
    public static class QuaneniaLicenseProvider
    {
        /// <summary>Ensures that the specified provider type can serve the specified token.</summary>
        /// <param name="token">The licence token.</param>
        /// <param name="providerType">The type of the licence provider.</param>
        public static void EnsureLicenseProvider(object token, Type providerType)
        {
            if (token == null) throw new ArgumentNullException("token");
            if (providerType == null) throw new ArgumentNullException("providerType");
            if (!typeof(LicenseProvider).IsAssignableFrom(providerType))
                throw new ArgumentException("The type is no licence provider.", "providerType");
        }
    }

    /// <summary>
    /// The licence provider of the vendor's WPF products. The stand-in holds no key: it refuses every request.
    /// </summary>
    /// <typeparam name="TAssemblyInfo">The <see cref="AssemblyInfo"/> of the product.</typeparam>
    public class WpfStudioLicenseProvider<TAssemblyInfo> : LicenseProvider where TAssemblyInfo : AssemblyInfo
    {
        /// <summary>Refuses the licence: no key is installed.</summary>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance);
            return null;
        }
    }
}
