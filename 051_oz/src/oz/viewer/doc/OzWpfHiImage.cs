// The engine's files name the renderer onto a drawing surface zwCZ.
global using zwCZ = oz.viewer.doc.WpfHiImageRenderer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Drawing.Drawing2D;
using zQnZ = common.io.OZMemoryStreamView;


namespace oz.viewer.doc
{
    /// <summary>
    /// 
    /// </summary>
    class WpfHiImageRenderer : zvCZ
    {
        /// <summary>
        /// Drawing context that every draw and ready method calls into. It stays null until
        /// setContext runs, so setContext must be called before any method here that uses it.
        /// </summary>
        OZCDC image;
        /// <summary>
        /// Pen that was selected before readyPen selected a new one. EndPen selects it again and
        /// sets the field back to null, so each readyPen is meant to be paired with one EndPen.
        /// </summary>
        LinePen _tmpPen;
        /// <summary>
        /// Brush that was selected before readyFill selected a new one. EndBrush restores it the
        /// same way EndPen restores the pen.
        /// </summary>
        FillBrush _tmpBrush;

        /// <summary>
        /// The HiImage goes only to the base constructor. The drawing context and the saved pen and
        /// brush all start as null.
        /// </summary>
        public WpfHiImageRenderer(HiImage image) : base(image)
        {            
            this.image = null;
            this._tmpPen = null;
            this._tmpBrush = null;
        }

        public override void setContext(object context)
        {
            // A context of any other type makes this cast throw InvalidCastException, and the
            // previous context stays in place.
            this.image = (OZCDC)context;
        }

        /// <summary>
        /// Selects the pen that readyPen saved, which undoes the readyPen selection. draw calls
        /// this only when isStroke is true.
        /// </summary>
        void EndPen()
        {
            image.SelectPen(_tmpPen);
            _tmpPen = null;
        }

        /// <summary>
        /// Selects the brush that readyFill saved. draw calls this only when isFill is true.
        /// </summary>
        void EndBrush()
        {
            image.SelectBrush(_tmpBrush);
            _tmpBrush = null;
        }

        protected override void beginClip(ShapeRecord clipShape)
        {
            // With no clip shape, nothing is done.
            if(clipShape == null) return;

            zyuZ.Xn5bq();
        }

        protected override void endClip(ShapeRecord clipShape)
        {
            // Returns early on a null clip shape, the same way beginClip does, so the two calls
            // stay symmetric.
            if (clipShape == null) return;

            zyuZ.Xn5bq();
        }

        protected override void drawGradient(ShapeRecord shape)
        {
            // The four coordinates are cast to int, which truncates toward zero. For example, 10.7
            // becomes 10 and -2.5 becomes -2.
            oz.client.util.OZGradient.Draw(image, (int)shape.xN3Q, (int)shape.xO3Q, (int)shape.xP3Q, (int)shape.xQ3Q,
                    shape.xFQ, shape.xbAdQ, shape.xcAdQ);
        }

        protected override void drawImage(ShapeRecord shape)
        {
            zyuZ.Xn5bq();
        }

        protected override void drawGlyph(ShapeRecord shape)
        {
            zyuZ.Xn5bq();
        }

        protected override void drawGlyphs(ShapeRecord shape)
        {
            zyuZ.Xn5bq();
        }

        protected override void drawChar(ShapeRecord shape)
        {
            // Font setup runs before the XUvq check so that check sees the font state after
            // shape.x2zdQ has been applied.
            setFont(shape.x2zdQ);

            // When XUvq reports true, a "Dialog" font with style 0 and size 10 is selected in
            // place of the one set above.
            if (image.XUvq())
            {
                OZCFont pFont = new OZCFont("Dialog", 0, 10);
                image.SelectFont(pFont);
            }

            // The character is drawn only when x3zdQ is exactly 0.0f. Any other value, including
            // values very close to zero, takes the else branch.
            if (shape.x3zdQ == 0.0f)
            {
                // Builds a one-character string from the numeric code in xzhQ. For example, a code
                // of 65 produces "A".
                image.DrawString(shape.xN3Q, shape.xO3Q, new String((char)shape.xzhQ, 1), 0.0, /* mode GDIP_DEFAULT */ 1, false, 0.0, 0.0);
            }
            else
            {
                zyuZ.Xn5bq(); 
            }
        }

