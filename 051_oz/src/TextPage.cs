/*
 * A drawing block with a page width and height, both 0 until set, which OnCopy, CopyFrom and Clone
 * carry over. PaintPage passes them to Paint as the area to draw. XBkcq clones the page and then
 * has each child item write itself flat into that clone.
 */
using System.Windows;
using common.io;
using System.Windows.Controls;
using System.Windows.Ink;

internal class TextPage : DrawingBlock {
	private double pageWidth;
	private double pageHeight;



	protected override void OnCopy( DrawingItem result ) {
		base.OnCopy( result );
		TextPage _of = (TextPage)result;
		_of.pageWidth = this.pageWidth;
		_of.pageHeight = this.pageHeight;
	}

	public TextPage() : this( null ) {
	}
	public TextPage( DrawingFont font )
		: base( font ) {
		pageWidth = 0;
		pageHeight = 0;
	}

	protected override void CopyFrom( DrawingItem obj ) {
		base.CopyFrom( obj );
		this.pageWidth = ((TextPage)obj).pageWidth;
		this.pageHeight = ((TextPage)obj).pageHeight;
	}
	public override DrawingItem Clone() {
		TextPage res = new TextPage( Xgkcq() );
		res.CopyFrom( this );
		return res;
	}


	public double GetPageWidth() {
		return pageWidth;
	}

	public void SetPageWidth( double value ) {
		this.pageWidth = value;
	}

	public double GetPageHeight() {
		return pageHeight;
	}

	public void SetPageHeight( double value ) {
		this.pageHeight = value;
	}

	public void PaintPage( OZCDC dc, double x, double y, double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce ) {
		Paint( dc, x, y, GetPageWidth(), GetPageHeight(), wrapSpace, spacing, printAndSymbol, bForceColor, clrForce );
	}

	public TextPage XBkcq() {
		TextPage res = (TextPage)Clone();
		WriteFlat( res );
		return res;
	}

	/// <summary>
	/// Instead of writing itself, the page forwards to each child in order, so nested items go
	/// straight into parent; an empty page adds nothing.
	/// </summary>
	public override void WriteFlat( DrawingBlock parent ) {
		int size = GetCount();
		for( int i = 0; i < size; i++ ) {
			GetDrawing( i ).WriteFlat( parent );
		}
	}
}
