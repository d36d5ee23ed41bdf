using System;

namespace O7x
{
    class EmrExtTextOutRecord           // EMR_EXTTEXTOUT
    {
        public int Type ;                   // i32 ; iType             Type of GDI Record
        public int Size ;                   // i32 ; nSize             size of this record in bytes
        public int BoundsLeft ;             // i32 ; rclBounds.left    bounding rectangle in device units
        public int CharCount ;              // i32 ; nchars            number of rendered chars in text buffer
        public byte [] Chars;               // nchars*u16 ; offSret    store of the character and advance per character
        /// <summary>
        /// Counts four header fields at xalcQ each plus CharCount, since write emits exactly
        /// CharCount bytes of Chars.
        /// </summary>
        public int GetRecordSize()
        {
            return ( z3pZ.xalcQ * 4 + CharCount) ;
        }

        public void write(zQpZ stream)
        {
            stream.recordWord(Type);
            stream.recordWord(Size);
            stream.recordWord(BoundsLeft);
            stream.recordWord(CharCount);

            // Chars must hold at least CharCount bytes; a zero count writes only the header
            // fields.
            stream.Write(Chars, 0, CharCount);
        }
    }
}
