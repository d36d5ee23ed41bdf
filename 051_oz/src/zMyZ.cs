/// <summary>
/// Holds one character-to-glyph mapping table of a TrueType font and answers glyph lookups from it.
/// ParseCMAP_format0 or ParseCMAP_format4 seeks to the table's offset in the stream, checks the
/// format field and fills the fields below. GetGlyphid then reads those fields and picks its path
/// by format. Lookups need a parse first: a new object has format 0 and an empty glyph array.
/// </summary>
internal class zMyZ
    {
        public int format;
        public int length;
        public int language;
        public int segCountX2;
        public int searchRange;
        public int entrySelector;
        public int rangeShift;
        public int reservedPad;
        public IntArray endCodes = new IntArray();
        public IntArray startCodes = new IntArray();
        public zOxZ idDelta = new zOxZ();
        public IntArray idRangeOffset = new IntArray();
        public IntArray glyphIdArray = new IntArray();
        public int glyphIdArrayLength;
        public zMyZ()
        {
            this.format = 0;
            this.length = 0;
            this.language = 0;
            this.segCountX2 = 0;
            this.searchRange = 0;
            this.entrySelector = 0;
            this.rangeShift = 0;
            this.reservedPad = 0;
            this.glyphIdArrayLength = 0;
        }

        /*
         CMAP TABLE
         base at: stream
         */
        public void ParseCMAP_format0(OZStreamBase stream, int offset)
        {
            // Format 0 has exactly 256 one-byte glyph ids after its header.
            byte[] buf = new byte[256];
            stream.SetPosition(offset);
            format = stream.Xaqbq();
            length = stream.Xaqbq();
            language = stream.Xaqbq();
            if (format != 0)
            {
                throw new ViewerException("TTF_INVALID_FOMAT: CMap format");
            }
            // A short read means the table is cut off, and it fails with the same error as a wrong
            // format.
            if (stream.Read(buf, 0, 256) != 256)
            {
                throw new ViewerException("TTF_INVALID_FOMAT: CMap format");
            }
            glyphIdArrayLength = 256;
            glyphIdArray.SetCount(256);
            for (int i = 0; i < 256; i++)
            {
                // Each byte code from 0 to 255 maps directly to the glyph id at that index.
                glyphIdArray.SetAt(i, buf[i]);
            }
        }
        public void ParseCMAP_format4(OZStreamBase stream, int offset)
        {
            stream.SetPosition(offset);
            format = stream.Xaqbq();
            length = stream.Xaqbq();
            language = stream.Xaqbq();
            if (format != 4)
            {
                throw new ViewerException("TTF_INVALID_FOMAT: CMap format");
            }
            // Follows the cmap format 4 layout: the segment count times two, then three search
            // fields, then four arrays of segCountX2/2 entries each, with a pad between the first
            // two arrays.
            segCountX2 = stream.Xaqbq();
            searchRange = stream.Xaqbq();
            entrySelector = stream.Xaqbq();
            rangeShift = stream.Xaqbq();
            endCodes.SetCount(segCountX2 / 2);
            for (int i = 0; i < endCodes.GetCount(); ++i)
            {
                endCodes.SetAt(i, stream.Xaqbq());
            }
            reservedPad = stream.Xaqbq();
            startCodes.SetCount(segCountX2 / 2);
            for (int i = 0; i < startCodes.GetCount(); ++i)
            {
                startCodes.SetAt(i, stream.Xaqbq());
            }
            idDelta.SetCount(segCountX2 / 2);
            for (int i = 0; i < idDelta.GetCount(); ++i)
            {
                idDelta.SetAt(i, stream.X3pbq());
            }
            idRangeOffset.SetCount(segCountX2 / 2);
            for (int i = 0; i < idRangeOffset.GetCount(); ++i)
            {
                idRangeOffset.SetAt(i, stream.Xaqbq());
            }
            // actual start position of glyphIdArray
            int startOfGlyphIdArray = stream.GetPosition() - offset;
            // The number of bytes read since offset; this marks where the glyph ids begin.
            if (startOfGlyphIdArray < 0)
            {
                throw new ViewerException("TTF_INVALID_FOMAT");
            }
            // Everything from there up to length is glyph ids, so (length − bytes read) / 2 counts
            // them. Example: with two-byte fields and segCountX2 = 4, the header and arrays take
            // 14 + 4 + 2 + 4 + 4 + 4 = 32 bytes, so a length of 40 leaves 4 ids.
            glyphIdArrayLength = (length - startOfGlyphIdArray) / 2;
            if (glyphIdArrayLength > 0)
            {
                glyphIdArray.SetCount(glyphIdArrayLength);
                for (int i = 0; i < glyphIdArrayLength; i++)
                {
                    glyphIdArray.SetAt(i, stream.Xaqbq());
                }
            }
            else
            {
                glyphIdArray.SetCount(0);
            }
        }

        // get glyph id of char whose unicode = @unicode
        // return 0 if not found
        public int GetGlyphid(char unicode)
        {
            // number of segments
            int count = segCountX2 / 2;

            if (format == 0)
            {
                // Format 0 covers only one byte, so the code is masked to 0–255 before indexing.
                unicode &= (char)0x00ff;
                return glyphIdArray.GetAt(unicode);
            }

            // A segCountX2 of 0 at this point means no segments were loaded.
            if (segCountX2 == 0)
            {
                throw new ViewerException("TTF_INVALID_CMAP");
            }

            // search for segment containing character code c

            int index = 0;
            // A linear scan for the first segment whose end code is at or above the character;
            // this relies on segments being sorted by end code, as the format requires.
            for (index = 0; index < count; index++)
            {
                if (unicode <= endCodes.GetAt(index)) break;
            }

            // Returns glyph 0 when no segment ends at or after the character, and also when the
            // segment found starts after it.
            if (index >= count)
            {
                return 0;
            }

            // check if c is in the range
            if (startCodes.GetAt(index) > unicode)
            {
                return 0;
            }

            // ok, it is in the range

            if (idRangeOffset.@get(index) == 0)
            {
                // Direct mapping: the character plus the delta, kept to 16 bits. Example: 0x41 +
                // 0xFFC3 = 0x10004, which gives 4.
                return (unicode + idDelta.@get(index)) & 0xffff;
            }

            // idRangeOffset is a byte offset counted from its own entry. Dividing by 2 turns it
            // into words, and subtracting (count − index) steps over the remaining idRangeOffset
            // entries to reach glyphIdArray. Example: count 3, index 1, offset 4 and a character 5
            // past the start give 2 + 5 − 2 = 5.
            int gIndex = idRangeOffset.GetAt(index) / 2 + (unicode - startCodes.GetAt(index)) - (count - index);

            // An index outside the array gives glyph 0 instead of a read past the end.
            if (gIndex < 0 || gIndex >= glyphIdArrayLength)
            {
                return 0;
            }

            // The delta is added to the stored id, and the sum is kept to 16 bits.
            int gId = glyphIdArray.GetAt(gIndex) + idDelta.GetAt(index);

            return gId & 0xffff;
        }

    }
