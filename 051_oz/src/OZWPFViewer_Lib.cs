/// <summary>
/// Turns drawing calls into shapes stored in the zrCZ image, passing every coordinate through an
/// offset-then-scale transform. Rectangles, ellipses and paths wait in a pending list until fill,
/// Xoxcq or XYwcq paints them and hands them to add. add places each shape in the innermost open
/// group, or writes it to the main stream, with a revision marker first whenever the revision has
/// changed. Pen and font settings are tracked by change flags and written lazily as new composite
/// streams, and shapes refer to them by stream id. The constructor and flush each hold the image's
/// monitor while marking it working or not working, so flush ends the drawing.
/// </summary>
internal class HiImageBuilder : PathConsumer
{
private zrCZ _image;
private OZList<ShapeGroup> _groupStack;
private ShapeGroup _currentGroup;
/// <summary>
/// Shapes waiting to be painted. Each paint call drains it, and flush discards whatever is left.
/// </summary>
private OZList<PaintedShape> _shapes; // shape array
/// <summary>
/// The path under construction. endPath moves it into _shapes, and path commands are ignored while
/// it is null.
/// </summary>
private PathRecord _currentPath;
private ShapeGroup _captureGroup;
private GlyphRunShape _glyphRun;
private PenCommand _pen; // shape pen
private FontCommand _font; // shape font
/// <summary>
/// Used only in group-bounds methods, where it scales a value before nx or ny.
/// </summary>
private float _boundsScale;
/// <summary>
/// Offset and scale define nx(n) = (offset + n) * scale. For example, with offset 10 and scale 2,
/// nx(5) gives 30.
/// </summary>
private float _offsetX;
private float _offsetY;
private float _scaleX;
private float _scaleY;
private bool _useAlphaColor;
/// <summary>
/// Stays -1 until the pen is first written; Xuxcq then replaces it with a new stream id after each
/// pen change.
/// </summary>
private int _penStyleId; // last style id
private int _fillColor;
private int _fontStyleId; // last font style id
/// <summary>
/// Compared with _writtenRevision in add, so a revision marker goes to the main stream only when
/// the value differs from the last one written.
/// </summary>
private int _revision;
private int _writtenRevision;
private int _stage;
private int _writtenStage;
/// <summary>
/// Set when a setter reports a real change, and cleared only after Xuxcq or Xtxcq writes the new
/// stream.
/// </summary>
private bool _penChanged;
private bool _fontChanged;
private bool _dirty;
private ShapeStream _mainWriter;

public float X1wcq()
{
  return _offsetX;
}

public float X2wcq()
{
  return _offsetY;
}

public HiImageBuilder(zrCZ image)
{
  _penChanged = false;
  _fontChanged = false;
  _dirty = false;
  _offsetX = 0.0f;
  _offsetY = 0.0f;
  _scaleX = 1.0f;
  _scaleY = 1.0f;
  _boundsScale = 1.0f;
  _image = image;
  _pen = (PenCommand) null;
  _font = (FontCommand) null;
  _currentGroup = (ShapeGroup) null;
  _captureGroup = (ShapeGroup) null;
  _currentPath = (PathRecord) null;
  _shapes = new OZList<PaintedShape>();
  _groupStack = new OZList<ShapeGroup>();
  _useAlphaColor = false;
  // The image stays locked while it is marked working and its main stream is looked up or created.
  zrCZ lockTarget = image;
  System.Threading.Monitor.Enter((object) lockTarget);
  try
  {
    image.setWorking(true);
    // With -1 ids and clear change flags, Xuxcq and Xtxcq return -1 until a setter reports a
    // change.
    _penStyleId = -1;
    _pen = new PenCommand();
    _fillColor = 16777215;
    _fontStyleId = -1;
    _font = new FontCommand();
    int mainStream = image.getMainStream();
    // -1 means the image has no main stream yet, so a new surface stream is created and registered
    // as the main one.
    if (mainStream == -1)
    {
      mainStream = image.newSurfaceStream();
      image.setMainStream(mainStream);
    }
    // The writer is kept in _mainWriter after endWrite, and add later writes top-level shapes
    // through it.
    _mainWriter = image.beginWrite(mainStream);
    image.endWrite(mainStream);
  }
  finally
  {
    System.Threading.Monitor.Exit((object) lockTarget);
  }
}

public override bool canNext()
{
  return true;
}

protected void add(ShapeElement shape)
{
  if (shape == null)
    return;
  if (_captureGroup == null)
  {
    if (_currentGroup == null)
    {
      // _revision and _writtenRevision both start at 0, so no marker is written until setRevision
      // gives a different value. Calling setRevision(3) and then adding several shapes writes one
      // marker.
      if (_revision != _writtenRevision)
      {
        _writtenRevision = _revision;
        ShapeCommand.writeByte(_mainWriter.Xvycq(), (byte) 65);
        ShapeCommand.writeInt(_mainWriter.Xvycq(), _writtenRevision);
      }
      if (_stage != _writtenStage)
      {
        _writtenStage = _stage;
        ShapeCommand.writeByte(_mainWriter.Xvycq(), (byte) 115);
        ShapeCommand.writeInt(_mainWriter.Xvycq(), _writtenStage);
      }
      // The shape serializes itself into the main stream using the image.
      shape.write(_image, _mainWriter);
    }
    else
    {
      // The group's add widens its bounds by the shape's corners, so the group covers all its
      // children.
      _currentGroup.add(shape);
    }
  }
  else
    _captureGroup.xrmbQ.Add(shape);
}

/// <summary>
/// Writes the pen into a fresh composite stream only when it has changed, and returns that stream's
/// id. An unchanged pen reuses the last id.
/// </summary>
protected int Xuxcq()
{
  if (_penChanged)
  {
    int stream = _image.newCompositeStream();
    ShapeStream writer = _image.beginWrite(stream);
    _pen.write(_image, writer);
    _penStyleId = stream;
    _image.endWrite(stream);
    _penChanged = false;
  }
  return _penStyleId;
}

/// <summary>
/// Works like Xuxcq for the font: a fresh stream per change, otherwise the cached id.
/// </summary>
protected int Xtxcq()
{
  if (_fontChanged)
  {
    int stream = _image.newCompositeStream();
    ShapeStream writer = _image.beginWrite(stream);
    _font.write(_image, writer);
    _fontStyleId = stream;
    _image.endWrite(stream);
    _fontChanged = false;
  }
  return _fontStyleId;
}

protected float bxy(float n)
{
  return n * _boundsScale;
}

protected float nx(float n)
{
  return (_offsetX + n) * _scaleX;
}

protected float ny(float n)
{
  return (_offsetY + n) * _scaleY;
}

/// <summary>
/// This is the inverse of nx: rx(nx(n)) returns n, provided _scaleX is not zero.
/// </summary>
protected float rx(float n)
{
  return n / _scaleX - _offsetX;
}

protected float ry(float n)
{
  return n / _scaleY - _offsetY;
}

/// <summary>
/// Scales a length without applying the offset; roundRectangle uses it for corner sizes.
/// </summary>
protected float sx(float n)
{
  return n * _scaleX;
}

protected float sy(float n)
{
  return n * _scaleY;
}

public void setLineWidth(float width)
{
  bool flag = _pen.setWidth(width);
  // Once the flag is true it stays true even if a later setter reports no change, until the pen is
  // written.
  _penChanged = _penChanged ? true : flag;
}

public void setLineJoin(int join)
{
  bool flag = _pen.setJoin(join);
  _penChanged = _penChanged ? true : flag;
}

public void setLineCap(int cap)
{
  bool flag = _pen.setCap(cap);
  _penChanged = _penChanged ? true : flag;
}

public void setRevision(int r)
{
  _revision = r;
}

public void setStage(int s)
{
}

public bool X6wcq()
{
  return _useAlphaColor;
}

public void setUseAlphaColor(bool value)
{
  _useAlphaColor = value;
}

/// <summary>
/// Returns the color unchanged when alpha is in use; otherwise it ORs in the fixed mask and narrows
/// the result back to int.
/// </summary>
private static int __GetARGB(bool useAlphaColor, int color)
{
  return (int) (useAlphaColor ? color : color | 4278190080L);
}

public void setFillColor(int argb)
{
  argb = HiImageBuilder.__GetARGB(_useAlphaColor, argb);
  _fillColor = argb;
}

/// <summary>
/// This overload uses the given flag instead of _useAlphaColor.
/// </summary>
public void setFillColor(int argb, bool useAlpha)
{
  argb = HiImageBuilder.__GetARGB(useAlpha, argb);
  _fillColor = argb;
}

public void setStrokeColor(int argb)
{
  argb = HiImageBuilder.__GetARGB(_useAlphaColor, argb);
  bool flag = _pen.setColor(argb);
  _penChanged = _penChanged ? true : flag;
}

public void setStrokeColor(int argb, bool useAlpha)
{
  argb = HiImageBuilder.__GetARGB(useAlpha, argb);
  bool flag = _pen.setColor(argb);
  _penChanged = _penChanged ? true : flag;
}

public void setTextColor(int argb)
{
  argb = HiImageBuilder.__GetARGB(_useAlphaColor, argb);
  bool flag = _font.setColor(argb);
  _fontChanged = _fontChanged ? true : flag;
}

public void setTextColor(int argb, bool useAlpha)
{
  argb = HiImageBuilder.__GetARGB(useAlpha, argb);
  bool flag = _font.setColor(argb);
  _fontChanged = _fontChanged ? true : flag;
}

public void setFontName(string value)
{
  bool flag = _font.setFontName(value);
  _fontChanged = _fontChanged ? true : flag;
}

public void setFontSize(float value)
{
  bool flag = _font.setSize(value);
  _fontChanged = _fontChanged ? true : flag;
}

public void setItalic(bool value)
{
  bool flag = _font.setItalic(value);
  _fontChanged = _fontChanged ? true : flag;
}

public void setBold(bool value)
{
  bool flag = _font.setBold(value);
  _fontChanged = _fontChanged ? true : flag;
}

public void setFontScaleX(float value)
{
  bool flag = _font.setScaleX(value);
  _fontChanged = _fontChanged ? true : flag;
}

/// <summary>
/// The rectangle is only queued; nothing is drawn until a paint call.
/// </summary>
public void rectangle(float x1, float y1, float x2, float y2)
{
  TypedShape obj = new TypedShape();
  obj.set(nx(x1), ny(y1), nx(x2), ny(y2));
  _shapes.Add(obj);
}

public void ellipse(float x1, float y1, float x2, float y2)
{
  TypedShape obj = new TypedShape();
  // Sets xrAdQ to a value different from the default that rectangle leaves, which tells the two
  // shapes apart.
  obj.xrAdQ = (byte) 69;
  obj.set(nx(x1), ny(y1), nx(x2), ny(y2));
  _shapes.Add(obj);
}

public void roundRectangle(float x1, float y1, float x2, float y2, float x3, float y3)
{
  zVCZ obj = new zVCZ();
  obj.set(nx(x1), ny(y1), nx(x2), ny(y2));
  obj.setConer(sx(x3), sy(y3));
  _shapes.Add(obj);
}

protected void Xbxcq()
{
  _currentGroup = new ShapeGroup();
  _groupStack.Add(_currentGroup);
}

/// <summary>
/// Pops the stack and returns the group that was current. The new current group is the new top, or
/// null when the stack empties. If the stack is already empty, the current group is returned and
/// left unchanged.
/// </summary>
protected ShapeGroup Xaxcq()
{
  ShapeGroup obj = _currentGroup;
  if (_groupStack.GetCount() > 0)
  {
    _groupStack.SetCount(_groupStack.GetCount() - 1);
    _currentGroup = _groupStack.GetCount() != 0 ? _groupStack.GetAt(_groupStack.GetCount() - 1) : (ShapeGroup) null;
  }
  return obj;
}

public int XRwcq()
{
  return beginGroup(-1);
}

/// <summary>
/// A streamId of -1 gets a new surface stream and sets xeAdQ to false. Any other id is used as
/// given, with xeAdQ set to true. The id in use is returned.
/// </summary>
public int beginGroup(int streamId)
{
  Xbxcq();
  if (streamId == -1)
  {
    streamId = _image.newSurfaceStream();
    _currentGroup.xeAdQ = false;
  }
  else
    _currentGroup.xeAdQ = true;
  _currentGroup.xdAdQ = streamId;
  return streamId;
}

/// <summary>
/// Closes the innermost group and passes it to add, so it lands in its parent group or in the main
/// stream. Returns the group's stream id, or -1 when no group is open.
/// </summary>
public int XXwcq()
{
  if (_currentGroup == null)
    return -1;
  ShapeGroup group = Xaxcq();
  add((ShapeElement) group);
  return group.xdAdQ;
}

public int XZwcq()
{
  return _currentGroup != null ? _currentGroup.xdAdQ : -1;
}

public void unionGroupBounds(float x1, float y1)
{
  if (_currentGroup == null)
    return;
  // The value goes through bxy and then nx. For example, with _boundsScale 2, _offsetX 5 and
  // _scaleX 1, an x1 of 3 becomes 11 before __oz_truncFloat.
  _currentGroup.checkBounds(ShapeElement.__oz_truncFloat(nx(bxy(x1)), 2), ShapeElement.__oz_truncFloat(ny(bxy(y1)), 2));
}

public void unionGroupBounds(float x1, float y1, float x2, float y2)
{
  if (_currentGroup == null)
    return;
  _currentGroup.checkBounds(ShapeElement.__oz_truncFloat(nx(bxy(x1)), 2), ShapeElement.__oz_truncFloat(ny(bxy(y1)), 2));
  _currentGroup.checkBounds(ShapeElement.__oz_truncFloat(nx(bxy(x2)), 2), ShapeElement.__oz_truncFloat(ny(bxy(y2)), 2));
}

public void setGroupBounds(float x1, float y1, float x2, float y2)
{
  if (_currentGroup == null)
    return;
  _currentGroup.set(nx(bxy(x1)), ny(bxy(y1)), nx(bxy(x2)), ny(bxy(y2)));
}

public void setGroupClip(float x1, float y1, float x2, float y2)
{
  if (_currentGroup == null)
    return;
  _currentGroup.set(nx(bxy(x1)), ny(bxy(y1)), nx(bxy(x2)), ny(bxy(y2)));
  TypedShape obj = new TypedShape();
  obj.set(x1, y1, x2, y2);
  _currentGroup.xUubQ = (ShapeElement) obj;
  _currentGroup.set(x1, y1, x2, y2);
}

/// <summary>
/// Opens a group on a new surface stream; each call must be paired with endClip, which closes it.
/// </summary>
public void beginClip(float x1, float y1, float x2, float y2)
{
  XRwcq();
  setGroupBounds(x1, y1, x2, y2);
  setGroupClip(x1, y1, x2, y2);
}

public void endClip()
{
  XXwcq();
}

/// <summary>
/// Ends any open path first, so it is queued rather than lost.
/// </summary>
public override void beginPath(bool bEvenOdd)
{
  endPath();
  _currentPath = new PathRecord(bEvenOdd);
}

public override void setPointExtBytesLength(int length)
{
  if (_currentPath == null)
    return;
  _currentPath.setPointExtBytesLength(length);
}

public override void endPath()
{
  if (_currentPath == null)
    return;
  _shapes.Add((PaintedShape) _currentPath);
  _currentPath = (PathRecord) null;
}

public override void closePath()
{
  if (_currentPath == null)
    return;
  _currentPath.closePath();
}

/// <summary>
/// Takes the most recently queued shape off the pending list, opens a new group bounded by that
/// shape, and stores the shape as the group's xUubQ. Does nothing when no shape is pending.
/// </summary>
public void XUwcq()
{
  if (_shapes.GetCount() == 0)
    return;
  int index = _shapes.GetSize() - 1;
  PaintedShape shape = _shapes.GetAt(index);
  _shapes.RemoveAt(index);
  XRwcq();
  setGroupBounds(shape.xN3Q, shape.xO3Q, shape.xP3Q, shape.xQ3Q);
  _currentGroup.xUubQ = (ShapeElement) shape;
}

public override void moveTo(float x, float y, byte[] extBytes)
{
  if (_currentPath == null)
    return;
  _currentPath.moveTo(nx(x), ny(y), extBytes);
}

/// <summary>
/// The previous point comes back in image coordinates and is converted to caller coordinates with
/// rx and ry. When no path is open, it is reported as -1, -1.
/// </summary>
public void moveToEx(float x, float y, ref float oldX, ref float oldY, byte[] extBytes)
{
  if (_currentPath != null)
  {
    _currentPath.moveToEx(nx(x), ny(y), ref oldX, ref oldY, extBytes);
    oldX = rx(oldX);
    oldY = ry(oldY);
  }
  else
  {
    oldX = -1f;
    oldY = -1f;
  }
}

public override void lineTo(float x, float y, byte[] extBytes)
{
  if (_currentPath == null)
    return;
  _currentPath.lineTo(nx(x), ny(y), extBytes);
}

public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes)
{
  if (_currentPath == null)
    return;
  _currentPath.quadTo(nx(x1), ny(y1), nx(x2), ny(y2), extBytes);
}

