/*
 * Holds one location reading's street address for report scripts: the constructor keeps the
 * template, setProperty copies the eight address parts from the reading, and the read-only
 * properties hand them back.
 */
using OZTemplate = OZReportTemplate;

namespace oz.application.script.scriptobj
{
	/// <summary>
	/// Read-only view of the street address of one location reading for report scripts; values
	/// arrive only through setProperty.
	/// </summary>
	class ZSOAddressObject : oz.client.shape.cmd.OZCmd
	{
		/// <summary>
		/// Each part reads as an empty string until setProperty runs.
		/// </summary>
		private string _fullAddress = "";
		private string _country = "";
		private string _countryCode = "";
		private string _adminArea = "";
		private string _locality = "";
		private string _sublocality = "";
		private string _street = "";
		private string _streetNumber = "";

		OZTemplate m_template;

		public ZSOAddressObject(object pTemplate)
		{
			m_template = (OZTemplate)pTemplate;
		}

		/// <summary>
		/// Overwrites every part on each call, so the object always shows the latest reading; a
		/// null part in the reading stays null rather than going back to empty.
		/// </summary>
		public void setProperty(oz.viewer.report.LocationInfoObj pInfo)
		{
			_fullAddress = pInfo.address.fullAddress;
			_country = pInfo.address.country;
			_countryCode = pInfo.address.countryCode;
			_adminArea = pInfo.address.adminArea;
			_locality = pInfo.address.locality;
			_sublocality = pInfo.address.sublocality;
			_street = pInfo.address.street;
			_streetNumber = pInfo.address.streetNumber;
		}

		public string fullAddress { get { return _fullAddress; } }

		public string country { get { return _country; } }

		public string countryCode { get { return _countryCode; } }

		public string adminArea { get { return _adminArea; } }

		public string locality { get { return _locality; } }

		public string sublocality { get { return _sublocality; } }

		public string street { get { return _street; } }

		public string streetNumber { get { return _streetNumber; } }
	}
}
