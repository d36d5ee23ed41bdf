/*
 * Carries a script-check request whose type code picks the payload. write emits the base fields
 * and the type. For SCRIPT_CHECK_RCOMP it then writes the component name, the script, a counted
 * list of field names and a counted list of component name and script pairs. SCRIPT_CHECK_CALFIELD
 * stops after the field names. read takes back only the base fields and the type, so the setters
 * must fill the lists before write.
 */
using oz.client.util;

namespace oz.cframework.cp.message
{
	using common.io;

	internal class FrameworkRequestScript : OZCPRequestAbstract
	{
		protected string compName;
		protected string scriptcode;
		protected OZList<string> dbFieldList;
		protected OZList<string> compNames;
		protected OZList<string> scriptcodes;
		public FrameworkRequestScript()
		{
			setClassName("oz.framework.cp.message.FrameworkRequestScript");
		}//FrameworkRequestScript

		public OZList<string> getDBFieldList()
		{
			return dbFieldList;
		}//getDBFieldList

		public void setDBFieldList(OZList<string> s)
		{
			dbFieldList = s;
		}//setDBFieldList

		public string getCompName()
		{
			return compName;
		}//getCompName

		public void setCompName(string s)
		{
			compName = s;
		}//setCompName

		public string getScriptCode()
		{
			return scriptcode;
		}//getScriptCode

		public void setScriptCode(string s)
		{
			scriptcode = s;
		}//setScriptCode

		public OZList<string> getCompNames()
		{
			return compNames;
		}//getCompNames

		public void setCompNames(OZList<string> s)
		{
			compNames = s;
		}//setCompNames

		public OZList<string> getScriptCodes()
		{
			return scriptcodes;
		}//getScriptCodes

		public void setScriptCodes(OZList<string> s)
		{
			scriptcodes = s;
		}//setScriptCodes

		public override void read(CJDataInputStream ins)
		{
			base.read(ins);
			setType(ins.readInt());
			switch (type)
			{
				case OZFrameworkConst.SCRIPT_CHECK_RCOMP :
					break;
				case OZFrameworkConst.SCRIPT_CHECK_CALFIELD :
					break;
			}
		}//read

		public override void write(CJDataOutputStream os)
		{
			base.write(os);
			os.writeInt(getType());
			switch (type)
			{
				case OZFrameworkConst.SCRIPT_CHECK_RCOMP:
					os.writeString(compName);
					os.writeString(scriptcode);

					{
						// dbFieldList must be set for both cases; with two names A and B this
						// writes 2, A, B.
						int size = dbFieldList.GetCount();
						os.writeInt(size);
						for (int i = 0; i < size; i++)
						{
							os.writeString(dbFieldList.GetAt(i));
						}//end for
					}

					{
						// One count covers two lists: each index i takes a name from compNames and
						// a script from scriptcodes, so scriptcodes needs at least as many entries
						// as compNames.
						int size = compNames.GetCount();
						os.writeInt(size);
						for (int i = 0; i < size; i++)
						{
							os.writeString(compNames.GetAt(i));
							os.writeString(scriptcodes.GetAt(i));
						}//end for
					}

					break;
				case OZFrameworkConst.SCRIPT_CHECK_CALFIELD:
				{
					os.writeString(compName);
					os.writeString(scriptcode);
					// Same layout as the first three parts of SCRIPT_CHECK_RCOMP, without the pair
					// list.
					int size = dbFieldList.GetCount();

					   os.writeInt(size);
					   for (int i = 0; i < size; i++)
					   {
						   os.writeString(dbFieldList.GetAt(i));
					   }//end for
				}
				break;
			}
		}//write
	}
}
