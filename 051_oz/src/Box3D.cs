class Box3D {
  public double X, Y, Z;
  public double Width, Depth, Height;
  public int Color;
  public z5lZ Owner;
  public zzhZ Dc;
  public void make(double X, double Y, double Z) {
    this.X = X;
    this.Y = Y;
    this.Z = Z;
  }
  public void make(double X, double Y, double Z,
                   double W, double H, double D) {
    this.X = X;
    this.Y = Y;
    this.Z = Z;
    Width = W;
    Height = H;
    Depth = D;
  }
  /// <summary>
  /// Fills position, size, colour, owner and drawing context in one call; the shorter overloads
  /// leave the other fields as they were.
  /// </summary>
  public void make(double X, double Y, double Z,
                   double W, double H, double D, int c, z5lZ p, 
                   zzhZ pDC) {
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
