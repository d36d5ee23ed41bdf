/// <summary>
/// A mutable width/height pair; any double, including a negative one, is accepted.
/// </summary>
internal class Dimension
{
    /// <summary>
    ///    * The width dimension; negative values can be used. </summary>
    ///    
    public double width;

    /// <summary>
    ///    * The height dimension; negative values can be used. </summary>
    ///    
    public double height;

    /// <summary>
    ///    * Creates an instance of <code>Dimension</code> with a width
    ///    * of zero and a height of zero. </summary>
    ///    
    public Dimension() : this(0, 0)
    {
    }

    /// <summary>
    ///    * Constructs a new <code>Dimension</code>, initialized to
    ///    * match the values of the specified <code>Dimension</code>. </summary>
    ///    * @param d the <code>Dimension</code> from which to copy
    ///    *          initial values to a newly constructed 
    ///    *          <code>Dimension</code> 
    ///    
    public Dimension(Dimension d) : this(d.width, d.height)
    {
    }

    /// <summary>
    ///    * Constructs a <code>Dimension</code> and initializes
    ///    * it to the specified width and specified height. </summary>
    ///    * @param width the specified width
    ///    * @param height the specified height 
    ///    
    public Dimension(double width, double height)
    {
        this.width = width;
        this.height = height;
    }

    /// <summary>
    ///    * Returns the width of this <code>Dimension</code> in
    ///    * <code>double</code> precision. </summary>
    ///    * @return the width of this <code>Dimension</code>. 
    ///    
    public double getWidth()
    {
        return width;
    }

    /// <summary>
    ///    * Returns the height of this <code>Dimension</code> in
    ///    * <code>double</code> precision. </summary>
    ///    * @return the height of this <code>Dimension</code>. 
    ///    
    public double getHeight()
    {
        return height;
    }

    /// <summary>
    /// This returns a new instance, so changing the copy leaves this object unchanged.
    /// </summary>
    public Dimension getSize()
    {
        return new Dimension(width, height);
    }

    /// <summary>
    ///    * Sets the size of this <code>Dimension</code> object to
    ///    * match the specified size. </summary>
    ///    * @param d the new size for the <code>Dimension</code> object 
    ///    
    public void setSize(Dimension d)
    {
        setSize(d.width, d.height);
    }

    /// <summary>
    ///    * Sets the size of this <code>Dimension</code> object to
    ///    * the specified width and height in <code>double</code> precision. </summary>
    ///    * @param width the new width for this <code>Dimension</code> object
    ///    * @param height the new height for this <code>Dimension</code>
    ///    *               object 
    ///    
    public void setSize(double width, double height)
    {
        this.width = width;
        this.height = height;
    }

    /// <summary>
    ///    * Checks whether two dimension objects have equal values. </summary>
    /// 
    public override bool Equals(object obj)
    {
        // Equals is overridden but GetHashCode is not, so hashed collections still use reference
        // hashing; hashCode() is a separate method.
        return equals(obj);
    }
    public bool equals(object obj)
    {
        if (obj is Dimension)
        {
            Dimension d = (Dimension)obj;
            // Exact double comparison, so values that differ only by rounding are not equal; a NaN
            // field makes an object unequal even to itself.
            return (width == d.width) && (height == d.height);
        }
        return false;
    }

    /// <summary>
    ///    * Returns the hash code for this <code>Dimension</code>. </summary>
    ///    * @return    a hash code for this <code>Dimension</code>. 
    ///    
    public int hashCode()
    {
        // The sum is truncated to int before pairing; for example, width 3.9 and height 2 give sum
        // 5 and 5*6/2+3 = 18.
        int sum = (int)(width + height);
        // For large sizes sum*(sum+1) can overflow int and wrap around.
        return sum * (sum + 1) / 2 + (int)width;
    }

    /// <summary>
    ///    * Returns a string representation of the values of this
    ///    * <code>Dimension</code> object's <code>height</code> and
    ///    * <code>width</code> fields. </summary>
    ///    *
    ///    * @return  a string representation of this <code>Dimension</code>
    ///    *          object. 
    ///    
    public string toString()
    {
        return this.GetType().FullName + "[width=" + width + ",height=" + height + "]";
    }
}
