/*
 * Draws a thick S-shaped line between two points as a polygon. One edge follows two half-parabolas
 * that meet halfway, and the other is that edge shifted by (+thickX, −thickY). With a positive
 * alpha the polygon is filled with c and outlined in a darker shade; otherwise it is only outlined
 * in c.
 */
#pragma warning disable 108

namespace oz.client.util
{
    class OZCurveUtil {
	/* ----------------------------
	 * draw a curve in space,
	 * ( pDC, Point startAt EndAt thickX thickY) 
	 * ----------------------------
	 */
	public static void drawLine3D(OZCDC pDC, double sX,double sY,double eX,double eY,int c, int alpha, double thickX, double thickY) {
		double xstart,ystart,xend,yend,xcenter,yExpand;

		yExpand = 1;
		if (sX < eX) {
			xstart = sX;
			ystart = sY;
			xend = eX;
			yend = eY;
		} else {
			xstart = eX;
			ystart = eY;
			xend = sX;
			yend = sY;
		}
		xcenter = (xstart + xend) / 2;
		// a = 2·dy/dx² makes each half rise dy/2 by the centre: from (0, 0) to (10, 10), a = 0.2,
		// and the point 5 along sits at y = 5. A vertical or level pair gives a = 0 and a plain
		// four-corner band.
		if (xend == xstart) {
			yExpand = 0;
		}
		else
			yExpand = 2 * (yend - ystart) / ((xend - xstart) * (xend - xstart));

		OZShapePolygon opt = getLine3D(xstart,ystart,xend,yend,xcenter,yExpand,thickX,thickY);
		int almostMyC = zyuZ.darker(c);
		if(alpha > 0)
			pDC.FillPolygon(opt.XkJq(), opt.getSize(), c, alpha);
		else
			almostMyC = c;
		LinePen pen = pDC.CreateInsideFramePen(1, almostMyC);
		FillBrush oldBrush = pDC.SelectBrush(null);
		LinePen oldPen = pDC.SelectPen(pen);
		pDC.Polygon(opt.XkJq(), opt.getSize());

		pDC.SelectBrush(oldBrush);
		pDC.SelectPen(oldPen);
	}

	private static OZShapePolygon getLine3D(double startX, double startY, double endX, double endY, double center, double a, double thickX, double thickY){
		if (a==0){
			zajZ[] vert = new zajZ[4];
			vert[0] = new zajZ(startX,startY);
			vert[1] = new zajZ(endX,endY);
			vert[2] = new zajZ(endX + thickX,endY - thickY);
			vert[3] = new zajZ(startX + thickX,startY - thickY);
			return new OZShapePolygon(vert,4);
		}else {
			// One point per unit of x; the second half of vert lists the same points in reverse,
			// offset by the thickness, which closes the band.
			int count = (int) (zyuZ._round(endX - startX + 1) );
			zajZ[] vert = new zajZ[count*2];

			int center_point = (int) zyuZ._round(center - startX);   //四捨五入

			vert[0] = new zajZ(startX , startY);
			vert[(int) zyuZ._round(endX - startX)] = new zajZ(endX, endY);

			for (int i= 1;i< center_point+1;i++){
				vert[i] = new zajZ(startX + i, a * i * i + startY);

			}
			for (int i= 1;i< center_point+1;i++){
				vert[(int) zyuZ._round(endX - startX - i)] = new zajZ(endX - i, -1 * a * i * i + endY);

			}
			for (int i= 0;i< count;i++){
				vert[count*2 - 1 -i] = new zajZ(vert[i].xT3Q + thickX, vert[i].xU3Q - thickY);
			}
			return new OZShapePolygon(vert,count * 2);
		}
	}
}
}