public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes)
{
  if (_currentPath == null)
    return;
  _currentPath.curveTo(nx(x1), ny(y1), nx(x2), ny(y2), nx(x3), ny(y3), extBytes);
}

/// <summary>
/// Ends the open path so it gets painted too. Every pending shape is filled with the current fill
/// color and added in queue order, and then the queue is cleared.
/// </summary>
public void fill()
{
  endPath();
  int count = _shapes.GetCount();
  for (int index = 0; index < count; ++index)
  {
    PaintedShape shape = _shapes.GetAt(index);
    shape.fill(_fillColor);
    add((ShapeElement) shape);
  }
  _shapes.RemoveAll();
}

public void Xoxcq()
{
  endPath();
  int count = _shapes.GetCount();
  for (int index = 0; index < count; ++index)
  {
    PaintedShape shape = _shapes.GetAt(index);
    // Called once per shape, but only the first call writes a new pen stream.
    shape.stroke(Xuxcq());
    add((ShapeElement) shape);
  }
  _shapes.RemoveAll();
}

public void XYwcq()
{
  endPath();
  // The pen stream id is fetched once, before the loop, and shared by every shape.
  int style = Xuxcq();
  int count = _shapes.GetCount();
  for (int index = 0; index < count; ++index)
  {
    PaintedShape shape = _shapes.GetAt(index);
    shape.fill(_fillColor);
    shape.stroke(style);
    add((ShapeElement) shape);
  }
  _shapes.RemoveAll();
}

