/*
 * Base for the extended repository responses: it stores the CP type that each subclass's read
 * takes from the stream before switching on it.
 */
namespace oz.cframework.cp.message.repositoryex
{
	class OZRepositoryResponseExImpl : OZCPResponseAbstract
	{
		protected int m_CPType;

		public void setCPType(int _type) { m_CPType = _type; }
		public int getCPType() { return m_CPType; }

		public OZRepositoryResponseExImpl()
		{
		}
	}
}
