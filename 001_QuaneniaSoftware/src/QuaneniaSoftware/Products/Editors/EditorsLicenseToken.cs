using System.ComponentModel;

namespace QuaneniaSoftware.Products.Editors {
	/// <summary>
	/// Represents a licensing token for the QuaneniaSoftware Editors Library.
	/// </summary>
	[LicenseProvider(typeof(WpfStudioLicenseProvider<AssemblyInfo>))]
	public sealed class EditorsLicenseToken : QuaneniaLicenseToken {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EditorsLicenseToken"/> class.
		/// </summary>
		public EditorsLicenseToken() : this(null) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EditorsLicenseToken"/> class.
		/// </summary>
		/// <param name="owner">The owner object.</param>
		public EditorsLicenseToken(object owner) : base(owner) {
			QuaneniaLicenseProvider.EnsureLicenseProvider(this, typeof(WpfStudioLicenseProvider<AssemblyInfo>));
			License = LicenseManager.Validate(typeof(EditorsLicenseToken), this) as QuaneniaLicense;
		}
	}
}
