/// <summary>
/// Maps an integer barcode code to a new encoder, returned as ILinearBarcodeEncoder. The low 16
/// bits select the encoder class and the higher bits act as flags, so several codes share a class.
/// Each instance receives the unchanged code.
/// </summary>
internal class zLfZ : BarcodeTypes {
    /// <summary>
    /// The full code, flags included, goes to the handler's constructor. Any unlisted code,
    /// including zero or a negative value, throws OZReportException, so null is never returned.
    /// </summary>
    public static ILinearBarcodeEncoder newInstance( int i ) {
        ILinearBarcodeEncoder instance = null;
        // Cases are grouped by flag: plain codes 1 to 24 first, then a flag value added to a base
        // code, so 65538 = 65536 + 2 builds Code39Barcode just as 2 does.
        switch ( i ) {
            case 1: instance = new Code11Barcode( i ); break;
            case 2: instance = new Code39Barcode( i ); break;
            case 3: instance = new Code93Barcode( i ); break;
            case 5: instance = new EanUpcBarcode( i ); break;
            case 6: instance = new EanUpcBarcode( i ); break;
            case 10: instance = new EanUpcBarcode( i ); break;
            case 11: instance = new EanUpcBarcode( i ); break;
            case 13: instance = new MsiBarcode( i ); break;
            case 14: instance = new zNfZ( i ); break;
            case 16: instance = new TwoOfFiveBarcode( i ); break;
            case 17: instance = new TwoOfFiveBarcode( i ); break;
            case 18: instance = new TwoOfFiveBarcode( i ); break;
            case 19: instance = new NumericWidthBarcode( i ); break;
            case 20: instance = new TwoOfFiveBarcode( i ); break;
            case 21: instance = new Code128ABarcode( i ); break;
            case 22: instance = new zRfZ( i ); break;
            case 23: instance = new Code128CBarcode( i ); break;
            case 24: instance = new Code128AutoBarcode( i ); break;
            // Flag 65536 is accepted for every plain code except 19 and the codes 5, 6, 10 and 11
            // that go to EanUpcBarcode.
            case 65537: instance = new Code11Barcode( i ); break;
            case 65538: instance = new Code39Barcode( i ); break;
            case 65539: instance = new Code93Barcode( i ); break;
            case 65549: instance = new MsiBarcode( i ); break;
            case 65550: instance = new zNfZ( i ); break;
            case 65552: instance = new TwoOfFiveBarcode( i ); break;
            case 65553: instance = new TwoOfFiveBarcode( i ); break;
            case 65554: instance = new TwoOfFiveBarcode( i ); break;
            case 65556: instance = new TwoOfFiveBarcode( i ); break;
            case 65569: instance = new Code128ABarcode( i ); break;
            case 65570: instance = new zRfZ( i ); break;
            case 65571: instance = new Code128CBarcode( i ); break;
            case 65572: instance = new Code128AutoBarcode( i ); break;
            // Flag 131072 applies only to bases 1 and 13 (131073 = 131072 + 1). Flags 262144 and
            // 524288 apply only to base 13 (262157 = 262144 + 13).
            case 131073: instance = new Code11Barcode( i ); break;
            case 131085: instance = new MsiBarcode( i ); break;
            case 262157: instance = new MsiBarcode( i ); break;
            case 524301: instance = new MsiBarcode( i ); break;
            // Flag 1048576 applies to bases 2 and 3, alone or together with 65536, as in 1114114 =
            // 1048576 + 65536 + 2.
            case 1048578: instance = new Code39Barcode( i ); break;
            case 1048579: instance = new Code93Barcode( i ); break;
            case 1114114: instance = new Code39Barcode( i ); break;
            case 1114115: instance = new Code93Barcode( i ); break;
            // Flag 2097152 pairs with bases 5, 6, 10 and 11. The bases 7, 8 and 9 in between are
            // rejected explicitly, with the same exception as the default.
            case 2097157: instance = new EanUpcBarcode( i ); break;
            case 2097158: instance = new EanUpcBarcode( i ); break;
            case 2097159: throw new OZReportException( "Type  unknown" );
            case 2097160: throw new OZReportException( "Type  unknown" );
            case 2097161: throw new OZReportException( "Type  unknown" );
            case 2097162: instance = new EanUpcBarcode( i ); break;
            case 2097163: instance = new EanUpcBarcode( i ); break;
            // Flag 4194304 follows the same pattern: 4194309 = 4194304 + 5 builds EanUpcBarcode,
            // and bases 7 to 9 throw.
            case 4194309: instance = new EanUpcBarcode( i ); break;
            case 4194310: instance = new EanUpcBarcode( i ); break;
            case 4194311: throw new OZReportException( "Type  unknown" );
            case 4194312: throw new OZReportException( "Type  unknown" );
            case 4194313: throw new OZReportException( "Type  unknown" );
            case 4194314: instance = new EanUpcBarcode( i ); break;
            case 4194315: instance = new EanUpcBarcode( i ); break;
            // Reached for any combination not listed, such as plain code 4 or 65541 (65536 + 5).
            default: throw new OZReportException( "Type  unknown" );
        }
        return instance;
    }
}
