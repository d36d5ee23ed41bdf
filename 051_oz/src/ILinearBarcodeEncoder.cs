/// <summary>
/// A linear barcode encoder: it takes the data and the wide-to-narrow ratio, and gives the encoded
/// symbols (getFormat) with the module pattern of each. Old-style encoders give one pattern per
/// symbol of the format; the others give the whole pattern at index -1. In a pattern '1' is a bar
/// module and '0' a space; '4' and '3' are a tall and a short bar (heights coded barcodes).
/// </summary>
internal interface ILinearBarcodeEncoder
{
    string getFormat();

    string getPatternAt(int i);

    bool isOld();

    void setData(string str);

    void setRatio(int i);
}
