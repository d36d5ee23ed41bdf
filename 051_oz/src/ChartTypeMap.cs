/// <summary>
/// Translates numeric chart type codes into a family and a variant index, and back again.
/// getChartClass picks the family (one of the CHART_CLASS constants), getChartType picks the
/// variant position inside that family, and getPropertyType takes such a pair and returns the code.
/// For every code the first two methods know, except 93 and 393, feeding their two results into
/// getPropertyType gives back the starting code: code 44 goes to family 7 and variant 3, and family
/// 7 variant 3 returns 44. The class keeps no instance state, so one instance can serve any caller,
/// and every method reports an unknown input with -1.
/// </summary>
internal class ChartTypeMap {
	/// <summary>
	/// Family identifiers returned by getChartClass and taken as the first argument of
	/// getPropertyType. Each value equals its suffix, and all seventeen, 0 through 16, appear as an
	/// outer case there.
	/// </summary>
	public const int CHART_CLASS_0 = 0;
	public const int CHART_CLASS_1 = 1;
	public const int CHART_CLASS_2 = 2;
	public const int CHART_CLASS_3 = 3;
	public const int CHART_CLASS_4 = 4;
	public const int CHART_CLASS_5 = 5;
	public const int CHART_CLASS_6 = 6;
	public const int CHART_CLASS_7 = 7;
	public const int CHART_CLASS_8 = 8;
	public const int CHART_CLASS_9 = 9;
	public const int CHART_CLASS_10 = 10;
	public const int CHART_CLASS_11 = 11;
	public const int CHART_CLASS_12 = 12;
	public const int CHART_CLASS_13 = 13;
	public const int CHART_CLASS_14 = 14;
	public const int CHART_CLASS_15 = 15;
	public const int CHART_CLASS_16 = 16;
	/// <summary>
	/// Nothing to set up: each lookup depends only on its arguments.
	/// </summary>
	public ChartTypeMap() {
	}
	/// <summary>
	/// Returns the family a chart type code belongs to, or -1 when the code has no case, as for 13,
	/// 18 or any negative number. Codes far apart can share a family: 0, 5, 10, 15, 20, 25, 40, 90,
	/// 440 and 490 all give CHART_CLASS_0. Its keys are exactly those of getChartType, so a code
	/// has either both a family and a variant entry or neither.
	/// </summary>
	public int getChartClass(int type) {
		switch (type) {
			case 0:
				return CHART_CLASS_0;
			case 1:
				return CHART_CLASS_1;
			case 2:
				return CHART_CLASS_8;
			case 3:
				return CHART_CLASS_9;
			case 4:
				return CHART_CLASS_7;
			case 5:
				return CHART_CLASS_0;
			case 6:
				return CHART_CLASS_10;
			case 7:
				return CHART_CLASS_10;
			case 8:
				return CHART_CLASS_11;
			case 9:
				return CHART_CLASS_12;
			case 10:
				return CHART_CLASS_0;
			case 11:
				return CHART_CLASS_1;
			case 12:
				return CHART_CLASS_8;
			case 14:
				return CHART_CLASS_7;
			case 15:
				return CHART_CLASS_0;
			case 16:
				return CHART_CLASS_10;
			case 17:
				return CHART_CLASS_10;
			case 19:
				return CHART_CLASS_12;
			case 20:
				return CHART_CLASS_0;
			case 21:
				return CHART_CLASS_1;
			case 22:
				return CHART_CLASS_8;
			case 24:
				return CHART_CLASS_7;
			case 25:
				return CHART_CLASS_0;
			case 26:
				return CHART_CLASS_10;
			case 27:
				return CHART_CLASS_10;
			case 29:
				return CHART_CLASS_12;
			case 40:
				return CHART_CLASS_0;
			case 41:
				return CHART_CLASS_1;
			case 43:
				return CHART_CLASS_9;
			case 44:
				return CHART_CLASS_7;
			case 49:
				return CHART_CLASS_12;
			case 51:
				return CHART_CLASS_1;
			case 54:
				return CHART_CLASS_7;
			case 61:
				return CHART_CLASS_1;
			case 64:
				return CHART_CLASS_7;
			case 71:
				return CHART_CLASS_1;
			case 90:
				return CHART_CLASS_0;
			case 91:
				return CHART_CLASS_1;
			case 93:
				return CHART_CLASS_9;
			case 94:
				return CHART_CLASS_7;
			case 100:
				return CHART_CLASS_8;
			case 101:
				return CHART_CLASS_8;
			case 105:
				return CHART_CLASS_8;
			case 201:
				return CHART_CLASS_2;
			case 202:
				return CHART_CLASS_3;
			case 203:
				return CHART_CLASS_4;
			case 211:
				return CHART_CLASS_2;
			case 212:
				return CHART_CLASS_3;
			case 213:
				return CHART_CLASS_4;
			case 221:
				return CHART_CLASS_2;
			case 222:
				return CHART_CLASS_3;
			case 223:
				return CHART_CLASS_4;
			case 241:
				return CHART_CLASS_2;
			case 242:
				return CHART_CLASS_3;
			case 243:
				return CHART_CLASS_4;
			case 244:
				return CHART_CLASS_5;
			case 245:
				return CHART_CLASS_5;
			case 246:
				return CHART_CLASS_6;
			case 247:
				return CHART_CLASS_6;
			case 251:
				return CHART_CLASS_2;
			case 252:
				return CHART_CLASS_3;
			case 253:
				return CHART_CLASS_4;
			case 254:
				return CHART_CLASS_5;
			case 255:
				return CHART_CLASS_5;
			case 256:
				return CHART_CLASS_6;
			case 257:
				return CHART_CLASS_6;
			case 261:
				return CHART_CLASS_2;
			case 262:
				return CHART_CLASS_3;
			case 263:
				return CHART_CLASS_4;
			case 264:
				return CHART_CLASS_5;
			case 265:
				return CHART_CLASS_5;
			case 266:
				return CHART_CLASS_6;
			case 267:
				return CHART_CLASS_6;
			case 272:
				return CHART_CLASS_3;
			case 274:
				return CHART_CLASS_5;
			case 276:
				return CHART_CLASS_6;
			// Codes 303, 343 and 393 join CHART_CLASS_9 together with 3, 43 and 93. Of these six,
			// only 93 and 393 lack a variant in getChartType.
			case 303:
				return CHART_CLASS_9;
			case 343:
				return CHART_CLASS_9;
			case 393:
				return CHART_CLASS_9;
			case 440:
				return CHART_CLASS_0;
			case 444:
				return CHART_CLASS_7;
			case 449:
				return CHART_CLASS_12;
			case 471:
				return CHART_CLASS_1;
			case 472:
				return CHART_CLASS_3;
			case 474:
				return CHART_CLASS_5;
			case 476:
				return CHART_CLASS_6;
			case 490:
				return CHART_CLASS_0;
			case 491:
				return CHART_CLASS_1;
			case 494:
				return CHART_CLASS_7;
			case 500:
				return CHART_CLASS_13;
			case 502:
				return CHART_CLASS_8;
			case 504:
				return CHART_CLASS_14;
			case 505:
				return CHART_CLASS_13;
			case 508:
				return CHART_CLASS_11;
			case 509:
				return CHART_CLASS_12;
			case 510:
				return CHART_CLASS_13;
			case 514:
				return CHART_CLASS_14;
			case 515:
				return CHART_CLASS_13;
			case 519:
				return CHART_CLASS_12;
			case 520:
				return CHART_CLASS_13;
			case 524:
				return CHART_CLASS_14;
			case 525:
				return CHART_CLASS_13;
			case 529:
				return CHART_CLASS_12;
			case 554:
				return CHART_CLASS_14;
			case 564:
				return CHART_CLASS_14;
			case 603:
				return CHART_CLASS_15;
			case 612:
				return CHART_CLASS_16;
			case 610:
				return CHART_CLASS_16;
			case 615:
				return CHART_CLASS_16;
			// Callers must test for -1 before using the result as a family. Passing it on to
			// getPropertyType matches no outer case there and just yields -1 again.
			default:
				return -1;
		}
	}
	/// <summary>
	/// Returns the variant index of a code within its family, which is the inner case
	/// getPropertyType uses to give back the same code. The index does not follow from the digits
	/// of the code: code 0 is variant 3 of CHART_CLASS_0 while code 5 is variant 0, and code 2 is
	/// variant 0 of CHART_CLASS_8 while 101 is variant 3. The same index recurs in every family, so
	/// it only has meaning together with getChartClass.
	/// </summary>
	public int getChartType(int type) {
		switch (type) {
			case 0:
				return 3;
			case 1:
				return 0;
			case 2:
				return 0;
			case 3:
				return 0;
			case 4:
				return 0;
			case 5:
				return 0;
			case 6:
				return 3;
			case 7:
				return 0;
			case 8:
				return 0;
			case 9:
				return 0;
			case 10:
				return 4;
			case 11:
				return 1;
			case 12:
				return 1;
			case 14:
				return 1;
			case 15:
				return 1;
			case 16:
				return 4;
			case 17:
				return 1;
			case 19:
				return 1;
			case 20:
				return 5;
			case 21:
				return 2;
			case 22:
				return 2;
			case 24:
				return 2;
			case 25:
				return 2;
			case 26:
				return 5;
			case 27:
				return 2;
			case 29:
				return 2;
			case 40:
				return 6;
			case 41:
				return 3;
			case 43:
				return 2;
			case 44:
				return 3;
			case 49:
				return 6;
			case 51:
				return 4;
			case 54:
				return 4;
			case 61:
				return 5;
			case 64:
				return 5;
			case 71:
				return 6;
			case 90:
				return 7;
			case 91:
				return 7;
			// 93 belongs to CHART_CLASS_9 but gets variant -1, the same value an unknown code
			// gets. No inner case of getPropertyType matches -1, so that method never returns 93,
			// and 393 behaves the same way.
			case 93:
				return -1;
			case 94:
				return 6;
			case 100:
				return 5;
			case 101:
				return 3;
			case 105:
				return 4;
			case 201:
				return 0;
			case 202:
				return 0;
			case 203:
				return 0;
			case 211:
				return 1;
			case 212:
				return 1;
			case 213:
				return 1;
			case 221:
				return 2;
			case 222:
				return 2;
			case 223:
				return 2;
			case 241:
				return 3;
			case 242:
				return 3;
			case 243:
				return 3;
			// In families 5 and 6 the variant alternates with the last digit. For example, 244 is
			// variant 0 and 245 variant 3, while 254 is 1 and 255 is 4, matching the CHART_CLASS_5
			// table in getPropertyType.
			case 244:
				return 0;
			case 245:
				return 3;
			case 246:
				return 0;
			case 247:
				return 3;
			case 251:
				return 4;
			case 252:
				return 4;
			case 253:
				return 4;
			case 254:
				return 1;
			case 255:
				return 4;
			case 256:
				return 1;
			case 257:
				return 4;
			case 261:
				return 5;
			case 262:
				return 5;
			case 263:
				return 5;
			case 264:
				return 2;
			case 265:
				return 5;
			case 266:
				return 2;
			case 267:
				return 5;
			case 272:
				return 6;
			case 274:
				return 6;
			case 276:
				return 6;
			case 303:
				return 1;
			case 343:
				return 3;
			case 393:
				return -1;
			case 440:
				return 8;
			case 444:
				return 7;
			case 449:
				return 7;
			case 471:
				return 8;
			case 472:
				return 7;
			case 474:
				return 7;
			case 476:
				return 7;
			case 490:
				return 9;
			case 491:
				return 9;
			case 494:
				return 8;
			case 500:
				return 3;
			case 502:
				return 6;
			case 504:
				return 0;
			case 505:
				return 0;
			case 508:
				return 1;
			case 509:
				return 3;
			case 510:
				return 4;
			case 514:
				return 1;
			case 515:
				return 1;
			case 519:
				return 4;
			case 520:
				return 5;
			case 524:
				return 2;
			case 525:
				return 2;
			case 529:
				return 5;
			case 554:
				return 3;
			case 564:
				return 4;
			case 603:
				return 0;
			case 612:
				return 0;
			case 610:
				return 1;
			case 615:
				return 2;
			// Reached for codes with no case. The -1 returned here cannot be told apart from the
			// -1 given to 93 and 393.
			default:
				return -1;
		}
	}
	/// <summary>
	/// Inverse lookup: from a family and a variant (tab) it returns the chart type code whose
	/// property page to show. It returns -1 when the family is unknown or the variant is outside
	/// that family's table. Valid variants run from 0 to the last case of each inner table: 0..9
	/// for CHART_CLASS_0, but only 0..6 for CHART_CLASS_8 and 0 alone for CHART_CLASS_15.
	/// </summary>
	public int getPropertyType(int cLass,int type){
		// The outer switch picks the family's table and the inner switch picks the code; every
		// family case returns on all paths, so none falls through to the next. Tracing code 525:
		// getChartClass gives 13 and getChartType gives 2, which land on the third entry of
		// CHART_CLASS_13, returning 525.
		switch (cLass){
			// Variant order here is not numeric. Variants 0 to 2 are 5, 15 and 25, and variants 3
			// to 5 are 0, 10 and 20, matching what getChartType returns for those codes.
			case CHART_CLASS_0:{
				switch (type) {
					case 0:
						return 5;
					case 1:
						return 15;
					case 2:
						return 25;
					case 3:
						return 0;
					case 4:
						return 10;
					case 5:
						return 20;
					case 6:
						return 40;
					case 7:
						return 90;
					case 8:
						return 440;
					case 9:
						return 490;
					default:
						return -1;
					}
				 }
			// CHART_CLASS_13 sits between CHART_CLASS_0 and CHART_CLASS_1. The order of the outer
			// cases has no effect on which table is chosen.
			case CHART_CLASS_13:{
				switch (type) {
					case 0:
						return 505;
					case 1:
						return 515;
					case 2:
						return 525;
					case 3:
						return 500;
					case 4:
						return 510;
					case 5:
						return 520;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_1:{
				switch (type) {
					case 0:
						return 1;
					case 1:
						return 11;
					case 2:
						return 21;
					case 3:
						return 41;
					case 4:
						return 51;
					case 5:
						return 61;
					case 6:
						return 71;
					case 7:
						return 91;
					case 8:
						return 471;
					case 9:
						return 491;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_2:{
				switch (type) {
					case 0:
						return 201;
					case 1:
						return 211;
					case 2:
						return 221;
					case 3:
						return 241;
					case 4:
						return 251;
					case 5:
						return 261;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_3:{
				switch (type) {
					case 0:
						return 202;
					case 1:
						return 212;
					case 2:
						return 222;
					case 3:
						return 242;
					case 4:
						return 252;
					case 5:
						return 262;
					case 6:
						return 272;
					case 7:
						return 472;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_4:{
				switch (type) {
					case 0:
						return 203;
					case 1:
						return 213;
					case 2:
						return 223;
					case 3:
						return 243;
					case 4:
						return 253;
					case 5:
						return 263;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_5:{
				switch (type) {
					case 0:
						return 244;
					case 1:
						return 254;
					case 2:
						return 264;
					case 3:
						return 245;
					case 4:
						return 255;
					case 5:
						return 265;
					case 6:
						return 274;
					case 7:
						return 474;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_6:{
				switch (type) {
					case 0:
						return 246;
					case 1:
						return 256;
					case 2:
						return 266;
					case 3:
						return 247;
					case 4:
						return 257;
					case 5:
						return 267;
					case 6:
						return 276;
					case 7:
						return 476;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_7:{
				switch (type) {
					case 0:
						return 4;
					case 1:
						return 14;
					case 2:
						return 24;
					case 3:
						return 44;
					case 4:
						return 54;
					case 5:
						return 64;
					case 6:
						return 94;
					case 7:
						return 444;
					case 8:
						return 494;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_14:{
				switch (type) {
					case 0:
						return 504;
					case 1:
						return 514;
					case 2:
						return 524;
					case 3:
						return 554;
					case 4:
						return 564;
					default:
						return -1;
					}
				 }
			// CHART_CLASS_8 mixes codes from several ranges: 2, 12 and 22, then 101, 105 and 100,
			// then 502. Any new code needs matching cases in all three methods, or the round trip
			// through getPropertyType breaks.
			case CHART_CLASS_8:{
				switch (type) {
					case 0:
						return 2;
					case 1:
						return 12;
					case 2:
						return 22;
					case 3:
						return 101;
					case 4:
						return 105;
					case 5:
						return 100;
					case 6:
						return 502;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_9:{
				switch (type) {
					case 0:
						return 3;
					case 1:
						return 303;
					case 2:
						return 43;
					case 3:
						return 343;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_10:{
				switch (type) {
					case 0:
						return 7;
					case 1:
						return 17;
					case 2:
						return 27;
					case 3:
						return 6;
					case 4:
						return 16;
					case 5:
						return 26;
					default:
						return -1;
					}
				 }
			// Only two variants exist here, codes 8 and 508, so variant 2 or higher returns -1.
			case CHART_CLASS_11:{
				switch (type) {
					case 0:
						return 8;
					case 1:
						return 508;
					default:
						return -1;
					}
				 }
			case CHART_CLASS_12:{
				switch (type) {
					case 0:
						return 9;
					case 1:
						return 19;
					case 2:
						return 29;
					case 3:
						return 509;
					case 4:
						return 519;
					case 5:
						return 529;
					case 6:
						return 49;
					case 7:
						return 449; 
					default:
						return -1;
				}
			 }
			case CHART_CLASS_15:{
				switch (type) {
					case 0:
						return 603;
					default:
						return -1;
					}
				 }
			// 612, 610 and 615 come back for variants 0, 1 and 2, the same indices getChartType
			// gives them. That is why 612 precedes 610 in the other switches too, although case
			// order does not change a switch's result.
			case CHART_CLASS_16:{
				switch (type) {
					case 0:
						return 612;
					case 1:
						return 610;
					case 2:
						return 615;
					default:
						return -1;
					}
				 }
			// Families outside 0 to 16 end here, including the -1 that getChartClass returns for
			// unknown codes.
			default:{
				return -1;
				}
			
		}
		
		
	}
}
