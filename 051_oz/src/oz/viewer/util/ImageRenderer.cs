
/*
 * Walks the shape records in an image's streams and turns each into drawing calls on a subclass
 * that supplies the graphics back end. Records are read one at a time and dispatched on their type
 * character: path records ready pen and fill, build the path and draw; text, glyph, image and
 * gradient records go to abstract methods; group records recurse into another stream inside an
 * optional clip. Pen and font resources are cached by stream index and reset at each stream's
 * start and end. Two static helpers walk encoded path bytes, one feeding a PathConsumer, one
 * marking subpaths an eraser line crosses.
 */
namespace oz.viewer.util {
	internal abstract class ImageRenderer{

		// 스트림 닫기용 상수정의
		public const int CLOSE_BY_SHAPE = 1;		//Shape 객체에서 스팩트림을 Shape 객체가 닫음//현재 Shape 클래스에서 자동으로 닫도록 되어 있으며 닫을 필요가 없음
		public const int CLOSE_BY_IMAGE = 2;		//Image.getStreamView 메서드로 오픈한 스트림을 Image 객체가 닫음
		public const int CLOSE_BY_BOTH = 3;		//위의 두 가지 stream 을 Image 객체가 닫음
	
		/// <summary>
		/// DRAW_FILL and DRAW_STROKE match the bits readyDraw returns, 1 for fill and 2 for stroke;
		/// DRAW_FILL_STROKE is both.
		/// </summary>
		public const int DRAW_FILL = 1;
		public const int DRAW_STROKE = 2;
		public const int DRAW_FILL_STROKE = 3;

		private bool antialiasing;		// 초기값은 true 이다.
		private bool antialiasingRect;		//ellipse, rectangle 일때 antialising 하지 않음
		private int filterFlag;		//필터에 사용하는 Flag

		protected string lastString = "";
		protected zrCZ image;
		/// <summary>
		/// Stream index of the pen and font last loaded into pen and font; -1 means none, so the
		/// next readyDraw or setFont reads the resource again.
		/// </summary>
		protected int currentPenIndex;
		protected int currentFontIndex;
		protected VectorDrawResource font = new VectorDrawResource();
        protected VectorDrawResource pen = new VectorDrawResource();
        /// <summary>
        /// revision and stage are set by 'A' and 's' records and affect the records after them;
        /// resetState does not clear them, and stageFilter is set from outside.
        /// </summary>
        protected int revision;
		protected int stage;
		protected int stageFilter;

		/// <summary>
		/// By default paths are antialiased but 'r' rectangles are not, and resetState starts with
		/// empty caches.
		/// </summary>
		public ImageRenderer(zrCZ image) {
			this.image = image;
			antialiasing = true;
			antialiasingRect = false;
			filterFlag = 0;

			resetState();
		}

		protected abstract void doSetAntialiasing(bool value);
		protected abstract void doPath_Path(ShapeRecord path);	
		protected abstract void doPath_Rectangle( ShapeRecord rect );
		protected abstract void draw(ShapeRecord shape,bool isStroke, bool isFill);

		protected virtual void onDrawPathBegin(){}
		protected virtual void onDrawPathEnd(){}

		protected abstract void readyPen(VectorDrawResource pen);
		protected abstract void readyFill(int color);
		protected abstract void readyFont(VectorDrawResource font);
		protected abstract void readyFontColor(int color);

		protected virtual void setRevision(int r) { revision = r; }
        protected virtual void setStage(int s) { stage = s; }
        protected void setFilterFlag(int value) { filterFlag = value; }
        public void setStageFilter(int s) { stageFilter = s; }

        public void setAntialising(bool value) { antialiasing = value; }
        public bool isAntialising() { return antialiasing; }
		public void setAntialisingRect(bool value) { antialiasingRect = value; }	
		public bool isAntialisingRect() { return antialiasingRect; }

		public virtual void IgnoreRevision(){}
		/// <summary>
		/// Draws the image's main stream; the four-argument overload draws only records overlapping
		/// the box x1,y1 to x2,y2.
		/// </summary>
		public virtual void render(){ render(image.getMainStream()); }
		public void render(float x1, float y1, float x2, float y2) {
			render(image.getMainStream(), x1, y1, x2, y2);
		}
		