        protected override void drawText(ShapeRecord shape)
        {
            setFont(shape.x2zdQ);

            if (image.XUvq())
            {
                OZCFont pFont = new OZCFont("Dialog", 0, 10);
                image.SelectFont(pFont);
            }

            // As in drawChar, the text string xhPbQ is drawn only when x3zdQ is exactly 0.0f.
            if (shape.x3zdQ == 0.0f)
            {
                image.DrawString(shape.xN3Q, shape.xO3Q, shape.xhPbQ, 0.0, /* mode GDIP_DEFAULT */ 1, false, 0.0, 0.0);
            }
            else
            {
                zyuZ.Xn5bq(); 
            }
        }

        protected override void doPath_Path(ShapeRecord path)
        {
             // The path helper is built with 0.0f, 0.0f, 1.0f, 1.0f, and base doPath feeds the
             // segments of xk3bQ into it.
             OzPdfPath pDC = new OzPdfPath(image, 0.0f, 0.0f, 1.0f, 1.0f);

            // The flag passed to BeginPath is true only for shape type 'B'. The path stays open
            // after this method; draw closes it in its default branch, so doPath_Path must run
            // before draw for the same shape.
            image.BeginPath(path.xrAdQ == (int)'B');
            doPath(path.xk3bQ, pDC);
        }

        /// <summary>
        /// Adds nothing to a path. Shape type 'r' is drawn directly by draw through
        /// image.Rectangle.
        /// </summary>
        protected override void doPath_Rectangle(ShapeRecord rect)
        {
        }

        protected override void onDrawPathBegin()
        {
            // NOOP
        }

        protected override void onDrawPathEnd()
        {
            // NOOP
        }

        protected override void doSetAntialiasing(bool value)
        {
            // NOOP
        }

        protected override void draw(ShapeRecord shape, bool isStroke, bool isFill)
        {
            // The type code is compared against char constants, which convert to int, so case
            // matters: 'R' (82) is a rounded rectangle and 'r' (114) is a plain rectangle.
            int shtype = shape.xrAdQ;
            switch (shtype)
            {
                case 'E':
                    image.Ellipse(shape.xN3Q, shape.xO3Q, shape.xP3Q, shape.xQ3Q);
                    break;
                case 'R':
                    image.RoundRect(shape.xN3Q, shape.xO3Q, shape.xP3Q, shape.xQ3Q, shape.xR3Q, shape.xS3Q);
                    break;
                case 'r':
                    image.Rectangle(shape.xN3Q, shape.xO3Q, shape.xP3Q, shape.xQ3Q);
                    break;
                default:
                    // Any code other than 'E', 'R' or 'r' ends the path that doPath_Path began.
                    image.EndPath();
                    break;
            }
            // The pen is restored before the brush, and each only when its flag is set, so only
            // what readyPen or readyFill changed is put back.
            if (isStroke) EndPen();
            if (isFill) EndBrush();
         }

        protected override void readyPen(VectorDrawResource pen)
        {
            // A null pen leaves the current pen and _tmpPen untouched.
            if (pen == null) return;

            // The packed colour is split into four channels. Alpha is passed to the pen as a
            // separate argument, and the colour is rebuilt with RGB from r, g and b only.
            int argb = pen.xZ3Q;
            int a = zyuZ.GetAValue(argb);
            int r = zyuZ.GetRValue(argb);
            int g = zyuZ.GetGValue(argb);
            int b = zyuZ.GetBValue(argb);

            LinePen _newPen; 
            // A round pen is made only when both xwxdQ and xvxdQ are 0. Any nonzero value in
            // either one gives a line pen.
            if(pen.xwxdQ == 0 && pen.xvxdQ == 0)
                _newPen = image.CreateRoundPenA(pen.xQrQ, zyuZ.RGB(r,g,b),a);
            else _newPen = image.CreateLinePenA(pen.xQrQ, zyuZ.RGB(r,g,b),a); 
            // SelectPen returns the pen that was active before. That pen is kept so EndPen can
            // restore it.
            _tmpPen = image.SelectPen(_newPen);
        }

