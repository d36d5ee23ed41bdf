/*
 * Converts path drawing commands into output on another path consumer, scaling and offsetting
 * every coordinate and, when the render info gives an aspect ratio, fitting and centring the
 * drawing. A negative mode forwards each command at once as part of a filled path. In other modes,
 * moveTo, lineTo and quadTo buffer one stroke of transformed points and control points, plus
 * optional per-point times and pressures read from extension bytes. The next moveTo or endPath
 * calls flushStroke, which draws that stroke as a dot, a pen-stroked curve chain, or a filled
 * variable-width outline from testPath or testPath2, with widths from calcThickWithPressure or
 * calcThickWithTime. checkPen and checkBrush share m_drawState to switch between pen and brush and
 * to open or end sub-paths, and endPath puts back the previously selected pen and brush.
 */
using System;

internal class zjnZ:PathConsumer
{
	public zjnZ(PathRenderInfo meta,OzPdfPath path,float _tx,float _ty,float _sx,float _sy,float nWidth,int crColor)
	{
		// The mode is 0 when no render info is given.
		m_mode = (meta == null) ? 0 : meta.Xdycq();
		m_evenOdd = false;
		m_drawState = 0;
		m_path = path;
		m_dc = path.Xiycq();
		m_tx = _tx;
		m_ty = _ty;
		m_sx = _sx;
		m_sy = _sy;
		m_lastX = 0;
		m_lastY = 0;
		m_width = nWidth;
		m_color = crColor;
		m_timeExtLen = 0;
		m_pointExtLen = 0;
		m_baseTime = 0;
		m_pen = null;
		m_brush = null;
		// With a nonzero ratio b, the larger scale is cut so that sx/sy equals b, and the space
		// freed is split evenly on both sides. For example, sx=200, sy=100 and b=1 give tx += 50
		// and sx=100.
		if(meta != null && meta.Xcycq() != 0) {
			float b = meta.Xcycq();
			if(m_sx > b * m_sy) {
				m_tx += (m_sx - m_sy * b) / 2;
				m_sx = m_sy * b;
			} else {
				m_ty += (m_sy - m_sx / b) / 2;
				m_sy = m_sx / b;
			}
		}
	}
	//##########################################################################
	public override void beginPath(bool bEvenOdd)
	{
		// In stroke mode only the fill rule is kept here, because checkPen and checkBrush open the
		// real sub-path later, when flushStroke draws. Pass-through mode selects the brush and
		// opens the path right away.
		m_evenOdd = bEvenOdd;
		if(m_mode < 0) {
			checkBrush(true);
		}
	}
	//##########################################################################
	public override void endPath()
	{
		if(m_mode >= 0) {
			//前一个轨迹尚未处理
			flushStroke();
		}
		// Only states 1 and -1 have a sub-path open in m_path, so only they need endPath. For
		// brush states on an OZCanvasDC, xKZQ is cleared for the length of that call and then
		// restored.
		if(m_drawState != 0) {
			bool old = true;
			if(m_drawState < 0 && m_dc != null) {
				OZCanvasDC dc=m_dc as OZCanvasDC;
				if(dc != null) {
					old=dc.xKZQ;
					dc.xKZQ=false;
				}
			}
			if(m_drawState == 1 || m_drawState == -1) {
				m_path.endPath();
			}
			if(m_drawState < 0 && m_dc != null) {
				OZCanvasDC dc=m_dc as OZCanvasDC;
				if(dc != null) {
					dc.xKZQ=old;
				}
			}
			// Going back to state 0 and reselecting the pen and brush that checkPen or checkBrush
			// saved leaves the context as it was before drawing.
			m_drawState = 0;
			if(m_dc != null) {
				m_dc.SelectPen(m_oldPen);
				m_dc.SelectBrush(m_oldBrush);
			}
		}
	}
	//##########################################################################
	public override void setPointExtBytesLength(int length)
	{
		// Two 4-bit counts are packed into the low byte. Bits 4-7 give the number of time bytes at
		// the start of a moveTo extension, and bits 0-3 give the point word length. For example,
		// 0x44 gives 4 and 4.
		m_timeExtLen = (length >> 4) & 15;
		m_pointExtLen = length & 15;
	}
	//##########################################################################
	public override void closePath()
	{
		// This is forwarded in every mode. In stroke mode it acts on m_path directly and leaves
		// the buffered stroke alone.
		m_path.closePath();
	}
	//##########################################################################
	public override void moveTo(float x,float y,byte[] extBytes)
	{
		if(m_mode < 0) {
			m_path.moveTo(m_tx + x * m_sx,
				m_ty + y * m_sy,null);
		} else {
			// A new moveTo ends the previous stroke, so each stroke is one moveTo plus its
			// segments, drawn when the next moveTo or endPath comes.
			flushStroke();
			m_px = new FloatList();
			m_py = new FloatList();
			m_cx = new FloatList();
			m_cy = new FloatList();
			// Index 0 of the control lists repeats the start point, so index i of all four lists
			// belongs to the same segment end. flushStroke and testPath read controls from index 1
			// on.
			m_px.Add(m_tx + x * m_sx);
			m_py.Add(m_ty + y * m_sy);
			m_cx.Add(m_tx + x * m_sx);
			m_cy.Add(m_ty + y * m_sy);
			if(m_mode > 0) {
				if(m_pointExtLen > 0) {
					// Times and pressures are kept only in modes above 0 and only when points
					// carry extension words, so both lists can stay null. calcThickWithTime
					// accepts a null time list.
					m_times = new OZList<long>();
					m_pressures = new IntArray();
				}
				if(m_timeExtLen > 0) {
					// The first four bytes form a big-endian base time, multiplied by 1000 so that
					// later per-point offsets share its unit. The point word follows the time
					// bytes.
					m_baseTime = ((extBytes[0] & 0xFF) << 24) | ((extBytes[1] & 0xFF) << 16) | ((extBytes[2] & 0xFF) << 8) | (extBytes[3] & 0xFF);
					m_baseTime *= 1000;
				}
				if(m_pointExtLen > 0) {
					// The point word follows the time bytes. Because int and uint combine as long,
					// its high 20 bits give an offset from 0 to 1048575 that is added to the base
					// time. The low 12 bits plus one give a pressure from 1 to 4096. For v =
					// 0x00003800, the offset is 3 and the pressure is 2049.
					int o = m_timeExtLen;
					int v = ((extBytes[o] & 0xFF) << 24) | ((extBytes[o + 1] & 0xFF) << 16) | ((extBytes[o + 2] & 0xFF) << 8) | (extBytes[o + 3] & 0xFF);
					m_times.Add(m_baseTime + ((v & 0xFFFFF000) >> 12));
					int vv = (v & 0xFFF) + 1;
					m_pressures.Add(vv);
				}
			}
			// The untransformed point is kept because lineTo builds its curve in input coordinates
			// and quadTo applies the transform.
			m_lastX = x;
			m_lastY = y;
		}
	}
	//##########################################################################
	public override void lineTo(float x,float y,byte[] extBytes)
	{
		if(m_mode < 0) {
			m_path.lineTo(m_tx + x * m_sx,
				m_ty + y * m_sy,null);
		} else {
			// Each line becomes a quadratic whose control is the previous input point and whose
			// end is the midpoint to the new point, which smooths a polyline into a curve through
			// midpoints. From (0,0), lineTo(10,0) adds control (0,0) and end (5,0), and a
			// following lineTo(10,10) adds control (10,0) and end (10,5).
			quadTo(m_lastX,m_lastY,(x + m_lastX) / 2,(y + m_lastY) / 2,extBytes);
			m_lastX = x;
			m_lastY = y;
		}
	}
	//##########################################################################
	public override void quadTo(float x1,float y1,float x2,float y2,byte[] extBytes)
	{
		if(m_mode < 0) {
			m_path.quadTo(m_tx + x1 * m_sx,
				m_ty + y1 * m_sy,
				m_tx + x2 * m_sx,
				m_ty + y2 * m_sy,null);
		} else {
			// In stroke mode, segments that arrive before any moveTo are dropped.
			if(m_px == null) {
				return;
			}
			m_px.Add(m_tx + x2 * m_sx);
			m_py.Add(m_ty + y2 * m_sy);
			m_cx.Add(m_tx + x1 * m_sx);
			m_cy.Add(m_ty + y1 * m_sy);
			if(m_mode > 0 && m_pointExtLen > 0) {
				// Unlike in moveTo, the word is read from offset 0 of the segment's extension
				// bytes, with the same split into a 20-bit time offset and a 12-bit pressure.
				int v = ((extBytes[0] & 0xFF) << 24) | ((extBytes[1] & 0xFF) << 16) | ((extBytes[2] & 0xFF) << 8) | (extBytes[3] & 0xFF);
				m_times.Add(m_baseTime + ((v & 0xFFFFF000) >> 12));
				int vv = (v & 0xFFF) + 1;
				m_pressures.Add(vv);
			}
		}
	}
	//##########################################################################
	public override void curveTo(float x1,float y1,float x2,float y2,float x3,float y3,byte[] extBytes)
	{
		// Cubic curves are only forwarded in pass-through mode. In stroke mode they never reach
		// the buffered stroke.
		if(m_mode < 0) {
			m_path.curveTo(m_tx + x1 * m_sx,
				m_ty + y1 * m_sy,
				m_tx + x2 * m_sx,
				m_ty + y2 * m_sy,
				m_tx + x3 * m_sx,
				m_ty + y3 * m_sy,null);
		}
	}
	//##########################################################################
	public override bool canNext()
	{
		return true;
	}
	//##########################################################################
	private void flushStroke()
	{
		// Nothing happens without a pending moveTo. A stroke of one point (pt == 1) draws nothing
		// but is still discarded below.
		if(m_px == null)
			return;
		int pt = m_px.GetCount();
		if(pt > 1) {
			float v1 = m_px.GetAt(0);
			float v2 = m_py.GetAt(0);
			float v21 = m_px.GetAt(1);
			float v22 = m_py.GetAt(1);
			float v31 = m_cx.GetAt(1);
			float v32 = m_cy.GetAt(1);
			// A two-point stroke counts as a dot when both ends fall in the same device pixel.
			// Without a context, it counts as a dot when the start is within 0.1 of the original
			// lineTo point, rebuilt as 2*end - control. For start (10,10) and lineTo point
			// (10.05,10), the stored end is (10.025,10), 2*10.025-10 gives 10.05, and the gap of
			// 0.05 makes it a dot.
			bool bPoint = false;
			if(pt == 2) {
				if(m_dc != null) {
					bPoint = zyuZ.abs(m_dc.stoz_x(v1) - m_dc.stoz_x(v21)) < 1
							 && zyuZ.abs(m_dc.stoz_y(v2) - m_dc.stoz_y(v22)) < 1;
				} else {
					bPoint = zyuZ.fabs(v1 - (v21 * 2 - v31)) < 0.1 && zyuZ.fabs(v2 - (v22 * 2 - v32)) < 0.1;
				}
			}
			// Only mode 0 handles dots specially. With a context, a circle of diameter m_width is
			// filled directly; without one, a zero-length segment is emitted under the pen.
			if(bPoint && m_mode == 0) {
				if(m_dc != null) {
					checkBrush(false);
					m_dc.Ellipse_SkipRound(v1 - m_width / 2,v2 - m_width / 2,v1 + m_width / 2,v2 + m_width / 2);
				} else {
					checkPen(true);
					m_path.moveTo(v1,v2,null);
					m_path.lineTo(v1,v2,null);
				}
			} else {
				// Modes 1 to 15 build one closed outline with testPath and fill it. Low bits equal
				// to 1 choose pressure-based widths, and any other value chooses speed-based
				// widths.
				if(m_mode > 0 && m_mode < 16) {
					//record pressure
					checkBrush(true);
					FloatList thick_ = new FloatList();
					if((m_mode & 15) == 1) {
						calcThickWithPressure(m_width,thick_,m_pressures);
					} else {
						calcThickWithTime(m_width,thick_,m_px,m_py,m_times);
					}
					// pt points make pt-1 segments. testPath fills 2*(pt-1) side slots, 4 end-cap
					// slots, 3 start-cap slots and slot 0, which is exactly pt*2+6. The loop walks
					// them in order, and the last quad returns to slot 0.
					int s = pt * 2 + 6;
					float[] cpx_ = new float[s];
					float[] cpy_ = new float[s];
					float[] qx_ = new float[s];
					float[] qy_ = new float[s];
					--pt;
					testPath(pt,m_px,m_py,m_cx,m_cy,thick_,cpx_,cpy_,qx_,qy_);
					m_path.moveTo(qx_[0],qy_[0],null);
					for(int i = 1;i < pt * 2 + 8;++i) {
						m_path.quadTo(cpx_[i],cpy_[i],qx_[i],qy_[i],null);
					}
					m_path.quadTo(cpx_[0],cpy_[0],qx_[0],qy_[0],null);
					m_path.closePath();
					// The outline covers only the sides and caps, so each input point also gets a
					// filled circle with its own half-width as radius. checkBrush(false) ends the
					// outline sub-path first, so those ellipses go straight to the context.
					if(m_dc != null) {
						checkBrush(false);
						for(int i = 0;i <= pt;++i) {
							float t1 = thick_.GetAt(i);
							float t2 = m_px.GetAt(i);
							float t3 = m_py.GetAt(i);
							m_dc.Ellipse_SkipRound(t2 - t1,t3 - t1,t2 + t1,t3 + t1);
						}
					} else {
						// Without a context, each circle is made of eight 45-degree quadratic
						// arcs, using tan(22.5°) ≈ 0.4142 for the control offsets and cos(45°) ≈
						// 0.7071 for the diagonal points. Each circle is closed as its own
						// sub-path.
						for(int i = 0;i <= pt;++i) {
							float t1 = thick_.GetAt(i);
							float t2 = m_px.GetAt(i);
							float t3 = m_py.GetAt(i);
							m_path.moveTo(t2,t3 - t1,null);
							m_path.quadTo(t2 + t1 * 0.4142f,t3 - t1,t2 + t1 * 0.7071f,t3 - t1 * 0.7071f,null);
							m_path.quadTo(t2 + t1,t3 - t1 * 0.4142f,t2 + t1,t3,null);
							m_path.quadTo(t2 + t1,t3 + t1 * 0.4142f,t2 + t1 * 0.7071f,t3 + t1 * 0.7071f,null);
							m_path.quadTo(t2 + t1 * 0.4142f,t3 + t1,t2,t3 + t1,null);
							m_path.quadTo(t2 - t1 * 0.4142f,t3 + t1,t2 - t1 * 0.7071f,t3 + t1 * 0.7071f,null);
							m_path.quadTo(t2 - t1,t3 + t1 * 0.4142f,t2 - t1,t3,null);
							m_path.quadTo(t2 - t1,t3 - t1 * 0.4142f,t2 - t1 * 0.7071f,t3 - t1 * 0.7071f,null);
							m_path.quadTo(t2 - t1 * 0.4142f,t3 - t1,t2,t3 - t1,null);
							m_path.closePath();
						}
					}
				} else if(m_mode > 0 && m_mode > 16) {
					//not record pressure but have multi-track
					checkBrush(true);
					FloatList thick_ = new FloatList();
					if((m_mode & 15) == 1) {
						calcThickWithPressure(m_width,thick_,m_pressures);
					} else {
						calcThickWithTime(m_width,thick_,m_px,m_py,m_times);
					}
					// p holds 16 floats of start cap, then 4 floats per sample (left x, left y,
					// right x, right y), then 16 floats of end cap. So (count-32)/4 is the sample
					// count, and sample i begins at 16+i*4.
					FloatList p = new FloatList();
					--pt;
					// On a canvas context, the device scale sets how densely the curve is sampled.
					// Both side edges are sent to the context as pixel lines through LineTo_Core,
					// skipping samples that land on the same pixel as the last one drawn. The caps
					// still go through m_path.
					if(m_dc != null && m_dc is OZCanvasDC) {
						testPath2((float) ((OZCanvasDC)m_dc).get_dc_scale(),pt,m_px,m_py,m_cx,m_cy,thick_,p);
						int cnt = p.GetCount() - 32;
						cnt /= 4;
						m_path.moveTo(p.GetAt(16),p.GetAt(17),null);
						int cx0 = m_dc.stoz_x(p.GetAt(16));
						int cy0 = m_dc.stoz_y(p.GetAt(17));
						for(int i = 1;i < cnt;++i) {
							int cx = m_dc.stoz_x(p.GetAt(16 + i * 4));
							int cy = m_dc.stoz_y(p.GetAt(16 + i * 4 + 1));
							if(cx0 != cx || cy0 != cy) {
								m_dc.LineTo_Core(cx,cy);
								cx0 = cx;
								cy0 = cy;
							}
						}
						// Each cap entry stores its end point before its control, so quadTo reads
						// +2,+3 first and then +0,+1.
						for(int i = cnt;i < cnt + 4;++i) {
							m_path.quadTo(p.GetAt(16 + i * 4 + 2),p.GetAt(16 + i * 4 + 3),
								p.GetAt(16 + i * 4),p.GetAt(16 + i * 4 + 1),null);
						}
						// The walk back along the right edge starts from the last end-cap point,
						// which is the right offset of the stroke end.
						cx0 = m_dc.stoz_x(p.GetAt(16 + cnt * 4 + 12));
						cy0 = m_dc.stoz_y(p.GetAt(16 + cnt * 4 + 13));
						for(int i = cnt - 1;i >= 0;--i) {
							int cx = m_dc.stoz_x(p.GetAt(16 + i * 4 + 2));
							int cy = m_dc.stoz_y(p.GetAt(16 + i * 4 + 3));
							if(cx0 != cx || cy0 != cy) {
								m_dc.LineTo_Core(cx,cy);
								cx0 = cx;
								cy0 = cy;
							}
						}
						// The start cap's four arcs run from the first right sample around the
						// start point and finish on the first left sample, which closes the
						// outline.
						for(int i = 0;i < 4;++i) {
							m_path.quadTo(p.GetAt(i * 4 + 2),p.GetAt(i * 4 + 3),
								p.GetAt(i * 4),p.GetAt(i * 4 + 1),null);
						}
					} else {
						// Without a canvas context, a fixed scale of 5 is used, and the edges are
						// added to the path as lines that skip exact repeats.
						testPath2(5,pt,m_px,m_py,m_cx,m_cy,thick_,p);
						int cnt = p.GetCount() - 32;
						cnt /= 4;
						float cx0 = p.GetAt(16);
						float cy0 = p.GetAt(17);
						m_path.moveTo(cx0,cy0,null);
						for(int i = 1;i < cnt;++i) {
							float cx = p.GetAt(16 + i * 4);
							float cy = p.GetAt(16 + i * 4 + 1);
							if(cx0 != cx || cy0 != cy) {
								m_path.lineTo(cx,cy,null);
								cx0 = cx;
								cy0 = cy;
							}
						}
						for(int i = cnt;i < cnt + 4;++i) {
							m_path.quadTo(p.GetAt(16 + i * 4 + 2),p.GetAt(16 + i * 4 + 3),
								p.GetAt(16 + i * 4),p.GetAt(16 + i * 4 + 1),null);
						}
						cx0 = p.GetAt(16 + cnt * 4 + 12);
						cy0 = p.GetAt(16 + cnt * 4 + 13);
						for(int i = cnt - 1;i >= 0;--i) {
							float cx = p.GetAt(16 + i * 4 + 2);
							float cy = p.GetAt(16 + i * 4 + 3);
							if(cx0 != cx || cy0 != cy) {
								m_path.lineTo(cx,cy,null);
								cx0 = cx;
								cy0 = cy;
							}
						}
						for(int i = 0;i < 4;++i) {
							m_path.quadTo(p.GetAt(i * 4 + 2),p.GetAt(i * 4 + 3),
								p.GetAt(i * 4),p.GetAt(i * 4 + 1),null);
						}
					}
					m_path.closePath();
					// In this mode, circles at every input point are always added to the path,
					// with or without a context.
					for(int i = 0;i <= pt;++i) {
						float t1 = thick_.GetAt(i);
						float t2 = m_px.GetAt(i);
						float t3 = m_py.GetAt(i);
						m_path.moveTo(t2,t3 - t1,null);
						m_path.quadTo(t2 + t1 * 0.4142f,t3 - t1,t2 + t1 * 0.7071f,t3 - t1 * 0.7071f,null);
						m_path.quadTo(t2 + t1,t3 - t1 * 0.4142f,t2 + t1,t3,null);
						m_path.quadTo(t2 + t1,t3 + t1 * 0.4142f,t2 + t1 * 0.7071f,t3 + t1 * 0.7071f,null);
						m_path.quadTo(t2 + t1 * 0.4142f,t3 + t1,t2,t3 + t1,null);
						m_path.quadTo(t2 - t1 * 0.4142f,t3 + t1,t2 - t1 * 0.7071f,t3 + t1 * 0.7071f,null);
						m_path.quadTo(t2 - t1,t3 + t1 * 0.4142f,t2 - t1,t3,null);
						m_path.quadTo(t2 - t1,t3 - t1 * 0.4142f,t2 - t1 * 0.7071f,t3 - t1 * 0.7071f,null);
						m_path.quadTo(t2 - t1 * 0.4142f,t3 - t1,t2,t3 - t1,null);
						m_path.closePath();
					}
				} else {
					// Modes 0 and 16 stroke the curve chain with the pen. pt is not decremented on
					// this branch, so the loop covers every stored point after the first.
					checkPen(true);
					m_path.moveTo(v1,v2,null);
					for(int i = 1;i < pt;++i) {
						m_path.quadTo(m_cx.GetAt(i),m_cy.GetAt(i),
							m_px.GetAt(i),m_py.GetAt(i),null);
					}
				}
			}
		}
		// Clearing the buffers marks the stroke as used, so a second flush, or a quadTo before the
		// next moveTo, does nothing.
		m_px = null;
		m_py = null;
		m_cx = null;
		m_cy = null;
		m_times = null;
		m_pressures = null;
	}
	//##########################################################################
	private void checkPen(bool bPath)
	{
		// When leaving a brush state, an open fill sub-path is ended with xKZQ cleared, as in
		// endPath, and the saved pen and brush are put back before the pen is selected.
		if(m_drawState < 0) {
			bool old = true;
			if(m_drawState < 0 && m_dc != null) {
				OZCanvasDC dc=m_dc as OZCanvasDC;
				if(dc != null) {
					old=dc.xKZQ;
					dc.xKZQ=false;
				}
			}
			if(m_drawState == -1) {
				m_path.endPath();
			}
			if(m_drawState < 0 && m_dc != null) {
				OZCanvasDC dc=m_dc as OZCanvasDC;
				if(dc != null) {
					dc.xKZQ=old;
				}
			}
			m_drawState = 0;
			if(m_dc != null) {
				m_dc.SelectPen(m_oldPen);
				m_dc.SelectBrush(m_oldBrush);
			}
		}
		// From state 0, the round pen is created once and then reused, and the earlier pen and
		// brush are saved for endPath. bPath true opens a sub-path (state 1), while false selects
		// the pen for direct drawing (state 2).
		if(m_drawState == 0) {
			if(m_dc != null) {
				if(m_pen == null) {
					m_pen = m_dc.CreateRoundPen(m_width,m_color);
				}
				m_oldPen = m_dc.SelectPen(m_pen);
				m_oldBrush = m_dc.SelectBrush(null);
			}
			if(bPath) {
				m_path.beginPath(m_evenOdd);
			}
			m_drawState = bPath ? 1 : 2;
		} else if(!bPath && m_drawState == 1) {
			m_path.endPath();
			m_drawState = 2;
		} else if(bPath && m_drawState == 2) {
			m_path.beginPath(m_evenOdd);
			m_drawState = -1;
		}
	}
	//##########################################################################
	private void checkBrush(bool bPath)
	{
		// When leaving a pen state, an open stroke sub-path (state 1 only) is ended and the saved
		// pen and brush are put back. No xKZQ handling happens here.
		if(m_drawState > 0) {
			if(m_drawState == 1) {
				m_path.endPath();
			}
			m_drawState = 0;
			if(m_dc != null) {
				m_dc.SelectPen(m_oldPen);
				m_dc.SelectBrush(m_oldBrush);
			}
		}
		// From state 0, the solid brush is created once. bPath gives -1 with a sub-path open, and
		// otherwise -2 for filling ellipses directly. Later calls switch between -1 and -2 by
		// ending or beginning a sub-path.
		if(m_drawState == 0) {
			if(m_dc != null) {
				if(m_brush == null) {
					m_brush = m_dc.CreateSolidBrush(m_color);
				}
				m_oldPen = m_dc.SelectPen(null);
				m_oldBrush = m_dc.SelectBrush(m_brush);
			}
			if(bPath) {
				m_path.beginPath(m_evenOdd);
			}
			m_drawState = bPath ? -1 : -2;
		} else if(!bPath && m_drawState == -1) {
			m_path.endPath();
			m_drawState = -2;
		} else if(bPath && m_drawState == -2) {
			m_path.beginPath(m_evenOdd);
			m_drawState = -1;
		}
	}
	//##########################################################################
	public static void calcThickWithPressure(float thick,FloatList thick_,IntArray pressure_)
	{
		// Each pressure maps to a half-width. 2048 gives thick/2 and 4096 gives thick, while lower
		// pressures fall more gently, down to about 0.15*thick at pressure 1. For thick=4 and
		// pressure 1024, 1+0.7*(-0.5) = 0.65 gives 1.3.
		for(int len = pressure_.GetCount(),i = 0;i < len;++i) {
			float ight = pressure_.GetAt(i);
			if(ight < 2048) {
				ight = thick * 0.5f * (1 + 0.7f * (ight - 2048) / 2048);
			} else {
				ight = thick * 0.5f * (1 + (ight - 2048) / 2048);
			}
			thick_.Add(ight);
		}
	}
	//##########################################################################
	public static void calcThickWithTime(float thick,FloatList thick_,FloatList sx_,FloatList sy_,OZList<long> time_)
	{
		// One half-width is produced per point, and point 0 always gets thick/2. Each later point
		// first stores its distance from the previous point, divided by the time step when times
		// exist, so the stored value is a speed.
		int nLen = sx_.GetCount();
		if(nLen < 2) {
			thick_.Add(thick * 0.5f);
			return;
		}
		float b = 0;
		float m = float.MaxValue;
		float n = 0;
		float dist, x2, y2;
		float ix = sx_.GetAt(0);
		float iy = sy_.GetAt(0);
		long ivi = 0;
		if(time_ != null) {
			ivi = time_.GetAt(0);
		}
		thick_.Add(thick * 0.5f);
		for(int i = 1;i < nLen;++i) {
			x2 = sx_.GetAt(i);
			y2 = sy_.GetAt(i);
			dist = (float) Math.Sqrt((x2 - ix) * (x2 - ix) + (y2 - iy) * (y2 - iy));
			if(time_ != null) {
				long lvii = time_.GetAt(i);
				// A repeated timestamp uses the midpoint with the next one. If the time is still
				// equal, or it is the last point, a step of 10 is assumed so the division is never
				// by zero. Times 100, 100, 120 give a step of 10 at the second point.
				if(lvii == ivi && i < nLen - 1) {
					lvii = (lvii + time_.GetAt(i + 1)) / 2;
				}
				if(lvii == ivi) {
					lvii = ivi + 10;
				}
				dist /= lvii - ivi;
				ivi = lvii;
			}
			ix = x2;
			iy = y2;
			b += dist;
			if(m > dist) m = dist;
			if(n < dist) n = dist;
			thick_.Add(dist);
		}
		// b is the mean speed, m is how far the slowest speed lies below it, and n is how far the
		// fastest lies above it.
		b /= nLen - 1;
		m = b - m;
		n -= b;
		float t = 0.5f;
		// Speeds under the mean get t in (0, 0.5], and the rest get t in [-0.5, 0], so half-widths
		// run from 0.7*thick/2 when fastest up to thick/2 when slowest. For thick=4 and speeds 1,
		// 2, 3: b=2 and m=n=1, so t is 0.5, 0 and -0.5, giving 2.0, 1.7 and 1.4. If all speeds are
		// equal, m and n are 0 and every point gets thick/2.
		for(int i = 1;i < nLen;++i) {
			dist = thick_.GetAt(i);
			if(dist < b) {
				if(m != 0) {
					t = (b - dist) / m / 2;
				} else {
					t = 0.5f;
				}
			} else {
				if(n != 0) {
					t = (b - dist) / n / 2;
				} else {
					t = 0.5f;
				}
			}
			thick_.SetAt(i,thick * 0.5f * (0.7f + 0.3f * (0.5f + t)));
		}
	}
	//##########################################################################
	public static void testPath(int nLen,FloatList sx_,
		FloatList sy_,
		FloatList cx_,
		FloatList cy_,
		FloatList thick_,
		float[] cpx_,
		float[] cpy_,
		float[] qx_,
		float[] qy_)
	{
		// Each of nLen quadratic segments has its ends offset to both sides by their half-widths,
		// and a control is placed for each side. The outline is stored as quad pairs (control in
		// cpx_/cpy_, end in qx_/qy_): slots 1..nLen run forward along one side, nLen+1..nLen+4 go
		// round the end cap, nLen+5..2nLen+4 run back along the other side, and 2nLen+5..2nLen+7
		// go round the start cap. Slot 0 is the first point, and its control closes the loop.
		double r;
		double r2;
		for(int i = 0;i < nLen;++i) {
			float sx = sx_.GetAt(i);
			float sy = sy_.GetAt(i);
			float cx = cx_.GetAt(i + 1);
			float cy = cy_.GetAt(i + 1);
			float ex = sx_.GetAt(i + 1);
			float ey = sy_.GetAt(i + 1);
			float thick1 = thick_.GetAt(i);
			float thick2 = thick_.GetAt(i + 1);
			int istraight = 0;
			// Negating atan2 and subtracting the sine from y cancel out, so r+π/2 and r-π/2 are
			// the two normals to the start tangent. When the control equals the start, the chord
			// direction is used and the segment is marked straight.
			if(cx == sx) {
				if(cy == sy) {
					istraight = 1;
					r = -Math.Atan2(ey - sy,ex - sx);
				} else if(cy > sy) {
					r = -Math.PI / 2;
				} else {
					r = Math.PI / 2;
				}
			} else {
				r = -Math.Atan2(cy - sy,cx - sx);
			}
			// r is brought into [0, 2π) before it is compared with r2.
			while(r < 0)
				r += Math.PI * 2;
			float sx1 = sx + thick1 * (float) Math.Cos(r + Math.PI / 2);
			float sy1 = sy - thick1 * (float) Math.Sin(r + Math.PI / 2);
			float sx2 = sx + thick1 * (float) Math.Cos(r - Math.PI / 2);
			float sy2 = sy - thick1 * (float) Math.Sin(r - Math.PI / 2);
			// At the end, the tangent points from the end back toward the control, so the first
			// side uses r2-π/2 to match r+π/2 at the start. A control equal to the end marks the
			// segment straight from that end.
			if(cx == ex) {
				if(cy == ey) {
					istraight = -1;
					r2 = -Math.Atan2(sy - ey,sx - ex);
				} else if(cy > ey) {
					r2 = -Math.PI / 2;
				} else {
					r2 = Math.PI / 2;
				}
			} else {
				r2 = -Math.Atan2(cy - ey,cx - ex);
			}
			while(r2 < 0)
				r2 += Math.PI * 2;
			float ex1 = ex + thick2 * (float) Math.Cos(r2 - Math.PI / 2);
			float ey1 = ey - thick2 * (float) Math.Sin(r2 - Math.PI / 2);
			float ex2 = ex + thick2 * (float) Math.Cos(r2 + Math.PI / 2);
			float ey2 = ey - thick2 * (float) Math.Sin(r2 + Math.PI / 2);
			float c1x;
			float c1y;
			float c2x;
			float c2y;
			if(istraight > 0) {//straight
				c1x = sx1;
				c1y = sy1;
				c2x = sx2;
				c2y = sy2;
			} else if(istraight < 0) {
				c1x = ex1;
				c1y = ey1;
				c2x = ex2;
				c2y = ey2;
			} else {
				// For a curved segment, each side's control is the shared control moved by the
				// mean half-width along rm, the mean of r and r2, turned by π when r is greater
				// than r2. The two sides go in opposite directions.
				double rm = (r + r2) / 2;
				if(r > r2) {
					rm += Math.PI;
				}
				c1x = cx + (thick1 + thick2) / 2 * (float) Math.Cos(rm);
				c1y = cy - (thick1 + thick2) / 2 * (float) Math.Sin(rm);
				c2x = cx + (thick1 + thick2) / 2 * (float) Math.Cos(rm - Math.PI);
				c2y = cy - (thick1 + thick2) / 2 * (float) Math.Sin(rm - Math.PI);
			}
			qx_[i + 1] = ex1;
			qy_[i + 1] = ey1;
			cpx_[i + 1] = c1x;
			cpy_[i + 1] = c1y;
			// The other side is stored in reverse: segment i goes to slot 2*nLen-i+4, so segment 0
			// lands in 2nLen+4 and the last segment in nLen+5, just after the end cap.
			int i2 = nLen * 2 - i + 4;
			qx_[i2] = sx2;
			qy_[i2] = sy2;
			cpx_[i2] = c2x;
			cpy_[i2] = c2y;
			// The start cap is a half circle of radius thick1 behind the start point, made of four
			// 45-degree arcs from the second side's offset to slot 0. Its controls are offset by
			// 0.4142 times the radius.
			if(i == 0) {
				float ssx_ = sx + (float) thick1 * (float) Math.Cos(r - Math.PI);
				float ssy_ = sy - (float) thick1 * (float) Math.Sin(r - Math.PI);
				qx_[nLen * 2 + 5] = sx + (float) thick1 * (float) Math.Cos(r - Math.PI * 3 / 4);
				qy_[nLen * 2 + 5] = sy - (float) thick1 * (float) Math.Sin(r - Math.PI * 3 / 4);
				cpx_[nLen * 2 + 5] = sx2 + thick1 * 0.4142f * (float) Math.Cos(r - Math.PI);
				cpy_[nLen * 2 + 5] = sy2 - thick1 * 0.4142f * (float) Math.Sin(r - Math.PI);
				qx_[nLen * 2 + 6] = ssx_;
				qy_[nLen * 2 + 6] = ssy_;
				cpx_[nLen * 2 + 6] = ssx_ + thick1 * 0.4142f * (float) Math.Cos(r - Math.PI / 2);
				cpy_[nLen * 2 + 6] = ssy_ - thick1 * 0.4142f * (float) Math.Sin(r - Math.PI / 2);
				qx_[nLen * 2 + 7] = sx + (float) thick1 * (float) Math.Cos(r - Math.PI * 5 / 4);
				qy_[nLen * 2 + 7] = sy - (float) thick1 * (float) Math.Sin(r - Math.PI * 5 / 4);
				cpx_[nLen * 2 + 7] = ssx_ + thick1 * 0.4142f * (float) Math.Cos(r + Math.PI / 2);
				cpy_[nLen * 2 + 7] = ssy_ - thick1 * 0.4142f * (float) Math.Sin(r + Math.PI / 2);
				qx_[0] = sx1;
				qy_[0] = sy1;
				cpx_[0] = sx1 + thick1 * 0.4142f * (float) Math.Cos(r - Math.PI);
				cpy_[0] = sy1 - thick1 * 0.4142f * (float) Math.Sin(r - Math.PI);
			}
			// The end cap does the same around the last end point in slots nLen+1..nLen+4,
			// finishing on ex2, where the reverse run begins.
			if(i == nLen - 1) {
				float eex_ = ex + (float) thick2 * (float) Math.Cos(r2 - Math.PI);
				float eey_ = ey - (float) thick2 * (float) Math.Sin(r2 - Math.PI);
				qx_[nLen + 1] = ex + (float) thick2 * (float) Math.Cos(r2 - Math.PI * 3 / 4);
				qy_[nLen + 1] = ey - (float) thick2 * (float) Math.Sin(r2 - Math.PI * 3 / 4);
				cpx_[nLen + 1] = ex1 + thick2 * 0.4142f * (float) Math.Cos(r2 - Math.PI);
				cpy_[nLen + 1] = ey1 - thick2 * 0.4142f * (float) Math.Sin(r2 - Math.PI);
				qx_[nLen + 2] = eex_;
				qy_[nLen + 2] = eey_;
				cpx_[nLen + 2] = eex_ + thick2 * 0.4142f * (float) Math.Cos(r2 - Math.PI / 2);
				cpy_[nLen + 2] = eey_ - thick2 * 0.4142f * (float) Math.Sin(r2 - Math.PI / 2);
				qx_[nLen + 3] = ex + (float) thick2 * (float) Math.Cos(r2 - Math.PI * 5 / 4);
				qy_[nLen + 3] = ey - (float) thick2 * (float) Math.Sin(r2 - Math.PI * 5 / 4);
				cpx_[nLen + 3] = eex_ + thick2 * 0.4142f * (float) Math.Cos(r2 + Math.PI / 2);
				cpy_[nLen + 3] = eey_ - thick2 * 0.4142f * (float) Math.Sin(r2 + Math.PI / 2);
				qx_[nLen + 4] = ex2;
				qy_[nLen + 4] = ey2;
				cpx_[nLen + 4] = ex2 + thick2 * 0.4142f * (float) Math.Cos(r2 - Math.PI);
				cpy_[nLen + 4] = ey2 - thick2 * 0.4142f * (float) Math.Sin(r2 - Math.PI);
			}
		}
	}
	//##########################################################################
	public static void testPath2(float scale,int nLen,FloatList sx_,
		FloatList sy_,
		FloatList cx_,
		FloatList cy_,
		FloatList thick_,
		FloatList p)
	{
		// A sampled outline of nLen quadratic segments is appended to p: a 16-float start cap, the
		// left and right offsets of each sample, then a 16-float end cap, in the order flushStroke
		// reads them. Each segment gets int(blen*scale)+1 samples, at least 1. For
		// (0,0),(1,1),(2,0), blen is about 2.296, so scale 5 gives 11+1 = 12 samples.
		double r;
		float thick1, thick2;
		float sx;
		float sy;
		float cx;
		float cy;
		float ex;
		float ey;
		for(int i = 0;i < nLen;++i) {
			sx = sx_.GetAt(i);
			sy = sy_.GetAt(i);
			cx = cx_.GetAt(i + 1);
			cy = cy_.GetAt(i + 1);
			ex = sx_.GetAt(i + 1);
			ey = sy_.GetAt(i + 1);
			thick1 = thick_.GetAt(i);
			thick2 = thick_.GetAt(i + 1);
			int segments = (int) (blen(sx,sy,cx,cy,ex,ey) * scale);
			if(segments <= 0)
				segments = 0;
			++segments;
			// The first segment also adds the start cap and the t=0 sample (sx1, sx2). Later
			// segments start at j=1 because their t=0 point is the previous segment's end.
			if(i == 0) {
				if(cx == sx) {
					if(cy == sy) {
						r = -Math.Atan2(ey - sy,ex - sx);
					} else if(cy > sy) {
						r = -Math.PI / 2;
					} else {
						r = Math.PI / 2;
					}
				} else {
					r = -Math.Atan2(cy - sy,cx - sx);
				}
				float sx1 = sx + thick1 * (float) Math.Cos(r + Math.PI / 2);
				float sy1 = sy - thick1 * (float) Math.Sin(r + Math.PI / 2);
				float sx2 = sx + thick1 * (float) Math.Cos(r - Math.PI / 2);
				float sy2 = sy - thick1 * (float) Math.Sin(r - Math.PI / 2);
				float ssx_ = sx + (float) thick1 * (float) Math.Cos(r - Math.PI);
				float ssy_ = sy - (float) thick1 * (float) Math.Sin(r - Math.PI);
				p.Add(sx + (float) thick1 * (float) Math.Cos(r - Math.PI * 3 / 4));
				p.Add(sy - (float) thick1 * (float) Math.Sin(r - Math.PI * 3 / 4));
				p.Add(sx2 + thick1 * 0.4142f * (float) Math.Cos(r - Math.PI));
				p.Add(sy2 - thick1 * 0.4142f * (float) Math.Sin(r - Math.PI));
				p.Add(ssx_);
				p.Add(ssy_);
				p.Add(ssx_ + thick1 * 0.4142f * (float) Math.Cos(r - Math.PI / 2));
				p.Add(ssy_ - thick1 * 0.4142f * (float) Math.Sin(r - Math.PI / 2));
				p.Add(sx + (float) thick1 * (float) Math.Cos(r - Math.PI * 5 / 4));
				p.Add(sy - (float) thick1 * (float) Math.Sin(r - Math.PI * 5 / 4));
				p.Add(ssx_ + thick1 * 0.4142f * (float) Math.Cos(r + Math.PI / 2));
				p.Add(ssy_ - thick1 * 0.4142f * (float) Math.Sin(r + Math.PI / 2));
				p.Add(sx1);
				p.Add(sy1);
				p.Add(sx1 + thick1 * 0.4142f * (float) Math.Cos(r - Math.PI));
				p.Add(sy1 - thick1 * 0.4142f * (float) Math.Sin(r - Math.PI));
				p.Add(sx1);
				p.Add(sy1);
				p.Add(sx2);
				p.Add(sy2);
			}
			// Each sample evaluates the quadratic at t = j/segments, interpolates the half-width
			// linearly, and offsets along the normal to the direction (1-t)(c-s)+t(e-c).
			for(int j = 1;j <= segments;j++) {
				float t = (float) j / segments;
				float thick = thick1 + (thick2 - thick1) * t;
				r = -Math.Atan2((1 - t) * (cy - sy) + t * (ey - cy),(1 - t) * (cx - sx) + t * (ex - cx));
				while(r < 0)
					r += Math.PI * 2;
				float qx = (1 - t) * (1 - t) * sx + 2 * (1 - t) * t * cx + t * t * ex;
				float qy = (1 - t) * (1 - t) * sy + 2 * (1 - t) * t * cy + t * t * ey;
				p.Add(qx + thick * (float) Math.Cos(r + Math.PI / 2));
				p.Add(qy - thick * (float) Math.Sin(r + Math.PI / 2));
				p.Add(qx + thick * (float) Math.Cos(r - Math.PI / 2));
				p.Add(qy - thick * (float) Math.Sin(r - Math.PI / 2));
			}
			// The end cap uses the direction from control to end. r is turned by π before the cap
			// points are computed, so the arcs go round the far side of the end and finish on ex2.
			if(i == nLen - 1) {
				r = -Math.Atan2(ey - cy,ex - cx);
				float ex1 = ex + thick2 * (float) Math.Cos(r + Math.PI / 2);
				float ey1 = ey - thick2 * (float) Math.Sin(r + Math.PI / 2);
				float ex2 = ex + thick2 * (float) Math.Cos(r - Math.PI / 2);
				float ey2 = ey - thick2 * (float) Math.Sin(r - Math.PI / 2);
				r += Math.PI;
				float eex_ = ex + (float) thick2 * (float) Math.Cos(r - Math.PI);
				float eey_ = ey - (float) thick2 * (float) Math.Sin(r - Math.PI);
				p.Add(ex + (float) thick2 * (float) Math.Cos(r - Math.PI * 3 / 4));
				p.Add(ey - (float) thick2 * (float) Math.Sin(r - Math.PI * 3 / 4));
				p.Add(ex1 + thick2 * 0.4142f * (float) Math.Cos(r - Math.PI));
				p.Add(ey1 - thick2 * 0.4142f * (float) Math.Sin(r - Math.PI));
				p.Add(eex_);
				p.Add(eey_);
				p.Add(eex_ + thick2 * 0.4142f * (float) Math.Cos(r - Math.PI / 2));
				p.Add(eey_ - thick2 * 0.4142f * (float) Math.Sin(r - Math.PI / 2));
				p.Add(ex + (float) thick2 * (float) Math.Cos(r - Math.PI * 5 / 4));
				p.Add(ey - (float) thick2 * (float) Math.Sin(r - Math.PI * 5 / 4));
				p.Add(eex_ + thick2 * 0.4142f * (float) Math.Cos(r + Math.PI / 2));
				p.Add(eey_ - thick2 * 0.4142f * (float) Math.Sin(r + Math.PI / 2));
				p.Add(ex2);
				p.Add(ey2);
				p.Add(ex2 + thick2 * 0.4142f * (float) Math.Cos(r - Math.PI));
				p.Add(ey2 - thick2 * 0.4142f * (float) Math.Sin(r - Math.PI));
			}
		}
	}
	/// <summary>
	/// The closed-form arc length of the quadratic p0, p1, p2 is computed from B(t) = a t² + b t +
	/// p0 and is never less than the chord c. The result is -1 when a or b is the zero vector (a
	/// straight, evenly spaced curve, or a control equal to the start), and the chord when the log
	/// argument is not positive. For (0,0),(1,1),(2,0): A=16, B=-16, C=8, ln(5.828) ≈ 1.763, and d
	/// ≈ 2.296 against a chord of 2.
	/// </summary>
	static float blen(float p0_x,float p0_y,float p1_x,float p1_y,float p2_x,float p2_y)
	{
		float ax = p0_x - 2 * p1_x + p2_x,ay = p0_y - 2 * p1_y + p2_y;
		float bx = 2 * p1_x - 2 * p0_x,by = 2 * p1_y - 2 * p0_y;
		float c = (float) Math.Sqrt((p2_x - p0_x) * (p2_x - p0_x) + (p2_y - p0_y) * (p2_y - p0_y));
		if(ax == 0 && ay == 0 || bx == 0 && by == 0) {
			return -1;
		}
		float A = 4 * (ax * ax + ay * ay);
		float B = 4 * (ax * bx + ay * by);
		float C = bx * bx + by * by;
		float c1 = 2 * (float) Math.Sqrt(A + B + C);
		float a1 = (float) Math.Sqrt(A);
		float a32 = 2 * A * a1;
		float c2 = 2 * (float) Math.Sqrt(C);
		float ba = B / a1;
		if(ba + c2 == 0 || (2 * a1 + ba + c1) / (ba + c2) <= 0) {
			return c;
		}
		float d = (a32 * c1 + a1 * B * (c1 - c2) + (4 * C * A - B * B) * (float) Math.Log((2 * a1 + ba + c1) / (ba + c2))) / (4 * a32);
		return Math.Max(d,c);
	}
	//============================================================
	private OZCDC m_dc;
	private PathConsumer m_path;
	/// <summary>
	/// This is the count of big-endian time bytes at the start of a moveTo extension, and also the
	/// offset of its point word.
	/// </summary>
	private int m_timeExtLen;
	private int m_pointExtLen;
	/// <summary>
	/// Translation and scale are applied to every incoming coordinate, and the constructor may
	/// change them to keep an aspect ratio.
	/// </summary>
	private float m_tx;
	private float m_ty;
	private float m_sx;
	private float m_sy;
	/// <summary>
	/// This is the last point passed to moveTo or lineTo, in untransformed input coordinates.
	/// </summary>
	private float m_lastX;
	private float m_lastY;
	/// <summary>
	/// 0 means nothing is selected, 1 and 2 mean the pen with and without an open sub-path, and -1
	/// and -2 mean the brush with and without one.
	/// </summary>
	private int m_drawState;
	/// <summary>
	/// These hold the transformed stroke points and are null when no stroke is pending.
	/// </summary>
	private FloatList m_px;
	private FloatList m_py;
	/// <summary>
	/// This is the control of the segment that ends at the same index, and index 0 repeats the
	/// start.
	/// </summary>
	private FloatList m_cx;
	private FloatList m_cy;
	/// <summary>
	/// Absolute times and pressures per point, in step with m_px, exist only in modes above 0 when
	/// points carry extension words.
	/// </summary>
	private OZList<long> m_times;
	private IntArray m_pressures;
	/// <summary>
	/// The pen and brush are created on first use and kept. m_oldPen and m_oldBrush hold the
	/// earlier selection, which is restored when the state goes back to 0.
	/// </summary>
	private LinePen m_pen;
	private FillBrush m_brush;
	private LinePen m_oldPen;
	private FillBrush m_oldBrush;
	/// <summary>
	/// This is the full width: the pen width and the dot diameter. The outline width functions
	/// halve it into radii.
	/// </summary>
	private float m_width;
	private int m_color;
	/// <summary>
	/// This is the base time from the last moveTo, already multiplied by 1000.
	/// </summary>
	private long m_baseTime;
	/// <summary>
	/// A negative mode means pass-through fill, 0 and 16 mean a pen stroke, 1 to 15 an outline from
	/// testPath, and above 16 a sampled outline. Low bits equal to 1 choose pressure widths.
	/// </summary>
	private int m_mode;
	private bool m_evenOdd;
}
