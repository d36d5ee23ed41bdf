/*
 * Builds raw GIF extension blocks as byte arrays and packs colors into a 32-bit pixel. Each Flat
 * method writes the extension introducer 0x21, a label, the data bytes and a 0 terminator, in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace OZWPFViewer
{
    internal struct GraphicControlExtension
    {
        internal char[] intro;
        internal char[] binaryFlag;
        internal List<LoopExtension> exts;

        internal byte[] Flat()
        {
            List<Byte> Result = new List<byte>();
            // 0x21 starts an extension and 0xFF labels it an application extension. Separator (11)
            // is the block size covering the 8-byte identifier and 3-byte code that follow.
            Result.Add(33);
            Result.Add(255);
            Result.Add(Separator);
            // Null fields get defaults on first call, which also stores them on this struct
            // instance. Each char is cast to byte, keeping only its low 8 bits.
            if (intro == null) intro = "NETSCAPE".ToCharArray();
            foreach (var c in intro)
            {
                Result.Add((byte)c);
            }
            if (binaryFlag == null) binaryFlag = "2.0".ToCharArray();
            foreach (var c in binaryFlag)
            {
                Result.Add((byte)c);
            }
            if (exts != null)
                foreach (var ext in exts)
                {
                    Result.AddRange(ext.Flat());
                }
            Result.Add(0);
            return Result.ToArray();
        }
        internal static readonly byte Separator = 0xB;
    }

    /// <summary>
    /// Argb overlays the four color bytes, so writing either view changes the other.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct Pixel
    {
        [FieldOffset(0)]
        internal byte rgbBlue;
        [FieldOffset(1)]
        internal byte rgbGreen;
        [FieldOffset(2)]
        internal byte rgbRed;
        [FieldOffset(3)]
        internal byte rgbReserved;
        [FieldOffset(0)]
        internal int Argb;
        internal int Color { get { return Argb; } }
        internal Pixel(int color)
        {
            rgbReserved = 0;
            rgbRed = 0;
            rgbGreen = 0;
            rgbBlue = 0;
            // Argb is written last, so its bytes replace the zeros set just before.
            Argb = color;
        }
        internal Pixel(byte alpha, byte red, byte green, byte blue)
        {
            rgbReserved = alpha;
            rgbRed = red;
            rgbGreen = green;
            rgbBlue = blue;
            // Bytes are packed in the machine byte order the overlay also uses, so Argb matches
            // the four fields. On a little-endian machine, alpha 0xFF, red 0x10, green 0x20 and
            // blue 0x30 give 0xFF102030.
            byte[] bytes = new byte[4];
            bytes[0] = blue;
            bytes[1] = green;
            bytes[2] = red;
            bytes[3] = alpha;
            Argb = BitConverter.ToInt32(bytes, 0);
        }
    }
    internal struct ApplicationExtension
    {
        internal List<string> appData;
        internal byte[] Flat()
        {
            List<Byte> Result = new List<byte>();
            Result.Add(33);
            // 0xFE is the GIF comment-extension label. Each string becomes one sub-block prefixed
            // by its length, stored in a single byte.
            Result.Add(254);
            foreach (var app in appData)
            {
                var chars = app.ToCharArray();
                Result.Add((byte)chars.Length);
                foreach (var c in chars)
                {
                    Result.Add((byte)c);
                }
            }
            Result.Add(0);
            return Result.ToArray();
        }
    }
    internal class ExtensionsBase
    {
        internal byte ExtensionIntroducer { get { return extensionIntroducer; } }
        internal byte BlockTerminator { get { return blockTerminator; } }
        public ExtensionsBase()
        {
        }
        /// <summary>
        /// 33 (0x21) and 0 are the GIF extension introducer and block terminator.
        /// </summary>
        private static readonly byte extensionIntroducer = 33;
        private static readonly byte blockTerminator = 0;
    }
}
