internal interface IBarcodeEncoder
{
    /// <summary>
    /// Encodes text into a barcode matrix of a given size, margin and error correction.
    /// </summary>
    BarcodeMatrix encode(string contents, int width, int height, bool bAnsi, int nEcc, int margin, bool bGS1);
}
