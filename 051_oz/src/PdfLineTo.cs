/// <summary>
/// Path segment holding one point that replays itself as a writer LineTo.
/// </summary>
internal class PdfLineTo : IPdfPathSegment {
	private double xT3Q;

	private double xU3Q;

	public PdfLineTo(double _x, double _y) {
		this.xT3Q = _x;
		this.xU3Q = _y;
	}

	public void draw(OZPdfWriter p) {
		p.LineTo(xT3Q, xU3Q);
	}
}
