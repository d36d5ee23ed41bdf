/*
 * Stores a width and height that can be built from one value, two values, a text or a stream.
 * toCPPSetting turns the pair back into text and writeMe writes it as two floats. Equality
 * compares both numbers exactly, and ValidateString checks text before it is parsed.
 */
using System;
using System.Windows.Controls;
using common.io;
using System.Windows;
using System.Windows.Interop;
using MessageBox = System.Windows.MessageBox;
using System.Drawing.Printing;
using System.Printing.Interop;
using System.Windows.Threading;

namespace common {
    class CornerSize {
        private double _width,_height;
        public CornerSize(double t) { _width = t;_height = t; }
        public CornerSize(double w, double h) {_width = w;_height = h; }
        /// <summary>
        /// Only positive tokens count: the first becomes the width and the second the height. So "0
        /// 5 3" gives 5 by 3, and "4 -2" gives 4 by 4 through the square rule at the end.
        /// </summary>
        public CornerSize(string s) {
            this._width = 0.0d;_height=0.0d;
            s = zyuZ.Trim(s);
            if (JavaStringMethods.length(s)<1) return;
            int total_tokens=0,i=0;
            double val=0.0d;
            string tok = zyuZ.Tokenize(s, ' ', ref total_tokens);
            // When the first token is empty, the whole trimmed text is read as one number used for
            // both sides.
            if (!JavaStringMethods.equals(tok, "")) {
                do {
                    val = zyuZ._ttof(tok);
                    if (val > 0) {
                        if (i == 0) {
                            this._width = val;
                        }
                        else {
                            _height=val;
                            return;
                        }
                        ++i;
                    }
                    tok = zyuZ.Tokenize(s, ' ',ref total_tokens);
                }while (!JavaStringMethods.equals(tok, ""));

            }
            else {
                _width=zyuZ._ttof(s);
                _height=_width;
                return;
            }
            if (i == 1)   _height = _width;
        }
        public CornerSize(CJDataInputStream ins, int version ) { _width = zyuZ.readFloat_CPP(ins);_height = zyuZ.readFloat_CPP(ins); }
        public double GetWidth() { return _width; }
        public double GetHeight() { return _height; }
        private static readonly CornerSize _s_default = new CornerSize(0.0d);
        /// <summary>
        /// Equal sides give one number, otherwise "width height", and whole values are written
        /// without a fraction. So 3 by 3 gives "3" and 2.5 by 4 gives "2.5 4". A 0 by 4 corner
        /// writes "0 4", which the string constructor reads back as 4 by 4 because it skips zero.
        /// </summary>
        public string toCPPSetting() {
            int val;
            if (_width == _height) {
                val = (int)_width;
                if (val == _width)
                    return zyuZ._toString<int>(val);
                return zyuZ._toString(_width);
            }
            val = (int)_width ;
            string first;
            if (val == _width) 
                first=zyuZ._toString<int>(val);
            else 
                first=zyuZ._toString(_width);
            val = (int)_height ;
            if (val == _height) 
               return first + " "+ zyuZ._toString<int>(val);           
           return first + " " + zyuZ._toString(_height);
        }

        public override bool Equals(object obj)
        {
            return equals(obj);
        }
        public bool equals(object obj) {
            if (this == obj) return true;
            if (!(obj is CornerSize)) return false;
            CornerSize o = (CornerSize)obj;
            return this._width == o._width && this._height == o._height;
        }

        /// <summary>
        /// Narrows both sides to float and writes width then height, the order in which the stream
        /// constructor reads them.
        /// </summary>
        public void writeMe(CJDataOutputStream os, int version) { zyuZ.writeFloat_CPP(os, (float)_width); zyuZ.writeFloat_CPP(os, (float)_height); }

        /// <summary>
        /// Splits only at the first space, and both parts must parse to zero or more; unlike the
        /// constructor, zero passes here.
        /// </summary>
        public static bool ValidateString(string s) {
            s = zyuZ.Trim(s);
            if (JavaStringMethods.length(s) < 1) return false;
            int i=s.IndexOf(' ',0);
            if(i<0)return zyuZ._ttof(s)>=0;
            return zyuZ._ttof(zyuZ.Trim(zyuZ.substr(s, 0, i)))>=0 && zyuZ._ttof(zyuZ.Trim(zyuZ.substr(s, i + 1, JavaStringMethods.length(s) - (i + 1)))) >= 0;
        }

        public static CornerSize s_default() { return _s_default; }
    };

}
