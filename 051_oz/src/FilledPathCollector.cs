
    /// <summary>
    /// Walks the shape records of an image stream and, without drawing anything, appends one point
    /// list per qualifying path or rectangle record to the caller's list. readyPen and readyFill
    /// set m_isVisible from the most recent pen or fill. Path and rectangle records both go through
    /// doEraseShape, which keeps a shape only while that flag is set. onStreamBegin opens the
    /// stream through image.beginWrite, and onStreamEnd closes it with the stored id; every other
    /// hook is empty.
    /// </summary>
    class FilledPathCollector : zvCZ
    {
        private int m_streamId;
        private ShapeStream m_stream;
        /// <summary>
        /// This is the caller's list: the constructor keeps the passed list itself, and collected
        /// lists are added to it.
        /// </summary>
        private OZList<OZList<zajZ>> m_paths;
        private bool m_isVisible;

        public FilledPathCollector(zrCZ image, OZList<OZList<zajZ>> pPaths)
            : base(image)
        {
            this.m_paths = pPaths;
            this.m_streamId = -1;
            this.m_stream = new ShapeStream(this.m_streamId);
            this.m_isVisible = false;
        }
        protected void doEraseShape(ShapeRecord shape)
        {
            // Nothing is collected until a readyPen or readyFill call has set the flag.
            if (!this.m_isVisible)
            {
                return;
            }
            if (shape.xrAdQ == 66 || shape.xrAdQ == 68)
            {
                // The list starts with a (101, 314) entry, then zvCZ.doPath walks shape.xk3bQ with
                // a PathPointCollector that was given this list.
                OZList<zajZ> dLinkedList = new OZList<zajZ>();
                dLinkedList.AddTail(new zajZ((double)101.0f, (double)314.0f));
                PathPointCollector pathBuilder = new PathPointCollector(dLinkedList);
                zvCZ.doPath(shape.xk3bQ, pathBuilder);
                // A list with fewer than 3 entries is dropped, for example the leading entry plus
                // only one more.
                if (dLinkedList.GetCount() < 3)
                {
                    return;
                }
                this.m_paths.AddTail(dLinkedList);
                return;
            }
            if (shape.xrAdQ == 114)
            {
                // Records with xrAdQ 114 always yield three entries: a (102, 314) entry, then
                // (xN3Q, xO3Q) and (xP3Q, xQ3Q).
                OZList<zajZ> dLinkedList2 = new OZList<zajZ>();
                dLinkedList2.AddTail(new zajZ((double)102.0f, (double)314.0f));
                dLinkedList2.AddTail(new zajZ((double)shape.xN3Q, (double)shape.xO3Q));
                dLinkedList2.AddTail(new zajZ((double)shape.xP3Q, (double)shape.xQ3Q));
                this.m_paths.AddTail(dLinkedList2);
            }
        }
        protected override void onStreamBegin(int streamId)
        {
            base.onStreamBegin(streamId);
            this.m_streamId = streamId;
            this.m_stream = this.image.beginWrite(streamId);
        }
        protected override void onStreamEnd(int streamId)
        {
            this.image.endWrite(this.m_streamId);
            this.m_stream = null;
            base.onStreamEnd(streamId);
        }
        protected override void doSetAntialiasing(bool value)
        {
        }
        protected override void doPath_Path(ShapeRecord path)
        {
            this.doEraseShape(path);
        }
        protected override void doPath_Rectangle(ShapeRecord rect)
        {
            this.doEraseShape(rect);
        }
        protected override void readyPen(VectorDrawResource pen)
        {
            this.m_isVisible = false;
            if (pen == null)
            {
                return;
            }
            // Only a nonzero top byte of xZ3Q (mask 0xFF000000) turns the flag on.
            if ((pen.xZ3Q & 4278190080L) != 0L)
            {
                this.m_isVisible = true;
            }
        }
        protected override void readyFill(int color)
        {
            this.m_isVisible = false;
            // The int is widened to long before it is masked with 0xFFFFFFFFFF000000, so the
            // result is nonzero exactly when the int's top byte is nonzero: 0x01000000 passes and
            // 0x00FFFFFF fails.
            if ((color & -16777216L) != 0L)
            {
                this.m_isVisible = true;
            }
        }
        protected override void readyFont(VectorDrawResource font)
        {
        }
        protected override void readyFontColor(int color)
        {
        }
        protected override void draw(ShapeRecord shape, bool isStroke, bool isFill)
        {
        }
        protected override void beginClip(ShapeRecord clipShape)
        {
        }
        protected override void endClip(ShapeRecord clipShape)
        {
        }
        protected override void drawGradient(ShapeRecord shape)
        {
        }
        protected override void drawImage(ShapeRecord shape)
        {
        }
        protected override void drawGlyph(ShapeRecord shape)
        {
        }
        protected override void drawGlyphs(ShapeRecord shape)
        {
        }
        protected override void drawChar(ShapeRecord shape)
        {
        }
        protected override void drawText(ShapeRecord shape)
        {
        }
        public override void setContext(object context)
        {
        }
    }
