/*
 * Holds a chart's color table: either a custom list loaded from delimited text, or a built-in
 * palette that is built on first use. setList parses text into xdpbQ, and XTFq writes xdpbQ back
 * in the same delimited form. XLIq returns the custom table when one is loaded, otherwise the
 * cached default. Empty entries are stored as the sentinel -268435456 and written back as empty
 * strings, so slot positions survive a round trip. IntArrToRGBArr and RGBArrToIntArr convert
 * between the delimited integer text and the string form that OZCDC reads and writes.
 */
using System;

//  颜色数组类
class ChartColorArray
{
    //  字段
    public IntArray xdpbQ;   //  颜色表容器对象
    private IntArray defaultColors;   //  默认颜色表容器对象

    //  构造函数
    //  无参数的构造函数
    public ChartColorArray() { }
    //  带参数的构造函数
    //  参数说明：cp--源对象
    public ChartColorArray(ChartColorArray cp)
    {
        // Null fields in the source stay null here, so a copy of an object with no custom table
        // still falls back to the default palette in XLIq.
        if (cp.xdpbQ != null)
        {
            xdpbQ = new IntArray(cp.xdpbQ);
        }
        if (cp.defaultColors != null)
        {
            defaultColors = new IntArray(cp.defaultColors);
        }
    }

    //  方法
    //  加载颜色表
    //  参数说明：s--颜色表数据文本串，颜色值之间以“#%$oz*&^”分开，数据仍然使用i型数值
    public void setList(string s)
    {
        //释放原有颜色表
        if (xdpbQ != null)
        {
            // Clearing first means an empty input leaves xdpbQ null, so XLIq returns the default
            // palette rather than an empty table.
            xdpbQ = null;
        }
        if (JavaStringMethods.length(s) < 1)
        {//传入的字符串为空
            return;
        }
        // Each piece between delimiters becomes one table entry, in the same order as in the text.
        string[] arr = StringUtil.split("#%$oz*&^", s);
        //创建新的颜色表容器
        if (xdpbQ == null)
        {
            xdpbQ = new IntArray();
        }
        //解析颜色值，写入颜色表容器
        for (int i = 0; i < arr.Length; i++)
        {
            // Trimming makes a whitespace-only entry count as empty.
            arr[i] = zyuZ.Trim(arr[i]);
            if (JavaStringMethods.equals(arr[i], ""))
            {//若为空字符串，则代表该处没有值
                // The sentinel keeps the empty slot in place. The paint code in ChartPolygon and
                // ChartFilledRect skips drawing when it meets this value.
                int colorV = -268435456;
                xdpbQ.push(colorV);
            }
            else
            {//有值的情况
                // The text is parsed with _ttoi and converted with itoRGB. XTFq applies RGBtoi to
                // reverse this on output.
                xdpbQ.push(zyuZ.itoRGB(zyuZ._ttoi(arr[i])));
            }
        }
    }

    public string XTFq()
    {
        // A missing or empty table gives "", which is the input setList treats as having no custom
        // table.
        if (xdpbQ == null || xdpbQ.length() == 0)
        {
            return "";
        }
        OZList<string> arr = new OZList<string>(xdpbQ.length());
        for (int i = 0; i < xdpbQ.length(); i++)
        {
            int c = xdpbQ.get(i);
            // The sentinel turns back into an empty string, so the text from setList followed by
            // XTFq keeps its empty positions.
            if (c == -268435456)
            {
                arr.set(i, "");
            }
            else
            {
                arr.set(i, zyuZ.RGBtoi(c).ToString());
            }
        }
        return StringUtil.join("#%$oz*&^", arr);
    }

