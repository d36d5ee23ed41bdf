/*
 * Holds a list of dash patterns, each a zWuZ sequence of positive doubles, and converts it between
 * three forms. The stream constructor reads a binary form and writeMe writes it, the string
 * constructor parses text such as "1 3;1 5", and toDashString rebuilds that text. Patterns are
 * separated by ';' and their values by spaces. A null list means no dashes, while a null entry
 * marks a pattern slot that could not be read or parsed. GetInnerDashArray picks a pattern by
 * index, and equals compares two objects pattern by pattern.
 */
using System;
using System.Linq;
using System.Text;
using common.io;

namespace OZWPFViewer_Lib
{
    internal class OzObjDashArray
    {
        /// <summary>
        /// Null when there is no dash setting. When it is set, entries may still be null, and
        /// writeMe, toDashString and equals all keep those null slots in their positions.
        /// </summary>
        private OZList<zWuZ> m_dashArrays;

        private void resetDashArrays()
        {
            m_dashArrays = null;
        }
        /// <summary>
        /// Reads the layout writeMe produces: a presence flag, then a pattern count. Each pattern
        /// then has a flag, followed either by a value count and that many floats, or by nothing
        /// for a null slot.
        /// </summary>
        public OzObjDashArray(CJDataInputStream ins, int version)
        {
            if (ins.readBoolean())
            {
                int nLen;
                zWuZ pDashArray = null;
                m_dashArrays = new OZList<zWuZ>();
                int i = 0;
                int numSizes = ins.readInt();
                for (i = 0; i < numSizes; i++)
                {
                    if (ins.readBoolean())
                    {
                        nLen = ins.readInt();
                        pDashArray = new zWuZ();
                        for (int j = 0; j < nLen; j++)
                        {
                            pDashArray.push(zyuZ.readFloat_CPP(ins));
                        }
                        m_dashArrays.push(pDashArray);
                    }
                    else
                    {
                        // The null is kept so that later patterns stay at their stream index.
                        m_dashArrays.push(null);
                    }
                }
            }
            else
            {
                m_dashArrays = null;
            }

        }

        /// <summary>
        /// With no ';' the whole string is one pattern, and the list is created only if that
        /// pattern parses. With ';' every segment becomes an entry, including segments that fail to
        /// parse, so "1 3;x" yields two entries and the second is null.
        /// </summary>
        public OzObjDashArray(String s)
        {
            m_dashArrays = null;
            s = zyuZ.Trim(s);
            if (JavaStringMethods.length(s) < 1)
            {
                return;
            }

            int iF, iN;
            iF = 0;
            iN = s.IndexOf(';', iF);

            zWuZ dashArray = null;

            if (iN < 0)
            {
                dashArray = getParseDash(s);
                if (dashArray != null)
                {
                    m_dashArrays = new OZList<zWuZ>();
                    m_dashArrays.push(dashArray);
                }
                return;
            }

            m_dashArrays = new OZList<zWuZ>();
            do
            {
                dashArray = getParseDash(zyuZ.Trim(zyuZ.substr(s, iF, iN - iF)));
                m_dashArrays.push(dashArray);

                iF = iN + 1;
                iN = s.IndexOf(';', iF);
            } while (iN != -1 && iF < JavaStringMethods.length(s));

            // For "1 3;1 5" the loop has consumed "1 3" and iF is 4, so the 3 characters from the
            // right give "1 5".
            dashArray = getParseDash(zyuZ.Trim(zyuZ.right(s, JavaStringMethods.length(s) - iF)));
            m_dashArrays.push(dashArray);

            if (m_dashArrays.length() < 2)
            {
                resetDashArrays();
            }

        }

        /// <summary>
        /// Values not above zero are dropped, a single number with no space returns null at once,
        /// and fewer than two surviving values give null. An odd count loses one element so the
        /// values pair up. Example: "2 0 3 4 5" keeps 2, 3, 4 and 5, while "4 -1" keeps only 4 and
        /// so returns null.
        /// </summary>
        private zWuZ getParseDash(String s)
        {
            s = zyuZ.Trim(s);
            if (JavaStringMethods.length(s) < 1)
            {
                return null;
            }

            int iF, iN;
            iF = 0;
            iN = s.IndexOf(' ', iF);
            if (iN < 0)
            {
                return null;
            }

            zWuZ sizeArray = new zWuZ();
            double val;

            do
            {
                val = zyuZ._ttof(zyuZ.Trim(zyuZ.substr(s, iF, iN - iF)));
                if (val > 0)
                {
                    sizeArray.push(val);
                }
                iF = iN + 1;
                iN = s.IndexOf(' ', iF);
            } while (iN != -1 && iF < JavaStringMethods.length(s));

            val = zyuZ._ttof(zyuZ.Trim(zyuZ.right(s, JavaStringMethods.length(s) - iF)));
            if (val > 0)
            {
                sizeArray.push(val);
            }

            if (sizeArray.length() < 2)
            {
                sizeArray = null;
            }
            else if (sizeArray.length() % 2 == 1)
            {
                sizeArray.pop();
            }

            return sizeArray;
        }

