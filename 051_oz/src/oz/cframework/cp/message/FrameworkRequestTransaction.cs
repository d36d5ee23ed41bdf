using System;
using common.io;
using oz.cframework.cp.message;
using java.io;

namespace oz.cframework.cp.message
{
	/// <summary>
	/// Client-side TX request message class
	/// </summary>
	class FrameworkRequestTransaction : OZCPRequestAbstract
	{
		// transaction message type
		private const int MSG_TRANSACTION = 1801;

		// ODI name
		protected string strOdiName = "";
		// file count
		protected int FileCount;
		// Json value
		protected string strJsonValue = "";
		// request parameter
		protected ParameterList params_ = new ParameterList();

		public FrameworkRequestTransaction()
		{
			// Identification string
			setClassName("oz.framework.cp.message.FrameworkRequestTransaction");

			FileCount = 0;
		}

		public void setParameters(ParameterList ps)
		{
			// A null list leaves the current parameters unchanged.
			if(ps == null) return;

			for(int i=0; i<ps.size(); i++)
			{
				// Each entry is copied into this request's own list, so later changes to ps do not
				// affect it.
				params_.Add(ps.ElementAt(i).name, ps.ElementAt(i).value);
			}
		}

		//Name of odi to call
		public void setOdiName(String str) {
			strOdiName=str;
		}

		public String getOdiName() {
			return strOdiName;
		}
		
		//Json data to use in odi
		public void setInputJSon(String str) {
			strJsonValue=str;
		}

		public String getInputJSon() {
			return strJsonValue;
		}

		public void setFileCount(int nCount) {
			FileCount=nCount;
		}

		public int getFileCount() {
			return FileCount;
		}
		
		//Message read
		public override void read(CJDataInputStream ins)
		{
		}
		
		//Message write
		public override void write(CJDataOutputStream os)
		{
			// Wire order is the envelope, then the type, then the body. The reading side must
			// follow the same order.
			base.write(os);
			os.writeInt(getType());
			
			// Only MSG_TRANSACTION writes a body; any other type sends just the envelope and the
			// type.
			switch(type)
			{
					
				case MSG_TRANSACTION : 
					
					os.writeString(getOdiName());
					os.writeString(getInputJSon());

					// send parameters
					int nCount = params_.size();
					// The count comes before the name/value pairs so the reader knows how many
					// pairs follow.
					os.writeInt(nCount);
					for(int i=0; i<nCount; i++)
					{
						os.writeString(params_.ElementAt(i).name);
						os.writeString(params_.ElementAt(i).value);
					}
					
					int nFileCount=getFileCount();
					// Only the number of files is written here, not their contents.
					os.writeInt(nFileCount);					
					break;
			}
		}		
	}
}
