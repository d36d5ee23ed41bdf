/*
 * Holds one label line's text, a word-wrap flag and a size value that each constructor sets to -1.
 */
using System;


namespace oz.client.util
{
    class OZLabelLine
    {
        public String text;
        public Boolean wordwrap;

        public double t_size;

        /// <summary>
        /// Chains to the two-argument constructor with empty text and wrapping off.
        /// </summary>
        public OZLabelLine() 
            : this("",false)
        {
            
        }

        public OZLabelLine(String s)
            : this(s, false)
        { 
        }

        public OZLabelLine(String s, Boolean b)
        {
            text = s;
            wordwrap = b;

            t_size = (-1);
        }
    }
}
