/// <summary>
/// A mutable rectangle with public fields; width and height are stored as given, and nothing checks
/// for negative values.
/// </summary>
internal class Rectangle2D
{

    /// <summary>
    ///    * The X coordinate of the upper-left corner of the rectangle. </summary>
    public double x;

    /// <summary>
    ///    * The Y coordinate of the upper-left corner of the rectangle. </summary>
    public double y;

    /// <summary>
    ///    * The width of the rectangle. </summary>
    public double width;

    /// <summary>
    ///    * The height of the rectangle. </summary>
    public double height;

    /// <summary>
    /// All fields are left at 0.
    /// </summary>
    public Rectangle2D()
    {
    }

    /// <summary>
    ///    * Constructs and initializes a rectangle from the
    ///    * specified <code>double</code> arguments. </summary>
    ///    * @param x,&nbsp;y the coordinates of the upper-left corner
    ///    * @param w the width of the newly constructed rectangle
    ///    * @param h the height of the newly constructed rectangle
    ///    
    public Rectangle2D(double x, double y, double w, double h)
    {

        this.x = x;
        this.y = y;
        this.width = w;
        this.height = h;
    }

    /// <summary>
    ///    * Sets the location of this rectangle to the specified
    ///    * <code>double</code> coordinates. </summary>
    ///    
    public void setLocation(double x, double y)
    {
        this.x = x;
        this.y = y;
    }

    /// <summary>
    ///    * Translates the rectangle the indicated distance,
    ///    * to the right along the X coordinate axis, and
    ///    * downward along the Y coordinate axis. </summary>
    ///    
    public void translate(double x, double y)
    {
        // The arguments are offsets added to the current corner; setLocation replaces the corner
        // instead.
        this.x += x;
        this.y += y;
    }

    /// <summary>
    ///    * Sets the size of this rectangle to
    ///    * match the specified size. </summary>
    ///    * @param dim the new size for the rectangle 
    public void setSize(Dimension dim)
    {
        // Only the two values are copied, so later changes to dim do not affect this rectangle.
        setSize(dim.width, dim.height);
    }

    /// <summary>
    ///    * Sets the size of this rectangle to
    ///    * the specified width and height. </summary>
    ///    
    public void setSize(double w, double h)
    {
        width = w;
        height = h;
    }
}
