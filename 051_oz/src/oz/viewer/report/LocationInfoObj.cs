/*
 * Holds one position reading and one postal address, with a flag for a missing address. Both
 * constructors first call init, which zeroes the numeric location fields and empties the address
 * strings. The copy constructor then copies each field one at a time into this object's own
 * LocationInfo and AddressInfo, so the copy shares neither instance with its source.
 */
namespace oz.viewer.report {

	internal class LocationInfoObj {
		public LocationInfo location = new LocationInfo();
		public AddressInfo address = new AddressInfo();
		public bool isAddressNull = false;
		public LocationInfoObj () {
			init();
		}
		/// <summary>
		/// pObj must be non-null; later changes to pObj's location or address do not reach this
		/// copy.
		/// </summary>
		public LocationInfoObj (LocationInfoObj pObj){
			init();
			isAddressNull = pObj.isAddressNull;

			location.accuracy = pObj.location.accuracy;
			location.altitude = pObj.location.altitude;
			location.heading = pObj.location.heading;
			location.latitude = pObj.location.latitude;
			location.longitude = pObj.location.longitude;
			location.speed = pObj.location.speed;
			location.timestamp = pObj.location.timestamp;


			address.adminArea = pObj.address.adminArea;
			address.country = pObj.address.country;
			address.countryCode = pObj.address.countryCode;
			address.fullAddress = pObj.address.fullAddress;
			address.locality = pObj.address.locality;
			address.sublocality = pObj.address.sublocality;
			address.street = pObj.address.street;
			address.streetNumber = pObj.address.streetNumber;


		}
		/// <summary>
		/// Resets values in place without replacing the location and address objects, so references
		/// to them held elsewhere see the reset.
		/// </summary>
		public void init () {
			isAddressNull = false;
			location.accuracy = 0;
			location.altitude = 0;
			location.heading = 0;
			location.latitude = 0;
			location.longitude = 0;
			location.speed = 0;
			location.timestamp = 0;
			address.adminArea = "";
			address.country = "";
			address.countryCode = "";
			address.fullAddress = "";
			address.locality = "";
			address.sublocality = "";
			address.street = "";
			address.streetNumber = "";
		}
	}

	internal class AddressInfo {
		public string fullAddress = "";
		public string country = "";
		public string countryCode = "";
		public string adminArea = "";
		public string locality = "";
		public string sublocality = "";
		public string street = "";
		public string streetNumber = "";
	}
}
