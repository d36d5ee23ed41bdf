/*
 * Holds the records for a spreadsheet's drawing layer and turns them into bytes. Each class writes
 * its fields in a fixed order to a RecordStream, and its Size sums the same field widths from
 * DataSizes. Escher records share EscherRecord, whose WriteMSOHeader packs version and instance
 * into one word before the record type and payload length. Containers sum their children's sizes
 * and write the children in the order they were added; the options record writes a table of
 * id/value pairs and then any variable-length property data. SheetPicture keeps one picture's
 * display settings and shares an XLSPicture with other objects through a reference count. It
 * raises that count when it looks a picture up or copies another SheetPicture, and lowers it when
 * it renames or is disposed.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.IO;
using System.Windows.Automation.Peers;

    /// <summary>
    ///  refcntData
    /// </summary>
    class RefCountData
    {
        /// <summary>
        /// Seven counters and indices, all zero both here and in the constructor; write emits them
        /// in declaration order, and Size has to stay in step with that order and with each field's
        /// width.
        /// </summary>
        public int referencedInArchive = 0;
        public int cntRefs = 0;
        public int indexFromFirst = 0;
        public double relIndex = 0;
        public int indexOfFirstInUse = 0;
        public int lastAccessInTicks = 0;
        public int indexOfFirstUnUsed = 0;

        public RefCountData()
        {
            referencedInArchive = 0;
            cntRefs = 0;
            indexFromFirst = 0;
            relIndex = 0;
            indexOfFirstInUse = 0;
            lastAccessInTicks = 0;
            indexOfFirstUnUsed = 0;
        }

        /// <summary>
        /// Returns the byte length that write produces, summed from DataSizes in write order: three
        /// words, one double, one word, one ticks-sized value and a final word.
        /// </summary>
        public int Size()
        {
            return DataSizes.SizeOfWord * 3 + DataSizes.SizeOfDouble + DataSizes.SizeOfWord + DataSizes.SizeOfTicks + DataSizes.SizeOfWord;
        }

        /// <summary>
        /// Writes the fields in declaration order with no header, so a reader must take them back
        /// in the same sequence.
        /// </summary>
        public void write(RecordStream stream)
        {
            stream.recordWord(referencedInArchive);
            stream.recordWord(cntRefs);
            stream.recordWord(indexFromFirst);
            stream.recordDouble(relIndex);
            stream.recordWord(indexOfFirstInUse);
            stream.recordUInt(lastAccessInTicks);
            stream.recordWord(indexOfFirstUnUsed);
        }
    };

    /// <summary>
    /// page breaks
    /// </summary>
    class PageBreakList
    {
        /// <summary>
        /// number of records
        /// </summary>
        public int cntBreaks;
        /// <summary>
        /// array
        /// </summary>
        public PageBreak[] breaks;

        /// <summary>
        /// Allocates a fixed pool of 8192 PageBreak objects up front so callers can fill breaks[i]
        /// directly; cntBreaks starts at zero and says how many of the pool are in use.
        /// </summary>
        public PageBreakList()
        {
            this.cntBreaks = 0;
            this.breaks = new PageBreak[8192];
            for (int i = 0; i < 8192; i++)
            {
                this.breaks[i] = new PageBreak();
            }
        }

        /// <summary>
        /// Counts one word for the break count plus one PageBreak per used entry; for example three
        /// breaks give one word plus three times four words, and unused pool entries add nothing.
        /// </summary>
        public int Size()
        {
            return DataSizes.SizeOfWord + PageBreak.Size() * cntBreaks;
        }

        /// <summary>
        /// Writes the count first and then only the first cntBreaks entries, so pool entries past
        /// the count never reach the stream; a count above 8192 would index past the array.
        /// </summary>
        public void write(RecordStream stream)
        {
            stream.recordWord(cntBreaks);
            for (int i = 0; i < cntBreaks; i++)
            {
                breaks[i].write(stream);
            }
        }
    };

    /// <summary>
    /// page break
    /// </summary>
    class PageBreak
    {
        /// <summary>
        /// The two rows and two columns of one break, each written as a word.
        /// </summary>
        public int row1;
        public int row2;
        public int col1;
        public int col2;

        public PageBreak()
        {
            row1 = 0;
            row2 = 0;
            col1 = 0;
            col2 = 0;
        }

        /// <summary>
        /// Static because every break has the same width of four words, which lets PageBreakList
        /// compute its size without an instance.
        /// </summary>
        static public int Size()
        {
            return DataSizes.SizeOfWord * 4;
        }

        /// <summary>
        /// The order here is row1, row2, col1, col2, and a reader has to follow exactly this order.
        /// </summary>
        public void write(RecordStream stream)
        {
            stream.recordWord(row1);
            stream.recordWord(row2);
            stream.recordWord(col1);
            stream.recordWord(col2);
        }
    }


    /// <summary>
    ///  obrázek
    /// </summary>
    class SheetPicture : DrawingObject
    {
        /// <summary>
        /// Display name as multibyte bytes; the constructor builds a default from the object id.
        /// </summary>
        private byte[] name;
        /// <summary>
        /// zoom 1-999%
        /// </summary>
        private int zoom;
        /// <summary>
        /// název obrázku
        /// </summary>
        private byte[] pictureName;
        /// <summary>
        /// The shared picture found by SetPictureName; its reference count is raised while this
        /// object points to it and lowered by Dispose or by the next SetPictureName.
        /// </summary>
        private XLSPicture picture;
        /// <summary>
        /// barva čáry
        /// </summary>
        private int lineColor;
        /// <summary>
        ///  styl čáry
        /// </summary>
        private int lineStyle;
        /// <summary>
        ///  typ čáry
        /// </summary>
        private int lineType;
        /// <summary>
        /// šířka čáry
        /// </summary>
        private double lineWidth;
        /// <summary>
        ///  kreslit čáru
        /// </summary>
        private bool line;
        /// <summary>
        ///  Left ofset to crop picture
        /// </summary>
        private int cropFromLeft;
        /// <summary>
        ///  Top ofset to crop picture
        /// </summary>
        private int cropFromTop;
        /// <summary>
        ///  Right ofset to crop picture
        /// </summary>
        private int cropFromRight;
        /// <summary>
        ///  Bottom ofset to crop picture
        /// </summary>
        private int cropFromBottom;
        /// <summary>
        ///  obsahuje nastavení transparentni barvy
        /// </summary>
        private bool hasTransparent;
        /// <summary>
        ///  RGB barva
        /// </summary>
        private int transparentColor;
        /// <summary>
        /// Starts with no picture, zoom 100, a 0.75 line width with the line turned off, no
        /// cropping and no transparent colour.
        /// </summary>
        public SheetPicture(ItemCollection Collection)
          : base(Collection)
        {
            picture = null;
            name = ByteUtil.StringToMBString("SheetPicture " + GetObjectId());
            zoom = 100;
            lineColor = 0;
            lineStyle = 0;
            lineType = 0;
            lineWidth = 0.75;
            line = false;
            cropFromLeft = 0;
            cropFromTop = 0;
            cropFromRight = 0;
            cropFromBottom = 0;
            transparentColor = 0;
            hasTransparent = false;
        }

        /// <summary>
        /// Releases this object's share of the picture after the base cleanup; a null picture means
        /// no count was taken.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (picture != null)
                picture.setRefCount(picture.GetRefCount() - 1);
        }

        private void SetName(byte[] Value)
        {
            name = Value;
        }

        /// <summary>
        /// Out-of-range values fall back to 100 rather than being clamped to the nearest limit: 0
        /// or 1000 give 100, while 250 is kept.
        /// </summary>
        private void SetZoom(int Value)
        {
            if ((Value <= 0) || (Value > 999))
                zoom = 100;
            else
                zoom = Value;
        }

        /// <summary>
        /// The current picture is released first, so renaming to the same file leaves its count
        /// unchanged overall: minus one here, plus one on the new lookup.
        /// </summary>
        private void SetPictureName(byte[] Value)
        {
            if (picture != null)
                picture.setRefCount(picture.GetRefCount() - 1);
            picture = null;

            pictureName = Value;

            // Without an owner the name is stored but no picture is looked up, so picture stays
            // null; the owner is cast to DrawingCollection, and any other owner type makes the
            // cast throw.
            if (GetOwner() != null)
            {
                Workbook doc = ((DrawingCollection)GetOwner()).GetWorkbook();
                picture = doc.PictureByFilename(ByteUtil.MBStringToString(Value));
                // An unknown filename leaves picture null and pictureIndex unchanged; a match
                // takes a reference and copies the picture's index into the inherited
                // pictureIndex.
                if (picture != null)
                {
                    picture.setRefCount(picture.GetRefCount() + 1);
                    pictureIndex = picture.GetPictureIndex();
                }
            }
        }

        /// <summary>
        /// Keeps the anchor at least two columns wide by moving col2 whenever it is not past col1:
        /// col1 5 with col2 3 gives col2 7, while col2 10 is left alone.
        /// </summary>
        private void SetCol1(int Value)
        {
            col1 = Value;
            if (col2 <= col1)
                col2 = col1 + 2;
        }

        /// <summary>
        /// Same rule for rows: row2 is pushed to row1 + 2 whenever it is not greater than row1.
        /// </summary>
        private void SetRow1(int Value)
        {
            row1 = Value;
            if (row2 <= row1)
                row2 = row1 + 2;
        }
        protected XLSPicture GetPictureCore()
        {
            return picture;
        }
        /// <summary>
        /// Copies settings from another SheetPicture after the base class copies its own state; the
        /// item must be a SheetPicture or the cast throws.
        /// </summary>
        public override void Assign(CollectionItem item)
        {
            base.Assign(item);

            SheetPicture s = (SheetPicture)item;

            zoom = s.zoom;
            // The array reference is copied, so both objects point at the same name bytes until
            // one of them calls setName.
            name = s.getName();

            // The line settings are copied from the source.
            lineColor = s.lineColor;
            lineStyle = s.lineStyle;
            lineType = s.lineType;
            lineWidth = s.lineWidth;
            line = s.line;

            pictureName = s.pictureName;
            // This shares the picture reference and increases its reference count, since
            // Dispose on either copy decreases it.
            picture = s.picture;
            if (picture != null)
                picture.setRefCount(picture.GetRefCount() + 1);
            // Crop offsets and the transparency flag and colour are copied as they stand, so the
            // copy keeps the source's transparency state.
            cropFromLeft = s.cropFromLeft;
            cropFromTop = s.cropFromTop;
            cropFromRight = s.cropFromRight;
            cropFromBottom = s.cropFromBottom;
            transparentColor = s.transparentColor;
            hasTransparent = s.hasTransparent;
        }

        /// <summary>
        /// The public get/set pairs wrap the private setters, so the zoom range, the anchor minimum
        /// size and picture reference counting apply on every change made through them.
        /// </summary>
        public XLSPicture getXLSPicture()
        {
            return GetPictureCore();
        }

        /// <summary>
        /// Assigns the picture directly, leaving reference counts and pictureName untouched.
        /// </summary>
        public void setXLSPicture(XLSPicture value)
        {
            picture = value;
        }

        public byte[] getName()
        {
            return name;
        }

        public void setName(byte[] value)
        {
            SetName(value);
        }

        public byte[] getPictureName()
        {
            return pictureName;
        }

        public void setPictureName(byte[] value)
        {
            SetPictureName(value);
        }

        public int getZoom()
        {
            return zoom;
        }

        public void setZoom(int value)
        {
            SetZoom(value);
        }

        /// <summary>
        /// Exposes only the starting column; setCol goes through SetCol1, so col2 may move as a
        /// side effect.
        /// </summary>
        public int getCol()
        {
            return col1;
        }

        public void setCol(int value)
        {
            SetCol1(value);
        }

        /// <summary>
        /// Exposes only the starting row; setRow may also move row2 through SetRow1.
        /// </summary>
        public int getRow()
        {
            return row1;
        }

        public void setRow(int value)
        {
            SetRow1(value);
        }

        public int getLineColor()
        {
            return lineColor;
        }

        public void setLineColor(int value)
        {
            lineColor = value;
        }

        public int getLineStyle()
        {
            return lineStyle;
        }

        public void setLineStyle(int value)
        {
            lineStyle = value;
        }

        public int getLineType()
        {
            return lineType;
        }

        public void setLineType(int value)
        {
            lineType = value;
        }

        public double getLineWidth()
        {
            return lineWidth;
        }

        /// <summary>
        /// Stored as given, with no range check.
        /// </summary>
        public void setLineWidth(double value)
        {
            lineWidth = value;
        }

        public bool getLine()
        {
            return line;
        }

        public void setLine(bool value)
        {
            line = value;
        }

        public int getCropFromLeft()
        {
            return cropFromLeft;
        }

        public void setCropFromLeft(int value)
        {
            cropFromLeft = value;
        }

        public int getCropFromTop()
        {
            return cropFromTop;
        }

        public void setCropFromTop(int value)
        {
            cropFromTop = value;
        }

        public int getCropFromRight()
        {
            return cropFromRight;
        }

        public void setCropFromRight(int value)
        {
            cropFromRight = value;
        }

        public int getCropFromBottom()
        {
            return cropFromBottom;
        }

        public void setCropFromBottom(int value)
        {
            cropFromBottom = value;
        }

        /// <summary>
        /// hasTransparent is only set by Picture_setTransparentColor or copied by Assign; no method
        /// in this class clears it once it is true.
        /// </summary>
        public bool hasTransparentColor()
        {
            return hasTransparent;
        }

        public int Picture_getTransparentColor()
        {
            return transparentColor;
        }

        /// <summary>
        /// Setting any colour, including 0, marks the picture as having a transparent colour, so
        /// hasTransparentColor tells a zero colour apart from none.
        /// </summary>
        public void Picture_setTransparentColor(int value)
        {
            hasTransparent = true;
            transparentColor = value;
        }
    }

    /// <summary>
    /// row-column position
    /// </summary>
    class CellPosition : CollectionItem
    {
        /// <summary>
        /// Column, row and a cell value, all left at their default of zero; the constructor only
        /// passes the collection to the base constructor.
        /// </summary>
        public int column;
        public int row;
        public int cell;

        public CellPosition(ItemCollection collection)
            : base(collection)
        {
        }
    }

    /// <summary>
    /// Pairs a SheetObject with an index and an order key; comparisons look only at the order key.
    /// </summary>
    class OrderedEntry
    {
        public SheetObject item;
        public int index;
        public int order;

        /// <summary>
        /// Returns 1, -1 or 0 by order alone: order 3 against 5 gives -1, and equal orders give 0
        /// even when item or index differ.
        /// </summary>
        public int compareTo(OrderedEntry value) {
            if (order > value.order) {
                return 1;
            }
            if (order < value.order) {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Capitalised form that forwards to compareTo and gives the same result.
        /// </summary>
        public int CompareTo(OrderedEntry value)
        {
            return this.compareTo(value);
        }

        public OrderedEntry()
        {
        }
    }

    /// <summary>
    ///  konstanty
    /// </summary>
    class SheetConstants
    {
        /// <summary>
        /// Single-bit flags 1, 2, 4, 8 and 16 can be combined with OR; FlagMask covers the low 16
        /// bits.
        /// </summary>
        public const int Flag1 = 1;
        public const int Flag2 = 2;
        public const int Flag4 = 4;
        public const int Flag8 = 8;
        public const int Flag16 = 0x0010;
        public const int FlagMask = 65535;

        //orientac
        public const int Orientation0 = 0;
        public const int Orientation1 = 1;
        public const int Orientation2 = 2;
        public const int Orientation3 = 3;
        public const int Orientation4 = 4;
        public const int Orientation5 = 5;
        public const int Orientation6 = 6;

        // barevne schema
        public const int ColorScheme0 = 0;
        public const int ColorScheme1 = 1;
        public const int ColorScheme2 = 2;
        public const int ColorScheme3 = 3;
        public const int ColorScheme4 = 4;
        public const int ColorScheme5 = 5;
        public const int ColorScheme6 = 6;
        public const int ColorScheme7 = 7;
        public const int ColorScheme8 = 8;
        public const int ColorScheme9 = 9;
        public const int ColorScheme10 = 10;
        public const int ColorScheme11 = 11;
        public const int ColorScheme12 = 12;
        public const int ColorScheme13 = 13;
        public const int ColorScheme14 = 14;
        public const int ColorScheme15 = 15;
        public const int ColorScheme16 = 16;
        public const int ColorScheme17 = 17;
        public const int ColorScheme18 = 18;
        public const int ColorScheme19 = 19;
        public const int ColorScheme20 = 20;
        public const int ColorScheme21 = 21;
        public const int ColorScheme22 = 22;
        public const int ColorScheme23 = 23;
        public const int ColorScheme24 = 24;
        public const int ColorScheme25 = 25;
        public const int ColorScheme26 = 26;
        public const int ColorScheme27 = 27;
        public const int ColorScheme28 = 28;
        public const int ColorScheme29 = 29;
        public const int ColorScheme30 = 30;
        public const int ColorScheme31 = 31;
        public const int ColorScheme32 = 32;
        public const int ColorScheme33 = 33;
        public const int ColorScheme34 = 34;
        public const int ColorScheme35 = 35;
        public const int ColorScheme36 = 36;
        public const int ColorScheme37 = 37;
        public const int ColorScheme38 = 38;
        public const int ColorScheme39 = 39;
        public const int ColorScheme40 = 40;
        public const int ColorScheme41 = 41;
        public const int ColorScheme42 = 42;
        public const int ColorScheme43 = 43;
        public const int ColorScheme44 = 44;
        public const int ColorScheme45 = 45;
        public const int ColorScheme46 = 46;
        public const int ColorScheme47 = 47;
        public const int ColorScheme48 = 48;
        public const int ColorScheme49 = 49;
        public const int ColorScheme50 = 50;
        public const int ColorScheme51 = 51;
        public const int ColorScheme52 = 52;
        public const int ColorScheme53 = 53;
        public const int ColorScheme54 = 54;
        public const int ColorScheme55 = 55;
        public const int ColorScheme56 = 56;
        public const int ColorScheme57 = 57;
        public const int ColorScheme58 = 58;
        public const int ColorScheme59 = 59;
        public const int ColorScheme60 = 60;
        public const int ColorScheme61 = 61;
        public const int ColorScheme62 = 62;
        public const int ColorScheme63 = 63;
        public const int ColorScheme64 = 64;
        public const int ColorScheme65 = 65;
        public const int ColorScheme66 = 66;
        public const int ColorScheme67 = 67;
        public const int ColorScheme68 = 68;

        // global-systempen color enums
        public const int SystemPenColor0 = 0;
        public const int SystemPenColor1 = 1;
        public const int SystemPenColor2 = 2;
        public const int SystemPenColor3 = 3;
        public const int SystemPenColor4 = 4;
        public const int SystemPenColor5 = 5;
        public const int SystemPenColor6 = 6;
        public const int SystemPenColor7 = 7;
        public const int SystemPenColor8 = 8;
        public const int SystemPenColor9 = 9;
        public const int SystemPenColor10 = 10;
        public const int SystemPenColor11 = 11;
        public const int SystemPenColor12 = 12;
        public const int SystemPenColor13 = 13;

        public const int OptionA0 = 0;
        public const int OptionA1 = 1;
        public const int OptionA2 = 2;
        public const int OptionA3 = 3;
        public const int OptionA4 = 4;
        public const int OptionA5 = 5;
        public const int OptionA6 = 6;
        public const int OptionA7 = 7;

        // line style
        public const int LineStyle0 = 0;
        public const int LineStyle1 = 1;
        public const int LineStyle2 = 2;
        public const int LineStyle3 = 3;
        public const int LineStyle4 = 4;

        // Z-Axis 
        public const int ZAxis0 = 0;
        public const int ZAxis1 = 1;
        public const int ZAxis2 = 2;
        public const int ZAxis3 = 3;

        // Line type
        public const int LineType0 = 0;
        public const int LineType1 = 1;
        public const int LineType2 = 2;
        public const int LineType3 = 3;
        public const int LineType4 = 4;
        public const int LineType5 = 5;

        // Z-Order 
        public const int ZOrder0 = 0;
        public const int ZOrder1 = 1;
        public const int ZOrder2 = 2;

        public const int OptionB0 = 0;
        public const int OptionB1 = 1;
        public const int OptionB2 = 2;

        public const int OptionC0 = 0;
        public const int OptionC1 = 1;
        public const int OptionC2 = 2;
        public const int OptionC3 = 3;
        public const int OptionC4 = 4;
        public const int OptionC5 = 5;
        public const int OptionC6 = 6;
        public const int OptionC7 = 7;
        public const int OptionC8 = 8;
        public const int OptionC9 = 9;

        public const int OptionD0 = 0;
        public const int OptionD1 = 1;
        public const int OptionD2 = 2;
        public const int OptionD3 = 3;
        public const int OptionD4 = 4;

        // SD_EventType codes
        public const int EventType0 = 0;
        public const int EventType1 = 1;
        public const int EventType2 = 2;
        public const int EventType3 = 3;
        public const int EventType4 = 4;
        public const int EventType5 = 5;
        public const int EventType6 = 6;
        public const int EventType7 = 7;
        public const int EventType8 = 8;
        public const int EventType9 = 9;
        public const int EventType10 = 10;

        // SD_OverStatus codes
        public const int OverStatus1 = 1;
        public const int OverStatus2 = 2;
        public const int OverStatus3 = 3;
        public const int OverStatus20 = 20;

        /// <summary>
        /// This second OverStatus group has gaps between its codes, so the values cannot be treated
        /// as one continuous range.
        /// </summary>
        public const int OverStatus4 = 4;
        public const int OverStatus5 = 5;
        public const int OverStatus6 = 6;
        public const int OverStatus11 = 11;
        public const int OverStatus12 = 12;
        public const int OverStatus16 = 16;
        public const int OverStatus17 = 17;
        public const int OverStatus23 = 23;

        // SD_ColHeaderPressedStatus codes	
        public const int ColHeaderPressed66 = 66;
        public const int ColHeaderPressed67 = 67;
        public const int ColHeaderPressed68 = 68;
        public const int ColHeaderPressed69 = 69;
        public const int ColHeaderPressed70 = 70;

        public SheetConstants()
        {
        }
    };

    /// <summary>
    /// client anchor
    /// </summary>
    class ClientAnchorData
    {
        /// <summary>
        /// Flags, then the start and end cell positions, each with an offset inside its cell; all
        /// nine are written as words.
        /// </summary>
        public int flags;
        public int col1;
        public int col1Offset;
        public int row1;
        public int row1Offset;
        public int col2;
        public int col2Offset;
        public int row2;
        public int row2Offset;

        public ClientAnchorData()
        {
            flags = 0;
            col1 = 0;
            col1Offset = 0;
            row1 = 0;
            row1Offset = 0;
            col2 = 0;
            col2Offset = 0;
            row2 = 0;
            row2Offset = 0;
        }

        /// <summary>
        /// Nine words, matching the nine recordWord calls in write.
        /// </summary>
        static public int Size()
        {
            return DataSizes.SizeOfWord * 9;
        }

        /// <summary>
        /// Order is flags, then col1, col1Offset, row1, row1Offset, then the same four for the end
        /// corner.
        /// </summary>
        public void write(RecordStream stream)
        {
            stream.recordWord(flags);
            stream.recordWord(col1);
            stream.recordWord(col1Offset);
            stream.recordWord(row1);
            stream.recordWord(row1Offset);
            stream.recordWord(col2);
            stream.recordWord(col2Offset);
            stream.recordWord(row2);
            stream.recordWord(row2Offset);
        }
    }

    /// <summary>
    /// picture store entry
    /// </summary>
    class BlipStoreEntryData
    {
        public int blipTypeWin32;
        public int blipTypeMac;
        public int tag;
        public int blipSize;
        public int refCount;
        public int delayOffset;
        public int usage;
        public int nameLength;
        public int reserved;
        /// <summary>
        /// Sixteen-byte identifier; write always reads all 16 bytes, so any replacement array has
        /// to be at least that long.
        /// </summary>
        public byte[] uid = new byte[16];
        public BlipStoreEntryData()
        {
            blipTypeWin32 = 0;
            blipTypeMac = 0;
            tag = 0;
            blipSize = 0;
            refCount = 0;
            delayOffset = 0;
            usage = 0;
            nameLength = 0;
            reserved = 0;
        }

        /// <summary>
        /// Sums the fields in write order: two type bytes, the 16 uid bytes, a word tag, three
        /// uints for size, reference count and delay offset, two bytes and a trailing word.
        /// </summary>
        static public int Size()
        {
            return DataSizes.SizeOfByte * 2 + DataSizes.SizeOfByte * 16 + DataSizes.SizeOfWord + DataSizes.SizeOfUInt * 3 + DataSizes.SizeOfByte * 2 + DataSizes.SizeOfWord;
        }

        public void write(RecordStream stream)
        {
            stream.recordByte(blipTypeWin32);
            stream.recordByte(blipTypeMac);
            for (int i = 0; i < 16; i++)
            {
                stream.recordByte(uid[i]);
            }
            stream.recordWord(tag);
            stream.recordUInt(blipSize);
            stream.recordUInt(refCount);
            stream.recordUInt(delayOffset);
            stream.recordByte(usage);
            stream.recordByte(nameLength);
            stream.recordWord(reserved);
        }
    };

    /// <summary>
    /// Base class for all Escher Data
    /// </summary>
    class EscherRecord
    {
        /// <summary>
        /// Together with instance, packed into the header's first word by WriteMSOHeader.
        /// </summary>
        protected int version;
        protected int instance;
        public EscherRecord(int Version, int Instance)
        {
            version = Version;
            instance = Instance;
        }
        /// <summary>
        /// Writes the common header: the first word is version plus instance shifted left by four,
        /// so version 15 with instance 0 gives 15 and version 0 with instance 3 gives 48; the
        /// record type and payload length follow.
        /// </summary>
        protected void WriteMSOHeader(int FBT, int Len, RecordStream Stream)
        {
            new EscherRecordHeader() { verInst = version + (instance << 4), recordType = FBT, length = Len }.write(Stream);
        }
        /// <summary>
        /// Base records report zero and write nothing; subclasses override both, and their Size
        /// includes the header so that GetDataSize can subtract it.
        /// </summary>
        public virtual int Size()
        {
            return 0;
        }

        public virtual void Write(RecordStream Stream)
        {
        }
        /// <summary>
        /// Payload length for the header, derived from Size; for a record whose Size is the header
        /// plus 18 bytes this returns 18.
        /// </summary>
        public int GetDataSize()
        {
            return Size() - EscherRecordHeader.Size();
        }
        public int GetVersion()
        {
            return version;
        }

        public int GetInstance()
        {
            return instance;
        }
    };

    /// <summary>
    /// Escher Record header
    /// </summary>
    class EscherRecordHeader
    {
        public int verInst;
        public int recordType;
        public int length;

        /// <summary>
        /// Two words and one uint, written as verInst, recordType and length.
        /// </summary>
        static public int Size()
        {
            return DataSizes.SizeOfWord * 2 + DataSizes.SizeOfUInt;
        }
        public EscherRecordHeader()
        {
            verInst = 0;
            recordType = 0;
            length = 0;
        }
        public void write(RecordStream stream)
        {
            stream.recordWord(verInst);
            stream.recordWord(recordType);
            stream.recordUInt(length);
        }
    };

    /// <summary>
    /// picture data record
    /// </summary>
    class EscherBlipRecord : EscherRecord
    {
        protected XLSPicture picture;
        protected bool picsInMem;
        public EscherBlipRecord(int Version, int Instance, XLSPicture Picture, bool PicsInMem)
            : base(Version, Instance)
        {
            picture = Picture;
            picsInMem = PicsInMem;
        }

        /// <summary>
        /// Counts the picture bytes, the 17-byte blip header and the record header.
        /// </summary>
        public override int Size()
        {
            return picture.getSize() + EscherConstants.BlipHeaderSize + EscherRecordHeader.Size();
        }

        /// <summary>
        /// Sets instance from the picture's blip type before writing; a type other than 2, 3, 5, 6
        /// or 7 returns without writing anything.
        /// </summary>
        public override void Write(RecordStream Stream)
        {
            switch (picture.GetBlipType())
            {
                case 2:
                    instance = EscherConstants.EmfInstance; break;
                case 3:
                    instance = EscherConstants.WmfInstance; break;
                case 5:
                    instance = EscherConstants.JpegInstance; break;
                case 6:
                    instance = EscherConstants.PngInstance; break;
                case 7:
                    instance = EscherConstants.DibInstance;
                    if (picture.GetFormat() == 6)
                    {
                        WmfPlaceableHeader.Size();
                    }
                    break;
                default:
                    return;
            }
            // The record type is offset from RecordBlipFirst by the blip type, so type 5 gives
            // 0xF018 + 5 = 0xF01D.
            WriteMSOHeader(EscherConstants.RecordBlipFirst + picture.GetBlipType(), picture.getSize() + EscherConstants.BlipHeaderSize, Stream);
            // The 17-byte blip header is built in a scratch buffer, which starts zero-filled
            // because new arrays are.
            byte[] buf = new byte[BufferSizes.BufferSize];
            ByteUtil.FillBytes(buf, 0, 0, EscherConstants.BlipHeaderSize);
            // Only types 2 and 3 get the first 16 bytes from the picture checksum; other types
            // keep zeros there.
            if (picture.GetBlipType() == 2 || picture.GetBlipType() == 3)
            {
                // UID from the picture checksum
                for (int i = 0; i < 16; i++)
                    buf[i] = (byte)picture.getChecksum(i);
            }
            // The last header byte, at offset 0x10, is set to 0x4c for every type.
            buf[0x10] = 0x4c;
            Stream.Write(buf, 0, EscherConstants.BlipHeaderSize);
            // The picture bytes follow the header only when the picture data is held in memory.
            if (picture.IsInMemory())
                picture.WriteToStream(Stream);
        }
    };

    /// <summary>
    /// Escher record types
    /// </summary>
    class EscherConstants
    {
        public EscherConstants()
        {
        }
        /// <summary>
        /// ShapeIdBase is the starting shape id used by EscherDrawingGroupRecord, and
        /// BlipHeaderSize is the header length used by both blip record classes.
        /// </summary>
        public static readonly int ShapeIdBase = 1025;
        public static readonly int BlipHeaderSize = 17;
        public static readonly int DrawingFlags = 524296;
        public static readonly int DefaultOffset = 0;
        /// <summary>
        /// 12700 EMU per point is 914400 EMU per inch divided by 72 points.
        /// </summary>
        public static readonly int EmuPerPoint = 12700;
        /// <summary>
        /// Record type codes in the 0xF000 range, passed to WriteMSOHeader as the record type.
        /// </summary>
        public static readonly int RecordAlignRule = 0xF013;
        public static readonly int RecordAnchor = 0xF00E;
        public static readonly int RecordArcRule = 0xF014;
        public static readonly int RecordBlipLast = 0xF117;
        public static readonly int RecordBlipFirst = 0xF018;
        public static readonly int RecordBlipStoreEntry = 0xF007;
        public static readonly int RecordBlipStoreContainer = 0xF001;
        public static readonly int RecordCalloutRule = 0xF017;
        public static readonly int RecordChildAnchor = 0xF00F;
        public static readonly int RecordClientAnchor = 0xF010;
        public static readonly int RecordClientData = 0xF011;
        public static readonly int RecordClientRule = 0xF015;
        public static readonly int RecordClientTextbox = 0xF00D;
        public static readonly int RecordClsid = 0xF016;
        public static readonly int RecordColorScheme = 0xF120;
        public static readonly int RecordColorMru = 0xF11A;
        public static readonly int RecordConnectorRule = 0xF012;
        public static readonly int RecordDeletedPspl = 0xF11D;
        public static readonly int RecordDg = 0xF008;
        public static readonly int RecordDgContainer = 0xF002;
        public static readonly int RecordDgg = 0xF006;
        public static readonly int RecordDggContainer = 0xF000;
        public static readonly int RecordOleObject = 0xF11F;
        public static readonly int RecordOpt = 0xF00B;
        public static readonly int RecordRegroupItems = 0xF118;
        public static readonly int RecordSelection = 0xF119;
        public static readonly int RecordSolverContainer = 0xF005;
        public static readonly int RecordSp = 0xF00A;
        public static readonly int RecordSpContainer = 0xF004;
        public static readonly int RecordSpgr = 0xF009;
        public static readonly int RecordSpgrContainer = 0xF003;
        public static readonly int RecordSplitMenuColors = 0xF11E;
        public static readonly int RecordTextbox = 0xF00C;
        /// <summary>
        /// Instance values that EscherBlipRecord.Write picks for each blip type.
        /// </summary>
        public static readonly int DibInstance = 0x7A8;
        public static readonly int JpegInstance = 0x46A;
        public static readonly int PngInstance = 0x6E0;
        public static readonly int WmfInstance = 0x216;
        public static readonly int EmfInstance = 0x3D4;
        public static readonly int ExtraValue1 = 0xCA;
        public static readonly int ExtraValue2 = 0x4B;
        public static readonly int ExtraValue3 = 0xC9;
    }

    /// <summary>
    /// picture store entry record
    /// </summary>
    class EscherBlipStoreEntryRecord : EscherBlipRecord
    {
        /// <summary>
        /// When true, the entry keeps blip types, size, reference count and the reserved word at
        /// zero, and only the tag is filled.
        /// </summary>
        private bool isDummy;
        public EscherBlipStoreEntryRecord(int Version, int Instance, XLSPicture Picture, bool PicsInMem, bool IsDummy)
            : base(Version, Instance, Picture, PicsInMem)
        {
            isDummy = IsDummy;
        }

        /// <summary>
        /// Counts only the entry data and its header, not the picture bytes.
        /// </summary>
        public override int Size()
        {
            return BlipStoreEntryData.Size() + EscherRecordHeader.Size();
        }

        public override void Write(RecordStream Stream)
        {
            BlipStoreEntryData entry = new BlipStoreEntryData();
            entry.tag = 255;
            if (!isDummy)
            {
                entry.blipTypeWin32 = picture.GetBlipType();
                entry.blipTypeMac = entry.blipTypeWin32;
                entry.blipSize = picture.getSize() + 25;
                entry.refCount = picture.GetRefCount();
                entry.reserved = 738;
                // instance is set to the blip type before the header is written so it lands in the
                // header's verInst word.
                instance = entry.blipTypeWin32;
            }
            // The declared length is the entry data plus a whole blip record for the same picture
            // (picture bytes, 17-byte blip header and a record header), which is the value
            // EscherBlipRecord.Size gives.
            WriteMSOHeader(EscherConstants.RecordBlipStoreEntry, picture.getSize() + EscherConstants.BlipHeaderSize + GetDataSize() + EscherRecordHeader.Size(), Stream);
            entry.write(Stream);
        }
    }

    /// <summary>
    /// Client anchor record
    /// </summary>
    class EscherClientAnchorRecord : EscherRecord
    {
        private DrawingObject anchorObj;
        private int options;
        public EscherClientAnchorRecord(int Version, int Instance, int Options, DrawingObject AnchorObj)
            : base(Version, Instance)
        {
            options = Options;
            anchorObj = AnchorObj;
        }
        public override int Size()
        {
            return ClientAnchorData.Size() + EscherRecordHeader.Size();
        }
        /// <summary>
        /// Reads the anchor object's corners and offsets when writing, so position changes made
        /// after construction are written out.
        /// </summary>
        public override void Write(RecordStream Stream)
        {
            ClientAnchorData Anchor = new ClientAnchorData();
            Anchor.flags = options;
            Anchor.col1 = anchorObj.GetCol1();
            Anchor.col1Offset = anchorObj.GetCol1Offset();
            Anchor.row1 = anchorObj.GetRow1();
            Anchor.row1Offset = anchorObj.GetRow1Offset();
            Anchor.col2 = anchorObj.GetCol2();
            Anchor.col2Offset = anchorObj.GetCol2Offset();
            Anchor.row2 = anchorObj.GetRow2();
            Anchor.row2Offset = anchorObj.GetRow2Offset();
            WriteMSOHeader(EscherConstants.RecordClientAnchor, GetDataSize(), Stream);
            Anchor.write(Stream);
        }
    };

    /// <summary>
    /// container record
    /// </summary>
    class EscherContainerRecord : EscherRecord
    {
        protected int recordType;
        /// <summary>
        /// exSize is added to the length written in the header but not to Size, so a parent
        /// container that sums Size does not count it.
        /// </summary>
        protected int exSize;
        protected ObjectList<EscherRecord> children = new ObjectList<EscherRecord>();

        public EscherContainerRecord(int Version, int Instance, int ID)
            : base(Version, Instance)
        {
            exSize = 0;
            recordType = ID;
        }

        /// <summary>
        /// The finalizer clears the child references and empties the list; nothing else is
        /// released.
        /// </summary>
        ~EscherContainerRecord()
        {
            for (int i = 0; i < children.Count; i++)
            {
                children[i] = null;
            }
            children.RemoveAll();
        }

        /// <summary>
        /// Header plus the full Size of each child, so nested containers are counted recursively: a
        /// container with two 26-byte children reports the header plus 52.
        /// </summary>
        public override int Size()
        {
            int size = EscherRecordHeader.Size();
            for (int i = 0; i < children.size(); i++)
            {
                size += children.@get(i).Size();
            }
            return size;
        }

        /// <summary>
        /// Header first, then children in the order they were added; the length leaves out this
        /// record's own header and adds exSize.
        /// </summary>
        public override void Write(RecordStream Stream)
        {
            WriteMSOHeader(recordType, Size() - EscherRecordHeader.Size() + exSize, Stream);
            for (int i = 0; i < children.size(); i++)
            {
                children.@get(i).Write(Stream);
            }
        }

        /// <summary>
        /// Children are written in insertion order, so they have to be added in the order the
        /// stream needs.
        /// </summary>
        public void AddChild(EscherRecord Child)
        {
            children.@add(Child);
        }

        public int getExSize()
        {
            return exSize;
        }

        public void setExSize(int value)
        {
            exSize = value;
        }
    }

    /// <summary>
    /// cluster id entry
    /// </summary>
    class ClusterIdEntry
    {
        public int drawingId;
        public int shapeIdsUsed;

        /// <summary>
        /// Two uints: the drawing id, then the count of shape ids used.
        /// </summary>
        public static int Size()
        {
            return DataSizes.SizeOfUInt * 2;
        }

        public void write(RecordStream stream)
        {
            stream.recordUInt(drawingId);
            stream.recordUInt(shapeIdsUsed);
        }

        public ClusterIdEntry()
        {
        }
    }

    /// <summary>
    /// 0xF006 
    /// </summary>
    class EscherDrawingGroupRecord : EscherRecord
    {
        public EscherDrawingGroupRecord(int Version, int Instance, int PicsInSheets)
            : base(Version, Instance)
        {
            // The picture count from which Write derives every shape total.
            picsInSheets = PicsInSheets;
        }
        public override int Size()
        {
            return DrawingGroupData.Size() + EscherRecordHeader.Size();
        }
        /// <summary>
        /// Builds the group data from the picture count with one drawing: with 3 pictures,
        /// maxShapeId is 1025 + 3 = 1028, and shapesSaved and clusterShapeCount are both 4.
        /// </summary>
        public override void Write(RecordStream Stream)
        {
            DrawingGroupData Regroup = new DrawingGroupData();
            Regroup.maxShapeId = EscherConstants.ShapeIdBase + picsInSheets;
            Regroup.clusterCount = 2;
            Regroup.shapesSaved = picsInSheets + 1;
            Regroup.drawingsSaved = 1;
            Regroup.clusterDrawingId = 1;
            Regroup.clusterShapeCount = picsInSheets + 1;
            WriteMSOHeader(EscherConstants.RecordDgg, GetDataSize(), Stream);
            Regroup.write(Stream);
        }

        private int picsInSheets;
    }

    /// <summary>
    /// drawing group data
    /// </summary>
    class DrawingGroupData
    {
        public int maxShapeId;
        public int clusterCount;
        public int shapesSaved;
        public int drawingsSaved;
        public int clusterDrawingId;
        public int clusterShapeCount;


        public DrawingGroupData()
        {
            maxShapeId = 0;
            clusterCount = 0;
            shapesSaved = 0;
            drawingsSaved = 0;
            clusterDrawingId = 0;
            clusterShapeCount = 0;
        }

        /// <summary>
        /// Six uints, written in declaration order.
        /// </summary>
        static public int Size()
        {
            return DataSizes.SizeOfUInt * 6;
        }

        public void write(RecordStream stream)
        {
            stream.recordUInt(maxShapeId);
            stream.recordUInt(clusterCount);
            stream.recordUInt(shapesSaved);
            stream.recordUInt(drawingsSaved);
            stream.recordUInt(clusterDrawingId);
            stream.recordUInt(clusterShapeCount);
        }
    };

    /// <summary>
    /// options record 0xF00B
    /// </summary>
    class EscherOptionsRecord : EscherRecord
    {
        /// <summary>
        /// Properties in the order they were added; Write emits all the fixed entries before any
        /// complex data.
        /// </summary>
        protected ObjectList<EscherProperty> properties = new ObjectList<EscherProperty>();

        public EscherOptionsRecord(int Version, int Instance)
            : base(Version, Instance)
        {
        }

        protected EscherProperty AddPropEntry()
        {
            EscherProperty newEntry = new EscherProperty();
            properties.@add(newEntry);
            return newEntry;
        }

        /// <summary>
        /// Each property adds one id/value entry; when bit 0x8000 of the id is set, value is also
        /// the byte length of data appended later, so a 5-byte string property adds one entry plus
        /// 12 bytes.
        /// </summary>
        public override int Size()
        {
            int size = EscherRecordHeader.Size();
            for (int i = 0; i < properties.size(); i++)
            {
                size += EscherPropertyHeader.Size();
                if ((properties.@get(i).id & 0x8000) != 0)
                    size += properties.@get(i).value;
            }
            return size;
        }

        public override void Write(RecordStream Stream)
        {
            int i;
            // The header's instance field carries the property count.
            instance = properties.size();
            WriteMSOHeader(EscherConstants.RecordOpt, Size() - EscherRecordHeader.Size(), Stream);
            for (i = 0; i < properties.size(); i++)
            {
                Stream.recordWord(properties.@get(i).id);
                Stream.recordUInt(properties.@get(i).value);
            }
            // Complex data follows the whole table, in the same order as the entries; an entry
            // without complex data writes nothing in this loop.
            for (i = 0; i < properties.size(); i++)
            {
                if ((properties.@get(i).id & 0x8000) != 0 && properties.@get(i).complexData != null)
                    Stream.Write(properties.@get(i).complexData, 0, properties.@get(i).value);
            }
        }

        /// <summary>
        /// Plain property: id and value are stored unchanged.
        /// </summary>
        public void AddValue(int ID, int Val)
        {
            EscherProperty en = AddPropEntry();
            en.id = ID;
            en.value = Val;
        }
        /// <summary>
        /// Sets bit 0x4000 on the id; value is not treated as a length unless the caller's ID
        /// already carries bit 0x8000.
        /// </summary>
        public void AddBlip(int ID, int Val)
        {
            EscherProperty en = AddPropEntry();
            en.id = ID | 0x4000;
            en.value = Val;
        }

        /// <summary>
        /// Converts the whole multibyte source into wide characters at dstOffset in dst; an
        /// IOException is swallowed, leaving dst unchanged or partly written.
        /// </summary>
        public static void CopyStringToWideString(byte[] src, int srcOffset, byte[] dst, int dstOffset)
        {
            try
            {
                ByteUtil.writeWideString(dst, ByteUtil.readMultiByte(src, src.Length), dstOffset);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Allocates two bytes per source byte plus two, marks the id with 0x8000 and stores that
        /// byte count as value: a 5-byte string gives 12 bytes.
        /// </summary>
        public void AddString(int ID, byte[] S)
        {
            EscherProperty en = AddPropEntry();
            en.complexData = new byte[S.Length * 2 + 2];
            CopyStringToWideString(S, 0, en.complexData, 0);
            en.id = ID | 0x8000;
            en.value = (S.Length * 2) + 2;
        }
        /// <summary>
        /// Copies the first Len bytes so later changes to Data do not reach the stored property; a
        /// Len larger than Data makes Array.Copy throw.
        /// </summary>
        public void AddBinData(int ID, byte[] Data, int Len)
        {
            EscherProperty en = AddPropEntry();
            byte[] buf = new byte[Len];
            Array.Copy(Data, buf, Len);
            en.complexData = buf;
            en.id = ID | 0x8000;
            en.value = Len;
        }
    };


    /// <summary>
    /// property entry
    /// </summary>
    class EscherProperty
    {
        public int id;
        public int value;
        public byte[] complexData;
        public EscherProperty()
        {
            id = 0;
            value = 0;
            complexData = null;
        }
        /// <summary>
        /// Returns a word plus a uint plus 4; EscherOptionsRecord sizes its entries with
        /// EscherPropertyHeader.Size instead.
        /// </summary>
        public static int Size()
        {
            return DataSizes.SizeOfWord + DataSizes.SizeOfUInt + 4;
        }
    }

    /// <summary>
    /// property header
    /// </summary>
    class EscherPropertyHeader
    {
        public int id;
        public int value;

        /// <summary>
        /// Width of one id/value entry in the options table: a word then a uint, matching the
        /// recordWord and recordUInt pair in EscherOptionsRecord.Write.
        /// </summary>
        public static int Size()
        {
            return DataSizes.SizeOfWord + DataSizes.SizeOfUInt;
        }
        public EscherPropertyHeader()
        {
        }
    };

    /// <summary>
    /// shape record 0xF00A
    /// </summary>
    class EscherShapeRecord : EscherRecord
    {
        private int spId;
        private int flags;
        public EscherShapeRecord(int Version, int Instance, int SpId, int Flags)
            : base(Version, Instance)
        {
            spId = SpId;
            flags = Flags;
        }
        public override int Size()
        {
            return ShapeData.Size() + EscherRecordHeader.Size();
        }
        /// <summary>
        /// Writes a RecordSp header whose length is ShapeData.Size, followed by the shape id and
        /// flags.
        /// </summary>
        public override void Write(RecordStream Stream)
        {
            ShapeData SP = new ShapeData();
            SP.shapeId = spId;
            SP.flags = flags;
            WriteMSOHeader(EscherConstants.RecordSp, GetDataSize(), Stream);
            SP.write(Stream);
        }
    };

    /// <summary>
    /// shape data 0xF00A
    /// </summary>
    class ShapeData
    {
        public int shapeId;
        public int flags;
        /// <summary>
        /// Two uints, the shape id and then the flags.
        /// </summary>
        public static int Size()
        {
            return DataSizes.SizeOfUInt * 2;
        }
        public void write(RecordStream stream)
        {
            stream.recordUInt(shapeId);
            stream.recordUInt(flags);
        }
        public ShapeData()
        {
        }
    };
