/*
 * Serializes a user password request. Codes 102 and 103 both carry a uid followed by a password
 * string after the base header and type, and every other code carries only the type.
 */
namespace oz.cframework.cp.message.repository
{
	using System;

	/// <summary>
	/// User Password</summary>
	internal class OZRepositoryRequestUserPwd : OZCPRequestAbstract
	{
		/*
		 * password
		 */
		protected System.String password;
		/*
		 * uid
		 */
		protected int uid;

		public OZRepositoryRequestUserPwd()
		{
			setClassName("oz.framework.cp.message.repository.OZRepositoryRequestUserPwd");
		}

		public System.String getPassword()
		{
			return password;
		}

		public void setPassword(String s)
		{
			password = s;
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
				// Both codes have an identical layout; they differ only in the type value sent
				// ahead of them.
				case 102:
				    setUid(s.readInt());
				    setPassword(s.readString());
				    break;
				case 103:
				    setUid(s.readInt());
				    setPassword(s.readString());
				    break;
				default:
					break;
			}
		}

		/// <summary>
		/// write sends the same uid-then-password order that read expects for both codes.
		/// </summary>
		public override void write(common.io.CJDataOutputStream s)
		{
			base.write(s);
			s.writeInt(getType());
			switch (type)
			{
				case 102:
				    s.writeInt(getUid());
				    s.writeString(getPassword());
				    break;
				case 103:
				    s.writeInt(getUid());
				    s.writeString(getPassword());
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