        /*
         * "1 3;1 5;1 4;1 1;1 2;1 1"
         */
        public OZList<zWuZ> getDashArrays()
        {
            return m_dashArrays;
        }


        /// <summary>
        /// Indexes past the end fall back to the last pattern, so a list of two patterns answers
        /// index 5 with the second one. A negative index or a null list gives null, and the
        /// returned entry can itself be a null slot.
        /// </summary>
        public zWuZ GetInnerDashArray(int i)
        {
            if (m_dashArrays == null)
            {
                return null;
            }
            if (i < 0)
            {
                return null;
            }
            else if (m_dashArrays.length() <= i)
            {
                if (m_dashArrays.length() > 0)
                {
                    return m_dashArrays.get(m_dashArrays.length() - 1);
                }
                return null;
            }
            else
            {
                return m_dashArrays.get(i);
            }
        }

        /// <summary>
        /// Whole values are written through their int form, so 3.0 prints as 3. Null slots give
        /// empty segments, so [[1,3], null, [2,2]] becomes "1 3;;2 2". With no list the result is
        /// an empty string.
        /// </summary>
        public String toDashString()
        {
            if (m_dashArrays != null)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < m_dashArrays.length(); i++)
                {
                    zWuZ dashArray = m_dashArrays.get(i);
                    if (i > 0)
                    {
                        sb.Append(';');
                    }
                    if (dashArray != null)
                    {
                        for (int j = 0; j < dashArray.length(); j++)
                        {
                            double d = dashArray.get(j);
                            int l = (int)d;

                            if (j > 0)
                            {
                                sb.Append(' ');
                            }
                            if (l == d)
                            {
                                sb.Append(zyuZ._toString(l));
                            }
                            else
                            {
                                sb.Append(zyuZ._toString(d));
                            }
                        }
                    }
                }

                return sb.ToString();
            }

            return "";
        }



        /// <summary>
        /// Values are cast to float. A double that a float cannot hold exactly therefore comes back
        /// slightly changed after a round trip, and may then fail equals against the original.
        /// </summary>
        public void writeMe(CJDataOutputStream os, int version)
        {
            if (m_dashArrays != null)
            {
                os.writeBoolean(true);

                int iLength = m_dashArrays.length();
                os.writeInt(iLength);
                int i = 0;
                for (i = 0; i < iLength; i++)
                {
                    zWuZ dasharray = m_dashArrays.get(i);
                    if (dasharray != null)
                    {
                        os.writeBoolean(true);
                        int iSize = dasharray.length();
                        os.writeInt(iSize);
                        for (int j = 0; j < iSize; j++)
                        {
                            zyuZ.writeFloat_CPP(os, (float)(dasharray.get(j)));
                        }
                    }
                    else
                    {
                        os.writeBoolean(false);
                    }
                }
            }
            else
            {
                os.writeBoolean(false);
            }

        }

        public static Boolean ValidateString(String s)
        {
            return true;
        }
        public override Boolean Equals(Object obj)
        {
            return equals(obj);
        }
        /// <summary>
        /// Patterns must match in count, in length and in each value, using exact double
        /// comparison. A null slot matches only a null slot. Two null lists are equal, but a null
        /// list never equals an empty one.
        /// </summary>
        public Boolean equals(Object obj)
        {
            if (this == obj)
            {
                return true;
            }

            if ((obj is OzObjDashArray) == false)
            {
                return false;
            }
            OzObjDashArray val = (OzObjDashArray)obj;
            OZList<zWuZ> arrThis = getDashArrays();
            OZList<zWuZ> arrVal = val.getDashArrays();

            if (arrThis != null && arrVal != null)
            {
                int iThis = arrThis.length();
                int iVal = arrVal.length();
                if (iThis != iVal)
                {
                    return false;
                }

                for (int i = 0; i < arrThis.length(); i++)
                {
                    zWuZ thizArray = arrThis.get(i);
                    zWuZ valArray = arrVal.get(i);

                    if (thizArray != null && valArray != null)
                    {
                        if (thizArray.length() != valArray.length())
                        {
                            return false;
                        }

                        for (int j = 0; j < thizArray.length(); j++)
                        {
                            if (valArray.get(j) != thizArray.get(j))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        if (!(thizArray == null && valArray == null))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                if (arrThis == null && arrVal == null)
                {
                    return true;
                }
            }

            return false;
        }//equals
    };//class
}
