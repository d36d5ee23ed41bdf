/// <summary>
/// Holds a box's corner position, its width, depth and height, a color, the owning chart property
/// and a drawing context; Segment3D reads these to build its eight vertices and its label.
/// </summary>
class Box3D {
  public double X, Y, Z;
  public double Width, Depth, Height;
  public int Color;
  public ChartProperty Owner;
  public OZCDC Dc;
  // The names the 3D chart, its axes and its pieces use for the same fields.
  public double xMrQ { get => X; set => X = value; }
  public double xKrbQ { get => Y; set => Y = value; }
  public double xLrbQ { get => Z; set => Z = value; }
  public double xMrbQ { get => Width; set => Width = value; }
  public double xYrQ { get => Height; set => Height = value; }
  public double xeQ { get => Depth; set => Depth = value; }
  public int xZ3Q { get => Color; set => Color = value; }
  public ChartProperty xlmbQ { get => Owner; set => Owner = value; }
  public OZCDC xFmbQ { get => Dc; set => Dc = value; }
  /// <summary>
  /// Sets only the position, so size, color, owner and context keep whatever they held before.
  /// </summary>
  public void make(double X, double Y, double Z) {
    this.X = X;
    this.Y = Y;
    this.Z = Z;
  }
  /// <summary>
  /// Parameters come in width, height, depth order, which differs from the field declaration order,
  /// so D lands in Depth and H in Height.
  /// </summary>
  public void make(double X, double Y, double Z,
                   double W, double H, double D) {
    this.X = X;
    this.Y = Y;
    this.Z = Z;
    Width = W;
    Height = H;
    Depth = D;
  }
  public void make(double X, double Y, double Z,
                   double W, double H, double D, int c, ChartProperty p, 
                   OZCDC pDC) {
    this.X = X;
    this.Y = Y;
    this.Z = Z;
    Width = W;
    Height = H;
    Depth = D;
    Color = c;
    Owner = p;
    Dc = pDC;
  }
}
