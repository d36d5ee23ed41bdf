/*
 * Carries the result of a script check. For SCRIPT_CHECK_RCOMP and SCRIPT_CHECK_CALFIELD, read
 * takes a success flag after the base fields and type. Only on failure does it also read the error
 * line, column, position, message and component name. write sends just the base fields and type,
 * and the getters expose what read filled.
 */
using oz.client.util;

namespace oz.cframework.cp.message
{
	using common.io;
	
	internal class FrameworkResponseScript : OZCPResponseAbstract
	{
		protected int type;
		protected string error_msg;
		protected string error_compname;
		protected int error_beginLine;
		protected int error_beginColumn;
		protected int error_pos;
		protected bool success;
		public FrameworkResponseScript()
		{
			setClassName("oz.framework.cp.message.FrameworkResponseScript");
		}//FrameworkResponseScript

		private void setType(int s)
		{
			type = s;
		}//setType

		private int getType()
		{
			return type;
		}//getType

		public string get_error_msg()
		{
			return error_msg;
		}//get_error_msg

		public void set_error_msg(string s)
		{
			error_msg = s;
		}//set_error_msg

		public string get_error_compname()
		{
			return error_compname;
		}//get_error_compname

		public void set_error_compname(string s)
		{
			error_compname = s;
		}//set_error_compname

		public int get_error_beginLine()
		{
			return error_beginLine;
		}//get_error_beginLine

		public void set_error_beginLine(int s)
		{
			error_beginLine = s;
		}//set_error_beginLine

		public int get_error_beginColumn()
		{
			return error_beginColumn;
		}//get_error_beginColumn

		public void set_error_beginColumn(int s)
		{
			error_beginColumn = s;
		}//set_error_beginColumn

		public int get_error_pos()
		{
			return error_pos;
		}//get_error_pos

		public void set_error_pos(int s)
		{
			error_pos = s;
		}//set_error_pos

		public bool getSuccess()
		{
			return success;
		}//getSuccess

		public void setSuccess(bool s)
		{
			success = s;
		}//setSuccess

		public override void read(CJDataInputStream ins)
		{
			base.read(ins);
			setType(ins.readInt());
			// Any other type code reads nothing more and leaves success unchanged.
			switch (type)
			{
				case OZFrameworkConst.SCRIPT_CHECK_RCOMP :
				case OZFrameworkConst.SCRIPT_CHECK_CALFIELD :
						setSuccess(ins.readBoolean());
						// On success nothing more is read and the error fields keep earlier
						// values, so check getSuccess before using them.
						if (!success)
						{
						   // This order is fixed by the stream: three ints, then two strings;
						   // reordering would misread every later field.
						   error_beginLine = ins.readInt();
						   error_beginColumn = ins.readInt();
						   error_pos = ins.readInt();
						   error_msg = ins.readString();
						   error_compname = ins.readString();
						}
					break;
			}
		}//read

		public override void write(CJDataOutputStream os)
		{
			base.write(os);
			os.writeInt(getType());
			switch (type)
			{
				case OZFrameworkConst.SCRIPT_CHECK_RCOMP :
				// Both script types add nothing after the type code when written.
				case OZFrameworkConst.SCRIPT_CHECK_CALFIELD :
					break;
			}
		}//write
	}
}
