/*
 * Builds a content object from a numeric type code and name: 16 gives image content, while 17 and
 * every other code give text content.
 */
using PGCntrServ = DataSetGroup;
using PGTextContentServ = PGTextContent;

		internal class PGCntServFactoryHelper
		{
			public static PGCntrServ GetInstance(int type, string name)
			{
				switch (type)
				{
					case 16: // PGCommon.PG_IMAGE:
					{
						return new PGImageContent(name);
					}
					case 17: // PGCommon.PG_TEXT:
					{
						return new PGTextContentServ(name);
					}
					// Unrecognised codes fall back to text content instead of failing.
					default:
					{
						return new PGTextContentServ(name);
					}
				}
			}
		}
