/// <summary>
/// Base for projected 3D chart pieces. Subclasses add vertices as flat x,y,z triples, reShape
/// builds a transform from the scene matrix, scale and origin, and Transform writes projected
/// triples into a parallel array that painting, hit testing and depth sorting read. isTransformed
/// limits Transform to one run per reShape. paintRect_super copies the x and y of four projected
/// vertices into the shared polygon, so Transform must have run before it.
/// </summary>
class Shape3D : ChartShape, IChartToolTip {
  protected double[] vertices;
  protected double[] projected;
  protected int capacity, projectedSize, vertexCount;
  public int shapeColor;
  protected bool visible;
  protected zajZ[] polygon = null;
  protected int labelPos;
  protected bool reversePos;
  private bool isTransformed;
  private ChartMatrix3D matrix;
  protected ChartDataPoint data;
  // The names the chart piece classes (ColumnBox3DShape, zdkZ, zfkZ, zVjZ) use for the same state.
  protected double[] xtobQ => vertices;
  protected double[] xuobQ => projected;
  protected int xxobQ => vertexCount;
  protected bool xyobQ { get => visible; set => visible = value; }
  protected int xzobQ => labelPos;
  protected bool xAobQ => reversePos;
  protected zajZ[] xkQ => polygon;
  public int xZ3Q => shapeColor;

  public Shape3D(ChartDataPoint t, int maxPoint, ChartProperty p):base(p) {
    // Each vertex takes three slots, so adding more than maxPoint vertices runs past the array and
    // throws.
    capacity = maxPoint * 3;
    vertices = new double[capacity];
    projected = null;
    projectedSize = 0;
    vertexCount = 0;
    shapeColor = zyuZ.RGB(0, 0, 0);
    visible = true;
    isTransformed = false;
    matrix = new ChartMatrix3D();
    labelPos = 1;
    reversePos = false;
    polygon = new zajZ[4];
    for(int a = 0; a < 4; a++) {
      polygon[a] = new zajZ();
    }
  }
  protected void paintRect_super(int a1, int a2, 
                   int a3, int a4) {
    polygon[0].xT3Q = projected[a1 * 3];
    polygon[1].xT3Q = projected[a2 * 3];
    polygon[2].xT3Q = projected[a3 * 3];
    polygon[3].xT3Q = projected[a4 * 3];
    polygon[0].xU3Q = projected[a1 * 3 + 1];
    polygon[1].xU3Q = projected[a2 * 3 + 1];
    polygon[2].xU3Q = projected[a3 * 3 + 1];
    polygon[3].xU3Q = projected[a4 * 3 + 1];
  }
  public void setReversePos(bool t) {
    reversePos = t;
  }
  public override string getKey() {
    if(data != null) {
      return data.getKey();
    }
    return "";
  }

  public override void paintData(OZCDC pDC) {
  }

  public virtual double getAVG() {
    return 0.0;
  }
  public virtual void paintCheck() {
  }

  public override void paintShape(OZCDC pDC) {
  }
  public bool removal() {
    return false;
  }
  public override OZChartItem contains(double X, double Y) {
    return null;
  }
  public override bool checkInRect(zbjZ rect) {
    return false;
  }

  /// <summary>
  /// Scene3D uses this for hit testing; the base contains never hits, so only subclasses that
  /// override contains can be found.
  /// </summary>
  public virtual OZChartItem findCompByPos(double X, double Y) {
    return contains(X, Y);
  }
  public bool containsToolTip(double X, double Y) {
    if(contains(X, Y) != null) {
      return true;
    }
    return false;
  }
  public bool checkToolTipInRect(zbjZ rect) {
    return checkInRect(rect);
  }
  
  /// <summary>
  /// Writes at slot vertexCount*3 and returns the index the new vertex got: the third call fills
  /// slots 6 to 8 and returns 2.
  /// </summary>
  public int addVert(double x, double y, double z) {
    int a = vertexCount;
    a *= 3;
    vertices[a] = x;
    vertices[a + 1] = y;
    vertices[a + 2] = z;
    return vertexCount++;
  }
  public void setColor(int c) {
    shapeColor = c;
  }

  public void reShape(ChartMatrix3D amat, Point3D center, 
                      double scale) {
    // Rebuilds the transform from matrix.XSIq() on every call, then applies amat, a uniform scale
    // and the translation to center; clearing isTransformed lets the following paintCheck
    // recompute the projections.
    matrix.XSIq();
    matrix.mult(amat);
    matrix.scale(scale, scale, scale);
    matrix.translate(center.X, center.Y, center.Z);
    isTransformed = false;
    paintCheck();
  }

  public void XAIq() {
    Transform();
  }

  public void Transform() {
    if(isTransformed || vertexCount <= 0) {
      return;
    }
    // The projected array is reused when it is big enough and reallocated only when the vertices
    // have outgrown it.
    if (projectedSize == 0 || projectedSize < vertexCount * 3) {
      projectedSize = vertexCount * 3;
      projected = new double[projectedSize];
    }
    matrix.transform(vertices, projected, vertexCount);
    isTransformed = true;
  }
  public void setLabelPos(int t) {
    labelPos = t;
  }
  public virtual OZChartLabel GetLabel() {
    return null;
  }
  public ChartDataPoint getData() {
    return data;
  }
  public virtual string getToolTip() {
    if (data != null) {
      return data.getToolTip();
    }
    return "";
  }
  public void Offset(double x, double y) {
    if (vertices == null) {
      return;
    }
    // Shifts x and y of every capacity slot, used or not, in model space; isTransformed is left as
    // it is, so the shift only shows after the next reShape.
    for (int a = 0; a < capacity; a += 3) {
      vertices[a] += x;
      vertices[a + 1] += y;
    }
  }
}
