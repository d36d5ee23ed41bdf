using System;
using System.Collections.Generic;

namespace OZWPFViewer
{
    /// <summary>
    /// The loop sub-block of a GIF application extension: size 3, id 1 and the loop count (0 loops
    /// for ever) as two bytes, low byte first.
    /// </summary>
    internal struct LoopExtension
    {
        internal ushort loopCount;

        internal byte[] Flat()
        {
            List<Byte> Result = new List<byte>();
            Result.Add(3);
            Result.Add(1);
            Result.Add((byte)(loopCount & 0xFF));
            Result.Add((byte)(loopCount >> 8));
            return Result.ToArray();
        }
    }
}
