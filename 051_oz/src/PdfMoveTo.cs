/// <summary>
/// Path segment holding one point that replays itself as a writer MoveTo.
/// </summary>
internal class PdfMoveTo : IPdfPathSegment {
	private double xT3Q;

	private double xU3Q;

	public PdfMoveTo(double _x, double _y) {
		this.xT3Q = _x;
		this.xU3Q = _y;
	}

	public void draw(OZPdfWriter p) {
		p.MoveTo(xT3Q, xU3Q);
	}
}
