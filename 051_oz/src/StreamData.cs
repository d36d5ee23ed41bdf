/// <summary>
/// Holds one stream item in public fields: a type code, a string, an int, two doubles and a rate.
/// The constructor empties the string, zeroes the numbers and sets the rate to 0.3, and IsType1 and
/// IsType2 test the type code against 1 and 2.
/// </summary>
internal class StreamData
{
    // ストリームタイプ
    public const int StreamType1 = 1;
    public const int StreamType2 = 2;

    public const int Flag16 = 16;
    public const int Flag32 = 32;
    public const int Flag64 = 64;
    public const int Value5 = 5;

    // ストリームタイプ
    public int m_nType;

    // 文字列
    public string m_strValue;

    // Int値
    public int m_nValue;

    // Double値
    public double m_dValue1;

    // Double値2
    public double m_dValue2;

    public double m_dRate;

    public StreamData(int type)
    {

        m_nType = type;
        m_strValue = "";
        m_nValue = 0;
        m_dValue1 = 0;
        m_dValue2 = 0;
        m_dRate = 0.3;
    }

    public bool IsType1()
    {
        return (m_nType == 1) ? true : false;
    }

    public bool IsType2()
    {
        return (m_nType == 2) ? true : false;
    }
}
