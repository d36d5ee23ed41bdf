using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Editors;
using Xunit;

namespace Enterprise.Tests
{
    // The text boxes, part edit boxes and the month calendar of 001 make an EditorsLicenseToken when they load; the
    // token validates its licence through the vendor's licence provider, whose stand-in holds no key.
    public class EditorsLicenseTests
    {
        [Fact]
        public void TheLicenceTokenOfALoadedEditorIsRefused()
        {
            Assert.Throws<LicenseException>(() => new EditorsLicenseToken(new object()));
        }

        [Fact]
        public void NoLicenceIsValidForTheEditors()
        {
            Assert.False(LicenseManager.IsValid(typeof(EditorsLicenseToken)));
        }
    }
}