		/// <summary>
		/// A stream id of -1 or a missing stream view draws nothing and skips the begin and end
		/// hooks. A single ShapeRecord is passed to every read of the loop.
		/// </summary>
		protected void render(int streamId){
			if(streamId == -1) return;

			ShapeRecord shape = new ShapeRecord();
			OZStreamBase stream = image.getStreamView(streamId);
			if(stream == null) return;

			onStreamBegin(streamId);

			while(ShapeElement.read(stream,shape)) { 
				render(shape);
			}

			onStreamEnd(streamId);			
		}

		/// <summary>
		/// Same walk, but each record is tested with isOverlap first, group records included.
		/// </summary>
		protected void render(int streamId,float x1, float y1, float x2, float y2){
			if(streamId == -1) return;

			ShapeRecord shape = new ShapeRecord();
			OZStreamBase stream = image.getStreamView(streamId);
			if(stream == null) return;

			onStreamBegin(streamId);

			while(ShapeElement.read(stream,shape)) { 
				if(shape.isOverlap(x1, y1, x2, y2)) render(shape);
			}

			onStreamEnd(streamId);			
		}
		
		/// <summary>
		/// Clears both caches and zeroes both resources' xrAdQ, which readyDraw and setFont treat
		/// as no pen and no font.
		/// </summary>
		protected void resetState() {
			currentPenIndex = -1;
			currentFontIndex = -1;
			lastString = "";
			pen.xrAdQ = 0;
			font.xrAdQ = 0;
		}

		/// <summary>
		/// Default hooks reset the caches on entry and exit. Because doGroupShape draws a nested
		/// stream through render(int), the inner stream's end also clears the outer stream's cache,
		/// so the outer stream's next shape reloads its pen and font.
		/// </summary>
		protected virtual void onStreamBegin(int streamId) {
			resetState();	// default 구현
		}
		protected virtual void onStreamEnd(int streamId) {
			resetState();	// default 구현
		}

        /// <summary>
        /// 'r', 'R' and 'E' build through doPath_Rectangle and 'B' and 'D' through doPath_Path; any
        /// other type builds nothing.
        /// </summary>
        protected void doPath(ShapeRecord shape) {
            int c = shape.xrAdQ;
            if (c == 'r' || c == 'R' || c == 'E') { doPath_Rectangle(shape); }
            else if (c == 'B' || c == 'D') { doPath_Path(shape); }
        }

        /// <summary>
        /// Returns the mode bits. The pen is read only when penIndex differs from the cached one; a
        /// negative index or failed read leaves xrAdQ 0, meaning no stroke. readyPen still runs on
        /// every call with a loaded pen. Fill is on unless fillColor is 16777215 (0xFFFFFF).
        /// Example: same pen as last time and fill 0x00FF00 give mode 3.
        /// </summary>
        protected int readyDraw(int penIndex, int fillColor) {
			int mode = 0;
			if (currentPenIndex != penIndex ) {
				currentPenIndex = penIndex;
				if (penIndex >= 0) {
					OZStreamBase stream = image.getStreamView(penIndex);
					if( !ResourceCommand.read(stream, pen) )
                        pen.xrAdQ = 0;
                }
				else 
                    pen.xrAdQ = 0;
            }
			if (pen.xrAdQ != 0) {
				mode |= 2;
				readyPen(pen);
			}
			if(fillColor != 16777215){
				mode |= 1;
				readyFill(fillColor);
			}
			return mode;
		}

		/// <summary>
		/// Bit 2 of flag asks for stroke and bit 1 for fill, so mode 0 calls draw with both false.
		/// </summary>
		protected void drawPath(ShapeRecord shape, int flag) {draw(shape, (flag & 2) != 0, (flag & 1) != 0);}

