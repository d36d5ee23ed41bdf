/*
 * Builds a ChartProperty from a binary stream by reading its settings one value at a time into
 * fields, in a fixed order that is itself the stream layout. The version argument decides which
 * groups are present: each "version >= N" block reads its values when the stream is new enough and
 * otherwise assigns fixed defaults. A separate 5077 threshold switches many of the same values
 * from ins.readInt to zyuZ.readFloat_CPP. Colors come either from zyuZ.itoRGB applied to a stored
 * int or from zyuZ.RGB defaults, and list-like settings are parsed from strings by setters and
 * setList calls. Both Clone overloads produce their copies through a separate constructor that
 * takes an existing instance.
 */
using System.Windows.Media;
using common.io;
using oz.client.util;
using System;
using Colors = System.Windows.Media.Colors;
 
 
      internal partial class ChartProperty
 
      {
 
         /// <summary>
         /// Every read advances ins, so the order of assignments below must match the layout the
         /// stream was written in. Moving, adding or removing one read shifts every later field
         /// onto the wrong bytes. The version thresholds are checked independently and in rising
         /// order, so a stream of version 6000 reads every gated group up to the 5081 one and takes
         /// the defaults for the 6007 group onward.
         /// </summary>
         public ChartProperty(OZReportTemplate template, oz.client.util.TimeZone tz, OZContainer p, common.io.CJDataInputStream ins, int version)
 
         {
 
            // This value comes from the argument rather than the stream; nothing is read from ins
            // until the ten ints further down.
            xmjbQ = template;
 
            xVzbQ = false;
 
            xWzbQ = false;
 
            // These references start null, and this constructor reads nothing into them.
            xFDbQ = null;
 
            xGDbQ = null;
 
            // This is computed once, before any read, and reused as the fallback for several color
            // fields when the stream is old. Its three components are equal, each being xIvbQ.
            int defaultColor = zyuZ.RGB(xIvbQ, xIvbQ, xIvbQ);
 
            xHDbQ = null;
 
            xIDbQ = null;
 
            xJDbQ = null;
 
            xLDbQ = null;
 
            xMDbQ = null;
 
            xNDbQ = null;
 
            xODbQ = null;
 
            xPDbQ = null;
 
            // These ten ints are the first data in the stream and are read with no version check,
            // so every stream this constructor accepts must carry them.
            xXzbQ = ins.readInt();
 
            xYzbQ = ins.readInt();
 
            xZzbQ = ins.readInt();
 
            x1zbQ = ins.readInt();
 
            x2zbQ = ins.readInt();
 
            x3zbQ = ins.readInt();
 
            x4zbQ = ins.readInt();
 
            x5zbQ = ins.readInt();
 
            x6zbQ = ins.readInt();
 
            x7zbQ = ins.readInt();
 
            // The same fields have two layouts here. From 5077 the stream holds 27 readFloat_CPP
            // values that are assigned directly. Below 5077 it holds 14 ints: the first five go
            // through setXGrid, setYGrid, setZGrid, setThickGrid and setThickGridZ, and the other
            // nine are assigned. Both branches end with the same nine fields in the same order,
            // with xPBbQ and xRBbQ read before xOBbQ and xQBbQ, and that order follows the stream,
            // not the alphabet.
            if (version >= 5077)
 
            {
 
               xsBbQ = zyuZ.readFloat_CPP(ins);
 
               xtBbQ = zyuZ.readFloat_CPP(ins);
 
               xuBbQ = zyuZ.readFloat_CPP(ins);
 
               xvBbQ = zyuZ.readFloat_CPP(ins);
 
               xwBbQ = zyuZ.readFloat_CPP(ins);
 
               xxBbQ = zyuZ.readFloat_CPP(ins);
 
               xyBbQ = zyuZ.readFloat_CPP(ins);
 
               xzBbQ = zyuZ.readFloat_CPP(ins);
 
               xABbQ = zyuZ.readFloat_CPP(ins);
 
               xBBbQ = zyuZ.readFloat_CPP(ins);
 
               xCBbQ = zyuZ.readFloat_CPP(ins);
 
               xDBbQ = zyuZ.readFloat_CPP(ins);
 
               xEBbQ = zyuZ.readFloat_CPP(ins);
 
               xFBbQ = zyuZ.readFloat_CPP(ins);
 
               xGBbQ = zyuZ.readFloat_CPP(ins);
 
               xHBbQ = zyuZ.readFloat_CPP(ins);
 
               xIBbQ = zyuZ.readFloat_CPP(ins);
 
               xJBbQ = zyuZ.readFloat_CPP(ins);
 
               xKBbQ = zyuZ.readFloat_CPP(ins);
 
               xLBbQ = zyuZ.readFloat_CPP(ins);
 
               xMBbQ = zyuZ.readFloat_CPP(ins);
 
               xNBbQ = zyuZ.readFloat_CPP(ins);
 
               xPBbQ = zyuZ.readFloat_CPP(ins);
 
               xRBbQ = zyuZ.readFloat_CPP(ins);
 
               xOBbQ = zyuZ.readFloat_CPP(ins);
 
               xQBbQ = zyuZ.readFloat_CPP(ins);
 
               xSBbQ = zyuZ.readFloat_CPP(ins);
 
            }
 
            else
 
            {
 
               setXGrid(ins.readInt());
 
               setYGrid(ins.readInt());
 
               setZGrid(ins.readInt());
 
               setThickGrid(ins.readInt());
 
               setThickGridZ(ins.readInt());
 
               xKBbQ = ins.readInt();
 
               xLBbQ = ins.readInt();
 
               xMBbQ = ins.readInt();
 
               xNBbQ = ins.readInt();
 
               xPBbQ = ins.readInt();
 
               xRBbQ = ins.readInt();
 
               xOBbQ = ins.readInt();
 
               xQBbQ = ins.readInt();
 
               xSBbQ = ins.readInt();
 
            }
 
            // From here through the strings the layout has no conditions: a run of ints, then
            // booleans, then readFloat_CPP values, then doubles, then ints converted to colors.
            // Reading any one value with the wrong method misplaces everything after it.
            x3BbQ = ins.readInt();
 
            xcCbQ = ins.readInt();
 
            xbDbQ = ins.readInt();
 
            xcDbQ = ins.readInt();
 
            xqDbQ = ins.readInt();
 
            xsDbQ = ins.readInt();
 
            xrDbQ = ins.readInt();
 
            xtDbQ = ins.readInt();
 
            xuDbQ = ins.readInt();
 
            xvDbQ = ins.readInt();
 
            xQAbQ = ins.readInt();
 
            xnobQ = ins.readInt();
 
            xRAbQ = ins.readInt();
 
            xXAbQ = ins.readInt();
 
            xYAbQ = ins.readInt();
 
            xZAbQ = ins.readInt();
 
            x1AbQ = ins.readInt();
 
            x2AbQ = ins.readInt();
 
            x3AbQ = ins.readInt();
 
            xcBbQ = ins.readInt();
 
            xfBbQ = ins.readInt();
 
            xgBbQ = ins.readInt();
 
            xhBbQ = ins.readInt();
 
            xpBbQ = ins.readInt();
 
            xeAbQ = ins.readBoolean();
 
            xfAbQ = ins.readBoolean();
 
            xgAbQ = ins.readBoolean();
 
            xiAbQ = ins.readBoolean();
 
            xjAbQ = ins.readBoolean();
 
            xkAbQ = ins.readBoolean();
 
            xlAbQ = ins.readBoolean();
 
            xmAbQ = ins.readBoolean();
 
            xnAbQ = ins.readBoolean();
 
            xoAbQ = ins.readBoolean();
 
            xpAbQ = ins.readBoolean();
 
            xqAbQ = ins.readBoolean();
 
            xzAbQ = ins.readBoolean();
 
            xAAbQ = ins.readBoolean();
 
            xBAbQ = ins.readBoolean();
 
            xCAbQ = ins.readBoolean();
 
            xDAbQ = ins.readBoolean();
 
            xEAbQ = ins.readBoolean();
 
            xFAbQ = ins.readBoolean();
 
            xGAbQ = ins.readBoolean();
 
            xHAbQ = ins.readBoolean();
 
            xIAbQ = ins.readBoolean();
 
            xJAbQ = ins.readBoolean();
 
            xKAbQ = ins.readBoolean();
 
            xLAbQ = ins.readBoolean();
 
            xdCbQ = ins.readBoolean();
 
            xeCbQ = ins.readBoolean();
 
            xfCbQ = ins.readBoolean();
 
            xgCbQ = ins.readBoolean();
 
            xhCbQ = ins.readBoolean();
 
            xiCbQ = ins.readBoolean();
 
            x9CbQ = ins.readBoolean();
 
            xaDbQ = ins.readBoolean();
 
            xdDbQ = ins.readBoolean();
 
            xeDbQ = ins.readBoolean();
 
            xfDbQ = ins.readBoolean();
 
            xwDbQ = ins.readBoolean();
 
            xxDbQ = ins.readBoolean();
 
            xrAbQ = ins.readBoolean();
 
            xsAbQ = ins.readBoolean();
 
            xSAbQ = zyuZ.readFloat_CPP(ins);
 
            xTAbQ = zyuZ.readFloat_CPP(ins);
 
            xUAbQ = zyuZ.readFloat_CPP(ins);
 
            xVAbQ = zyuZ.readFloat_CPP(ins);
 
            xWAbQ = zyuZ.readFloat_CPP(ins);
 
            xdBbQ = zyuZ.readFloat_CPP(ins);
 
            xeBbQ = zyuZ.readFloat_CPP(ins);
 
            xZobQ = zyuZ.readFloat_CPP(ins);
 
            xlBbQ = zyuZ.readFloat_CPP(ins);
 
            xmBbQ = zyuZ.readFloat_CPP(ins);
 
            xnBbQ = zyuZ.readFloat_CPP(ins);
 
            xqBbQ = zyuZ.readFloat_CPP(ins);
 
            xgDbQ = zyuZ.readFloat_CPP(ins);
 
            xhDbQ = zyuZ.readFloat_CPP(ins);
 
            x8zbQ = ins.readDouble();
 
            x9zbQ = ins.readDouble();
 
            xaAbQ = ins.readDouble();
 
            xbAbQ = ins.readDouble();
 
            xcAbQ = ins.readDouble();
 
            xdAbQ = ins.readDouble();
 
            x4AbQ = ins.readDouble();
 
            x5AbQ = ins.readDouble();
 
            x6AbQ = ins.readDouble();
 
            x7AbQ = ins.readDouble();
 
            x8AbQ = ins.readDouble();
 
            x9AbQ = ins.readDouble();
 
            // Colors are stored in the stream as ints and are turned into color values by
            // zyuZ.itoRGB as each one is read.
            xlCbQ = zyuZ.itoRGB(ins.readInt());
 
            xmCbQ = zyuZ.itoRGB(ins.readInt());
 
            xqCbQ = zyuZ.itoRGB(ins.readInt());
 
            xrCbQ = zyuZ.itoRGB(ins.readInt());
 
            xsCbQ = zyuZ.itoRGB(ins.readInt());
 
            xuCbQ = zyuZ.itoRGB(ins.readInt());
 
            xyCbQ = zyuZ.itoRGB(ins.readInt());
 
            xzCbQ = zyuZ.itoRGB(ins.readInt());
 
            xACbQ = zyuZ.itoRGB(ins.readInt());
 
            xBelneLorQ = zyuZ.itoRGB(ins.readInt());
 
            xECbQ = zyuZ.itoRGB(ins.readInt());
 
            xFCbQ = zyuZ.itoRGB(ins.readInt());
 
            xGCbQ = zyuZ.itoRGB(ins.readInt());
 
            xiDbQ = zyuZ.itoRGB(ins.readInt());
 
            xjDbQ = zyuZ.itoRGB(ins.readInt());
 
            // These ten strings use readUTF2. Later groups read some strings with readUTF instead,
            // and which reader is used for each string is part of the layout.
            xWobQ = ins.readUTF2();
 
            xYCbQ = ins.readUTF2();
 
            xZCbQ = ins.readUTF2();
 
            x1CbQ = ins.readUTF2();
 
            x2CbQ = ins.readUTF2();
 
            x3CbQ = ins.readUTF2();
 
            x4CbQ = ins.readUTF2();
 
            x5CbQ = ins.readUTF2();
 
            x6CbQ = ins.readUTF2();
 
            x7CbQ = ins.readUTF2();
 
            // These four floats are written into members of xGmbQ, which this constructor never
            // creates, so xGmbQ must already hold a value when the body runs.
            xGmbQ.xCibQ = zyuZ.readFloat_CPP(ins);
 
            xGmbQ.xDibQ = zyuZ.readFloat_CPP(ins);
 
            xGmbQ.xEibQ = zyuZ.readFloat_CPP(ins);
 
            xGmbQ.xFibQ = zyuZ.readFloat_CPP(ins);
 
            // The time zone is supplied by the caller and is not read from the stream.
            xUzbQ = tz;
 
            // Each list is created immediately before the setter that receives its string, so the
            // list already exists when setCustomStyle, setUnUseDataString or setUnUseLegendString
            // runs.
            xCDbQ = new OZList<string>();
 
            setCustomStyle(ins.readUTF2());
 
            xDDbQ = new OZList<string>();
 
            setUnUseDataString(ins.readUTF2());
 
            xEDbQ = new OZList<string>();
 
            setUnUseLegendString(ins.readUTF2());
 
            // All four tables are constructed first and then filled from four consecutive strings,
            // in the order ChartColorArray, ChartPatternTable, ChartMarkTable, ChartLineTable.
            // Swapping two of the setList calls would give each of those tables the other's
            // string.
            xdpbQ = new ChartColorArray();
 
            xIlbQ = new ChartPatternTable();
 
            xHpbQ = new ChartMarkTable();
 
            xFpbQ = new ChartLineTable();
 
            xdpbQ.setList(ins.readUTF2());
 
            xIlbQ.setList(ins.readUTF2());
 
            xHpbQ.setList(ins.readUTF2());
 
            xFpbQ.setList(ins.readUTF2());
 
            // This list starts empty, and nothing in this constructor adds to it.
            xTzbQ = new OZList<OZChartLabel>();
 
            // Streams from 3010 carry an int, a float, a boolean, three ints, a color-list string
            // for xQDbQ and then two more ints.
            if (version >= 3010)
 
            {
 
               xaBbQ = ins.readInt();
 
               xbBbQ = zyuZ.readFloat_CPP(ins);
 
               xuAbQ = ins.readBoolean();
 
               xvAbQ = ins.readInt();
 
               xwAbQ = ins.readInt();
 
               xtAbQ = ins.readInt();
 
               xQDbQ = new ChartColorArray();
 
               xQDbQ.setList(ins.readUTF2());
 
               xyAbQ = ins.readInt();
 
               xzDbQ = ins.readInt();
 
            }
 
            else
 
            {
 
               // Older streams get fixed values instead, including -1 for xwAbQ and xyAbQ copied
               // from xPvbQ. xQDbQ is still created here, only never given a list, so it is
               // non-null after either branch.
               xaBbQ = 5;
 
               xbBbQ = 2.5;
 
               xuAbQ = false;
 
               xvAbQ = 3;
 
               xwAbQ = -1;
 
               xtAbQ = 0;
 
               xQDbQ = new ChartColorArray();
 
               xyAbQ = xPvbQ;
 
               xzDbQ = 0;
 
            }
 
            // The same two fields have three layouts. From 3012 the stream holds a float and then
            // an int; at exactly 3011 it holds two ints; before 3011 nothing is read and both
            // fields become 0. For example, version 3011 fails the 3012 test and so takes the
            // middle branch.
            if (version >= 3012)
 
            {
 
               xADbQ = zyuZ.readFloat_CPP(ins);
 
               xBDbQ = ins.readInt();
 
            }
 
            else if (version >= 3011)
 
            {
 
               xADbQ = ins.readInt();
 
               xBDbQ = ins.readInt();
 
            }
 
            else
 
            {
 
               xADbQ = 0;
 
               xBDbQ = 0;
 
            }
 
            if (version >= 3014)
 
            {
 
               // The newer path hands the value to setRadiantOpt, while the older path sets xyDbQ
               // directly to 0 without calling the setter.
               setRadiantOpt(ins.readInt());
 
               xoBbQ = ins.readInt();
 
            }
 
            else
 
            {
 
               xyDbQ = 0;
 
               xoBbQ = 0;
 
            }
 
            if (version >= 3016)
 
            {
 
               xRDbQ = ins.readBoolean();
 
               xSDbQ = ins.readBoolean();
 
            }
 
            else
 
            {
 
               // When absent from the stream, these two flags default to true, unlike most boolean
               // defaults in this constructor, which are false.
               xRDbQ = true;
 
               xSDbQ = true;
 
            }
 
            if (version >= 3022)
 
            {
 
               xiBbQ = ins.readInt();
 
               xjBbQ = ins.readInt();
 
               xkBbQ = ins.readInt();
 
            }
 
            else
 
            {
 
               // Streams older than 3022 get 1 for all three fields.
               xiBbQ = 1;
 
               xjBbQ = 1;
 
               xkBbQ = 1;
 
            }
 
            // The 5077 test is nested inside this block, so the block's shape depends on both
            // thresholds. Version 4000 reads three doubles, three ints, three ints and six more
            // ints, while version 5077 reads three doubles, three floats, three ints and six
            // floats. The three middle values, xtCbQ, xCCbQ and xDCbQ, are plain ints in both
            // layouts.
            if (version >= 3023)
 
            {
 
               xOnbQ = ins.readDouble();
 
               xKnbQ = ins.readDouble();
 
               xLnbQ = ins.readDouble();
 
               if (version >= 5077)
 
               {
 
                  xTBbQ = zyuZ.readFloat_CPP(ins);
 
                  xUBbQ = zyuZ.readFloat_CPP(ins);
 
                  xVBbQ = zyuZ.readFloat_CPP(ins);
 
               }
 
               else
 
               {
 
                  xTBbQ = ins.readInt();
 
                  xUBbQ = ins.readInt();
 
                  xVBbQ = ins.readInt();
 
               }
 
               xtCbQ = ins.readInt();
 
               xCCbQ = ins.readInt();
 
               xDCbQ = ins.readInt();
 
               if (version >= 5077)
 
               {
 
                  xWBbQ = zyuZ.readFloat_CPP(ins);
 
                  xXBbQ = zyuZ.readFloat_CPP(ins);
 
                  xYBbQ = zyuZ.readFloat_CPP(ins);
 
                  xZBbQ = zyuZ.readFloat_CPP(ins);
 
                  x1BbQ = zyuZ.readFloat_CPP(ins);
 
                  x2BbQ = zyuZ.readFloat_CPP(ins);
 
               }
 
               else
 
               {
 
                  xWBbQ = ins.readInt();
 
                  xXBbQ = ins.readInt();
 
                  xYBbQ = ins.readInt();
 
                  xZBbQ = ins.readInt();
 
                  x1BbQ = ins.readInt();
 
                  x2BbQ = ins.readInt();
 
               }
 
            }
 
            else
 
            {
 
               // These are the defaults before 3023, and the three middle fields fall back to
               // defaultColor.
               xOnbQ = 0;
 
               xKnbQ = 0;
 
               xLnbQ = 0;
 
               xTBbQ = 1;
 
               xUBbQ = 1;
 
               xVBbQ = 1;
 
               xtCbQ = defaultColor;
 
               xCCbQ = defaultColor;
 
               xDCbQ = defaultColor;
 
               xWBbQ = 0;
 
               xXBbQ = 0;
 
               xYBbQ = 0;
 
               xZBbQ = 0;
 
               x1BbQ = 0;
 
               x2BbQ = 0;
 
            }
 
            if (version >= 3027)
 
            {
 
               // Unlike the ints read into xtCbQ and its neighbors, this value goes through
               // zyuZ.itoRGB. Older streams assign defaultColor as it stands.
               xHCbQ = zyuZ.itoRGB(ins.readInt());
 
            }
 
            else
 
            {
 
               xHCbQ = defaultColor;
 
            }
 
            if (version >= 3028)
 
            {
 
               xTDbQ = ins.readInt();
 
            }
 
            else
 
            {
 
               xTDbQ = 20;
 
            }
 
            if (version >= 5005)
 
            {
 
               xUDbQ = ins.readBoolean();
 
            }
 
            else
 
            {
 
               xUDbQ = false;
 
            }
 
            if (version >= 5007)
 
            {
 
               xnDbQ = ins.readBoolean();
 
               xoDbQ = zyuZ.readFloat_CPP(ins);
 
            }
 
            else
 
            {
 
               xnDbQ = false;
 
               xoDbQ = 0;
 
            }
 
            if (version >= 5011)
 
            {
 
               xpDbQ = ins.readBoolean();
 
            }
 
            else
 
            {
 
               xpDbQ = false;
 
            }
 
            if (version >= 5013)
 
            {
 
               xhAbQ = ins.readBoolean();
 
               x8obQ = ins.readBoolean();
 
            }
 
            else
 
            {
 
               xhAbQ = false;
 
               x8obQ = false;
 
            }
 
            if (version >= 5015)
 
            {
 
               xXnbQ = ins.readBoolean();
 
               xYnbQ = ins.readBoolean();
 
               xsnbQ = ins.readBoolean();
 
            }
 
            else
 
            {
 
               xXnbQ = false;
 
               xYnbQ = false;
 
               xsnbQ = false;
 
            }
 
            if (version >= 5021)
 
            {
 
               // x3DbQ is read as a plain int, with zyuZ.RGB(0, 0, 0) as its default. x4DbQ
               // through x6DbQ follow the same 5077 int-or-float rule as the earlier groups.
               x2DbQ = ins.readBoolean();
 
               x3DbQ = ins.readInt();
 
               if (version >= 5077)
 
               {
 
                  x4DbQ = zyuZ.readFloat_CPP(ins);
 
                  x5DbQ = zyuZ.readFloat_CPP(ins);
 
                  x6DbQ = zyuZ.readFloat_CPP(ins);
 
               }
 
               else
 
               {
 
                  x4DbQ = ins.readInt();
 
                  x5DbQ = ins.readInt();
 
                  x6DbQ = ins.readInt();
 
               }
 
            }
 
            else
 
            {
 
               x2DbQ = false;
 
               x3DbQ = zyuZ.RGB(0, 0, 0);
 
               x4DbQ = 1;
 
               x5DbQ = 0;
 
               x6DbQ = 0;
 
            }
 
            if (version >= 5023)
 
            {
 
               // These are six readFloat_CPP values, and each defaults to 2 in streams older than
               // 5023.
               xVDbQ = zyuZ.readFloat_CPP(ins);
 
               xWDbQ = zyuZ.readFloat_CPP(ins);
 
               xXDbQ = zyuZ.readFloat_CPP(ins);
 
               xYDbQ = zyuZ.readFloat_CPP(ins);
 
               xZDbQ = zyuZ.readFloat_CPP(ins);
 
               x1DbQ = zyuZ.readFloat_CPP(ins);
 
            }
 
            else
 
            {
 
               xVDbQ = 2;
 
               xWDbQ = 2;
 
               xXDbQ = 2;
 
               xYDbQ = 2;
 
               xZDbQ = 2;
 
               x1DbQ = 2;
 
            }
 
            // This is the largest gated group. It starts with eight leading values, followed by
            // two 5077-dependent pairs placed around xxCbQ. It ends with four repeating runs of
            // int, float, boolean and int, which start at xICbQ, xMCbQ, xQCbQ and xUCbQ.
            if (version >= 5033)
 
            {
 
               x4BbQ = zyuZ.readFloat_CPP(ins);
 
               x5BbQ = ins.readInt();
 
               x6BbQ = zyuZ.readFloat_CPP(ins);
 
               x7BbQ = zyuZ.readFloat_CPP(ins);
 
               xkDbQ = ins.readInt();
 
               xlDbQ = zyuZ.readFloat_CPP(ins);
 
               xmDbQ = zyuZ.readFloat_CPP(ins);
 
               xpCbQ = zyuZ.readFloat_CPP(ins);
 
               if (version >= 5077)
 
               {
 
                  xnCbQ = zyuZ.readFloat_CPP(ins);
 
                  xoCbQ = zyuZ.readFloat_CPP(ins);
 
               }
 
               else
 
               {
 
                  xnCbQ = ins.readInt();
 
                  xoCbQ = ins.readInt();
 
               }
 
               xxCbQ = zyuZ.readFloat_CPP(ins);
 
               if (version >= 5077)
 
               {
 
                  xvCbQ = zyuZ.readFloat_CPP(ins);
 
                  xwCbQ = zyuZ.readFloat_CPP(ins);
 
               }
 
               else
 
               {
 
                  xvCbQ = ins.readInt();
 
                  xwCbQ = ins.readInt();
 
               }
 
               xICbQ = ins.readInt();
 
               xJCbQ = zyuZ.readFloat_CPP(ins);
 
               xKCbQ = ins.readBoolean();
 
               xLCbQ = ins.readInt();
 
               xMCbQ = ins.readInt();
 
               xNCbQ = zyuZ.readFloat_CPP(ins);
 
               xOCbQ = ins.readBoolean();
 
               xPCbQ = ins.readInt();
 
               xQCbQ = ins.readInt();
 
               xRCbQ = zyuZ.readFloat_CPP(ins);
 
               xSCbQ = ins.readBoolean();
 
               xTCbQ = ins.readInt();
 
               xUCbQ = ins.readInt();
 
               xVCbQ = zyuZ.readFloat_CPP(ins);
 
               xWCbQ = ins.readBoolean();
 
               xXCbQ = ins.readInt();
 
            }
 
            else
 
            {
 
               x4BbQ = 1;
 
               x5BbQ = zyuZ.RGB(0, 0, 0);
 
               x6BbQ = 20;
 
               x7BbQ = 0;
 
               xkDbQ = zyuZ.RGB(0, 0, 0);
 
               xlDbQ = 0;
 
               xmDbQ = 0;
 
               xpCbQ = 1;
 
               xnCbQ = 0;
 
               xoCbQ = 0;
 
               xxCbQ = 1;
 
               xvCbQ = 0;
 
               xwCbQ = 0;
 
               // Each of the four runs defaults the same way: defaultColor, then 1, then true,
               // then a color whose three components are all xcwbQ.
               xICbQ = defaultColor;
 
               xJCbQ = 1;
 
               xKCbQ = true;
 
               xLCbQ = zyuZ.RGB(xcwbQ, xcwbQ, xcwbQ);
 
               xMCbQ = defaultColor;
 
               xNCbQ = 1;
 
               xOCbQ = true;
 
               xPCbQ = zyuZ.RGB(xcwbQ, xcwbQ, xcwbQ);
 
               xQCbQ = defaultColor;
 
               xRCbQ = 1;
 
               xSCbQ = true;
 
               xTCbQ = zyuZ.RGB(xcwbQ, xcwbQ, xcwbQ);
 
               xUCbQ = defaultColor;
 
               xVCbQ = 1;
 
               xWCbQ = true;
 
               xXCbQ = zyuZ.RGB(xcwbQ, xcwbQ, xcwbQ);
 
            }
 
            if (version >= 5041)
 
            {
 
               xMAbQ = ins.readBoolean();
 
               xNAbQ = ins.readBoolean();
 
               xOAbQ = ins.readBoolean();
 
               xPAbQ = ins.readBoolean();
 
            }
 
            else
 
            {
 
               xMAbQ = false;
 
               xNAbQ = false;
 
               xOAbQ = false;
 
               xPAbQ = false;
 
            }
 
            if (version >= 5047)
 
            {
 
               x8DbQ = ins.readInt();
 
            }
 
            else
 
            {
 
               x8DbQ = 1;
 
            }
 
            if (version >= 5065)
 
            {
 
               xkCbQ = ins.readBoolean();
 
            }
 
            else
 
            {
 
               xkCbQ = false;
 
            }
 
            // xaCbQ is read with readUTF rather than readUTF2, and it defaults to a newline.
            if (version >= 5071)
 
            {
 
               x9BbQ = ins.readInt();
 
               xaCbQ = ins.readUTF();
 
               xXqbQ = ins.readBoolean();
 
            }
 
            else
 
            {
 
               x9BbQ = 4;
 
               xaCbQ = "\n";
 
               xXqbQ = false;
 
            }
 
            if (version >= 5081)
 
            {
 
               // This string also uses readUTF; older streams get the literal below.
               xbCbQ = ins.readUTF();
 
            }
 
            else
 
            {
 
               xbCbQ = "#'%'";
 
            }
 
            if (version >= 6007)
 
            {
 
               x8BbQ = zyuZ.readFloat_CPP(ins);
 
            }
 
            else
 
            {
 
               x8BbQ = 20;
 
            }
 
            if (version >= 6031)
 
            {
 
               // This value is read as a single byte. Older streams reuse xcwbQ, the same value
               // that the RGB defaults above use.
               xxAbQ = ins.readByte();
 
            }
 
            else
 
            {
 
               xxAbQ = xcwbQ;
 
            }
 
            if (version >= 6037)
 
            {
 
               xrBbQ = ins.readBoolean();
 
            }
 
            else
 
            {
 
               xrBbQ = false;
 
            }
 
            if (version >= 6063)
 
            {
 
               x9DbQ = ins.readInt();
 
            }
 
            else
 
            {
 
               x9DbQ = 0;
 
            }
 
            if (version >= 7021)
 
            {
 
               xaEbQ = ins.readInt();
 
            }
 
            else
 
            {
 
               xaEbQ = 0;
 
            }
 
            // The table is created in both branches, so xBmbQ is never null after construction.
            // Only newer streams fill it through setList, from a readUTF string.
            if (version >= 7023)
 
            {
 
               xBmbQ = new ChartBaseValueTable();
 
               xBmbQ.setList(ins.readUTF());
 
            }
 
            else
 
            {
 
               x8CbQ = "";
 
               xBmbQ = new ChartBaseValueTable();
 
            }
 
            if (version >= 7085)
 
            {
 
               // This is the last value read; anything after it in the stream is left unread by
               // this constructor.
               x7DbQ = zyuZ.readFloat_CPP(ins);
 
            }
 
            else
 
            {
 
               x7DbQ = 0;
 
            }
 
         }
 
 
 
         /// <summary>
         /// A copy with no OZContainer argument. It passes a null cast to OZContainer so the right overload is
         /// chosen.
         /// </summary>
         public ChartProperty Clone()
 
         {
 
            return Clone((OZContainer)null);
 
         }
 
 
 
         /// <summary>
         /// Passes this instance and p to the two-argument constructor and returns the new object.
         /// A null p is what the parameterless Clone sends.
         /// </summary>
         public ChartProperty Clone(OZContainer p)
 
         {
 
            ChartProperty copy;
 
            copy = new ChartProperty(this, p);
 
            return copy;
 
         }
 
      }
