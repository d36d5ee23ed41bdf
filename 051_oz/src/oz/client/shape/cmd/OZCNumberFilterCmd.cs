/*
 * Exposes a number filter component to script commands. Each setter returns at once when no
 * component is attached; otherwise it casts m_pComp to NumberFilterShape, changes one setting and
 * calls UpdatePage(false). Each getter returns a fixed value when detached. Required and max scale
 * are the min and max precision, and prefix and postfix are the affixes; they are stored as given
 * and only clamped or cleaned when the filter uses them. GetFilteredText and GetFilteredNumber run
 * applyFilter and toNumber on a caller's string without setting the component's value.
 */
using oz.client.util;
using common.io;

namespace oz.client.shape.cmd
{
    class OZCNumberFilterCmd : OZCCompCmd
    {
        //------------------------------------------------------------ Constructor

        public OZCNumberFilterCmd(object obj)
            : base(obj)
        {
        }

        public OZCNumberFilterCmd()
            : base()
        {
        }

        //------------------------------------------------------------ Commands

        public void SetShowThousandSeparator(bool b)
        {
            if (m_pComp == null) return;
            (((NumberFilterShape)m_pComp)).setUseThousansSeparator(b);
            (((OZCBaseComponent)m_pComp)).UpdatePage(false);
        }
        public bool IsShowThousandSeparator()
        {
            if (m_pComp == null) return false;
            return (((NumberFilterShape)m_pComp)).isUseThousandsSeparator();
        }
        public void SetMinusSignAllowed(bool b)
        {
            if (m_pComp == null) return;
            (((NumberFilterShape)m_pComp)).setUseNegativeSign(b);
            (((OZCBaseComponent)m_pComp)).UpdatePage(false);
        }
        public bool IsMinusSignAllowed()
        {
            if (m_pComp == null) return false;
            return (((NumberFilterShape)m_pComp)).isUseNegativeSign();
        }
        public void SetEmptyAllowed(bool b)
        {
            if (m_pComp == null) return;
            (((NumberFilterShape)m_pComp)).setAllowEmpty(b);
            (((OZCBaseComponent)m_pComp)).UpdatePage(false);
        }
        public bool IsEmptyAllowed()
        {
            // When detached this reports true, matching the allow-empty default that
            // InputFilterShape's constructor sets.
            if (m_pComp == null) return true;
            return (((NumberFilterShape)m_pComp)).isAllowEmpty();
        }

        public void SetRequiredScale(int n)
        {
            if (m_pComp == null) return;
            (((NumberFilterShape)m_pComp)).setMinPrecision(n);
            (((OZCBaseComponent)m_pComp)).UpdatePage(false);
        }
        public int GetRequiredScale()
        {
            if (m_pComp == null) return 0;
            return (((NumberFilterShape)m_pComp)).getMinPrecision();
        }
        public void SetMaxScale(int n)
        {
            if (m_pComp == null) return;
            (((NumberFilterShape)m_pComp)).setMaxPrecision(n);
            (((OZCBaseComponent)m_pComp)).UpdatePage(false);
        }
        public int GetMaxScale()
        {
            if (m_pComp == null) return 0;
            return (((NumberFilterShape)m_pComp)).getMaxPrecision();
        }


        public void SetPrefix(string str)
        {
            if (m_pComp == null) return;
            (((NumberFilterShape)m_pComp)).setPrefix(str);
            (((OZCBaseComponent)m_pComp)).UpdatePage(false);
        }
        public string GetPrefix()
        {
            if (m_pComp == null) return "";
            return (((NumberFilterShape)m_pComp)).getPrefix();
        }

        public void SetPostfix(string str)
        {
            if (m_pComp == null) return;
            (((NumberFilterShape)m_pComp)).setSuffix(str);
            (((OZCBaseComponent)m_pComp)).UpdatePage(false);
        }
        public string GetPostfix()
        {
            if (m_pComp == null) return "";
            return (((NumberFilterShape)m_pComp)).getSuffix();
        }

        public string GetFilteredText(string str)
        {
            if (m_pComp == null) return "";
            // The caret starts at 0, and the moved caret that applyFilter returns through ref is
            // discarded; only the text is returned.
            int caret = 0;
            return (((NumberFilterShape)m_pComp)).applyFilter(str, ref caret);
        }

        public double GetFilteredNumber(string str)
        {
            if (m_pComp == null) return double.NaN;
            // NaN means no component, empty text while empty is allowed, or text that could not be
            // parsed.
            return (((NumberFilterShape)m_pComp)).toNumber(str);
        }
    }
}
