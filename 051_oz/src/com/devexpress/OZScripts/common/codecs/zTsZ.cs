using System;

namespace com.devexpress.OZScripts.common.codecs
{
	internal class zTsZ
	{
		private zBsZ rootNode;

		public zTsZ(zBsZ root)
		{
			if (zFsZ.xfeQ.Equals(root.getCOSName(zFsZ.xREQ)))
			{
				zxsZ pages = new zxsZ();
				pages.add(root);
				rootNode = new zBsZ();
				rootNode.setItem(zFsZ.xVQcQ, pages);
				rootNode.setInt(zFsZ.xNOcQ, 1);
			}
			else
			{
				rootNode = root;
			}
		}

		public static COSBase getInheritableAttribute(zBsZ node, zFsZ key)
		{
			COSBase value = node.getDictionaryObject(key);
			if (value != null)
			{
				return value;
			}
			zBsZ parent = (zBsZ)node.getDictionaryObject_Second(zFsZ.xfScQ, zFsZ.x7RcQ);
			if (parent != null)
			{
				return getInheritableAttribute(parent, key);
			}
			return null;
		}

		private OZList<zBsZ> getKids(zBsZ node)
		{
			OZList<zBsZ> retval = new OZList<zBsZ>();
			zxsZ kids = (zxsZ)node.getDictionaryObject(zFsZ.xVQcQ);
			if (kids == null)
			{
				return retval;
			}
			for (int i = 0, lenght = kids.size(); i < lenght; ++i)
			{
				retval.add((zBsZ)kids.getObject(i));
			}
			return retval;
		}

		public zBsZ get(int index)
		{
			zBsZ pageDict = get(index + 1, rootNode, 0);
			if (pageDict == null)
			{
				return null;
			}
			return sanitizeType(pageDict);
		}

		private zBsZ sanitizeType(zBsZ dictionary)
		{
			zFsZ type = dictionary.getCOSName(zFsZ.xREQ);
			if (type == null)
			{
				dictionary.setItem(zFsZ.xREQ, zFsZ.xfeQ);
				return dictionary;
			}
			if (!zFsZ.xfeQ.Equals(type))
			{
				return null;
			}
			return dictionary;
		}

		private zBsZ get(int pageNum, zBsZ node, int encountered)
		{
			if (pageNum < 0)
			{
				return null;
			}
			if (isPageTreeNode(node))
			{
				int objCount = node.getInt(zFsZ.xNOcQ, 0);
				if (pageNum <= encountered + objCount)
				{
					OZList<zBsZ> kids = getKids(node);
					for (int j = 0; j < kids.GetCount(); ++j)
					{
						zBsZ currentChild = kids.GetAt(j);
						if (isPageTreeNode(currentChild))
						{
							int currentCount = currentChild.getInt(zFsZ.xNOcQ, 0);
							if (pageNum <= encountered + currentCount)
							{
								return get(pageNum, currentChild, encountered);
							}
							encountered += currentCount;
						}
						else
						{
							++encountered;
							if (pageNum == encountered)
							{
								return get(pageNum, currentChild, encountered);
							}
						}
					}
					return null;
				}
				else
				{
					return null;
				}
			}
			else
			{
				if (encountered == pageNum)
				{
					return node;
				}
				else
				{
					return null;
				}
			}
		}

		private bool isPageTreeNode(zBsZ node)
		{
			return (object)node.getCOSName(zFsZ.xREQ) == (object)zFsZ.xbScQ || node.containsKey(zFsZ.xVQcQ);
		}

		public int getCount()
		{
			return rootNode.getInt(zFsZ.xNOcQ, 0);
		}
	}
}
