/*
 * Plain holder for one location reading as seven double fields, each zero until assigned.
 */
using oz.client.util;
using common.io;
using oz.client.shape.cmd;

namespace oz.viewer.report
{
	class LocationInfo
	{
		public double accuracy;
		public double latitude;
		public double longitude;
		public double altitude;
		public double heading;
		public double speed;
		public double timestamp;

		public LocationInfo()
		{
		}
	}
} // end of oz.viewer.report
