class Point3D {
  public double X, Y, Z;
  // The names the 3D chart builders (zMjZ) use for the coordinates.
  public double xT3Q => X;
  public double xU3Q => Y;
  public double xJrbQ => Z;
  public Point3D(double x, double y, double z) {
    X = x;
    Y = y;
    Z = z;
  }

  /// <summary>
  /// Copies the three coordinates so the new point does not share state with p.
  /// </summary>
  public Point3D(Point3D p) {
    X = p.X;
    Y = p.Y;
    Z = p.Z;
  }
}
