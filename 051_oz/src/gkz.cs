/*
 * Holds chart data points and the multi-part row and column positions they sit at, and turns them
 * into tooltip text, lookup keys and a binary stream form. A ChartDataPoint pairs a row and a
 * column ChartPosition with a category, an optional caption and a numeric value. Its tooltip and
 * key are built by flattening those positions through ChartPosition.toString. A ChartPosition is a
 * fixed-size list of string keys that can be read from and written to the CJData streams in the
 * same layout.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows;

using System.Windows.Controls;

using common.io;




    
    /// <summary>
    /// One value in a chart: where it sits (row and column positions plus category), its label
    /// caption, and its script and link state.
    /// </summary>
    class ChartDataPoint {


        protected ChartPosition rowPosition; // rowPosition ChartPosition
        protected ChartPosition colPosition; // colPosition ChartPosition
        protected string category;
        /// <summary>
        /// True when the caption was given as null or empty; getCaption then returns null instead
        /// of the stored "".
        /// </summary>
        protected bool captionNull;
        protected string caption;

        protected string scriptCaption; // script caption
	




        public bool hasElement;
        public OZLinkOption element;

        protected double value;
        protected bool tooltipSameAsDataLabel;


        public bool applyFormat;

        // The names the chart pieces use for the same fields.
        public bool xYqbQ { get => hasElement; set => hasElement = value; }
        public OZLinkOption xZqbQ { get => element; set => element = value; }
        public bool x1qbQ => applyFormat;
	
        /// <summary>
        /// Copies position, category, caption, value, tooltip and format flags, but not the script
        /// caption or link element: those start empty again.
        /// </summary>
        public ChartDataPoint(ChartDataPoint  cp) {
            this.rowPosition = cp.rowPosition;
            this.colPosition = cp.colPosition;
            this.category = cp.category;
            this.captionNull = cp.captionNull;
            this.caption = cp.caption;
            this.value = cp.value;
			
            this.scriptCaption = "";
            this.hasElement = false;
            this.element = null;
            this.tooltipSameAsDataLabel = cp.tooltipSameAsDataLabel;
            this.applyFormat = cp.applyFormat;
        }
		
		
        /// <summary>
        /// Copy that replaces the caption-null and tooltip flags with the arguments and always
        /// turns applyFormat on.
        /// </summary>
        public ChartDataPoint(ChartDataPoint  cp, bool captionNUll, bool bTooltipSameAsDataLabel) {
            this.rowPosition = cp.rowPosition;
            this.colPosition = cp.colPosition;
            this.category = cp.category;
            this.captionNull = captionNUll;
            this.caption = cp.caption;
            this.value = cp.value;
            this.scriptCaption = "";
            this.hasElement = false;
            this.element = null;
            this.tooltipSameAsDataLabel = bTooltipSameAsDataLabel;
            this.applyFormat = true;

        }
	
        public ChartDataPoint(ChartPosition rowP, ChartPosition colP, string c, string cap, double value) :this( rowP, colP, c, cap, value, false, true){
	
        }
	
        public ChartDataPoint(ChartPosition rowP, ChartPosition colP, string c, string cap, double value,  bool bTooltipSameAsDataLabel):this(rowP, colP, c, cap, value, bTooltipSameAsDataLabel, true){
	
        }
	
        /// <summary>
        /// A null or empty caption is stored as "" with captionNull set, so callers can tell "no
        /// caption" apart from a real one.
        /// </summary>
        public ChartDataPoint(ChartPosition rowP, ChartPosition colP, string c, string cap, double value,  bool bTooltipSameAsDataLabel, bool bApplyFormat) {
            this.rowPosition = rowP;
            this.colPosition = colP;
            this.category = c;
            if(cap == null || JavaStringMethods.equals(cap, "")){
                this.caption = "";
                this.captionNull = true;
            }else{
                this.caption = cap;
                this.captionNull = false;
            }
		
            this.scriptCaption = "";
            this.hasElement = false;
            this.element = null;
            this.value = value;
            this.tooltipSameAsDataLabel = bTooltipSameAsDataLabel;
            this.applyFormat = bApplyFormat;
        }
	
        public void setScriptCaption(string cap) {
            scriptCaption = cap;
        }


        public ChartPosition getRowPosition()
        {
            return rowPosition;
        }
        public ChartPosition getColPosition()
        {
            return colPosition;
        }
        public string getCategory()
        {
            return category;
        }

        public string getCaption(){
            if(captionNull)
                return null;
            return caption;
        }

        /// <summary>
        /// A non-empty script caption always wins. Otherwise the label caption is used if the
        /// tooltip mirrors it, else the column string, row string and category are joined by
        /// newlines.
        /// </summary>
        public string getToolTip() {
            if (scriptCaption == null || JavaStringMethods.equals(scriptCaption, "")) {
                if (tooltipSameAsDataLabel) {
                    return caption;
                }

                // For example, column keys ["A","B"], empty row keys and category "X" give
                // "A,B\nX".
                string r1 = "";
                colPosition.toString(ref r1);
                string c1 = "";
                rowPosition.toString(ref c1);
                // With no category, an empty column string leaves just the row string; otherwise
                // column and row are joined even if the row string is empty.
                if (JavaStringMethods.equals(category, "")) {
                    if (JavaStringMethods.equals(r1, "")) {
                        return c1;
                    }else {
                        return r1 + "\n" + c1;
                    }
                }else {
                    if (JavaStringMethods.equals(r1, "")) {
                        if(JavaStringMethods.equals(c1, ""))
                            return category;
                        return c1 + "\n" + category;
                    }else {
                        if(JavaStringMethods.equals(c1, ""))
                            return r1 + "\n" + category;
                        return r1 + "\n" + c1 + "\n" + category;
                    }
                }
            }else {
                return scriptCaption;
            }
        }


        /// <summary>
        /// Builds a string identity from column keys, row keys, category, caption (left out when
        /// captionNull) and value. Key parts inside a position use one separator and the five
        /// fields use another.
        /// </summary>
        public string getKey(){
            string r = "";
            colPosition.toString(ref r, "#%$oz*&^");
            string c = "";
            rowPosition.toString(ref c, "#%$oz*&^");
		
            TextBuilder os = new TextBuilder();
            os.write(r);
            os.write("#%$oz2*&^");
            os.write(c);
            os.write("#%$oz2*&^");
            os.write(category);
            os.write("#%$oz2*&^");
            if(!captionNull){
                os.write(caption);
            }
            os.write("#%$oz2*&^");
            os.writeDouble(value);
		
            return os.XJnq();
        }

        public double getValue(){
            return value;
        }

        // The names the chart scripts give the category and the row and column positions.
        public string XbJq() => getCategory();
        public ChartPosition XcJq() => getRowPosition();
        public ChartPosition XaJq() => getColPosition();


    }
	
    /// <summary>
    /// An ordered, fixed-length tuple of string keys, one per level of a row or column heading;
    /// unset slots hold "".
    /// </summary>
    class ChartPosition  {

        protected OZList<string> keys;

        protected int size;

        /// <summary>
        /// Every slot starts as "", so getKey, toString and writeMe never meet an unset entry.
        /// </summary>
        public ChartPosition(int i) {
            this.size = i;
            keys = new OZList<string>(i);
            for(int a = 0; a < size; a++){
                keys.set(a, "");
            }
        }


        public ChartPosition(ChartPosition cp) {
            this.size = cp.size;
            keys = new OZList<string>(cp.keys);
        }


        /// <summary>
        /// Reads the layout that writeMe writes: an int count, then for each slot a boolean flag
        /// followed by a UTF string only when the flag is true. A negative count throws
        /// InvalidDataException.
        /// </summary>
        public ChartPosition(CJDataInputStream ins,  int version) {
		
            this.size = ins.readInt();
            if(size < 0){
                throw new InvalidDataException();
            }

            // All entries are read into a temporary list before the fixed-size key list is filled.
            List<string> read = new List<string>();
            for(int a = 0; a < size; a++){
                if(ins.readBoolean()){
                    read.Add(ins.readUTF2());
                }else{
                    read.Add("");
                }
            }

            keys = new OZList<string>(size);
            for(int a = 0; a < size; a++){
                keys.set(a, read[a]);
            }
        }

        /// <summary>
        /// An empty key is written as a false flag alone, and the reader turns that back into "",
        /// so empty slots survive a round trip.
        /// </summary>
        public void writeMe(CJDataOutputStream os,  int version) {
            os.writeInt(size);
            for(int a = 0; a < size; a++){
                if(JavaStringMethods.equals(keys.get(a), "")){
                    os.writeBoolean(false);
                }else{
                    os.writeBoolean(true);
                    os.writeUTF2(keys.get(a));
                }
            }
        }

	
        /// <summary>
        /// An index outside 0..size-1 returns "" instead of failing.
        /// </summary>
        public string getKey(int i){
            if(i < 0 || size <= i){
                return "";
            }
            return keys.get(i);
        }
	
        /// <summary>
        /// An index outside the range is ignored, so the size never grows after construction.
        /// </summary>
        public void add(string key, int i) {

            if(i < 0 || size <= i){
                return;
            }
            keys.set(i, key);
            return;
        }
	
        /// <summary>
        /// Appends to rt without clearing it, so callers pass "". Keys are comma-joined and empty
        /// slots stay: ["a","","c"] gives "a,,c".
        /// </summary>
        public void toString(ref string rt){
		
            for(int a = 0; a < size; a++){
                if(a > 0){
                    rt = rt + ",";
                }
			
                rt = rt + keys.get(a);
            }
        }

        /// <summary>
        /// Same as the comma form, but uses the given delimiter; getKey relies on this to keep key
        /// parts apart.
        /// </summary>
        public void toString(ref string rt, string DEL){
		
            for(int a = 0; a < size; a++){
                if(a > 0){
                    rt = rt + DEL;
                }
			
                rt = rt + keys.get(a);
            }
        }

        public int getSize() {
            return size;
        }
	
    }
