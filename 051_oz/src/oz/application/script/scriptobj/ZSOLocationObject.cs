/*
 * Exposes one device location to scripts as float properties that scripts can read but not change,
 * with the values copied in from a location info object by setProperty.
 */
using oz.cframework.cp.client;
using oz.client.util;
using common.io;
using common;
using OZTemplate = OZReportTemplate;

namespace oz.application.script.scriptobj
{
	class ZSOLocationObject : oz.client.shape.cmd.OZCmd
	{
		private float _accuracy;
		private float _latitude;
		private float _longitude;
		private float _altitude;
		private float _heading;
		private float _speed;
		private float _timestamp;

		OZTemplate m_template;

		public ZSOLocationObject()
		{
		}

		/// <summary>
		/// The cast throws InvalidCastException when pTemplate is not a report template; every
		/// location value starts at zero.
		/// </summary>
		public ZSOLocationObject(object pTemplate)
		{
			m_template = (OZTemplate)pTemplate;
			_accuracy = 0;
			_latitude = 0;
			_longitude = 0;
			_altitude = 0;
			_heading = 0;
			_speed = 0;
			_timestamp = 0;
		}

		/// <summary>
		/// Each source value is cast to float, which keeps only about seven significant digits.
		/// </summary>
		public void setProperty(oz.viewer.report.LocationInfoObj pInfo)
		{
			_accuracy = (float)pInfo.location.accuracy;
			_latitude = (float)pInfo.location.latitude;
			_longitude = (float)pInfo.location.longitude;
			_altitude = (float)pInfo.location.altitude;
			_heading = (float)pInfo.location.heading;
			_speed = (float)pInfo.location.speed;
			_timestamp = (float)pInfo.location.timestamp;
		}

		/// <summary>
		/// The setter ignores its value, so a script assignment leaves the property unchanged and
		/// only setProperty updates it; the other properties below follow the same pattern.
		/// </summary>
		public float accuracy
		{
			get
			{
				return _accuracy;
			}
			set
			{
			}
		}

		public float latitude
		{
			get
			{
				return _latitude;
			}
			set
			{
			}
		}

		public float longitude
		{
			get
			{
				return _longitude;
			}
			set
			{
			}
		}

		public float altitude
		{
			get
			{
				return _altitude;
			}
			set
			{
			}
		}

		public float heading
		{
			get
			{
				return _heading;
			}
			set
			{
			}
		}

		public float speed
		{
			get
			{
				return _speed;
			}
			set
			{
			}
		}

		public float timestamp
		{
			get
			{
				return _timestamp;
			}
			set
			{
			}
		}

	}
}