        protected override void readyFill(int color)
        {
            int argb = color;
            int a = zyuZ.GetAValue(argb);
            int r = zyuZ.GetRValue(argb);
            int g = zyuZ.GetGValue(argb);
            int b = zyuZ.GetBValue(argb);

            // Builds the brush the same way readyPen builds its pen, and SelectBrush's return
            // value is saved for EndBrush.
            FillBrush _newBrush = image.CreateSolidBrushA(zyuZ.RGB(r,g,b),a);
            _tmpBrush = image.SelectBrush(_newBrush);
        }

        protected override void readyFont(VectorDrawResource font)
        {
            // The size xhsQ is cast to int, which truncates, so 10.9 becomes 10.
            OZCFont pFont = new OZCFont(font.xSjbQ,0, (int)font.xhsQ);

            // Each Change call returns a font that replaces pFont, so italic and bold add up on
            // the same font.
            if (font.x6zdQ) pFont = pFont.ChangeItalic(true);
            if (font.x7zdQ) pFont = pFont.ChangeBold(true);

            if (font.x8zdQ > 0.0f)
            {
                // A positive x8zdQ is scaled by 100 and rounded. For example, 0.85 becomes 85. A
                // zero or negative value leaves the width unchanged.
                pFont = pFont.ChangeWidth(zyuZ._round(font.x8zdQ * 100));
            }

            image.SelectFont(pFont);
        }

        protected override void readyFontColor(int color)
        {
            // Only r, g and b are taken from the colour. The alpha channel is dropped for text.
            int r, g, b;
            r = zyuZ.GetRValue(color);
            g = zyuZ.GetGValue(color);
            b = zyuZ.GetBValue(color);

            image.SetTextColor(zyuZ.RGB(r, g, b));
        }
    }

    /// <summary>
    /// Keeps shape streams by integer id in subMap. mainMap marks which ids are currently open for
    /// writing between beginWrite and endWrite. The same object lock guards that marker and the
    /// working flag.
    /// </summary>
    class HiImage
    {
        public HiImage()
        {
            fWorking = false;

            fMainStreamId = -1;
            fSurfaceStreamIdx = 0;
            // Composite ids start counting from 1 << 30 and surface ids from 0, so the two ranges
            // stay apart until the surface counter reaches 1 << 30.
            fCompositeStreamIdx = COMPOSITE_STREAM;
        }

        public HiImage Clone()
        {
            // Copies the counters, the working flag, the scale and the main id, then rebuilds both
            // maps entry by entry. Null entries are carried over as null.
            HiImage img = new HiImage();
            img.fCompositeStreamIdx = this.fCompositeStreamIdx;
            img.fSurfaceStreamIdx = this.fSurfaceStreamIdx;
            img.fWorking = this.fWorking;
            img.fVectorImageScale = this.fVectorImageScale;

            img.fMainStreamId = this.fMainStreamId;

            IEnumerator<KeyValuePair<int, OZMemoryStream>> iter = mainMap.GetEnumerator();
            while (iter.MoveNext())
            {
                int streamId = iter.Current.Key;
                OZMemoryStream mstream = iter.Current.Value;

                if (mstream != null)
                {
                    OZMemoryStream copyStream = new OZMemoryStream();
                    // Writing every byte moves the copy's position to its end. The next line puts
                    // it back at the source stream's position.
                    copyStream.WriteStream(mstream,0, mstream.GetLength());

                    copyStream.SetPosition(mstream.GetPosition());

                    mstream = copyStream;
                }

                img.mainMap.put(streamId, mstream);
            }

            IEnumerator<KeyValuePair<int, ShapeStream>> imter = subMap.GetEnumerator();
            while (imter.MoveNext())
            {
                int streamId = imter.Current.Key;
                ShapeStream mstream = imter.Current.Value;

                if (mstream != null)
                {
                     // Each ShapeStream is duplicated with its own Clone method rather than shared
                     // between the two images.
                     ShapeStream cloned = mstream.Clone();
                      mstream = cloned;
                }

                img.subMap.put(streamId, mstream);
            }

            return img;
        }

