/*
 * Serializes a user description request. After the base header and type code, 107 carries a uid
 * and a description string, 108 only a uid, and other codes nothing more; read and write mirror
 * each other.
 */
namespace oz.cframework.cp.message.repository
{
	using System;

	/// <summary>
	/// Description</summary>
	internal class OZRepositoryRequestUserDesc : OZCPRequestAbstract
	{
		/*
		 * description
		 */
		protected System.String description;
		/*
		 * uid
		 */
		protected int uid;

		public OZRepositoryRequestUserDesc()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryRequestUserDesc");
		}

		public System.String getDescription()
		{
			return description;
		}

		public void setDescription(String s)
		{
			description = s;
		}

		public int getUid()
		{
			return uid;
		}

		public void setUid(int s)
		{
			uid = s;
		}


		/// <summary>
		/// setType runs before the switch because the type selects which fields follow on the
		/// stream.
		/// </summary>
		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			switch (type)
			{
				default:
					break;
				case 107:
					setUid(s.readInt());
					setDescription(s.readString());
					break;
				case 108:
					setUid(s.readInt());
					break;
			}
		}

		/// <summary>
		/// The description is written only for 107; for 108 it stays off the wire even if it was
		/// set.
		/// </summary>
		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				default:
					break;
				case 107:
					s.writeInt(getUid());
					s.writeString(getDescription());
					break;
				case 108:
					s.writeInt(getUid());
					break;
			}
		}

		public  void _printOut()
		{
		}
	}
}
