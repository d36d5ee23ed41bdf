/// <summary>
/// Holds only integer constants, grouped into families such as font style, border style,
/// draw-object type, anchor type, fill style, line dash and text align. Most families count up by
/// one from 0 or 1, while the border-style and draw-object families use single-bit values. Numbers
/// repeat from family to family, so a value has meaning only next to the family it came from.
/// </summary>
internal class zbrZ
{
    /// <summary>
    /// The first family has eight consecutive values, 0 to 7, ending at xDwcQ.
    /// </summary>
    public const int xwwcQ = 0;

    public const int xxwcQ = 1;

    public const int xywcQ = 2;

    public const int xzwcQ = 3;

    public const int xAwcQ = 4;

    public const int xBwcQ = 5;

    public const int xCwcQ = 6;

    public const int xDwcQ = 7;


    /// <summary>
    /// A new family restarts at 0 and runs without gaps to 18 at xWwcQ, nineteen values; its
    /// numbers repeat those above, so a value alone does not show which family it came from.
    /// </summary>
    public const int xEwcQ = 0;
    public const int xFwcQ = 1;
    public const int xGwcQ = 2;
    public const int xHwcQ = 3;

    public const int xIwcQ = 4;
    public const int xJwcQ = 5;

    public const int xKwcQ = 6;

    public const int xLwcQ = 7;
    public const int xMwcQ = 8;

    public const int xNwcQ = 9;

    public const int xOwcQ = 10;
    public const int xPwcQ = 11;

    public const int xQwcQ = 12;


    public const int xRwcQ = 13;

    public const int xSwcQ = 14;
    public const int xTwcQ = 15;

    public const int xUwcQ = 16;


    public const int xVwcQ = 17;


    public const int xWwcQ = 18;

    /// <summary>
    /// Restarts at 0 and runs to 13 at xbxcQ.
    /// </summary>
    public const int xXwcQ = 0;

    public const int xYwcQ = 1;

    public const int xZwcQ = 2;

    public const int x1wcQ = 3;
    public const int x2wcQ = 4;

    public const int x3wcQ = 5;

    public const int x4wcQ = 6;

    public const int x5wcQ = 7;

    public const int x6wcQ = 8;

    public const int x7wcQ = 9;

    public const int x8wcQ = 10;

    public const int x9wcQ = 11;

    public const int xaxcQ = 12;

    public const int xbxcQ = 13;
    /// <summary>
    /// Restarts at 0 right after the 13 above and runs to 7 at xjxcQ.
    /// </summary>
    public const int xcxcQ = 0;
    public const int xdxcQ = 1;
    public const int xexcQ = 2;

    public const int xfxcQ = 3;

    public const int xgxcQ = 4;

    public const int xhxcQ = 5;

    public const int xixcQ = 6;

    public const int xjxcQ = 7;
    /// Font style - bold
    public const int xkxcQ = 0;
    /// Font style - italic
    public const int xlxcQ = 1;

    /// <summary>
    /// Continues the font-style numbering after bold and italic, up to 4 at xoxcQ.
    /// </summary>
    public const int xmxcQ = 2;

    public const int xnxcQ = 3;

    public const int xoxcQ = 4;
    /* border style */
    public const int xpxcQ = 1;

    /// <summary>
    /// Counting xpxcQ above, the border-style values are 1, 2, 4, 8 and 16, each a single distinct
    /// bit, so they can be combined with OR and tested with AND.
    /// </summary>
    public const int xqxcQ = 2;

    public const int xrxcQ = 4;

    public const int xsxcQ = 8;

    public const int xtxcQ = 16;

    /// <summary>
    /// 65535 has the low sixteen bits set, so it contains every border bit above, and ANDing it
    /// with any of them returns that bit.
    /// </summary>
    public const int xuxcQ = 65535;
    /* DrawObject type */
    public const int xvxcQ = 1;

    /// <summary>
    /// Counting xvxcQ above, the draw-object types are 1, 2, 4 and 8, again one distinct bit each.
    /// </summary>
    public const int xwxcQ = 2;

    public const int xxxcQ = 4;

    public const int xyxcQ = 8;
    /* DrawObject anchor type */
    public const int xzxcQ = 0;

    /// <summary>
    /// Anchor types count from 0 at xzxcQ to 6 at xFxcQ, seven values.
    /// </summary>
    public const int xAxcQ = 1;

    public const int xBxcQ = 2;

