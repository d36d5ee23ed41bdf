internal enum JpegTablesMode : int
{
    /// <summary>
    /// JPEG table selection: none 0, quantization 1, Huffman 2.
    /// </summary>
    None = 0,
    Quant = 1,
    Huff = 2
}