		/// <summary>
		/// The font resource is read, and readyFont called, only when the index changes, but
		/// readyFontColor runs on every call while a font is loaded, with the resource's xZ3Q
		/// value.
		/// </summary>
		protected void setFont(int fontIndex) {
			bool changed = currentFontIndex != fontIndex;
			if (changed) {
				currentFontIndex = fontIndex;
				if (fontIndex >= 0) {
					OZStreamBase stream = image.getStreamView(fontIndex);
					if( !ResourceCommand.read(stream, font) )
                        font.xrAdQ = 0;
                }
				else 
                    font.xrAdQ = 0;
            }
			if (font.xrAdQ != 0) {
				if(changed) readyFont(font);
				readyFontColor(font.xZ3Q);
			}
		}

        /// <summary>
        /// Compares the masks in two parts, the low 16 bits and bits 16 to 19; a part filters the
        /// record only when both sides have bits there and share none, and a zero stage or filter
        /// filters nothing. Example: stage 0x1 and filter 0x2 share no low bit, so filtered; stage
        /// 0x3 and filter 0x2 share the 2 bit and both have nothing in bits 16 to 19, so drawn.
        /// </summary>
        private bool isStageFiltered() {
            if (stage == 0 || stageFilter == 0) return false;
            int nLayerStage = stage & 65535;
            int nRendererStage = stageFilter & 65535;
            if (nLayerStage != 0 && nRendererStage != 0 && (nLayerStage & nRendererStage) == 0) return true;

            nLayerStage = stage & (15 << 16);
            nRendererStage = stageFilter & (15 << 16);
            if (nLayerStage != 0 && nRendererStage != 0 && (nLayerStage & nRendererStage) == 0) return true;

            return false;
        }

        /// <summary>
        /// Records with xBAdQ set are skipped. Antialiasing is reapplied before every record. 'U'
        /// groups are not stage-checked here; their contents are checked record by record when the
        /// nested stream is drawn.
        /// </summary>
        protected void render(ShapeRecord shape) {
			if (shape.xBAdQ) return;

            doSetAntialiasing(antialiasing);
			int c = shape.xrAdQ;
			switch(c) {
				case 'A':
					setRevision(shape.xNzdQ);
					break;
				case 'B':
				case 'R':
				case 'D':
				case 'E': {
                        // Pen and fill are readied before the path is built and drawn, all between
                        // onDrawPathBegin and onDrawPathEnd.
                        if(isStageFiltered()) return;
						onDrawPathBegin();
						int mode = readyDraw(shape.x5zdQ, shape.x4zdQ);
						this.doPath(shape);
						drawPath(shape, mode);
						onDrawPathEnd();
					}
					break;
				case 'r': {
                        if(isStageFiltered()) return;
						onDrawPathBegin();
						// Unless antialiasingRect is set, 'r' rectangles are drawn without
						// antialiasing and the configured setting is restored afterwards.
						if ( !antialiasingRect ) doSetAntialiasing(false);
						int mode = readyDraw(shape.x5zdQ, shape.x4zdQ);
						this.doPath(shape);
						drawPath(shape, mode);
						if ( !antialiasingRect ) doSetAntialiasing(antialiasing);
						onDrawPathEnd();
					}
					break;
				// These types draw nothing here.
				case 'F':
				case 'H':
				case 'C':
				case 'b':
					break;
				case 'a':
					if (isStageFiltered()) return;
					drawGradient(shape); break;
				case 'g':
					if (isStageFiltered()) return;
					drawGlyph(shape); break;
				case 'c':
					if (isStageFiltered()) return;
					drawChar(shape); break;
				case 't':
					if (isStageFiltered()) return;
					drawText(shape); break;
				case 'U':
					doGroupShape(shape);break;
				case 's':
					setStage(shape.xOzdQ);
					break;
				case 'I':
					if (isStageFiltered()) return;
					drawImage(shape); break;
				case 'G':
					if (isStageFiltered()) return;
					drawGlyphs(shape); break;
			}
		}

		protected abstract void beginClip(ShapeRecord clipShape);
		protected abstract void endClip(ShapeRecord clipShape);

		protected abstract void drawGradient(ShapeRecord shape);
		protected abstract void drawImage(ShapeRecord shape);
		protected abstract void drawGlyph(ShapeRecord shape);
		protected abstract void drawGlyphs(ShapeRecord shape);
		protected abstract void drawChar(ShapeRecord shape);
		protected abstract void drawText(ShapeRecord shape);

