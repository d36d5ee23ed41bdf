// A stand-in for the embedded HSLF slide-show model, kept in memory; writes no .ppt.
using System.Collections.Generic;
using NPOI.DDF;
using NPOI.HSLF.UserModel;

namespace NPOI.HSLF.Model
{
    /// <summary>
    /// A slide: the shapes added to it, in order.
    /// </summary>
    internal class Slide
    {
        private readonly List<Shape> shapes = new List<Shape>();

        public void addShape(Shape shape)
        {
            shapes.Add(shape);
        }

        /// <summary>
        /// Adds a text box for the slide's title and returns it.
        /// </summary>
        public TextBox addTitle()
        {
            TextBox title = new TextBox();
            addShape(title);
            return title;
        }
    }

    /// <summary>
    /// A shape held as its drawing records: the Sp record (shape type and flags), the option
    /// record with the shape's properties, and its anchor.
    /// </summary>
    internal abstract class Shape
    {
        // Office drawing shape types.
        protected const int ShapeRectangle = 1;
        protected const int ShapeLine = 20;
        protected const int ShapePictureFrame = 75;
        protected const int ShapeTextBox = 202;

        protected EscherContainerRecord _escherContainer;

        public EscherContainerRecord getSpContainer()
        {
            return _escherContainer;
        }

        public static EscherRecord getEscherChild(EscherContainerRecord owner, int recordId)
        {
            return owner.GetChildById((short)recordId);
        }

        public static EscherProperty getEscherProperty(EscherOptRecord opt, int propId)
        {
            foreach (EscherProperty prop in opt.EscherProperties)
            {
                if (prop.PropertyNumber == propId)
                    return prop;
            }
            return null;
        }

        /// <summary>
        /// Sets a simple property, replacing the one of that number; the value -1 removes it.
        /// </summary>
        public static void setEscherProperty(EscherOptRecord opt, short propId, int value)
        {
            opt.EscherProperties.RemoveAll(prop => prop.PropertyNumber == propId);
            if (value != -1)
            {
                opt.EscherProperties.Add(new EscherSimpleProperty(propId, value));
                opt.SortProperties();
            }
        }

        /// <summary>
        /// The records of one shape; a shape inside a group gets a child anchor, any other a
        /// client anchor.
        /// </summary>
        protected static EscherContainerRecord createSpContainer(int shapeType, bool isChild)
        {
            EscherContainerRecord spcont = new EscherContainerRecord();
            spcont.RecordId = EscherContainerRecord.SP_CONTAINER;
            spcont.Version = 15;

            EscherSpRecord sp = new EscherSpRecord();
            sp.RecordId = EscherSpRecord.RECORD_ID;
            sp.Version = 2;
            sp.Instance = (short)shapeType;
            sp.Flags = EscherSpRecord.FLAG_HAVEANCHOR | EscherSpRecord.FLAG_HASSHAPETYPE | (isChild ? EscherSpRecord.FLAG_CHILD : 0);
            spcont.AddChildRecord(sp);

            EscherOptRecord opt = new EscherOptRecord();
            opt.RecordId = EscherOptRecord.RECORD_ID;
            spcont.AddChildRecord(opt);

            EscherRecord anchor;
            if (isChild)
            {
                anchor = new EscherChildAnchorRecord();
                anchor.RecordId = EscherChildAnchorRecord.RECORD_ID;
            }
            else
            {
                anchor = new EscherClientAnchorRecord();
                anchor.RecordId = EscherClientAnchorRecord.RECORD_ID;
            }
            spcont.AddChildRecord(anchor);
            return spcont;
        }
    }

    /// <summary>
    /// A shape with line and fill properties, kept in its option record.
    /// </summary>
    internal class SimpleShape : Shape
    {
        // Line widths are kept in EMU, 12700 to the point.
        private const int EmuPerPoint = 12700;

        protected SimpleShape(int shapeType, bool isChild)
        {
            _escherContainer = createSpContainer(shapeType, isChild);
        }

        private EscherOptRecord getOpt()
        {
            return (EscherOptRecord)getEscherChild(_escherContainer, EscherOptRecord.RECORD_ID);
        }

        /// <summary>
        /// The property's value; 0 when it was not set.
        /// </summary>
        protected int getProperty(short propId)
        {
            EscherSimpleProperty prop = getEscherProperty(getOpt(), propId) as EscherSimpleProperty;
            return prop == null ? 0 : prop.PropertyValue;
        }

        protected void setProperty(short propId, int value)
        {
            setEscherProperty(getOpt(), propId, value);
        }

        public double getLineWidth() => getProperty(EscherProperties.LINESTYLE__LINEWIDTH) / (double)EmuPerPoint;

        public void setLineWidth(double width) => setProperty(EscherProperties.LINESTYLE__LINEWIDTH, (int)(width * EmuPerPoint));

        public OZColor getLineColor() => new OZColor(getProperty(EscherProperties.LINESTYLE__COLOR));

        public void setLineColor(OZColor color) => setProperty(EscherProperties.LINESTYLE__COLOR, color.getRGB());

        public int getLineDashing() => getProperty(EscherProperties.LINESTYLE__LINEDASHING);

        public void setLineDashing(int dashing) => setProperty(EscherProperties.LINESTYLE__LINEDASHING, dashing);

        public int getLineStyle() => getProperty(EscherProperties.LINESTYLE__LINESTYLE);

        public void setLineStyle(int style) => setProperty(EscherProperties.LINESTYLE__LINESTYLE, style);

        public OZColor getFillColor() => new OZColor(getProperty(EscherProperties.FILL__FILLCOLOR));

