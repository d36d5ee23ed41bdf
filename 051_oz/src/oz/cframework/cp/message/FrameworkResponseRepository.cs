/*
 * Carries repository replies whose type code selects the payload read after the base fields.
 * GET_REPOSITORY_CONFIG reads a property list, GET_REPOSITORY_TYPE reads one int, and
 * GET_AVAILABLE_SEARCH_OPTIONS reads option counts and an option table. write emits a payload only
 * for GET_REPOSITORY_CONFIG.
 */
using oz.client.util;

namespace oz.cframework.cp.message
{
	using common.io;

	internal class FrameworkResponseRepository : OZCPResponseAbstract
	{
		protected int type;
		protected oz.client.util.CJOZAttributeList prop;
		protected int m_repositoryType;

		protected int m_availableOptions;

		protected int m_defaultOption;

		protected IntArray m_options;

		protected IntArray m_dependsOns;

		public FrameworkResponseRepository()
		{
			// -1 stays until a GET_REPOSITORY_TYPE reply is read.
			m_repositoryType = -1;
			m_availableOptions = 0;
			m_defaultOption = 0;
			setClassName("oz.framework.cp.message.FrameworkResponseRepository");
		}//FrameworkResponseRepository

		public void setType(int s)
		{
			type = s;
		}//setType

		public int getType()
		{
			return type;
		}//getType

		public oz.client.util.CJOZAttributeList getProperty()
		{
			return prop;
		}//getProperty

		public void setProperty(oz.client.util.CJOZAttributeList s)
		{
			prop = s;
		}//setProperty


		public int GetRepositoryType()
		{
			return m_repositoryType;
		}

		public int GetAvailableOptions()
		{
			return m_availableOptions;
		}

		public int GetDefaultOption()
		{
			return m_defaultOption;
		}

		public IntArray GetOptions()
		{
			return m_options;
		}

		public IntArray GetDependsOns()
		{
			return m_dependsOns;
		}

		public override void read(CJDataInputStream ins)
		{
			base.read(ins);
			setType(ins.readInt());
			switch (type)
			{
				case OZFrameworkConst.GET_REPOSITORY_CONFIG:
				{
						// prop is read into, not created; the constructor leaves it null, so
						// setProperty must supply a list before such a reply is read.
						prop.read(ins);
						break;
				}
				case OZFrameworkConst.GET_REPOSITORY_TYPE:
				{
						m_repositoryType = ins.readInt();
						break;
				}
				case OZFrameworkConst.GET_AVAILABLE_SEARCH_OPTIONS:
				{
						m_availableOptions = ins.readInt();
						m_defaultOption = ins.readInt();

						var size = ins.readInt();
						m_options = new IntArray(size);
						m_dependsOns = new IntArray(size);
						// Pairs fill the arrays from the last index down: with size 3 the first
						// option and depends-on pair lands at index 2 and the last at index 0.
						for (var i = size - 1; i >= 0; i--)
						{
							m_options.set(i, ins.readInt());
							m_dependsOns.set(i, ins.readInt());
						}//end for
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
				case OZFrameworkConst.GET_REPOSITORY_CONFIG:
				{
					prop.write(os);
					break;
				}
			}

		}//write
	}
}
