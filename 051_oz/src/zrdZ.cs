using System.Collections.Generic;
using ZXing;

/// <summary>
/// QR code encoder: error correction nEcc 0 to 3 is L, M, Q, H; the text goes in the system's
/// code page (bAnsi) or in UTF-8.
/// </summary>
internal class zrdZ : IBarcodeEncoder
{
    private static readonly ZXing.QrCode.Internal.ErrorCorrectionLevel[] Levels = {
        ZXing.QrCode.Internal.ErrorCorrectionLevel.L, ZXing.QrCode.Internal.ErrorCorrectionLevel.M,
        ZXing.QrCode.Internal.ErrorCorrectionLevel.Q, ZXing.QrCode.Internal.ErrorCorrectionLevel.H };

    public BarcodeMatrix encode(string contents, int width, int height, bool bAnsi, int nEcc, int margin, bool bGS1)
    {
        IDictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
        hints[EncodeHintType.ERROR_CORRECTION] = Levels[nEcc >= 0 && nEcc < Levels.Length ? nEcc : 0];
        hints[EncodeHintType.CHARACTER_SET] = BarcodeMatrix.CharacterSet(bAnsi);
        hints[EncodeHintType.MARGIN] = 0;
        ZXing.Common.BitMatrix modules = new ZXing.QrCode.QRCodeWriter().encode(contents, BarcodeFormat.QR_CODE, 0, 0, hints);
        return BarcodeMatrix.FromModules(modules, width, height, margin);
    }
}
