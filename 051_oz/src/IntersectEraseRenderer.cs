
/// <summary>
/// Walks the path and rectangle records of an image stream. For each shape that
/// ShapeIntersection.isIntersectShape reports as meeting the region (m_x1, m_y1)–(m_x2, m_y2), it
/// sets bit 7 of a byte in the stream being written and counts the shape. onStreamBegin must run
/// first to get the writable stream from image.beginWrite, and onStreamEnd closes it through
/// image.endWrite. Callers read the count afterwards through getErasedCount or XM6bq. All other
/// drawing hooks do nothing.
/// </summary>
class IntersectEraseRenderer : zvCZ
{
        private float m_x1;
        private float m_y1;
        private float m_x2;
        private float m_y2;
        private int m_erasedCount;
        private int m_streamId;
        private ShapeStream m_stream;
        private OZReportTemplate m_template;
        public IntersectEraseRenderer(OZReportTemplate pTemplate, zrCZ image, float x1, float y1, float x2, float y2)
            : base(image)
        {
            this.m_template = pTemplate;
            this.m_x1 = x1;
            this.m_y1 = y1;
            this.m_x2 = x2;
            this.m_y2 = y2;
            this.m_erasedCount = 0;
            this.m_streamId = -1;
            // A stream with id -1 is held until onStreamBegin replaces it with the one from
            // image.beginWrite.
            this.m_stream = new ShapeStream(this.m_streamId);
        }
        public int getErasedCount()
        {
            return this.m_erasedCount;
        }
        /// <summary>
        /// The engine's files read the erased count under this name.
        /// </summary>
        public int XM6bq()
        {
            return this.m_erasedCount;
        }
        protected void doEraseShape(ShapeRecord shape)
        {
            if (ShapeIntersection.isIntersectShape(this.m_x1, this.m_y1, this.m_x2, this.m_y2, shape))
            {
                // Intersecting shapes are left untouched while CheckRevision_ProtectEdits returns
                // false for this revision and the comment-protection option is on.
                if (!this.m_template.CheckRevision_ProtectEdits(this.revision) && this.m_template.Xwkbq().GetOptAll().GetOptOZD().IsProtectComment(true))
                {
                    return;
                }
                // The current position is saved here and restored after the edit, so the stream's
                // position is unchanged afterwards.
                int position = this.m_stream.getBuffer().GetPosition();
                this.m_stream.getBuffer().SetPosition(shape.xAAdQ);
                byte value = this.m_stream.getBuffer().ReadByte();
                this.m_stream.getBuffer().SetPosition(shape.xAAdQ);
                // OR with 128 sets bit 7 of the byte at shape.xAAdQ and keeps the other bits, so 5
                // becomes 133. A byte that already has the bit stays the same but is still
                // counted.
                this.m_stream.getBuffer().WriteByte((int)(value | 128));
                this.m_stream.getBuffer().SetPosition(position);
                this.m_erasedCount++;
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
            // Closes with m_streamId, the id saved in onStreamBegin, then drops the stream
            // reference.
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
        }
        protected override void readyFill(int color)
        {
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