		public abstract void setContext(object context);

        /// <summary>
        /// The clip, from record xDAdQ, is opened only when xCAdQ is set; the nested stream xdAdQ
        /// is drawn inside it, and a negative index draws nothing while the clip is still opened
        /// and closed.
        /// </summary>
        protected virtual void doGroupShape(ShapeRecord shape){
			if(shape.xCAdQ) beginClip(shape.xDAdQ);
			if(shape.xdAdQ >= 0) render(shape.xdAdQ);
			if(shape.xCAdQ) endClip(shape.xDAdQ);
		}

        /// <summary>
        /// Saves the stream position, rewinds to the header byte and restores the position at the
        /// end. The header's high nibble scnt and low nibble ecnt size the extra bytes: M reads
        /// scnt + ecnt, L, C and Q read ecnt; header 0x21 makes M read 3 and L read 1. The header
        /// itself goes to setPointExtBytesLength.
        /// </summary>
        public static void doPath(OZStreamBase stream, PathConsumer dest) {
            int pos0 = stream.GetPosition();
            stream.SetPosition(0);
            int b1 = stream.ReadByte() & 0xff;
            int scnt = (b1 >> 4) & 0xF;
            int ecnt = b1 & 0xF;
            byte[] ext = new byte[scnt + ecnt];

            dest.setPointExtBytesLength(b1);

            float x1, x2, x3, y1, y2, y3;
            bool mPath = false;

            // Ends at a '?' command, at the stream's end, or when canNext returns false, though a
            // skipped subpath is read through regardless of canNext.
            do {
                int cmdByte = ShapeCommand.readByte(stream);
                if (cmdByte == '?') break;
                // The low 7 bits give the command. On M the high bit marks a subpath whose move
                // and segments up to the next M are read but not passed to dest. The same ext
                // array is overwritten by each command.
                int cmd = cmdByte & 0x7F;
                switch (cmd) {
                    case 'M':
                        x1 = ShapeCommand.readFloat(stream);
                        y1 = ShapeCommand.readFloat(stream);
                        ShapeCommand.readBytes(stream, ext, 0, scnt + ecnt);
                        mPath = (cmdByte & 0x80) != 0;
                        if (!mPath) dest.moveTo(x1, y1, ext);
                        break;
                    case 'L':
                        x1 = ShapeCommand.readFloat(stream);
                        y1 = ShapeCommand.readFloat(stream);
                        ShapeCommand.readBytes(stream, ext, 0, ecnt);
                        if (!mPath) dest.lineTo(x1, y1, ext);
                        break;
                    case 'C':
                        x1 = ShapeCommand.readFloat(stream);
                        y1 = ShapeCommand.readFloat(stream);
                        x2 = ShapeCommand.readFloat(stream);
                        y2 = ShapeCommand.readFloat(stream);
                        x3 = ShapeCommand.readFloat(stream);
                        y3 = ShapeCommand.readFloat(stream);
                        ShapeCommand.readBytes(stream, ext, 0, ecnt);
                        if (!mPath) dest.curveTo(x1, y1, x2, y2, x3, y3, ext);
                        break;
                    case 'Q':
                        x1 = ShapeCommand.readFloat(stream);
                        y1 = ShapeCommand.readFloat(stream);
                        x2 = ShapeCommand.readFloat(stream);
                        y2 = ShapeCommand.readFloat(stream);
                        ShapeCommand.readBytes(stream, ext, 0, ecnt);
                        if (!mPath) dest.quadTo(x1, y1, x2, y2, ext);
                        break;
                    case 'Z':
                        if (!mPath) dest.closePath();
                        break;
                }
            } while (stream.GetPosition() != stream.GetLength() && (mPath || dest.canNext()));
            stream.SetPosition(pos0);
        }