    public const int xCxcQ = 3;

    public const int xDxcQ = 4;

    public const int xExcQ = 5;

    public const int xFxcQ = 6;
    /* Fill style */
    public const int xGxcQ = 0;

    /// <summary>
    /// Fill styles run from 0 at xGxcQ to 4 at xKxcQ.
    /// </summary>
    public const int xHxcQ = 1;

    public const int xIxcQ = 2;

    public const int xJxcQ = 3;

    public const int xKxcQ = 4;
    /* Line dash style */
    public const int xLxcQ = 0;

    /// <summary>
    /// Dash codes run from 0 at xLxcQ to 10 at xVxcQ, the same span that the dash switches in
    /// LineSettings and XlsxShape accept; any other code makes those switches return ERROR.
    /// </summary>
    public const int xMxcQ = 1;

    public const int xNxcQ = 2;

    public const int xOxcQ = 3;

    public const int xPxcQ = 4;

    public const int xQxcQ = 5;

    public const int xRxcQ = 6;

    public const int xSxcQ = 7;

    public const int xTxcQ = 8;

    public const int xUxcQ = 9;

    public const int xVxcQ = 10;
    /// <summary>
    /// This family starts at 1 rather than 0 and climbs by one with no gaps to 202, so subtracting
    /// 1 from a value gives its position in the family.
    /// </summary>
    public const int xWxcQ = 1;

    public const int xXxcQ = 2;

    public const int xYxcQ = 3;

    public const int xZxcQ = 4;

    public const int x1xcQ = 5;

    public const int x2xcQ = 6;

    public const int x3xcQ = 7;
    public const int x4xcQ = 8;

    public const int x5xcQ = 9;

    public const int x6xcQ = 10;

    public const int x7xcQ = 11;

    public const int x8xcQ = 12;

    public const int x9xcQ = 13;

    public const int xaycQ = 14;

    public const int xbycQ = 15;

    public const int xcycQ = 16;

    public const int xdycQ = 17;

    public const int xeycQ = 18;

    public const int xfycQ = 19;

    public const int xgycQ = 20;

    public const int xhycQ = 21;

    public const int xiycQ = 22;

    public const int xjycQ = 23;

    public const int xkycQ = 24;

    public const int xlycQ = 25;

    public const int xmycQ = 26;

    public const int xnycQ = 27;

    public const int xoycQ = 28;

    public const int xpycQ = 29;

    public const int xqycQ = 30;

    public const int xrycQ = 31;

    public const int xsycQ = 32;

    public const int xtycQ = 33;

    public const int xuycQ = 34;

    public const int xvycQ = 35;

    public const int xwycQ = 36;

    public const int xxycQ = 37;

    public const int xyycQ = 38;

    public const int xzycQ = 39;

    public const int xAycQ = 40;

    public const int xBycQ = 41;

    public const int xCycQ = 42;

    public const int xDycQ = 43;

    public const int xEycQ = 44;

    public const int xFycQ = 45;

    public const int xGycQ = 46;

    public const int xHycQ = 47;

    public const int xIycQ = 48;

    public const int xJycQ = 49;

    public const int xKycQ = 50;

    public const int xLycQ = 51;

    public const int xMycQ = 52;

    public const int xNycQ = 53;

    public const int xOycQ = 54;

    public const int xPycQ = 55;

    public const int xQycQ = 56;

    public const int xRycQ = 57;

    public const int xSycQ = 58;

    public const int xTycQ = 59;

    public const int xUycQ = 60;

    public const int xVycQ = 61;

    public const int xWycQ = 62;

    public const int xXycQ = 63;

    public const int xYycQ = 64;

    public const int xZycQ = 65;

    public const int x1ycQ = 66;

    public const int x2ycQ = 67;

    public const int x3ycQ = 68;

    public const int x4ycQ = 69;

    public const int x5ycQ = 70;

    public const int x6ycQ = 71;

    public const int x7ycQ = 72;

    public const int x8ycQ = 73;

    public const int x9ycQ = 74;

    public const int xazcQ = 75;

    public const int xbzcQ = 76;

    public const int xczcQ = 77;

    public const int xdzcQ = 78;

    public const int xezcQ = 79;

    public const int xfzcQ = 80;

    public const int xgzcQ = 81;

    public const int xhzcQ = 82;

    public const int xizcQ = 83;

    public const int xjzcQ = 84;

