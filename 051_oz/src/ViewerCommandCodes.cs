/// <summary>
/// Defines integer command codes and a separate set of state values as compile-time constants. Most
/// command codes cluster by hundreds (1xx, 2xx through 9xx), with a few single- and two-digit
/// values, and they are declared out of numeric order, so searching by value is more reliable than
/// scanning the list. The state values reuse the numbers 0 to 8 and overlap CodeNone through Code5,
/// so codes and states must be kept in separate variables and switches.
/// </summary>
internal class ViewerCommandCodes
{
	public const int CodeNone = 0;

	public const int Code1 = 1;

	/// <summary>
	/// Code1Alt equals Code1, so both cannot be case labels in one switch, and a value of 1 does
	/// not show which name was meant.
	/// </summary>
	public const int Code1Alt = 1;

	/// <summary>
	/// 705 sits among the 1xx codes; its neighbours by value, Code701, Code702 and Code750, are
	/// declared further down.
	/// </summary>
	public const int Code705 = 705;

	public const int Code104 = 104;

	public const int Code105 = 105;

	public const int Code101 = 101;

	public const int Code2 = 2;

	public const int Code102 = 102;

	public const int Code103 = 103;

	public const int Code211 = 211;

	/// <summary>
	/// Code900 is declared here, between 2xx codes; the rest of the 9xx range starts at Code901
	/// near the end.
	/// </summary>
	public const int Code900 = 900;

	public const int Code201 = 201;

	public const int Code202 = 202;

	public const int Code212 = 212;

	public const int Code203 = 203;

	public const int Code204 = 204;

	public const int Code205 = 205;

	public const int Code206 = 206;

	public const int Code207 = 207;

	public const int Code208 = 208;

	public const int Code209 = 209;

	public const int Code210 = 210;

	public const int Code213 = 213;

	public const int Code214 = 214;

	public const int Code215 = 215;

	public const int Code216 = 216;

	public const int Code217 = 217;

	public const int Code218 = 218;

	public const int Code219 = 219;

	public const int Code220 = 220;

	public const int Code221 = 221;

	public const int Code222 = 222;

	public const int Code223 = 223;

	public const int Code224 = 224;

	public const int Code225 = 225;

	public const int Code226 = 226;

	public const int Code227 = 227;

	public const int Code228 = 228;

	public const int Code229 = 229;

	/// <summary>
	/// The 2xx run jumps from 229 to 252 and 253; values 230 to 251 are not defined in this class.
	/// </summary>
	public const int Code252 = 252;

	public const int Code253 = 253;

	public const int Code3 = 3;

	/// <summary>
	/// Code33 to Code36 are two-digit values interleaved with Code3 to Code5, not a separate range.
	/// </summary>
	public const int Code33 = 33;

	public const int Code34 = 34;

	public const int Code4 = 4;

	public const int Code5 = 5;

	public const int Code35 = 35;

	public const int Code36 = 36;

	public const int Code301 = 301;

	/// <summary>
	/// Code320 here and Code315 further down break numeric order within the 3xx run, so a new code
	/// should be checked against the whole list before its value is picked.
	/// </summary>
	public const int Code320 = 320;

	public const int Code302 = 302;

	public const int Code303 = 303;

	public const int Code304 = 304;

	public const int Code305 = 305;

	public const int Code306 = 306;

	public const int Code307 = 307;

	public const int Code308 = 308;

	public const int Code309 = 309;

	public const int Code315 = 315;

	public const int Code310 = 310;

	public const int Code311 = 311;

	public const int Code312 = 312;

	public const int Code313 = 313;

	public const int Code314 = 314;

	public const int Code316 = 316;

	public const int Code390 = 390;

	public const int Code401 = 401;

	public const int Code406 = 406;

	public const int Code402 = 402;

	public const int Code403 = 403;

	public const int Code404 = 404;

	public const int Code405 = 405;

	public const int Code407 = 407;

	public const int Code411 = 411;

	public const int Code412 = 412;

