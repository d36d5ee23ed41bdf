/// <summary>
/// Collects 3D shapes and draws them in depth order. paint reprojects every shape with the given
/// matrix, origin and scale, sorts them by their average projected depth, then draws every shape
/// before any label so labels sit on top. Hit tests walk the list from the end, so the shape drawn
/// last, the topmost, wins. init must run before paint, because reShape reads the origin's
/// coordinates.
/// </summary>
class Scene3D {
  public OZList<Shape3D> models;
  public Point3D origin;

  public Scene3D() {
    models = new OZList<Shape3D>();
  }
  public void Sort() {
    if (models.length() == 0) {
      return;
    }
    insertSort_2(0, models.length() - 1);
  }

  public void paint(OZCDC pDC, ChartMatrix3D amat, double scale) {
    if (models.length() == 0) {
      return;
    }
    for (int a = 0; a < models.length(); a++) {
      if (models.get(a) != null) {
        models.get(a).reShape(amat, origin, scale);
      }
    }
    // Sorting has to follow the reShape loop, because getAVG reads the projected coordinates that
    // reShape just refreshed.
    Sort();
    for (int a = 0; a < models.length(); a++) {
      if (models.get(a) != null) {
        models.get(a).paintShape(pDC);
      }
    }
    for (int a = 0; a < models.length(); a++) {
      if (models.get(a) != null) {
        models.get(a).paintData(pDC);
      }
    }
  }
  public void init(Point3D center) {
    origin = center;
  }
  public void insert(Shape3D model) {
    if (model != null) {
      models.push(model);
    }
  }
  public int size() {
    return models.length();
  }
  public OZChartItem findCompByPos(double X, double Y) {
    for (int a = models.length() - 1; a >-1; a--) {
      if (models.get(a) != null) {
        OZChartItem ret = models.get(a).findCompByPos(X, Y);
        if (ret != null) {
          return ret;
        }
      }
    }
    return null;
  }
  public OZChartItem findLabelByPos(double X, double Y) {
    for (int a = models.length() - 1; a > -1; a--) {
      if (models.get(a) != null) {
        OZChartItem ret = models.get(a).containsLabel(X, Y);
        if(ret != null) {
          return ret;
        }
      }
    }
    return null;
  }

  void insertSort_2(int left, int right) {
    for(int a, i = left + 1; i <= right; ++i) {
      double temp = models.get(i).getAVG();
      Shape3D val = models.get(i);
      // Insertion sort ascending by getAVG, so lower averages are painted first and later shapes
      // overdraw them.
      for(a = i; a > left && models.get(a - 1).getAVG() >= temp; a--) {
        models.set(a, models.get(a - 1));
      }
      models.set(a, val);
    }
  }
}
