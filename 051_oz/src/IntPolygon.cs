using System.Runtime.CompilerServices;

/// <summary>
/// Polygon of integer points. Only the first pointCount entries of the shared array are used.
/// </summary>
internal class IntPolygon {
    private IntPoint[] points;
    private int pointCount;

    public IntPolygon() {
        points = null;
        pointCount = 0;
    }

    public IntPolygon(IntPoint[] cp, int s) {
        points = cp;
        pointCount = s;
    }

    public IntRect getBounds() {
        // Returns null for an empty polygon.
        if (pointCount < 1) {
            return null;
        }
        int xMin = points[0].xT3Q, yMin = points[0].xU3Q;
        int xMax = points[0].xT3Q, yMax = points[0].xU3Q;

        for (int i = 1; i < pointCount; i++) {
            int xtemp = points[i].xT3Q;
            xMin = zyuZ.__min(xMin, xtemp);
            xMax = zyuZ.__max(xMax, xtemp);
            int ytemp = points[i].xU3Q;
            yMin = zyuZ.__min(yMin, ytemp);
            yMax = zyuZ.__max(yMax, ytemp);
        }

        return new IntRect(xMin, yMin, xMax, yMax);
    }

    public IntPoint[] getPoints() {
        return points;
    }

    public int getSize() {
        return pointCount;
    }

    /// <summary>
    /// Even-odd ray cast toward +X. The bounding box test runs first and excludes points on the
    /// right or bottom edge of the box.
    /// </summary>
    public bool contains(int X, int Y) {
        if (insideInRect(X, Y)) {
            int nIntersectionNumber = 0;
            int nPointY = 0;
            int n0 = 0;  // indicator of Start Point - at Y line
            // Starts from a vertex that is off the test row so that runs of vertices on Y can be
            // paired with the edges that lead into them. If every vertex lies on Y, n0 reaches
            // pointCount and indexing it fails.
            while (n0 < pointCount && points[n0].xU3Q == Y) {
                n0++;
            }
            for (int n1 = 0; n1 < pointCount; n1++) {
                int n2 = (n0 + 1) % pointCount;  // indicator of End Point
                // n0 - n1 : edge
                int deltaX = points[n2].xT3Q - points[n0].xT3Q;
                int deltaY = points[n2].xU3Q - points[n0].xU3Q;

                // Horizontal edges never count as crossings.
                if (deltaY != 0)   // if edge is not on the same Y line
                {
                    int _deltaX = X - points[n0].xT3Q;
                    int _deltaY = Y - points[n0].xU3Q;

                    if (points[n2].xU3Q == Y && points[n2].xT3Q >= X) {
                        nPointY = points[n0].xU3Q;
                    }

                    // parameter, params = (Y - y0)/(yn - y0)
                    if (points[n0].xU3Q == Y && points[n0].xT3Q >= X) {
                        // the edge is on the Y line, but out of range of X position
                        if (nPointY > Y != points[n2].xU3Q > Y) {
                            // if (y0 - Y) * (yn - Y) > 0
                            // the edge is really not on the Y line
                            nIntersectionNumber--;
                        }
                    }

                    double param = (double)_deltaY / (double)deltaY;
                    // if params in [0, 1] interval, then means X cross
                    if (0 <= param && param <= 1 && param * deltaX >= _deltaX) {
                        nIntersectionNumber++;
                    }
                }
                n0 = n2; // move to next edge
            }
            // if intersection number are even, point at most borders or outside,
            // if odd, point is inside the polygon.
            return !(nIntersectionNumber % 2 == 0);
        }
        return false;
    }

    /* check if the polygon is completly in the rectangle */
    public bool checkInRect(IntRect rect) {
        if (pointCount < 1) {
            return false;
        }
        int xMin = points[0].xT3Q, yMin = points[0].xU3Q;
        int xMax = points[0].xT3Q, yMax = points[0].xU3Q;


        if (rect.xCibQ > xMin) {
            return false;
        }
        if (rect.xDibQ < xMax) {
            return false;
        }
        if (rect.xEibQ > yMin) {
            return false;
        }
        if (rect.xFibQ < yMax) {
            return false;
        }
        for (int i = 1; i < pointCount; i++) {
            int xtemp = points[i].xT3Q;
            xMin = zyuZ.__min(xMin, xtemp);
            xMax = zyuZ.__max(xMax, xtemp);
            int ytemp = points[i].xU3Q;
            yMin = zyuZ.__min(yMin, ytemp);
            yMax = zyuZ.__max(yMax, ytemp);
            if (rect.xCibQ > xMin) {
                return false;
            }
            if (rect.xDibQ < xMax) {
                return false;
            }
            if (rect.xEibQ > yMin) {
                return false;
            }
            if (rect.xFibQ < yMax) {
                return false;
            }
        }
        return true;
    }

    public bool insideInRect(int X, int Y) {
        if (pointCount < 1) {
            return false;
        }
        int xMin = points[0].xT3Q, yMin = points[0].xU3Q;
        int xMax = points[0].xT3Q, yMax = points[0].xU3Q;


        for (int i = 1; i < pointCount; i++) {
            int xtemp = points[i].xT3Q;
            xMin = zyuZ.__min(xMin, xtemp);
            xMax = zyuZ.__max(xMax, xtemp);
            int ytemp = points[i].xU3Q;
            yMin = zyuZ.__min(yMin, ytemp);
            yMax = zyuZ.__max(yMax, ytemp);

        }
        // Half-open range: points on the max edges count as outside.
        if (xMin <= X && X < xMax && yMin <= Y && Y < yMax) {
            return true;
        }
        return false;
    }
}
