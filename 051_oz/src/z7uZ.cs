/// <summary>
/// Locale 언어 코드 관련 기능을 제공하는 유틸리티 객체이다.(CJK 관련 폰트변환할때 사용)
/// </summary>
internal class z7uZ {
	/// <summary>
	/// Maps between lowercase locale names, Windows LCIDs and ANSI code pages.
	/// </summary>
	private static IntMap<string> lcidToName;

	private static JavaMap<string, int> nameToLcid;

	private static IntIntMap lcidToCodePage;

	static z7uZ() {
		nameToLcid = new JavaMap<string, int>();
		nameToLcid.put("af", 1078);// Indo-European		Afrikaans	AF
		nameToLcid.put("sq", 1052);// Indo-European		Albanian	SQ
		nameToLcid.put("ar-ae", 14337);// Afroasiatic		Arabic		United Arab Emirates	ARAE
		nameToLcid.put("ar-bh", 15361);// Afroasiatic		Arabic		Bahrain	ARBH
		nameToLcid.put("ar-dz", 5121);// Afroasiatic		Arabic		Algeria	ARDZ
		nameToLcid.put("ar-eg", 3073);// ARABIC				ar	EGYPT
		nameToLcid.put("ar-iq", 2049);// ARABIC				ar	IRAQ
		nameToLcid.put("ar-jo", 11265);// ARABIC				ar	JORDAN
		nameToLcid.put("ar-kw", 13313);// ARABIC				ar	KUWAIT
		nameToLcid.put("ar-lb", 12289);// ARABIC				ar	LEBANON
		nameToLcid.put("ar-ly", 4097);// ARABIC				ar	LIBYA
		nameToLcid.put("ar-ma", 6145);// ARABIC				ar	MOROCCO
		nameToLcid.put("ar-om", 8193);// ARABIC				ar	OMAN
		nameToLcid.put("ar-qa", 16385);// ARABIC				ar	QATAR
		nameToLcid.put("ar-sa", 1025);// ARABIC				ar	SAUDI ARABIA
		nameToLcid.put("ar-sy", 10241);// ARABIC				ar	SYRIA
		nameToLcid.put("ar-tn", 7169);// ARABIC				ar	TUNISIA
		nameToLcid.put("ar-ye", 9217);// ARABIC				ar	YEMEN
		nameToLcid.put("hy", 1067);// ARMENIAN			hy	-------
		nameToLcid.put("az-az", 1068);// AZERI	Latin		az-Latn	AZERBAIJAN
		// A repeated key replaces the earlier entry if put overwrites, so "az-az", "no-no",
		// "sr-sp" and "uz-uz" each map to their second value.
		nameToLcid.put("az-az", 2092);// CYRILLIC			az-Cyrl	AZERBAIJAN
		nameToLcid.put("eu", 1069);// BASQUE				eu	-------
		nameToLcid.put("be", 1059);// BELARUSIAN			be	-------
		nameToLcid.put("bg", 1026);// BULGARIAN			bg	-------
		nameToLcid.put("ca", 1027);// CATALAN				ca	-------
		nameToLcid.put("zh-cn", 2052);// CHINESE		zh	PRC
		nameToLcid.put("zh-hk", 3076);// CHINESE		zh	Hong Kong SAR
		nameToLcid.put("zh-mo", 5124);// CHINESE		zh	Macao SAR
		nameToLcid.put("zh-sg", 4100);// CHINESE		zh	Singapore
		nameToLcid.put("zh-tw", 1028);// CHINESE		zh	Taiwan
		nameToLcid.put("hr", 1050);// CROATION			hr	-------
		nameToLcid.put("cs", 1029);// CZECH				cs	-------
		nameToLcid.put("da", 1030);// DANISH				da	-------
		nameToLcid.put("nl-nl", 1043);// DUTCH				nl	The Netherlands
		nameToLcid.put("nl-be", 2067);// DUTCH				nl	BELGIUM
		nameToLcid.put("en-au", 3081);// ENGLISH			en	Australia
		nameToLcid.put("en-bz", 10249);// ENGLISH			en	Belize
		nameToLcid.put("en-ca", 4105);// ENGLISH			en	Canada
		nameToLcid.put("en-cb", 9225);// ENGLISH			en	Caribbean
		nameToLcid.put("en-ie", 6153);// ENGLISH			en	Ireland
		nameToLcid.put("en-jm", 8201);// ENGLISH			en	Jamaica
		nameToLcid.put("en-nz", 5129);// ENGLISH			en	New Zealand
		nameToLcid.put("en-ph", 13321);// ENGLISH			en	Phillippines
		nameToLcid.put("en-za", 7177);// ENGLISH			en	South Africa
		nameToLcid.put("en-tt", 11273);// ENGLISH			en	Trinidad
		nameToLcid.put("en-gb", 2057);// ENGLISH			en	United Kingdom
		nameToLcid.put("en-us", 1033);// ENGLISH			en	United States
		nameToLcid.put("et", 1061);// ESTONIAN			et	-------
		nameToLcid.put("fa", 1065);// FARSI					fa	-------
		nameToLcid.put("fi", 1035);// FINNISH			fi	-------
		nameToLcid.put("fo", 1080);// FAEROESE			fo	-------
		nameToLcid.put("fr-fr", 1036);// FRENCH				fr	France
		nameToLcid.put("fr-be", 2060);// FRENCH				fr	Belgium
		nameToLcid.put("fr-ca", 3084);// FRENCH				fr	Canada
		nameToLcid.put("fr-lu", 5132);// FRENCH				fr	Luxembourg
		nameToLcid.put("fr-ch", 4108);// FRENCH				fr	Switzerland
		nameToLcid.put("gd-ie", 2108);// "GAELIC (IRISH)"		gd-IE	-------
		nameToLcid.put("gd", 1084);// "GAELIC (SCOTLAND)"	gd	-------
		nameToLcid.put("de-de", 1031);// GERMAN					de	Germany
		nameToLcid.put("de-at", 3079);// GERMAN					de	Austria
		nameToLcid.put("de-li", 5127);// GERMAN					de	Liechtenstein
		nameToLcid.put("de-lu", 4103);// GERMAN					de	Luxembourg
		nameToLcid.put("de-ch", 2055);// GERMAN					de	Switzerland
		nameToLcid.put("el", 1032);// GREEK					el	-------
		nameToLcid.put("he", 1037);// HEBREW					he	-------
		nameToLcid.put("hi", 1081);// HINDI					hi	-------
		nameToLcid.put("hu", 1038);// HUNGARIAN				hu	-------
		nameToLcid.put("is", 1039);// ICELANDIC				is	-------
		nameToLcid.put("id", 1057);// INDONESIAN				id	-------
		nameToLcid.put("it-it", 1040);// ITALIAN				it	Italy
		nameToLcid.put("it-ch", 2064);// ITALIAN				it	Switzerland
		nameToLcid.put("ja", 1041);// JAPANESE				ja	-------
		nameToLcid.put("ko", 1042);// KOREAN					ko	-------
		nameToLcid.put("lv", 1062);// LATVIAN				lv	-------
		nameToLcid.put("lt", 1063);// LITHUANIAN				lt	-------
		nameToLcid.put("mk", 1071);// "F.Y.R.O. MACEDONIA"	mk mk-MK	-------
		nameToLcid.put("ms-my", 1086);// MALAY					ms	Malaysia
		nameToLcid.put("ms-bn", 2110);// MALAY					ms	Brunei Darussalam
		nameToLcid.put("mt", 1082);// MALTESE				mt	-------
		nameToLcid.put("mr", 1102);// MARATHI				mr	-------
		nameToLcid.put("no-no", 1044);// NORWEGIAN-BOKMAL		no	Norway
		nameToLcid.put("no-no", 2068);// NORWEGIAN-NYNORSK		no	Norway
		nameToLcid.put("pl", 1045);// POLISH				pl	-------
		nameToLcid.put("pt-pt", 2070);// PORTUGUESE			pt	Portugal
		nameToLcid.put("pt-br", 1046);// PORTUGUESE			pt-BR			Brazil
		nameToLcid.put("rm", 1047);// RAETO-ROMANCE			rm	-------
		nameToLcid.put("ro", 1048);// ROMANIAN-ROMANIA		ro	Romania
		nameToLcid.put("ro-mo", 2072);// ROMANIAN-MOLDOVA		ro	Moldova
		nameToLcid.put("ru", 1049);// RUSSIAN-RUSSIA			ru	-------
		nameToLcid.put("ru-mo", 2073);// RUSSIAN-MOLDOVA		ru	MOLDOVE
		nameToLcid.put("sa", 1103);// SANSKRIT				sa	-------
		nameToLcid.put("sr-sp", 3098);// SERBIAN-CYRILLIC		sr	YUGOSLAVIA/SERBIA(Cyrillic)
		nameToLcid.put("sr-sp", 2074);// SERBIAN-LATIN			sr	YUGOSLAVIA/SERBIA(Latin)
		nameToLcid.put("tn", 1074);// SETSWANA				tn	-------
		nameToLcid.put("sl", 1060);// SLOVENIAN				sl	-------
		nameToLcid.put("sk", 1051);// Indo-European		Slovak	SK
		nameToLcid.put("sb", 1070);// Indo-European		Sorbian	SB
		nameToLcid.put("es-es", 1034);// SPANISH			es	Spain		SPAIN
		nameToLcid.put("es-ar", 11274);// SPANISH			es	Argentina	ARGENTINA
		nameToLcid.put("es-bo", 16394);// SPANISH			es	Bolivia		BOLIVIA
		nameToLcid.put("es-cl", 13322);// SPANISH			es	Chile		CHILE
		nameToLcid.put("es-co", 9226);// SPANISH			es	Colombia	COLOMBIA
		nameToLcid.put("es-cr", 5130);// SPANISH			es	Costa Rica	COSTA RICA
		nameToLcid.put("es-do", 7178);// SPANISH			es	Dominican Republic	DOMINICAN REPUBLIC
		nameToLcid.put("es-ec", 12298);// SPANISH			es	Ecuador		ECUADOR
		nameToLcid.put("es-gt", 4106);// SPANISH			es	Guatemala	GUATEMALA
		nameToLcid.put("es-hn", 18442);// SPANISH			es	Honduras	HONDURAS
		nameToLcid.put("es-mx", 2058);// SPANISH			es	Mexico		MEXICO
		nameToLcid.put("es-ni", 19466);// SPANISH			es	Nicaragua	NICARAGUA
		nameToLcid.put("es-pa", 6154);// SPANISH			es	Panama		PANAMA
		nameToLcid.put("es-pe", 10250);// SPANISH			es	Peru		PERU
		nameToLcid.put("es-pr", 20490);// SPANISH			es	Puerto Rico	PUERTO RICO
		nameToLcid.put("es-py", 15370);// SPANISH			es	Paraguay	PARAGUAY
		nameToLcid.put("es-sv", 17418);// SPANISH			es	El Salvador	EL SALVADOR
		nameToLcid.put("es-uy", 14346);// SPANISH			es	Uruguay		URUGUAY
		nameToLcid.put("es-ve", 8202);// SPANISH			es	Venezuela	VENEZUELA
		nameToLcid.put("st", 1072);// SUTU					st	-------
		nameToLcid.put("sw", 1089);// SWAHILI				sw	-------
		nameToLcid.put("sv-se", 1053);// "SWEDISH "		sv	Sweden
		nameToLcid.put("sv-fi", 2077);// "SWEDISH-FINLAND"	sv	Finland
		nameToLcid.put("ta", 1097);// TAMIL					ta	-------
		nameToLcid.put("tt", 1092);// TATAR					tt	-------
		nameToLcid.put("th", 1054);// THAI					th	-------
		nameToLcid.put("tr", 1055);// TURKISH				tr	-------
		nameToLcid.put("ts", 1073);// TSONGA					ts	-------
		nameToLcid.put("uk", 1058);// UKRAINIAN			uk	-------
		nameToLcid.put("ur", 1056);// URDU					ur	-------
		nameToLcid.put("uz-uz", 2115);// UZBEK-Cyrillic		uz uz-UZ	UZBEKISTAN (Cyrillic)
		nameToLcid.put("uz-uz", 1091);// UZBEK-Latin			uz uz-UZ	UZBEKISTAN (Latin)
		nameToLcid.put("vi", 1066);// VIETNAMESE			vi	-------
		nameToLcid.put("xh", 1076);// XHOSA					xh	-------
		nameToLcid.put("yi", 1085);// YIDDISH				yi	-------
		nameToLcid.put("zu", 1077);// ZULU					zu	-------
		lcidToName = new IntMap<string>();
		// The first name seen for each LCID wins.
		foreach(System.Collections.Generic.KeyValuePair<string, int> pair in nameToLcid) {
			if (!lcidToName.containsKey(pair.Value)) {
				lcidToName.put(pair.Value, pair.Key);
			}
		}
		lcidToCodePage = new IntIntMap();
		// Only these LCIDs have a code page listed; getCodePage returns 1252 for any other.
		lcidToCodePage.put(1033, 1252);//ENGLISH + United States			US		
		lcidToCodePage.put(2057, 1252);//ENGLISH + United Kingdom			GB
		lcidToCodePage.put(3081, 1252);//ENGLISH + Australia				AUSTRALIA
		lcidToCodePage.put(4105, 1252);//ENGLISH + Canada					CANADA
		lcidToCodePage.put(5129, 1252);//ENGLISH + New Zealand				N.Z.
		lcidToCodePage.put(6153, 1252);//ENGLISH + Ireland					IRELAND
		lcidToCodePage.put(14337, 1256);//ARABIC + United Arab Emirates		ARAE
		lcidToCodePage.put(3073, 1256);//ARABIC + EGYPT					egypt
		lcidToCodePage.put(1041, 932);//JAPANESE							JAPAN
		lcidToCodePage.put(1042, 949);//KOREAN							KOREA
		lcidToCodePage.put(2052, 936);//CHINESE + 한자(간체)				PRC
		lcidToCodePage.put(1028, 950);//CHINESE + 한자(번체)				TAIWAN
	}

