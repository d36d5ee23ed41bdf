using System;
using System.Collections;

/// <summary>
/// Markup element that has a name, attributes and children. ToString renders it as the start tag,
/// then the body, then the end tag.
/// </summary>
class TagElement : HtmlNode
{
    /// <summary>
    /// 空コンストラクタ
    /// </summary>
    public TagElement() : this("")
    { }

    /// <summary>
    /// 引数つきコンストラクタ
    /// </summary>
    /// <param name="elementName">エレメント名</param>
    public TagElement(String elementName)
    {
        m_elementName = elementName;
    }

    private String m_elementName;

    private OZList<Object> m_childlist = new OZList<Object>();

    private bool m_bNeedEndTag = true;

    private JavaMap<String, String> m_attributes = new JavaMap<String, String>();

    /// <summary>
    /// エレメント名を取得する
    /// </summary>
    /// <returns>エレメント名</returns>
    public String GetElementName()
    {
        return m_elementName;
    }

    /// <summary>
    /// エレメント名を設定する
    /// </summary>
    /// <param name="elementName">エレメント名</param>
    public void SetElementName(String elementName)
    {
        m_elementName = elementName;
    }

    /// <summary>
    /// 終了タグが必要かどうか
    /// </summary>
    /// <returns>終了タグが必要かどうか</returns>
    public bool IsEndTagNeed()
    {
        return m_bNeedEndTag;
    }

    /// <summary>
    /// 終了タグの必要の有無を設定する
    /// </summary>
    /// <param name="need">終了タグの必要の有無</param>
    public void SetEndTagNeed(bool need)
    {
        m_bNeedEndTag = need;
    }

    /// <summary>
    /// 子供のリストを返す
    /// </summary>
    /// <returns>子供のリスト</returns>
    public OZList<Object> GetChildList()
    {
        return m_childlist;
    }

    /// <summary>
    /// 属性リストを返す
    /// </summary>
    /// <returns>属性リスト</returns>
    public JavaMap<String, String> GetAttributes()
    {
        return m_attributes;
    }

    /// <summary>
    /// 属性値を返す
    /// </summary>
    /// <param name="attributeName">属性名</param>
    /// <returns>属性値</returns>
    public String GetValue(String attributeName)
    {
        // The lookup key is lowercased, so attributes must be stored under lowercase names to be
        // found. A missing attribute returns an empty string.
        String name = attributeName.ToLower();
        if (!m_attributes.containsKey(name))
        {
            return "";
        }
        return m_attributes.get(name);
    }

    /// <summary>
    /// 文字列を返す
    /// </summary>
    /// <returns>文字列</returns>
    public override String ToString()
    {
        String s = "";
        s += ToStartTagString();
        s += ToBodyString();
        s += ToEndTagString();
        return s;
    }

    /// <summary>
    /// 開始タグを取得
    /// </summary>
    protected String ToStartTagString()
    {
        String s = "";
        s += "<";
        s += GetElementName();
        System.Collections.Generic.IEnumerator<String> it
            = (System.Collections.Generic.IEnumerator<String>)m_attributes.Keys.GetEnumerator();
        String value;
        String key = null;
        // Attributes appear in the order the keys are enumerated. An attribute whose value is
        // empty is written as its name alone, with no value.
        while (it.MoveNext())
        {
            key = it.Current;
            value = m_attributes.get(key);
            if (zyuZ.isEmpty(value))
            {
                s += " " + key;
            }
            else
            {
                s += " " + key + "=\"" + value + "\"";
            }
        }
        s += ">";
        return s;
    }

    /// <summary>
    /// 終了タグを取得
    /// </summary>
    protected String ToEndTagString()
    {
        String s = "";
        // When no end tag is needed, nothing is written after the body, as with "<br>".
        if (IsEndTagNeed())
        {
            s += ("</" + GetElementName() + ">");
        }
        return s;
    }

    /// <summary>
    /// 中身を取得
    /// </summary>
    protected String ToBodyString()
    {
        String s = "";

        // Children are converted with JavaStringMethods.toString and joined in list order, without separators.
        for (int i = 0; i < m_childlist.length(); i++)
        {
            s += JavaStringMethods.toString(m_childlist.get(i));
        }
        return s;
    }

    // The names the markup parser and the HTML drawing use for the same members.
    public JavaMap<String, String> XVncq()
    {
        return GetAttributes();
    }

    public OZList<Object> XWncq()
    {
        return GetChildList();
    }

    public String XXncq()
    {
        return GetElementName();
    }

    protected String X2ncq()
    {
        return ToBodyString();
    }

    /// <summary>
    /// エレメントかどうか
    /// </summary>
    /// <returns>常にtrue</returns>
    public override bool IsElement()
    {
        return true;
    }
}