    //  获取当前使用的颜色表容器对象
    public IntArray XLIq()
    {
        // A loaded custom table always takes precedence over the default palette.
        if (xdpbQ != null)
        {
            return xdpbQ;
        }
        else {
            // The palette is built on the first call and cached in defaultColors. Later calls
            // return that same instance.
            if (defaultColors == null)
            {
                defaultColors = new IntArray();
                // The 33 palette colors are returned by position, so their order matters.
                defaultColors.push(zyuZ.RGB(255, 128, 128));    //粉色
                defaultColors.push(zyuZ.RGB(6, 200, 249));    //亮蓝
                defaultColors.push(zyuZ.RGB(184, 3, 252));    //深紫
                defaultColors.push(zyuZ.RGB(248, 174, 22));    //橙黄
                defaultColors.push(zyuZ.RGB(70, 47, 166));    //靛青
                defaultColors.push(zyuZ.RGB(128, 255, 128));    //嫩绿
                defaultColors.push(zyuZ.RGB(201, 183, 129));    //麦茬色
                defaultColors.push(zyuZ.RGB(128, 255, 255));    //天蓝
                defaultColors.push(zyuZ.RGB(193, 66, 75));    //茜红
                defaultColors.push(zyuZ.RGB(255, 255, 128));    //柠黄
                defaultColors.push(zyuZ.RGB(0, 128, 255));    //宝蓝
                defaultColors.push(zyuZ.RGB(255, 200, 228));    //浅粉
                defaultColors.push(zyuZ.RGB(171, 105, 216));    //水紫
                defaultColors.push(zyuZ.RGB(234, 231, 159));    //柠白
                defaultColors.push(zyuZ.RGB(251, 201, 106));    //橙白
                defaultColors.push(zyuZ.RGB(234, 234, 0));    //嫩黄
                defaultColors.push(zyuZ.RGB(33, 133, 131));    //墨青
                defaultColors.push(zyuZ.RGB(128, 0, 128));    //深紫
                defaultColors.push(zyuZ.RGB(109, 147, 108));    //墨绿
                defaultColors.push(zyuZ.RGB(254, 122, 227));    //桃红
                defaultColors.push(zyuZ.RGB(69, 180, 200));    //水蓝
                defaultColors.push(zyuZ.RGB(214, 216, 120));    //淡柠
                defaultColors.push(zyuZ.RGB(135, 158, 165));    //灰蓝
                defaultColors.push(zyuZ.RGB(177, 228, 204));    //翠绿
                defaultColors.push(zyuZ.RGB(209, 202, 197));    //灰白
                defaultColors.push(zyuZ.RGB(55, 157, 57));    //黛绿
                defaultColors.push(zyuZ.RGB(197, 188, 33));    //硫黄
                defaultColors.push(zyuZ.RGB(44, 29, 103));    // 深蓝
                defaultColors.push(zyuZ.RGB(35, 100, 100));    // 墨蓝
                defaultColors.push(zyuZ.RGB(104, 90, 43));    //深灰
                defaultColors.push(zyuZ.RGB(117, 146, 1));    // 绿黄
                defaultColors.push(zyuZ.RGB(134, 104, 34));    // 深橙
                defaultColors.push(zyuZ.RGB(159, 167, 120));    // 橄榄
            }
            return defaultColors;
        }
    }

    //  把IntArray字符串转换为RGBArray字符串，IntArray字符串的形式如 65535#%$oz*&^1908524#%$oz*&^14316136#%$oz*&^120255
    //  参数说明：strVal--待转换的字符串
    //  返回数据：转换后的字符串
    public string IntArrToRGBArr(string strVal)
    {
        if (JavaStringMethods.equals(strVal, ""))
        {
            return "";
        }
        // Parsing is the same as in setList, but into a local list, so xdpbQ is left untouched.
        string[] arr = StringUtil.split("#%$oz*&^", strVal);
        IntArray tempList = new IntArray();
        for (int i = 0; i < arr.Length; i++)
        {
            arr[i] = zyuZ.Trim(arr[i]);
            if (JavaStringMethods.equals(arr[i], ""))
            {//若为空字符串，则代表该处没有值
                int colorV = -268435456;
                tempList.push(colorV);
            }
            else
            {//有值的情况
                tempList.push(zyuZ.itoRGB(zyuZ._ttoi(arr[i])));
            }
        }
        // The output format is decided by OZCDC. Sentinel entries are passed to it as they are.
        string retVal = OZCDC.RGBNullableArrayToString(tempList);
        tempList = null;
        return retVal;
    }
    //  把RGBArray字符串转换为IntArray字符串
    //  参数说明：strVal--待转换的字符串
    //  返回数据：转换后的字符串
    public string RGBArrToIntArr(string strVal)
    {
        // This is the reverse of IntArrToRGBArr: the string is parsed by OZCDC, then written in
        // the delimited integer form that XTFq produces.
        IntArray cArr = OZCDC.RGBNullableArrayFromString(strVal);
        // A null or empty parse result gives "".
        if (cArr == null || cArr.length() == 0)
        {
            return "";
        }
        OZList<string> arr = new OZList<string>(cArr.length());
        for (int i = 0; i < cArr.length(); i++)
        {
            int c = cArr.get(i);
            // Sentinel entries become empty strings between delimiters.
            if (c == -268435456)
            {
                arr.set(i, "");
            }
            else
            {
                arr.set(i, zyuZ.RGBtoi(c).ToString());
            }
        }
        string retVal = StringUtil.join("#%$oz*&^", arr);
        cArr = null;
        return retVal;
    }
}