        /// <summary>
        /// Marks each live subpath that the segment (_a1x,_a1y)-(_a2x,_a2y) crosses and returns how
        /// many were marked. Each segment is tested as a straight line from the previous point to
        /// its end point, so curves are tested by their chord. Marking sets the high bit of the
        /// subpath's M byte in place, 'M' 0x4D becoming 0xCD, which doPath then skips.
        /// </summary>
        public static int doPath_eraseLine(OZStreamBase stream, float _a1x, float _a1y, float _a2x, float _a2y) {
            int pos0 = stream.GetPosition();
            stream.SetPosition(0);
            int b1 = stream.ReadByte() & 0xff;
            int scnt = (b1 >> 4) & 0xF;
            int ecnt = b1 & 0xF;
            byte[] ext = new byte[scnt + ecnt];

            float x1, x2, x3, y1, y2, y3;
            float x0=0, y0=0;
            int s0 = 0;
            int eraseCnt = 0;
            do {
                int cmdByte = ShapeCommand.readByte(stream);
                if (cmdByte == '?') break;
                int cmd = cmdByte & 0x7F;
                switch (cmd) {
                    case 'M':
                        // s0 is the position just after a live M byte, at least 2 since the header
                        // sits at 0, or 0 for an already marked subpath, so s0 > 0 means not yet
                        // erased.
                        if ((cmdByte & 0x80) != 0) {
                            s0 = 0;
                        } else {
                            s0 = stream.GetPosition(); // CMD 다음 부터
                        }

                        x1 = ShapeCommand.readFloat(stream);
                        y1 = ShapeCommand.readFloat(stream);
                        ShapeCommand.readBytes(stream, ext, 0, scnt + ecnt);

                        x0 = x1;
                        y0 = y1;
                        break;
                    case 'L':
                        x1 = ShapeCommand.readFloat(stream);
                        y1 = ShapeCommand.readFloat(stream);
                        ShapeCommand.readBytes(stream, ext, 0, ecnt);
                        if (s0 > 0 && ShapeIntersection.isIntersectLine(_a1x, _a1y, _a2x, _a2y, x0, y0, x1, y1)) {
                            int pos2 = stream.GetPosition();
                            // s0 - 1 is the subpath's M byte; the read position is put back after
                            // the write, and s0 = 0 makes each subpath count once even if later
                            // segments also cross.
                            stream.SetPosition(s0 - 1);
                            stream.WriteByte(0xcd);
                            stream.SetPosition(pos2);

                            s0 = 0;
                            eraseCnt++;
                        }

                        x0 = x1;
                        y0 = y1;
                        break;
                    case 'C':
                        x1 = ShapeCommand.readFloat(stream);
                        y1 = ShapeCommand.readFloat(stream);
                        x2 = ShapeCommand.readFloat(stream);
                        y2 = ShapeCommand.readFloat(stream);
                        x3 = ShapeCommand.readFloat(stream);
                        y3 = ShapeCommand.readFloat(stream);
                        ShapeCommand.readBytes(stream, ext, 0, ecnt);
                        if (s0 > 0) {
                            if (ShapeIntersection.isIntersectLine(_a1x, _a1y, _a2x, _a2y, x0, y0, x3, y3)) {
                                int pos2 = stream.GetPosition();
                                stream.SetPosition(s0 - 1);
                                stream.WriteByte(0xcd);
                                stream.SetPosition(pos2);
                                s0 = 0;
                                eraseCnt++;
                            }
                            x0 = x3;
                            y0 = y3;
                        } else {
                            x0 = x3;
                            y0 = y3;
                        }

                        break;
                    case 'Q':
                        x1 = ShapeCommand.readFloat(stream);
                        y1 = ShapeCommand.readFloat(stream);
                        x2 = ShapeCommand.readFloat(stream);
                        y2 = ShapeCommand.readFloat(stream);
                        ShapeCommand.readBytes(stream, ext, 0, ecnt);
                        if (s0 > 0) {
                            if (ShapeIntersection.isIntersectLine(_a1x, _a1y, _a2x, _a2y, x0, y0, x2, y2)) {
                                int pos2 = stream.GetPosition();
                                stream.SetPosition(s0 - 1);
                                stream.WriteByte(0xcd);
                                stream.SetPosition(pos2);
                                s0 = 0;
                                eraseCnt++;
                            }
                            x0 = x2;
                            y0 = y2;
                        }
                        break;
                }
            } while (stream.GetPosition() != stream.GetLength());
            stream.SetPosition(pos0);
            return eraseCnt;
        }
	}
}
