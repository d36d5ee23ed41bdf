/*
 * Reads the objects packed in a COSStream. It first reads objCount pairs of integers and keeps the
 * first of each pair as an object number. It then reads objects from XDSbq in order, each wrapped
 * in a COSObject with generation 0 and the matching number.
 */
namespace com.devexpress.OZScripts.common.codecs
{
	internal class zQsZ : zzsZ
	{
		private OZList<COSObject> objects;
		private COSStream objectStream;

		public zQsZ(COSStream stream, COSDocument document) : base(new OZMemoryStream(stream.X3Tbq()))
		{
			objectStream = stream;
			x3McQ = document;
		}

		public void parse()
		{
			try
			{
				// A missing count yields -1, so no numbers are read and the loop below stops
				// before storing any object.
				int objCount = objectStream.getInt(COSName.xLrQ, -1);
				IntArray objNums = new IntArray();
				objects = new OZList<COSObject>();
				for (int i = 0; i < objCount; ++i)
				{
					int objNum = XHSbq();
					readInt();
					objNums.add(objNum);
				}
				int n = 0;
				for (; ; )
				{
					COSBase nextObj;
					if ((nextObj = XDSbq()) == null)
					{
						break;
					}
					COSObject temp = new COSObject(nextObj);
					temp.setGenerationNumber(0);
					if (n >= objNums.size())
					{
						break;
					}
					temp.setObjectNumber(objNums.get(n));
					objects.add(temp);
					if (!x2McQ.XXpbq() && x2McQ.XYpbq() == 101)
					{
						readLine();
					}
					++n;
				}
			}
			finally
			{
				x2McQ.Clear();
			}
		}

		public OZList<COSObject> XvUbq()
		{
			return objects;
		}
	}
}
