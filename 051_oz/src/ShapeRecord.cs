/// <summary>
/// One shape record as ShapeElement.read fills it from a vector image stream: its opcode and erased flag,
/// its box, and the fields of whichever record kind it is. The same object is reused for every
/// record of a stream, so a field keeps its value until a record of its kind sets it again.
/// </summary>
internal class ShapeRecord : ShapeElement
{
    public int xAAdQ;   // offset of the record in its stream
    public int xrAdQ;   // opcode
    public bool xBAdQ;  // erased

    public int x4zdQ;   // fill colour
    public int x5zdQ;   // pen index
    public float xR3Q;  // corner x
    public float xS3Q;  // corner y
    public OZMemoryStream xk3bQ;  // path points

    public bool xCAdQ;  // has an active (clip) shape
    public ShapeRecord xDAdQ;  // that shape
    public int xdAdQ;   // child stream id

    public object xP2cQ; // image data

    public int xNzdQ;   // revision
    public int xOzdQ;   // stage

    public int xFQ;     // gradient type
    public int xbAdQ;   // gradient colour 1
    public int xcAdQ;   // gradient colour 2

    public int x2zdQ;   // font index
    public float x3zdQ; // orientation
    public short xzhQ;  // glyph or character
    public string xhPbQ; // text

    public ShapeRecord()
    {
        xdAdQ = -1;
        x2zdQ = -1;
        xhPbQ = "";
    }
}
