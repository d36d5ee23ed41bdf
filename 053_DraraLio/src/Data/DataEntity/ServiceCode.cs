/*
 * Plain mutable holder that pairs a service code with its display name; both properties store and
 * return values unchanged, with no validation.
 */
namespace DraraLio.Data.DataEntity
{
	public class ServiceCode
	{
		private string _servicecode;

		private string _serviceName;

		public string Servicecode
		{
			get
			{
				return this._servicecode;
			}
			set
			{
				this._servicecode = value;
			}
		}

		public string ServiceName
		{
			get
			{
				return this._serviceName;
			}
			set
			{
				this._serviceName = value;
			}
		}
	}
}
