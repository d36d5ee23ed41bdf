/// <summary>
/// A PDF transformation matrix [a b c d e f]: xYbQ, xZbQ, x7bQ and xxrQ are a, b, c and d, xT3Q
/// and xU3Q the translation e and f. A new matrix is all zeros.
/// </summary>
internal class PdfMatrix
{
    public double xYbQ;
    public double xZbQ;
    public double x7bQ;
    public double xxrQ;
    public double xT3Q;
    public double xU3Q;
}