    public const int xkzcQ = 85;

    public const int xlzcQ = 86;

    public const int xmzcQ = 87;

    public const int xnzcQ = 88;

    public const int xozcQ = 89;

    public const int xpzcQ = 90;

    public const int xqzcQ = 91;

    public const int xrzcQ = 92;

    public const int xszcQ = 93;

    public const int xtzcQ = 94;

    public const int xuzcQ = 95;

    public const int xvzcQ = 96;

    public const int xwzcQ = 97;

    public const int xxzcQ = 98;

    public const int xyzcQ = 99;

    public const int xzzcQ = 100;

    public const int xAzcQ = 101;

    public const int xBzcQ = 102;

    public const int xCzcQ = 103;

    public const int xDzcQ = 104;

    public const int xEzcQ = 105;

    public const int xFzcQ = 106;

    public const int xGzcQ = 107;

    public const int xHzcQ = 108;

    public const int xIzcQ = 109;

    public const int xJzcQ = 110;

    public const int xKzcQ = 111;

    public const int xLzcQ = 112;

    public const int xMzcQ = 113;

    public const int xNzcQ = 114;

    public const int xOzcQ = 115;

    public const int xPzcQ = 116;

    public const int xQzcQ = 117;

    public const int xRzcQ = 118;

    public const int xSzcQ = 119;

    public const int xTzcQ = 120;

    public const int xUzcQ = 121;

    public const int xVzcQ = 122;

    public const int xWzcQ = 123;

    public const int xXzcQ = 124;

    public const int xYzcQ = 125;

    public const int xZzcQ = 126;

    public const int x1zcQ = 127;

    /// <summary>
    /// From 128 upward these values no longer fit in a signed byte.
    /// </summary>
    public const int x2zcQ = 128;

    public const int x3zcQ = 129;

    public const int x4zcQ = 130;

    public const int x5zcQ = 131;

    public const int x6zcQ = 132;

    public const int x7zcQ = 133;

    public const int x8zcQ = 134;

    public const int x9zcQ = 135;

    public const int xaAcQ = 136;

    public const int xbAcQ = 137;

    public const int xcAcQ = 138;

    public const int xdAcQ = 139;

    public const int xeAcQ = 140;

    public const int xfAcQ = 141;

    public const int xgAcQ = 142;

    public const int xhAcQ = 143;

    public const int xiAcQ = 144;

    public const int xjAcQ = 145;

    public const int xkAcQ = 146;

    public const int xlAcQ = 147;

    public const int xmAcQ = 148;

    public const int xnAcQ = 149;

    public const int xoAcQ = 150;

    public const int xpAcQ = 151;

    public const int xqAcQ = 152;

    public const int xrAcQ = 153;

    public const int xsAcQ = 154;

    public const int xtAcQ = 155;

    public const int xuAcQ = 156;

    public const int xvAcQ = 157;

    public const int xwAcQ = 158;

    public const int xxAcQ = 159;

    public const int xyAcQ = 160;

    public const int xzAcQ = 161;

    public const int xAAcQ = 162;

    public const int xBAcQ = 163;

    public const int xCAcQ = 164;

    public const int xDAcQ = 165;

    public const int xEAcQ = 166;

    public const int xFAcQ = 167;

    public const int xGAcQ = 168;

    public const int xHAcQ = 169;

    public const int xIAcQ = 170;

    public const int xJAcQ = 171;

    public const int xKAcQ = 172;

    public const int xLAcQ = 173;

    public const int xMAcQ = 174;

    public const int xNAcQ = 175;

    public const int xOAcQ = 176;

    public const int xPAcQ = 177;

    public const int xQAcQ = 178;

    public const int xRAcQ = 179;

    public const int xSAcQ = 180;

    public const int xTAcQ = 181;

    public const int xUAcQ = 182;

    public const int xVAcQ = 183;

    public const int xWAcQ = 184;

    public const int xXAcQ = 185;

    public const int xYAcQ = 186;

    public const int xZAcQ = 187;

    public const int x1AcQ = 188;

    public const int x2AcQ = 189;

    public const int x3AcQ = 190;

    public const int x4AcQ = 191;

    public const int x5AcQ = 192;

    public const int x6AcQ = 193;

    public const int x7AcQ = 194;

    public const int x8AcQ = 195;

    public const int x9AcQ = 196;

    public const int xaBcQ = 197;

    public const int xbBcQ = 198;

