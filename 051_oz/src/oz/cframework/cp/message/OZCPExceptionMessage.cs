using System;
using System.Text;
using TAux = zyuZ;

namespace oz.cframework.cp.message
{

	using CJDataInputStream = common.io.CJDataInputStream;
	using CJDataOutputStream = common.io.CJDataOutputStream;

	/// <summary>
	/// Exception발생시 MagicServer는 응답메시지로써 에러정보만을 넘긴다.
	/// 응답메시지인데 수신측이 이를 구체화하지 못할때 
	/// 대신 응답하는 Exception Message  
	/// 
	/// request OZOLAP_CPEX_TYPE_SERVER_EXCEPTION  
	/// response OZOLAP_CPEX_TYPE_SERVER_EXCEPTION 
	/// 
	/// </summary>
	/// <seealso cref= OZRequestHandler </seealso>
	/// <seealso cref= OZRequestFileHandler </seealso>
	/// <seealso cref= OZRequestClientHandler </seealso>
	/// <seealso cref= OZRequestRepositoryHandler </seealso>
    /// <seealso cref= OZRequestSequenceCPType </seealso>
	/// <seealso cref= OZRequestSequenceCPType_Impl </seealso>
	/// <seealso cref= OZOLAP_CPEX_TYPE_SERVER_EXCEPTION </seealso>

	internal class OZCPExceptionMessage : OZCPResponseAbstract
	{
		private string message;

		/// <summary>
		/// This initializer is replaced by every constructor, so the value is never observable.
		/// </summary>
		private int code = -1905;

		public OZCPExceptionMessage()
		{
			// With no message given the code is 0.
			code = 0;
			message = "";
		}

		//Exception message를 생성자로 전달받는다.
		//Exception message : 사용자별 exception 메시지
		public OZCPExceptionMessage(string message)
		{
			code = 0;
			this.message = message;
		}

		public OZCPExceptionMessage(int code, string message)
		{
			this.code = code;
			this.message = message;
		}

		public string getMessage()
		{
			return message;
		}

		public int getCode()
		{
			return code;
		}

		public override void read(CJDataInputStream ins)
		{
			code = ins.readInt();
			message = ins.readString();
		}

		public override void write(CJDataOutputStream os)
		{
			os.writeInt(code);
			// A null message is written as "", so the reader always gets a string.
			os.writeString((message == null ? "" : message));
			// Flushes so the error reaches the peer immediately.
			os.flush();
		}

		public string toString()
		{
			StringBuilder buff = new StringBuilder();
			buff.Append("[Exception Message ::  ErrCode=");
			buff.Append(TAux.valueOf(code));
			buff.Append(" Message= ");
			buff.Append(message);
			buff.Append(" }");
			return buff.ToString();
		}
	}

}
