using System.Collections.Generic;
using ZXing;

/// <summary>
/// Data Matrix encoder: a square symbol; bGS1 writes the data as GS1 data, bAnsi puts the text in
/// the system's code page instead of UTF-8. nEcc is not used: the symbol's error correction is fixed.
/// </summary>
internal class z2cZ : IBarcodeEncoder
{
    public BarcodeMatrix encode(string contents, int width, int height, bool bAnsi, int nEcc, int margin, bool bGS1)
    {
        IDictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
        hints[EncodeHintType.DATA_MATRIX_SHAPE] = ZXing.Datamatrix.Encoder.SymbolShapeHint.FORCE_SQUARE;
        hints[EncodeHintType.GS1_FORMAT] = bGS1;
        hints[EncodeHintType.CHARACTER_SET] = BarcodeMatrix.CharacterSet(bAnsi);
        hints[EncodeHintType.MARGIN] = 0;
        ZXing.Common.BitMatrix modules = new ZXing.Datamatrix.DataMatrixWriter().encode(contents, BarcodeFormat.DATA_MATRIX, 0, 0, hints);
        return BarcodeMatrix.FromModules(modules, width, height, margin);
    }
}