	/// <summary>
	/// Returns null for an unknown LCID or when the culture cannot be created.
	/// </summary>
	public static System.Globalization.CultureInfo getLocale(int lcid) {
		System.Globalization.CultureInfo result;
		if (lcidToName.containsKey(lcid)) {
			try {
				result = new System.Globalization.CultureInfo(lcidToName.get(lcid));
			} catch (System.Exception) {
				result = null;
			}
		} else {
			return null;
		}
		return result;
	}

	/// <summary>
	/// Tries the full lowercase culture name, then the two-letter language code, and returns 0 if
	/// neither is found; for example, "ko-KR" matches through "ko".
	/// </summary>
	public static int getLCID(System.Globalization.CultureInfo locale) {
		int result = 0;
		string text = locale.Name.ToLower();
		string text2 = locale.TwoLetterISOLanguageName.ToLower();
		if (nameToLcid.TryGetValue(text, out result)) {
			return result;
		}
		if (nameToLcid.TryGetValue(text2, out result)) {
			return result;
		}
		return 0;
	}

	public static int getCodePage(System.Globalization.CultureInfo locale) {
		int lCID = getLCID(locale);
		if (lcidToCodePage.containsKey(lCID)) {
			return lcidToCodePage.get(lCID);
		}
		return 1252;
	}
}