	public const int Code422 = 422;

	public const int Code421 = 421;

	public const int Code423 = 423;

	public const int Code501 = 501;

	public const int Code511 = 511;

	public const int Code515 = 515;

	public const int Code512 = 512;

	public const int Code513 = 513;

	public const int Code514 = 514;

	public const int Code520 = 520;

	public const int Code531 = 531;

	public const int Code532 = 532;

	/// <summary>
	/// Code540 is declared between 532 and 533; the 53x run continues to 539, then resumes at 541
	/// to 544.
	/// </summary>
	public const int Code540 = 540;

	public const int Code533 = 533;

	public const int Code534 = 534;

	public const int Code535 = 535;

	public const int Code536 = 536;

	public const int Code537 = 537;

	public const int Code538 = 538;

	public const int Code539 = 539;

	public const int Code541 = 541;

	public const int Code542 = 542;

	public const int Code543 = 543;

	public const int Code544 = 544;

	public const int Code551 = 551;

	public const int Code552 = 552;

	public const int Code553 = 553;

	public const int Code554 = 554;

	public const int Code555 = 555;

	public const int Code556 = 556;

	public const int Code557 = 557;

	public const int Code558 = 558;

	public const int Code561 = 561;

	public const int Code562 = 562;

	public const int Code563 = 563;

	public const int Code564 = 564;

	public const int Code565 = 565;

	public const int Code566 = 566;

	public const int Code567 = 567;

	public const int Code568 = 568;

	public const int Code569 = 569;

	public const int Code571 = 571;

	public const int Code572 = 572;

	public const int Code573 = 573;

	public const int Code601 = 601;

	public const int Code602 = 602;

	public const int Code603 = 603;

	public const int Code604 = 604;

	public const int Code605 = 605;

	public const int Code606 = 606;

	public const int Code607 = 607;

	public const int Code701 = 701;

	public const int Code702 = 702;

	public const int Code750 = 750;

	public const int Code801 = 801;

	public const int Code802 = 802;

	public const int Code803 = 803;

	public const int Code804 = 804;

	public const int Code805 = 805;

	public const int Code806 = 806;

	public const int Code810 = 810;

	public const int Code820 = 820;

	public const int Code901 = 901;

	public const int Code902 = 902;

	public const int Code904 = 904;

	public const int Code905 = 905;

	public const int Code906 = 906;

	public const int Code907 = 907;

	public const int Code908 = 908;

	public const int Code909 = 909;

	public const int Code910 = 910;

	public const int Code911 = 911;

	public const int Code912 = 912;

	public const int Code913 = 913;

	public const int Code914 = 914;

	public const int Code915 = 915;

	public const int Code916 = 916;

	public const int Code917 = 917;

	public const int Code918 = 918;

	public const int Code919 = 919;

	public const int Code920 = 920;

	public const int Code921 = 921;

	public const int Code930 = 930;

	public const int Code931 = 931;

	public const int Code932 = 932;

	public const int Code933 = 933;

	public const int Code934 = 934;

	public const int Code935 = 935;

	public const int Code936 = 936;

	public const int Code937 = 937;

	public const int Code940 = 940;

	public const int Code941 = 941;

	public const int Code942 = 942;

	/// <summary>
	/// State values start here; StateInvalid, -1, is the only negative constant in the class, so a
	/// &lt; 0 test separates it from StateNone (0) and the positive states.
	/// </summary>
	public const int StateNone = 0;

	public const int StateInvalid = -1;

	public const int State1 = 1;

	public const int State2 = 2;

	public const int State3 = 3;

	public const int State4 = 4;

	/// <summary>
	/// State6 is declared before State5; the values are still 5 and 6 as written.
	/// </summary>
	public const int State6 = 6;

	public const int State5 = 5;

	public const int State7 = 7;

	public const int State8 = 8;

	/// <summary>
	/// Every member is const and is read through the class name, so an instance carries no state.
	/// </summary>
	public ViewerCommandCodes()
	{
	}
}