/// <summary>
/// Gradients skip the pending queue and are added at once, with both colors passed through
/// __GetARGB.
/// </summary>
public void gradient(float l, float t, float r, float b, int type, int color1, int color2)
{
  color1 = HiImageBuilder.__GetARGB(_useAlphaColor, color1);
  color2 = HiImageBuilder.__GetARGB(_useAlphaColor, color2);
  GradientShape gradientShape = new GradientShape();
  gradientShape.set(nx(l), ny(t), nx(r), ny(b), type, color1, color2);
  add((ShapeElement) gradientShape);
}

public void drawImage(object image, float l, float t, float r, float b)
{
  zHCZ imageShape = new zHCZ();
  imageShape.set(image, nx(l), ny(t), nx(r), ny(b));
  add((ShapeElement) imageShape);
}

/// <summary>
/// Glyph, character and text shapes record the font stream id when they are created, so later font
/// changes do not affect them.
/// </summary>
public void glyphOut(float x, float y, float orientation, short glyph)
{
  zDCZ glyphShape = new zDCZ();
  glyphShape.set(Xtxcq(), nx(x), ny(y), orientation, glyph);
  add((ShapeElement) glyphShape);
}

/// <summary>
/// Replaces any unfinished run without adding it.
/// </summary>
public void beginGlyphsOut(float x, float y)
{
  _glyphRun = new GlyphRunShape();
  _glyphRun.set(nx(x), ny(y));
}

