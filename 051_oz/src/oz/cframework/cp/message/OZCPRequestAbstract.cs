using common.io;
using oz.cframework.cp.message;

namespace oz.cframework.cp.message
{
	/// <summary>
	/// OZCPRequestAbstract
	/// </summary>
	class OZCPRequestAbstract : OZCPMessageAbstract
	{
		/// <summary>
		/// Message Reading
		/// </summary>
		public virtual void read(CJDataInputStream ins)
		{
			// Only the envelope is handled here. Subclasses call this first and then read or write
			// their own fields.
			env.read(ins);
		}

		/// <summary>
		/// Message Writing
		/// </summary>
		public virtual void write(CJDataOutputStream os)
		{
			env.write(os);
		}
	}
}
