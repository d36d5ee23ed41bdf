/*
 * An action whose read fills only its class id and attribute list from the stream.
 */
using oz.client.util;
using common.io;

namespace oz.cframework.cp.client
{
	class OZAction : OZJNIEnable 
	{
		public OZAction() : base()
		{
			attr_list = new CJOZAttributeList();
		}
	
		public override void read(CJDataInputStream ins)
		{
			classId = ins.readInt();
			attr_list.read(ins);
		}
	}
} // end of oz.cframework.cp.client
