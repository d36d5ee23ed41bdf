/*
 * Looks through an image stream's rectangle records for the first one whose corners match (m_x1,
 * m_y1) and (m_x2, m_y2) within 0.01, and sets bit 7 of its byte at xAAdQ in the stream being
 * written. The outcome is kept in m_result and read through getResult or XN6bq: 0 means no match,
 * -1 means a match blocked by protection, and 1 means the byte was marked. onStreamBegin must come
 * first to get the writable stream, and onStreamEnd closes it. Path records and all other hooks
 * are ignored.
 */
using System;



class RectangleEraseRenderer : zvCZ
{
        private float m_x1;
        private float m_y1;
        private float m_x2;
        private float m_y2;
        private int m_result;
        private int m_streamId;
        private ShapeStream m_stream;
        private OZReportTemplate m_template;
        public RectangleEraseRenderer(OZReportTemplate pTemplate, zrCZ image, float x1, float y1, float x2, float y2)
            : base(image)
        {
            this.m_template = pTemplate;
            this.m_x1 = x1;
            this.m_y1 = y1;
            this.m_x2 = x2;
            this.m_y2 = y2;
            this.m_result = 0;
            this.m_streamId = -1;
            this.m_stream = new ShapeStream(this.m_streamId);
        }
        public int getResult()
        {
            return this.m_result;
        }
        /// <summary>
        /// The engine's files read the result under this name.
        /// </summary>
        public int XN6bq()
        {
            return this.m_result;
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
        }
        protected override void doPath_Rectangle(ShapeRecord shape)
        {
            // Once any match is seen, a blocked one included, later rectangles are skipped, so at
            // most one record per instance is changed.
            if (this.m_result != 0)
            {
                return;
            }
            // Each of the four coordinates must be within 0.01, so a stored x1 of 10.005 matches
            // 10.0 but 10.02 does not.
            if (Math.Abs(shape.xN3Q - this.m_x1) < 0.01 && Math.Abs(shape.xO3Q - this.m_y1) < 0.01 && Math.Abs(shape.xP3Q - this.m_x2) < 0.01 && Math.Abs(shape.xQ3Q - this.m_y2) < 0.01)
            {
                // The -1 is set before the protection check, so a blocked match still ends the
                // search and is reported.
                this.m_result = -1;
                if (!this.m_template.CheckRevision_ProtectEdits(this.revision) && this.m_template.Xwkbq().GetOptAll().GetOptOZD().IsProtectComment(true))
                {
                    return;
                }
                this.m_result = 1;
                int position = this.m_stream.getBuffer().GetPosition();
                this.m_stream.getBuffer().SetPosition(shape.xAAdQ);
                byte value = this.m_stream.getBuffer().ReadByte();
                this.m_stream.getBuffer().SetPosition(shape.xAAdQ);
                // This sets bit 7 (5 becomes 133); the next line restores the saved position so
                // reading continues from where it was.
                this.m_stream.getBuffer().WriteByte((int)(value | 128));
                this.m_stream.getBuffer().SetPosition(position);
            }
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