public void glyphsOut(char[] glyphs, int glyphCount)
{
  if (_glyphRun == null)
    return;
  _glyphRun.add(Xtxcq(), glyphs, glyphCount);
}

/// <summary>
/// Adds the current run and clears it; glyphsOut is ignored until the next beginGlyphsOut.
/// </summary>
public void XWwcq()
{
  if (_glyphRun == null)
    return;
  add((ShapeElement) _glyphRun);
  _glyphRun = (GlyphRunShape) null;
}

public void charOut(float x, float y, float orientation, char ch)
{
  TextShape charShape = new TextShape();
  charShape.set(Xtxcq(), nx(x), ny(y), orientation, ch);
  add((ShapeElement) charShape);
}

public void textOut(float x, float y, float orientation, string text)
{
  z3CZ textShape = new z3CZ();
  textShape.set(Xtxcq(), nx(x), ny(y), orientation, text);
  add((ShapeElement) textShape);
}

/// <summary>
/// The move is divided by the current scale, so it is measured in output units. For example, with
/// scale 2, translate(10, 0) adds 5 to _offsetX, and nx(0) then gives 10.
/// </summary>
public void translate(float x, float y)
{
  _offsetX += x / _scaleX;
  _offsetY += y / _scaleY;
}

/// <summary>
/// Scales multiply together and leave the offset alone, so a later scale also scales earlier
/// translations.
/// </summary>
public void scale(float x, float y)
{
  _scaleX *= x;
  _scaleY *= y;
}

