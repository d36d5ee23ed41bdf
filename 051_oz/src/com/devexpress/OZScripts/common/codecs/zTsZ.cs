/*
 * Finds leaf nodes by index in a tree of zBsZ nodes. A root typed xfeQ is wrapped in a new parent
 * that holds it as the only xVQcQ kid, with an xNOcQ count of 1. The index walk compares the
 * target with each child's xNOcQ count. sanitizeType gives an untyped result the xfeQ type and
 * rejects one typed otherwise.
 */
using System;

namespace com.devexpress.OZScripts.common.codecs
{
	internal class zTsZ
	{
		private zBsZ rootNode;

		public zTsZ(zBsZ root)
		{
			if (COSName.xfeQ.Equals(root.getCOSName(COSName.xREQ)))
			{
				COSValueArray pages = new COSValueArray();
				pages.add(root);
				rootNode = new zBsZ();
				rootNode.setItem(COSName.xVQcQ, pages);
				rootNode.setInt(COSName.xNOcQ, 1);
			}
			else
			{
				rootNode = root;
			}
		}

		public static COSBase getInheritableAttribute(zBsZ node, COSName key)
		{
			COSBase value = node.getDictionaryObject(key);
			if (value != null)
			{
				return value;
			}
			// Lookup climbs the xfScQ or x7RcQ parent link until a node has the key; reaching a
			// node with no parent gives null.
			zBsZ parent = (zBsZ)node.getDictionaryObject_Second(COSName.xfScQ, COSName.x7RcQ);
			if (parent != null)
			{
				return getInheritableAttribute(parent, key);
			}
			return null;
		}

		private OZList<zBsZ> getKids(zBsZ node)
		{
			OZList<zBsZ> retval = new OZList<zBsZ>();
			COSValueArray kids = (COSValueArray)node.getDictionaryObject(COSName.xVQcQ);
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
			// The public index is zero-based and the walk is one-based, so index 0 asks for the
			// first leaf.
			zBsZ pageDict = get(index + 1, rootNode, 0);
			if (pageDict == null)
			{
				return null;
			}
			return sanitizeType(pageDict);
		}

		private zBsZ sanitizeType(zBsZ dictionary)
		{
			COSName type = dictionary.getCOSName(COSName.xREQ);
			if (type == null)
			{
				dictionary.setItem(COSName.xREQ, COSName.xfeQ);
				return dictionary;
			}
			if (!COSName.xfeQ.Equals(type))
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
				int objCount = node.getInt(COSName.xNOcQ, 0);
				// Example: with kids [inner node with count 3, leaf, leaf] and target 5, the inner
				// node is skipped (encountered 3). The first leaf brings the count to 4, and the
				// second brings it to 5 and is returned.
				if (pageNum <= encountered + objCount)
				{
					OZList<zBsZ> kids = getKids(node);
					for (int j = 0; j < kids.GetCount(); ++j)
					{
						zBsZ currentChild = kids.GetAt(j);
						if (isPageTreeNode(currentChild))
						{
							int currentCount = currentChild.getInt(COSName.xNOcQ, 0);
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
			// Either an xbScQ type, compared by reference, or any xVQcQ entry makes a node an
			// inner node.
			return (object)node.getCOSName(COSName.xREQ) == (object)COSName.xbScQ || node.containsKey(COSName.xVQcQ);
		}

		public int getCount()
		{
			return rootNode.getInt(COSName.xNOcQ, 0);
		}
	}
}
