/*
 * Carries the reply to a parameter request. Both read and write put the base fields and then the
 * type code first. Only GET_DEFAULT_PARAMETER adds a count followed by that many key and value
 * string pairs, which read collects into a new ParameterList.
 */
using oz.client.util;

namespace oz.cframework.cp.message
{
	using common.io;

	internal class FrameworkResponseParameter : OZCPResponseAbstract
	{
		protected ParameterList paramss;
		protected int type;
		public FrameworkResponseParameter()
		{
			setClassName("oz.framework.cp.message.FrameworkResponseParameter");
		}//FrameworkResponseParameter

		public void setType(int s)
		{
			type = s;
		}//setType

		public int getType()
		{
			return type;
		}//getType

		public ParameterList getParameters()
		{
		   return paramss;
		}//getParameters

		private void setParameters(ParameterList ps)
		{
		   paramss = ps;
		}//setParameters


		public override void read(CJDataInputStream ins)
		{
			base.read(ins);
			int ntemp = ins.readInt();
			setType(ntemp);
			int i = 0;
			int len = 0;
			string key, val;
			switch (type)
			{
				case OZFrameworkConst.GET_DEFAULT_PARAMETER:
					{
						len = ins.readInt();
						{
							// A fresh list replaces any earlier one, so repeated reads do not
							// merge; a count of zero leaves it empty.
							paramss = new ParameterList();
							for (i = 0;i < len;i++)
							{
							   key = ins.readString();
							   val = ins.readString();
							   paramss.Add(key,val);
							}
						}
					}//end case GET_DEFAULT_PARAMETER
					break;
			}
		}//read

		public override void write(CJDataOutputStream os)
		{
			base.write(os);
			os.writeInt(getType());
			int i = 0;
			int len = 0;
			switch (type)
			{
				case OZFrameworkConst.GET_DEFAULT_PARAMETER:
					{
						// The value of XDrq() is written where read expects the pair count; each
						// ElementAt(i) writes xqQ where read takes the key and xzhQ where it takes
						// the value.
						len = paramss.XDrq();
						os.writeInt(len);
						for (i = 0;i < len;i++)
						{
							os.writeString(paramss.ElementAt(i).xqQ);
							os.writeString(paramss.ElementAt(i).xzhQ);
						}
					}//end case GET_DEFAULT_PARAMETER
					break;
			}
		}//write

		public void _printOut()
		{
		}//_printOut
	}
}
