/// <summary>
/// A mutable pair of double coordinates, used here to pass computed window positions.
/// </summary>
internal class Point2D
{
    /// <summary>
    ///    * The x coordinate of this point. </summary>
    ///    
    public double x;

    /// <summary>
    ///    * The y coordinate of this point. </summary>
    ///    
    public double y;

    /// <summary>
    ///    * Constructs and initializes a point with  
    ///    * coordinates (0,&nbsp;0). </summary>
    ///    
    public Point2D()
    {
    }

    /// <summary>
    ///    * Constructs and initializes a point with the
    ///    * specified coordinates. </summary>
    ///    * @param x,&nbsp;y the coordinates for the newly 
    ///    *          constructed point
    ///    
    public Point2D(double x, double y)
    {
        this.x = x;
        this.y = y;
    }
}