public void setBoundsScale(float s)
{
  _boundsScale = s;
}

/// <summary>
/// While holding the image's lock, closes one open group through endClip, discards pending shapes,
/// clears the working flag, drops the writer, and returns the image.
/// </summary>
public zrCZ flush()
{
  zrCZ lockTarget = this._image;
  zrCZ result;
  System.Threading.Monitor.Enter((object) lockTarget);
  try
  {
    endClip();
    _shapes.RemoveAll();
    if (_image != null)
      _image.setWorking(false);
    _mainWriter = (ShapeStream) null;
    result = _image;
  }
  finally
  {
    System.Threading.Monitor.Exit((object) lockTarget);
  }
  return result;
}
}

/// <summary>
/// The set of path commands a path producer calls on its receiver. HiImageBuilder implements them
/// by recording shapes.
/// </summary>
internal abstract class PathConsumer
{
protected PathConsumer()
{
}

public abstract bool canNext();

public abstract void setPointExtBytesLength(int length);

public abstract void closePath();

public abstract void moveTo(float x, float y, byte[] extBytes);

public abstract void lineTo(float x, float y, byte[] extBytes);

public abstract void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes);

public abstract void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes);

/// <summary>
/// bEvenOdd is given to the new path when it is created.
/// </summary>
public abstract void beginPath(bool bEvenOdd);

public abstract void endPath();
}
