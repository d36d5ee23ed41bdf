/*
 * Describes one repository item, held either as an in-memory buffer with its size or as the path
 * to a cached file with a flag that says whether it is encrypted. The buffer constructor leaves
 * cachedFilePath as "" and isCrypted false; the cached-file constructor sets itemBuffer to null
 * and itemSize to 0.
 */
using common.io;
using oz.client.util;

namespace @internal.model.worker
{
	internal class CJRepositoryItemData
	{
		public string itemKey;
		public ByteArrayStream itemBuffer;
		public int itemSize;
		public bool saveItem;
		public string itemRepositoryType;
		public string cachedFilePath = "";

		public bool isCrypted;

		// [NetFW] init with stream
		public CJRepositoryItemData(string m_key, ByteArrayStream buffer, int m_size, bool m_save, string repositoryType)
		{
			itemKey = m_key;
			itemBuffer = buffer;
			itemSize = m_size;
			saveItem = m_save;
			itemRepositoryType = repositoryType;
		}

		// [NetFW] init with cached stream
		public CJRepositoryItemData(string m_key, string strFilePath, bool bCrypt, bool m_save, string repositoryType)
		{
			itemKey = m_key;
			itemBuffer = null;
			itemSize = 0;
			saveItem = m_save;
			itemRepositoryType = repositoryType;
			cachedFilePath = strFilePath;
			isCrypted = bCrypt;
		}
	}
}
