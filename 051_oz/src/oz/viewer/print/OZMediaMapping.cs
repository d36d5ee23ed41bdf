/*
 * Turns a System.Printing PageMediaSizeName into a label for display. A static table, filled once
 * in the static constructor, holds fixed labels for common ISO, JIS, North American and Japanese
 * sizes. getDisplayName returns the table entry when one exists and otherwise falls back to
 * JavaStringMethods.toString of the enum value. The class has only static members and cannot be
 * instantiated.
 */
using System.Printing;

namespace oz.viewer.print
{
	class OZMediaMapping
	{
		// 用紙サイズ名から表示用の用紙名への変換
		static readonly JavaMap<PageMediaSizeName, string> ippMapping 
			= new JavaMap<PageMediaSizeName, string>();

		/// <summary>
		/// A static constructor runs once, before the first use of any static member, so the table
		/// is complete before getDisplayName reads it.
		/// </summary>
		static OZMediaMapping()
		{
			ippMapping.put(PageMediaSizeName.ISOA0, "A0");
			ippMapping.put(PageMediaSizeName.ISOA1, "A1");
			ippMapping.put(PageMediaSizeName.ISOA2, "A2");
			ippMapping.put(PageMediaSizeName.ISOA3, "A3");
			ippMapping.put(PageMediaSizeName.ISOA4, "A4");
			ippMapping.put(PageMediaSizeName.ISOA5, "A5");
			ippMapping.put(PageMediaSizeName.ISOA6, "A6");
			ippMapping.put(PageMediaSizeName.ISOA7, "A7");
			ippMapping.put(PageMediaSizeName.ISOA8, "A8");
			ippMapping.put(PageMediaSizeName.ISOA9, "A9");
			ippMapping.put(PageMediaSizeName.ISOA10, "A10");
			// ISO B sizes get an "Envelope" prefix, so ISOB4 shows as "Envelope B4", while plain A
			// sizes keep their bare names.
			ippMapping.put(PageMediaSizeName.ISOB0, "Envelope B0");
			ippMapping.put(PageMediaSizeName.ISOB1, "Envelope B1");
			ippMapping.put(PageMediaSizeName.ISOB2, "Envelope B2");
			ippMapping.put(PageMediaSizeName.ISOB3, "Envelope B3");
			ippMapping.put(PageMediaSizeName.ISOB4, "Envelope B4");
			ippMapping.put(PageMediaSizeName.ISOB7, "Envelope B7");
			ippMapping.put(PageMediaSizeName.ISOB8, "Envelope B8");
			ippMapping.put(PageMediaSizeName.ISOB9, "Envelope B9");
			ippMapping.put(PageMediaSizeName.ISOB10, "Envelope B10");
			// JIS B sizes carry a "(JIS)" suffix, which keeps JISB4 ("B4(JIS)") apart from ISOB4
			// ("Envelope B4") in a list.
			ippMapping.put(PageMediaSizeName.JISB0, "B0(JIS)");
			ippMapping.put(PageMediaSizeName.JISB1, "B1(JIS)");
			ippMapping.put(PageMediaSizeName.JISB2, "B2(JIS)");
			ippMapping.put(PageMediaSizeName.JISB3, "B3(JIS)");
			ippMapping.put(PageMediaSizeName.JISB4, "B4(JIS)");
			ippMapping.put(PageMediaSizeName.JISB5, "B5(JIS)");
			ippMapping.put(PageMediaSizeName.JISB6, "B6(JIS)");
			ippMapping.put(PageMediaSizeName.JISB7, "B7(JIS)");
			ippMapping.put(PageMediaSizeName.JISB8, "B8(JIS)");
			ippMapping.put(PageMediaSizeName.JISB9, "B9(JIS)");
			ippMapping.put(PageMediaSizeName.JISB10, "B10(JIS)");
			// ISO C sizes are labelled as envelopes, like the ISO B series above.
			ippMapping.put(PageMediaSizeName.ISOC0, "Envelope C0");
			ippMapping.put(PageMediaSizeName.ISOC1, "Envelope C1");
			ippMapping.put(PageMediaSizeName.ISOC2, "Envelope C2");
			ippMapping.put(PageMediaSizeName.ISOC3, "Envelope C3");
			ippMapping.put(PageMediaSizeName.ISOC4, "Envelope C4");
			ippMapping.put(PageMediaSizeName.ISOC5, "Envelope C5");
			ippMapping.put(PageMediaSizeName.ISOC6, "Envelope C6");
			ippMapping.put(PageMediaSizeName.NorthAmericaLetter, "Letter");
			ippMapping.put(PageMediaSizeName.NorthAmericaLegal, "Legal");
			ippMapping.put(PageMediaSizeName.NorthAmericaExecutive, "Executive");
			ippMapping.put(PageMediaSizeName.NorthAmericaTabloid, "Tabloid");
			ippMapping.put(PageMediaSizeName.NorthAmericaStatement, "Statement");
			ippMapping.put(PageMediaSizeName.OtherMetricFolio, "Folio");
			ippMapping.put(PageMediaSizeName.NorthAmericaQuarto, "Quarto");
			// The hagaki sizes are labelled in English as "Postcard" and "Double Postcard".
			ippMapping.put(PageMediaSizeName.JapanHagakiPostcard, "Postcard");
			ippMapping.put(PageMediaSizeName.JapanDoubleHagakiPostcard, "Double Postcard");
			ippMapping.put(PageMediaSizeName.NorthAmericaSuperA, "Super A");
			ippMapping.put(PageMediaSizeName.NorthAmericaSuperB, "Super B");
			ippMapping.put(PageMediaSizeName.NorthAmericaArchitectureCSheet, "C size sheet");
			ippMapping.put(PageMediaSizeName.NorthAmericaArchitectureDSheet, "D size sheet");
			ippMapping.put(PageMediaSizeName.NorthAmericaArchitectureESheet, "E size sheet");
			ippMapping.put(PageMediaSizeName.OtherMetricItalianEnvelope, "Envelope ITALY");
			ippMapping.put(PageMediaSizeName.ISODLEnvelope, "Envelope DL");
			ippMapping.put(PageMediaSizeName.NorthAmericaPersonalEnvelope, "Envelope Personal");
			ippMapping.put(PageMediaSizeName.NorthAmericaMonarchEnvelope, "Envelope Monarch");
			ippMapping.put(PageMediaSizeName.NorthAmericaNumber9Envelope, "Envelope #9");
			ippMapping.put(PageMediaSizeName.NorthAmericaNumber10Envelope, "Envelope #10");
			ippMapping.put(PageMediaSizeName.NorthAmericaNumber11Envelope, "Envelope #11");
			ippMapping.put(PageMediaSizeName.NorthAmericaNumber12Envelope, "Envelope #12");
			ippMapping.put(PageMediaSizeName.NorthAmericaNumber14Envelope, "Envelope #14");
			// The 5x7 and 8x10 sizes take a lowercase c in front, as "c5x7" and "c8x10".
			ippMapping.put(PageMediaSizeName.NorthAmerica5x7, "c5x7");
			ippMapping.put(PageMediaSizeName.NorthAmerica8x10, "c8x10");
		}

		/// <summary>
		/// Example: ISOA4 returns "A4" and JISB5 returns "B5(JIS)"; any enum value not put in the
		/// table takes the fallback below.
		/// </summary>
		public static System.String getDisplayName(PageMediaSizeName ippName)
		{
			// The key is tested before get, so only listed sizes return a table label.
			if (ippMapping.containsKey(ippName))
			{
				return ippMapping.get(ippName);
			}
			return JavaStringMethods.toString(ippName);
		}

		/// <summary>
		/// The private constructor stops callers from creating instances; the class is used only
		/// through getDisplayName.
		/// </summary>
		private OZMediaMapping() { }

	}
}
