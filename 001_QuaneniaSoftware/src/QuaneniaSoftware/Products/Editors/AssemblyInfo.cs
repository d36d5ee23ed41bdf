namespace QuaneniaSoftware.Products.Editors {
    /// <summary>
    /// Provides quick access to assembly and licensing information.
    /// </summary>
    public sealed class AssemblyInfo : global::QuaneniaSoftware.Products.AssemblyInfo {

        // Private fields
        private static AssemblyInfo _instance;

        /// <summary>
        /// Prevents a default instance of the <see cref="AssemblyInfo"/> class from being created.
        /// </summary>
        private AssemblyInfo() {}

        /// <summary>
        /// Gets the singleton instance of the <see cref="AssemblyInfo"/> class.
        /// </summary>
        /// <value>The singleton instance of the <see cref="AssemblyInfo"/> class.</value>
        public static AssemblyInfo Instance {
            get {
                return _instance ?? (_instance = new AssemblyInfo());
            }
        }

        /// <summary>Gets the license type of the assembly.</summary>
        public override AssemblyLicenseType LicenseType {
            get { return AssemblyLicenseType.DeveloperWeb; }
        }

        /// <summary>Gets the platform type of the assembly.</summary>
        public override AssemblyPlatform Platform {
            get { return AssemblyPlatform.Wpf30; }
        }

        /// <summary>Gets the product's licensing code.</summary>
        public sealed override string ProductCode {
            get { return ""; }
        }

        /// <summary>Gets the product's identifier.</summary>
        public sealed override int ProductId {
            get { return 256; }
        }

    }
}