        public void setVectorImageScale(double scale)
        {
            fVectorImageScale = scale;
        }
        public double getVectorImageScale()
        {
            return fVectorImageScale;
        }

        public void setMainStream(int streamId)
        {
            fMainStreamId = streamId;
        }

        public int getMainStream()
        {
            return fMainStreamId;
        }

        public ShapeStream beginWrite(int streamId)
        {
	        // Same as beginWrite(streamId, false), so existing content is not cleared.
	        return beginWrite(streamId,false);
        }

        public ShapeStream beginWrite( int streamId, bool isClear) 
        {
            // An id that newSurfaceStream or newCompositeStream never created returns null.
            if (!subMap.containsKey(streamId))
            {
                return null;
            }

            ShapeStream buff = subMap.@get(streamId);
            for (; ; )
            {
                lock (this)
                {
                    // While mainMap still holds this id, another writer has not called endWrite
                    // yet. The loop sleeps 10 ms and retries, and the lock is released at continue
                    // and taken again on the next pass. Without a matching endWrite, every later
                    // beginWrite for this id waits forever.
                    if (mainMap.containsKey(streamId))
                    {
                        Thread.Sleep(10);
                        continue;
                    }
                    else
                    {
                        // With isClear set, XKgq runs on the buffer before it is registered as
                        // being written.
                        if (isClear)
                        {
                            buff.XKgq();
                        }

                        // Registers the id in mainMap, which blocks other beginWrite calls for it
                        // until endWrite removes it.
                        mainMap.put(streamId, buff.Xvycq());
                    }
                }

                break;
            }

            return buff;
        }

        public void endWrite(int streamId)
        {
            lock (this)
            {
                // Removing the marker lets a waiting beginWrite for the same id go ahead on its
                // next retry.
                mainMap.@remove(streamId);
            }
        }

        public int newSurfaceStream()
        {            
            // Pre-increment makes the first surface id 1, then 2, and so on.
            int idx = ++fSurfaceStreamIdx;

            ShapeStream pInfo = new ShapeStream(idx);
            subMap.put(idx, pInfo);
            return idx;
        }

        public int newCompositeStream()
        {
            // The first composite id is (1 << 30) + 1, which is 1073741825.
            int idx = ++fCompositeStreamIdx;

            ShapeStream pInfo = new ShapeStream(idx);
            subMap.put(idx, pInfo);

            return idx;
        }

        public OZStreamBase getStreamView(int streamId)
        {
            // Returns null for an unknown id. Otherwise it returns a view over the stream's whole
            // length, starting at offset 0.
            if (subMap.containsKey(streamId))
            {
                ShapeStream pBuff = subMap.@get(streamId);
                OZMemoryStream pStream = pBuff.Xvycq();
                OZStreamBase pView = new zQnZ(pStream, 0, pStream.GetLength());
                return pView;
            }

            return null;
        }

        public int eraseLine(OZReportTemplate pTemplate, float x1, float y1, float x2, float y2)
        {
            IntersectEraseRenderer pCmd = new IntersectEraseRenderer(pTemplate, this, x1, y1, x2, y2);
            pCmd.render();
            return pCmd.XM6bq();
        }

        /// <summary>
        ///Enumerates objects' paths on removed line and rectangle
        /// </summary>
        /// <param name="m_pPaths">Path to be used</param>
        public void getPaths(OZList<OZList<zajZ>> m_pPaths)
        {
            FilledPathCollector command = new FilledPathCollector(this, m_pPaths);
            command.render();
        }

        public int eraseRect(OZReportTemplate pTemplate, float x1, float y1, float x2, float y2)
        {
            // Each coordinate is passed through __oz_truncFloat with 2 before the erase renderer
            // runs.
            x1 = ShapeElement.__oz_truncFloat(x1, 2);
            y1 = ShapeElement.__oz_truncFloat(y1, 2);
            x2 = ShapeElement.__oz_truncFloat(x2, 2);
            y2 = ShapeElement.__oz_truncFloat(y2, 2);
            RectangleEraseRenderer pCmd = new RectangleEraseRenderer(pTemplate, this, x1, y1, x2, y2);
            pCmd.render();
            return pCmd.XN6bq();
        }

