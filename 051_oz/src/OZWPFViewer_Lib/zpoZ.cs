/*
 * Collection type over zkoZ for DataValidation entries tied to a sheet. getItems forwards to a
 * private lookup, Add returns an int, and Xfyq returns the protected sheet field.
 */
using System;

namespace OZWPFViewer_Lib
{
    class zpoZ : zkoZ
    {
        protected XlsSheet xq4bQ;
        public zpoZ(XlsSheet AOwner, Object GetNameMethod)
        {

        }
        private DataValidation GetDataValidation(int Index)
        {
            return null;
        }
        protected XlsSheet Xfyq()
        {
            return xq4bQ;
        }
        public int Add()
        {
            return 0;
        }
        public DataValidation getItems(int Index) { return GetDataValidation(Index); }
    }
}
