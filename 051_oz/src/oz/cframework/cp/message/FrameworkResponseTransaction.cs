/*
 * Client-side reply to a transaction request. After the base envelope, read takes a type int, and
 * only for type 1801 does it read the success flag, the error code and the response text, in that
 * order. For any other type the fields keep their constructor defaults of false, 0 and "". write
 * sends nothing.
 */
using System;
using common.io;
using java.io;

namespace oz.cframework.cp.message
{
	/// <summary>
	/// Summary description for FrameworkResponseTransaction.
	/// </summary>
	class FrameworkResponseTransaction : OZCPResponseAbstract
	{
		// transaction message type
		private const int MSG_TRANSACTION = 1801;

		bool m_bSuccess;
		int  m_nErrorCode;
		string m_strResponse;

		public FrameworkResponseTransaction()
		{
			// identification string
			setClassName("oz.framework.cp.message.FrameworkResponseTransaction");

			m_bSuccess = false;
			m_nErrorCode = 0;
			m_strResponse = "";
		}
		public void setSuccess(bool bSuccess)
		{
			m_bSuccess = bSuccess;
		}

		public bool getSuccess()
		{
			return m_bSuccess;
		}

		public void setErrorCode(int nErrorCode)
		{
			m_nErrorCode = nErrorCode;			
		}

		public int getErrorCode()
		{
			return m_nErrorCode;
		}

		// response message
		public void setResposeMessage(String strResponse) {
			m_strResponse=strResponse;
		}

		public String getResposeMessage() {
			return m_strResponse;
		}

		/// <summary>
		/// Message Reading
		/// </summary>
		public override void read(CJDataInputStream s)
		{
 			base.read(s);
			int type = s.readInt();
			
			// The field order must match the order in which the sender writes them, since the
			// stream carries no field names.
			switch(type)
			{
				case MSG_TRANSACTION : 
					setSuccess(s.readBoolean());
					setErrorCode(s.readInt());
					setResposeMessage(s.readString());	
					break;
			}
		}

		public override void write(CJDataOutputStream s) 
		{
			return;
		}
	}
}