        public int clear(OZReportTemplate pTemplate)
        {
            ShapeEraser pCmd = new ShapeEraser(pTemplate, this);
            
            pCmd.render();

            // Returns 0 when XL6bq is false. Otherwise it returns 1 or -1, depending on XK6bq.
            if (pCmd.XL6bq())
            {
                return pCmd.XK6bq() ? 1 : -1;
            }

            return 0;
        }

        /// <summary>
        /// The flags COMPOSITE, TEMPLATE, CMD_CACHE, IMAGE_CACHE, STREAM_OBJECT and STREAM_PATH are
        /// distinct single bits (1, 2, 16, 32, 65536 and 131072), so they can be combined with OR
        /// without colliding.
        /// </summary>
        public const int COMPOSITE = 1;

        public const int TEMPLATE = 2;

        public const int CMD_CACHE = 16;

        public const int IMAGE_CACHE = 32;

        public const int STREAM_OBJECT = (1 << 16);

        public const int STREAM_PATH = (1 << 17);

        private const int COMPOSITE_STREAM = (1 << 30);

        private int fCompositeStreamIdx;

        private int fSurfaceStreamIdx;

        private bool fWorking;

        private double fVectorImageScale;

        /// <summary>
        /// -1 means no main stream has been set.
        /// </summary>
        private int fMainStreamId = -1;

        /// <summary>
        /// Id to memory stream, for streams with a write in progress. beginWrite adds an entry and
        /// endWrite removes it.
        /// </summary>
        private JavaMap<int, OZMemoryStream> mainMap = new JavaMap<int, OZMemoryStream>();

        /// <summary>
        /// Id to ShapeStream, for every stream created by newSurfaceStream or newCompositeStream.
        /// </summary>
        private JavaMap<int, ShapeStream> subMap = new JavaMap<int, ShapeStream>();

        /// <summary>
        /// Takes the same lock as beginWrite, endWrite and isWorking.
        /// </summary>
        internal void setWorking(Boolean value)
        {
            lock (this)
            {
                fWorking = value;
            }
        }

        public Boolean isWorking()
        {
            lock (this)
            {
                return fWorking;
            }
        }
    }

    //********************************************************************

    class FontAlternativeMap
    {
        /// <summary>
        /// fMap holds font name to alternative from both kinds of SetStringToMAp call. fShortCut
        /// holds only the entries added with bAlternative false.
        /// </summary>
        public JavaMap<string, string> fMap = new JavaMap<string, string>();
        public JavaMap<string, string> fShortCut = new JavaMap<string, string>();

        /// <summary>
        /// Static, so it is shared by every instance and filled only once.
        /// </summary>
        private static JavaMap<string, bool> s_presetFontMap;

        public FontAlternativeMap()
        {
        }

        /// <summary>
        /// The first call fills the map with each name from zuyZ.XDhcq() set to true. Later calls
        /// return the same map. Locking on that list keeps two threads from filling it at once.
        /// </summary>
        private JavaMap<string, Boolean> getPresetFontMap()
        {
            List<string> list = zuyZ.XDhcq();

            lock (list)
            {
                if (s_presetFontMap == null)
                {
                    s_presetFontMap = new JavaMap<string, Boolean>();
                }
                else
                {
                    return s_presetFontMap;
                }

                for (int i = 0; i < list.Count; i++)
                {
                    s_presetFontMap.put(list[i], true);
                }
            }
            return s_presetFontMap;
        }