    public const int xcBcQ = 199;

    public const int xdBcQ = 200;

    public const int xeBcQ = 201;

    /// <summary>
    /// 202 closes the family that began at 1 with xWxcQ.
    /// </summary>
    public const int xfBcQ = 202;
    /// <summary>
    /// The next family has four values, 0 to 3.
    /// </summary>
    public const int xgBcQ = 0;

    public const int xhBcQ = 1;

    public const int xiBcQ = 2;

    public const int xjBcQ = 3;
    /// <summary>
    /// Restarts at 0 and runs without gaps to 68 at xrCcQ, sixty-nine values.
    /// </summary>
    public const int xkBcQ = 0;

    public const int xlBcQ = 1;

    public const int xmBcQ = 2;

    public const int xnBcQ = 3;

    public const int xoBcQ = 4;

    public const int xpBcQ = 5;

    public const int xqBcQ = 6;

    public const int xrBcQ = 7;

    public const int xsBcQ = 8;

    public const int xtBcQ = 9;

    public const int xuBcQ = 10;

    public const int xvBcQ = 11;

    public const int xwBcQ = 12;

    public const int xxBcQ = 13;

    public const int xyBcQ = 14;

    public const int xzBcQ = 15;

    public const int xABcQ = 16;

    public const int xBBcQ = 17;

    public const int xCBcQ = 18;

    public const int xDBcQ = 19;

    public const int xEBcQ = 20;

    public const int xFBcQ = 21;

    public const int xGBcQ = 22;

    public const int xHBcQ = 23;

    public const int xIBcQ = 24;

    public const int xJBcQ = 25;

    public const int xKBcQ = 26;

    public const int xLBcQ = 27;

    public const int xMBcQ = 28;

    public const int xNBcQ = 29;

    public const int xOBcQ = 30;

    public const int xPBcQ = 31;

    public const int xQBcQ = 32;

    public const int xRBcQ = 33;

    public const int xSBcQ = 34;

    public const int xTBcQ = 35;

    public const int xUBcQ = 36;

    public const int xVBcQ = 37;

    public const int xWBcQ = 38;

    public const int xXBcQ = 39;

    public const int xYBcQ = 40;

    public const int xZBcQ = 41;

    public const int x1BcQ = 42;

    public const int x2BcQ = 43;

    public const int x3BcQ = 44;

    public const int x4BcQ = 45;

    public const int x5BcQ = 46;

    public const int x6BcQ = 47;

    public const int x7BcQ = 48;

    public const int x8BcQ = 49;

    public const int x9BcQ = 50;

    public const int xaCcQ = 51;

    public const int xbCcQ = 52;

    public const int xcCcQ = 53;

    public const int xdCcQ = 54;

    public const int xeCcQ = 55;

    public const int xfCcQ = 56;

    public const int xgCcQ = 57;

    public const int xhCcQ = 58;

    public const int xiCcQ = 59;

    public const int xjCcQ = 60;

    public const int xkCcQ = 61;

    public const int xlCcQ = 62;

    public const int xmCcQ = 63;

    public const int xnCcQ = 64;

    public const int xoCcQ = 65;

    public const int xpCcQ = 66;
    public const int xqCcQ = 67;

    public const int xrCcQ = 68;

    /// <summary>
    /// Six values, 0 to 5.
    /// </summary>
    public const int xsCcQ = 0;

    public const int xtCcQ = 1;

    public const int xuCcQ = 2;

    public const int xvCcQ = 3;

    public const int xwCcQ = 4;

    public const int xxCcQ = 5;

    /// <summary>
    /// Three values, 0 to 2.
    /// </summary>
    public const int xyCcQ = 0;

    public const int xzCcQ = 1;

    public const int xACcQ = 2;
    /* text V/H align */
    public const int xBCcQ = 0;

    /// <summary>
    /// The text align comment heads two families: 0 to 2 here, then 0 to 4 from xECcQ.
    /// </summary>
    public const int xCCcQ = 1;

    public const int xDCcQ = 2;

    /// <summary>
    /// The second align family runs from 0 to 4 at xICcQ and reuses the numbers 0 to 2 from the
    /// first, so its constants must not be swapped with those.
    /// </summary>
    public const int xECcQ = 0;

    public const int xFCcQ = 1;

    public const int xGCcQ = 2;

    public const int xHCcQ = 3;

    public const int xICcQ = 4;
}