        public void setFillColor(OZColor color) => setProperty(EscherProperties.FILL__FILLCOLOR, color.getRGB());
    }

    /// <summary>
    /// A shape of a given Office drawing shape type.
    /// </summary>
    internal class AutoShape : SimpleShape
    {
        public AutoShape(int shapeType) : base(shapeType, false)
        {
        }
    }

    /// <summary>
    /// A picture frame showing the slide show's picture of the given index.
    /// </summary>
    internal class Picture : SimpleShape
    {
        public Picture(int idx) : base(ShapePictureFrame, false)
        {
            setProperty(EscherProperties.BLIP__BLIPTODISPLAY, idx);
        }
    }

    internal class Line : SimpleShape
    {
        public Line() : base(ShapeLine, false)
        {
        }

        /// <summary>
        /// A line inside the table's group, anchored as its child.
        /// </summary>
        public Line(Table parent) : base(ShapeLine, true)
        {
        }
    }

    /// <summary>
    /// A text box: its text and its text-frame properties (vertical anchor, margins, wrap), kept as
    /// they are given.
    /// </summary>
    internal class TextBox : SimpleShape
    {
        private readonly TextRun textRun = new TextRun();

        public TextBox() : base(ShapeTextBox, false)
        {
        }

        protected TextBox(int shapeType, bool isChild) : base(shapeType, isChild)
        {
        }

        public TextRun getTextRun()
        {
            return textRun;
        }

        public void setText(string text) => textRun.setText(text);

        public void setVerticalAlignment(int align) => setProperty(EscherProperties.TEXT__ANCHORTEXT, align);

        public void setMarginLeft(int margin) => setProperty(EscherProperties.TEXT__TEXTLEFT, margin);

        public void setMarginTop(int margin) => setProperty(EscherProperties.TEXT__TEXTTOP, margin);

        public void setMarginRight(int margin) => setProperty(EscherProperties.TEXT__TEXTRIGHT, margin);

        public void setMarginBottom(int margin) => setProperty(EscherProperties.TEXT__TEXTBOTTOM, margin);

        public void setWordWrap(int wrap) => setProperty(EscherProperties.TEXT__WRAPTEXT, wrap);
    }

    /// <summary>
    /// The text of a text box as runs; a new text box holds one empty run.
    /// </summary>
    internal class TextRun
    {
        private readonly List<RichTextRun> runs = new List<RichTextRun>();

        public TextRun()
        {
            runs.Add(new RichTextRun("", new Dictionary<string, object>()));
        }

        /// <summary>
        /// Replaces the text by one run with the first run's properties.
        /// </summary>
        public void setText(string text)
        {
            RichTextRun first = runs[0];
            runs.Clear();
            first.Text = text;
            runs.Add(first);
        }

        /// <summary>
        /// Appends the text as a new last run that starts with the properties of the run before it.
        /// </summary>
        public void appendText(string text)
        {
            runs.Add(new RichTextRun(text, runs[runs.Count - 1].copyProperties()));
        }

        public RichTextRun[] getRichTextRuns()
        {
            return runs.ToArray();
        }
    }

    /// <summary>
    /// A table: a group of cells (and the border lines added to it); each cell's place is its own
    /// anchor. Its records are the group container, whose first child holds the group rectangle
    /// and the table's anchor.
    /// </summary>
    internal class Table : Shape
    {
        private readonly TableCell[] cells;
        private readonly List<Shape> shapes = new List<Shape>();

        public Table(int numrows, double[] heights, int numcells)
        {
            _escherContainer = new EscherContainerRecord();
            _escherContainer.RecordId = EscherContainerRecord.SPGR_CONTAINER;
            _escherContainer.Version = 15;

            EscherContainerRecord spcont = new EscherContainerRecord();
            spcont.RecordId = EscherContainerRecord.SP_CONTAINER;
            spcont.Version = 15;
            EscherSpgrRecord spgr = new EscherSpgrRecord();
            spgr.RecordId = EscherSpgrRecord.RECORD_ID;
            spgr.Version = 1;
            spcont.AddChildRecord(spgr);
            EscherSpRecord sp = new EscherSpRecord();
            sp.RecordId = EscherSpRecord.RECORD_ID;
            sp.Version = 2;
            sp.Flags = EscherSpRecord.FLAG_GROUP | EscherSpRecord.FLAG_HAVEANCHOR;
            spcont.AddChildRecord(sp);
            EscherClientAnchorRecord anchor = new EscherClientAnchorRecord();
            anchor.RecordId = EscherClientAnchorRecord.RECORD_ID;
            spcont.AddChildRecord(anchor);
            _escherContainer.AddChildRecord(spcont);

            cells = new TableCell[numcells];
            for (int i = 0; i < numcells; i++)
            {
                cells[i] = new TableCell();
                addShape(cells[i]);
            }
        }

        public TableCell getCell(int i)
        {
            return cells[i];
        }

        public void addShape(Shape shape)
        {
            shapes.Add(shape);
            _escherContainer.AddChildRecord(shape.getSpContainer());
        }
    }

    /// <summary>
    /// A cell of a table: a rectangle with text inside the table's group, and its border lines.
    /// </summary>
    internal class TableCell : TextBox
    {
        // Left, top, right, bottom.
        private readonly Line[] borders = new Line[4];

        public TableCell() : base(ShapeRectangle, true)
        {
        }

        public void setBorderLeft(Line line) => borders[0] = line;

        public void setBorderTop(Line line) => borders[1] = line;

        public void setBorderRight(Line line) => borders[2] = line;

        public void setBorderBottom(Line line) => borders[3] = line;
    }
}
