/*
 * TIFF field data types stored as short; NoType and Any both equal 0.
 */
using System;

internal enum TiffType : short
{
    NoType = 0,
    Any = 0,
    Byte = 1,
    Ascii = 2,
    Short = 3,
    Long = 4,
    Rational = 5,
    SByte = 6,
    Undefined = 7,
    SShort = 8,
    SLong = 9,
    SRational = 10,
    Float = 11,
    Double = 12,
    Ifd = 13
}
