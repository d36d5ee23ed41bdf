/*
 * Builds a multi-login user request: the base header, the CP type and, for types 1, 2 and 4 only,
 * the user id, which defaults to "-1".
 */
using common.io;

namespace oz.cframework.cp.message.repositoryex
{
	class OZRepositoryRequestMultiLoginUser : OZRepositoryRequestExImpl
	{
		// member for message operator.
		private string m_userID;

        public void setuID(string _userID) { m_userID = _userID; }
	
		public OZRepositoryRequestMultiLoginUser()
		{
			m_userID = "-1";
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryRequestMultiLoginUser");
		}

		public override void write(CJDataOutputStream _jdos)
		{
			base.write(_jdos);
			_jdos.writeInt(getCPType());

			switch(getCPType())
			{
			case 1:
			case 2:
			case 4:
				{
					_jdos.writeString(m_userID);
					break;
				}
			}
		}
	}
}
