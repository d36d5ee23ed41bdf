/*
 * Bit flags choosing which TIFF sections to print; combine them with bitwise OR.
 */
using System;

[Flags]
internal enum TiffPrintFlags : int
{
    None = 0,
    Strips = 1,
    Curves = 2,
    ColorMap = 4,
    JpegQTables = 256,
    JpegACTables = 512,
    JpegDCTables = 512
}
