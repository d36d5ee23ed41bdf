/*
 * Carries three public fields: a zzqZ reference, an int written by setBOUNDSHEETFilePos and a byte
 * array written by setSheetName, each also readable through a getter. Because the fields are
 * public, code can change them without these setters. Title and area access goes through private
 * helpers.
 */
using System;

namespace OZWPFViewer_Lib
{
    class zvoZ
    {
        public zzqZ xj5bQ;
        public int xk5bQ;
        public byte[] xl5bQ;
        public zvoZ()
        {
        }
        public void Xsubq()
        {
        }
        private String GetTitle()
        {
            return "";
        }
        private void SetArea(int Index, String Value)
        {
        }
        private String GetArea(int Index)
        {
            return "";
        }
        public zzqZ Xqubq() { return xj5bQ; }
        public string getTitle() { return GetTitle(); }
        public int Xpubq() { return xk5bQ; }
        public void setBOUNDSHEETFilePos(int value) { xk5bQ = value; }
        public byte[] Xrubq() { return xl5bQ; }
        public void setSheetName(byte[] value) { xl5bQ = value; }
        public String getArea(int Index) { return GetArea(Index); }
        public void setArea(int Index, String value) { SetArea(Index, value); }
    }
}
