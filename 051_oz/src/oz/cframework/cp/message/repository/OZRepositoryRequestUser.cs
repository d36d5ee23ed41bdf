/*
 * Serializes user-related requests. After the base header and type code, 100 carries name,
 * password, gid and description; 101 and 173 carry a uid; 143 carries a uid then a name; 302 and
 * 303 carry a gid then a uid; other codes carry only the type. read and write list the same fields
 * in the same order for each code.
 */
namespace oz.cframework.cp.message.repository
{
	using System;

	/// <summary>
	/// User add</summary>
	internal class OZRepositoryRequestUser : OZCPRequestAbstract
	{
		/*
		 * user name
		 */
		protected System.String userName;
		/*
		 * password
		 */
		protected System.String password;
		/*
		 * gid
		 */
		protected int gid;
		/*
		 * description
		 */
		protected System.String description;
		/*
		 * uid
		 */
		protected int uid;

		public OZRepositoryRequestUser()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryRequestUser");
		}

		public System.String getUserName()
		{
			return userName;
		}

		public void setUserName(String s)
		{
			userName = s;
		}

		public System.String getPassword()
		{
			return password;
		}

		public void setPassword(String s)
		{
			password = s;
		}

		public System.String getDescription()
		{
			return description;
		}

		public void setDescription(String s)
		{
			description = s;
		}

		public int getGid()
		{
			return gid;
		}

		public void setGid(int s)
		{
			gid = s;
		}

		public int getUid()
		{
			return uid;
		}

		public void setUid(int s)
		{
			uid = s;
		}


		public override void read(common.io.CJDataInputStream s)
		{
			base.read(s);
			setType(s.readInt());
			switch (type)
			{
				// Field order here is name, password, gid, description, matching write; reordering
				// either side shifts every later field.
				case 100:
				    setUserName(s.readString());
				    setPassword(s.readString());
				    setGid(s.readInt());
				    setDescription(s.readString());
				    break;
				case 101:
				    setUid(s.readInt());
				    break;
				case 143:
				    setUid(s.readInt());
				    setUserName(s.readString());
				    break;
				// Both codes share one layout, gid before uid, unlike 143 where the uid comes
				// first.
				case 302:
				case 303:
				    setGid(s.readInt());
				    setUid(s.readInt());
				    break;
				case 173:
				    setUid(s.readInt());
				    break;
				default:
					break;
			}
		}

		/// <summary>
		/// Fields not used by the current type are not sent, so values set for other codes have no
		/// effect on the output.
		/// </summary>
		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				case 100:
				    s.writeString(getUserName());
				    s.writeString(getPassword());
				    s.writeInt(getGid());
				    s.writeString(getDescription());
				    break;
				case 101:
				    s.writeInt(getUid());
				    break;
				case 143:
				    s.writeInt(getUid());
				    s.writeString(getUserName());
				    break;
				case 302:
				case 303:
					s.writeInt(getGid());
					s.writeInt(getUid());
					break;
				case 173:
				    s.writeInt(getUid());
				    break;
				default:
					break;
			}
		}

		public  void _printOut()
		{
		}
	}
}