        public void SetStringToMAp(string strName, string strAlternative, Boolean bAlternative)
        {
            // An empty name or an empty alternative is ignored.
            if (zyuZ.isEmpty(strName) || zyuZ.isEmpty(strAlternative))
            {
                return;
            }

            // preset 폰트와 entity 폰트가 같은 이름일 때

            if (bAlternative)
            {
                JavaMap<string, Boolean> preSetMap = getPresetFontMap();
                // The entry is added only when the name is not a preset font, zdjZ.IsLoaded is
                // false for it, fMap has no entry for it yet, and it differs from its alternative.
                // The first such mapping wins.
                if (!preSetMap.containsKey(strName))
                {
                    if (!zdjZ.IsLoaded(strName))
                    {
                        if (!fMap.containsKey(strName))
                        {
                            if (!JavaStringMethods.equals(strName, strAlternative))
                            {
                                fMap.put(strName, strAlternative);
                            }
                        }
                    }
                }               
                return;
            }
            else
            {
                // A shortcut is added to both maps. It overwrites an fMap entry added earlier
                // through the other branch, but a second shortcut for the same name is ignored.
                if (!fShortCut.containsKey(strName))
                {
                    if (!JavaStringMethods.equals(strName, strAlternative))
                    {
                        fShortCut.put(strName, strAlternative);

                        fMap.put(strName, strAlternative);
                    }
                }
                return;
            }
        }

        public void ResolveAlternatives()
        {
            OZList<string> fontList = new OZList<string>();
            OZList<string> altFontList = new OZList<string>();
            JavaMap<string, string> hashMap = new JavaMap<string, string>();

            // Working from a snapshot lets fMap be updated below without changing it during its
            // own enumeration.
            IEnumerator<KeyValuePair<string, string>> it = fMap.GetEnumerator();
            while (it.MoveNext())
            {
                string strName = it.Current.Key;
                string strAlternative = it.Current.Value;
                hashMap.put(strName, strAlternative);
            }

            it = hashMap.GetEnumerator();
            while (it.MoveNext())
            {
                string fontName = it.Current.Key;
                string strAlternative = it.Current.Value;
                // The chain is followed from the alternative, stopping before it returns to this
                // font or its first alternative. For example, with A to B, B to C and C to D: A
                // becomes D, B becomes D, and C stays D.
                string altFontName = SearchMap(strAlternative, fontName, strAlternative);
                if (!JavaStringMethods.equals(strAlternative, altFontName))
                {
                    fontList.Add(fontName);
                    altFontList.Add(altFontName);
                }
            }

            if (fontList.length() > 0)
            {
                for (int i = 0; i < fontList.length(); i++)
                {
                    // Updates are written only after every chain has been searched, so each search
                    // sees the map as it was at the start.
                    fMap.put(JavaStringMethods.toString(fontList.@get(i)), JavaStringMethods.toString(altFontList.@get(i)));
                }
            }
        }

        /// <summary>
        /// Follows the chain until it leaves the map, or stops at the font whose alternative would
        /// lead back to breakFont1 or breakFont2. A loop that does not include the start entry
        /// stops when a font is reached a second time.
        /// </summary>
        public string SearchMap(string strFont, string breakFont1, string breakFont2) 
	    {
		    // For example, with A to B and B to A, calling SearchMap(B, A, B) finds that B's
		    // alternative is A and returns B.
		    if (fMap.containsKey(strFont))
            {
			    string strAlter = fMap.@get(strFont);
			    if (JavaStringMethods.equals(strAlter, breakFont1) || JavaStringMethods.equals(strAlter, breakFont2))
			    {
				    return strFont;
			    }

			    return SearchMap(strAlter, breakFont1, breakFont2, new HashSet<string> { strFont });
		    } else 
            {
			    return strFont;
		    }
	    }

	    private string SearchMap(string strFont, string breakFont1, string breakFont2, HashSet<string> visited)
	    {
		    // visited.Add returns false for a font seen before, which ends the loop on a cycle and
		    // returns that font.
		    while (fMap.containsKey(strFont) && visited.Add(strFont))
		    {
			    string strAlter = fMap.@get(strFont);
			    if (JavaStringMethods.equals(strAlter, breakFont1) || JavaStringMethods.equals(strAlter, breakFont2))
			    {
				    return strFont;
			    }
			    strFont = strAlter;
		    }
		    return strFont;
	    }

	    public string Lookup(string strFontName) 
	    {
            // Lookup follows only one step. Longer chains reach their end here only after
            // ResolveAlternatives has rewritten them.
            if (fMap.containsKey(strFontName))
            {
                string strAltName = fMap.@get(strFontName);
                return strAltName;
            } else {
                return strFontName; 
    		}
    	}
    }
}
