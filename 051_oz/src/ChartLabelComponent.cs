/// <summary>
/// Represents a chart label as a label component that also acts as a chart item. It keeps a chart
/// label type, a key and a position, and it can hit-test, paint and copy itself. A new label gets a
/// transparent, auto-sizing, frameless look with type 62. The copy and stream constructors take
/// their state from another label or from a data stream. An attached ChartProperty, when present,
/// is told whenever this label gains a link or non-empty XIYq() text. writeMe and writeMeEx must
/// write fields in the order the stream constructor reads them back.
/// </summary>
internal class ChartLabelComponent : LabelComponent, OZChartLabel, OZChartItem {
        private int chartLabelType; // 0
        private string labelKey; // null
        private int labelPos; // 0
        public bool xYqbQ = false; // false
        private ChartProperty chartProperty; // null
        public ChartLabelComponent(OZContainer p) : this(p,(ChartProperty) null){
        }
        /// <summary>
        /// The ChartProperty may be null; in that case no link or tooltip use is reported from this
        /// label.
        /// </summary>
        public ChartLabelComponent(OZContainer p, ChartProperty prop) : base(p, false){
            chartProperty = prop;
            xYqbQ = false;
            setTransparent(true);
            setAutoSize(true);
            setAutoSmaller(true);
            setNoFrame(true);
            chartLabelType = 0;
            labelKey = "";
            labelPos = 0;
            setType(62);
        }
        public ChartLabelComponent(ChartLabelComponent comp, OZContainer p) : this(comp, p, (ChartProperty) null){
        }
        /// <summary>
        /// Type, key and position are copied from comp, but xYqbQ is reset rather than copied. A
        /// copy of a label with a non-null xombQ or non-empty XIYq() text marks the target
        /// ChartProperty right away, before any setter runs.
        /// </summary>
        public ChartLabelComponent(ChartLabelComponent comp, OZContainer p, ChartProperty prop) : base((LabelComponent) comp, p){
            chartProperty = prop;
            if(chartProperty != null) {
                if(xombQ != null) {
                    chartProperty.SetUsedLink(true);
                }
                if(JavaStringMethods.length(XIYq()) != 0) {
                    chartProperty.SetUsedTooltip(true);
                }
            }
            xYqbQ = false;
            chartLabelType = comp.chartLabelType;
            labelKey = comp.labelKey;
            labelPos = comp.labelPos;
        }
        public ChartLabelComponent(OZContainer p, common.io.CJDataInputStream ins, int version) : this(p, ins, version, (IntMap<OZProperty>) null, (ChartProperty) null){
        }
        public ChartLabelComponent(OZContainer p, common.io.CJDataInputStream ins, int version, ChartProperty prop) : this(p, ins, version, (IntMap<OZProperty>) null, prop){
        }
        public ChartLabelComponent(OZContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props) : this(p, ins, version, props, (ChartProperty) null){
        }
        /// <summary>
        /// chartLabelType is read right after the base data. When props is null, the older layout
        /// follows: script code, then a flag that, if true, is followed by two strings that are
        /// read only to move past them. writeMe always writes that flag as false. writeMeEx writes
        /// only the type, which matches the path where props is given.
        /// </summary>
        public ChartLabelComponent(OZContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty>  props, ChartProperty prop) : base(p, ins, version, props){
            chartProperty = prop;
            xYqbQ = false;
            labelKey = "";
            labelPos = 0;
            chartLabelType = ins.readInt();
            if (props == null){
                setScriptCode(ins.readUTF2());
                if(ins.readBoolean()) {
                    ins.readUTF2();
                    ins.readUTF2();
                }
                // A new ScriptEnvironment is created only on the path where props is null.
                xxQ = new ScriptEnvironment();
            }
        }
        public override OZCBaseComponent Clone(OZContainer p) {
            ChartLabelComponent label = new ChartLabelComponent(this, p);
            return (OZCBaseComponent) label;
        }
        public OZChartLabel copyLabel() {
            return copyLabel((OZContainer) null, (ChartProperty) null);
        }

        public OZChartLabel copyLabel(OZContainer p) {
            return copyLabel(p, (ChartProperty) null);
        }

        public OZChartLabel copyLabel(OZContainer p, ChartProperty prop) {
            // A null prop falls back to this label's own ChartProperty, so plain copies keep
            // reporting to the same chart.
            ChartLabelComponent label = new ChartLabelComponent(this, p, prop == null ? chartProperty : prop);
            return label;
        }
        public string getKey(){
            return labelKey;
        }
        public void setKey(string k){
            labelKey = k;
        }
        public void setLabelPos(int i){
            labelPos = i;
        }
        public int getLabelPos(){
            return labelPos;
        }
        public void setChartType(int i){
            chartLabelType = i;
        }
        public int getChartType(){
            return chartLabelType;
        }
        /// <summary>
        /// Clipping is always off for chart labels; X7Mq still exposes the base decision.
        /// </summary>
        public override bool isClip() {
            return false;
        }
        public bool X7Mq() {
            return base.isClip();
        }
        /// <summary>
        /// Hit-tests against the rectangle from (xCibQ, xEibQ) to (xCibQ + xQrQ, xEibQ + xRrQ). A
        /// hidden label never matches.
        /// </summary>
        public OZChartItem contains(double X, double Y) {
            if(!IsVisible()) {
                return null;
            }
            zbjZ rect = new zbjZ(xCibQ, xEibQ, xCibQ + xQrQ, xEibQ + xRrQ);
            zajZ pt = new zajZ(X, Y);
            if (rect.PtInRect(pt)) {
                return this;
            }
            return null;
        }
        public virtual OZChartItem containsLabel(double X, double Y) {
            return null;
        }
        public bool checkInRect(zbjZ r) {
            if(!IsVisible()) {
                return false;
            }
            zbjZ rect = new zbjZ(xCibQ, xEibQ, xCibQ + xQrQ, xEibQ + xRrQ);
            return rect.checkInRect(r);
        }
        public void paintData(OZCDC pDC) {
            if(!IsVisible()) {
                return;
            }
            paint(pDC);
        }
        public void paintShape(OZCDC pDC) {
        }
        public void paintSelected(OZCDC pDC) {
            pDC.Rectangle(xCibQ, xEibQ, xCibQ + xQrQ, xEibQ + xRrQ);
        }
        public override bool setCaption(string cap) {
            setCaption_internal(cap);
            return setBindCaption();
        }
        public override bool setAttr(string name, string v) {
            // Only CHARTLABELTYPE is handled here: its text is parsed with zyuZ._ttoi and true is
            // returned. Every other name goes to the base.
            if(JavaStringMethods.equals(name, "CHARTLABELTYPE")) {
                setChartType(zyuZ._ttoi(v));
            }
            else {
                return base.setAttr(name, v);
            }
            return true;
        }
        public override object getAttr(string name) {
            if(JavaStringMethods.equals(name, "CHARTLABELTYPE")) {
                return new zwxZ(getChartType());
            }
            object value = base.getAttr(name);
            // Either way the base result, including zyuZ.xT5cQ, is returned unchanged.
            if(value != zyuZ.xT5cQ) {
                return value;
            }
            return zyuZ.xT5cQ;
        }
        public bool applyWordWrap(bool byWidth) {
            return applyWordWrap2(byWidth, false);
        }
        public override void writeMe(common.io.CJDataOutputStream os, int version) {
            base.writeMe(os, version);
            os.writeInt(chartLabelType);
            os.writeUTF2(XGYq());
            // This is always false, so the two strings guarded by this flag on read are never
            // written.
            os.writeBoolean(false);
        }
        
        public override void writeMeEx(common.io.CJDataOutputStream os, IntMap<OZProperty> props, int version) {
            base.writeMeEx(os, props, version);
            os.writeInt(chartLabelType); //chartLabelType
        }
        public override OZLinkOption _getLinkOpt() {
            return base._getLinkOpt();
        }
        public override OZLinkOption makeLinkOpt(int type) {
            // Link use is flagged on the ChartProperty before the option is created.
            if(chartProperty != null) {
                chartProperty.SetUsedLink(true);
            }
            return base.makeLinkOpt(type);
        }
        public override void setTooltipText(string s) {
            if(chartProperty != null) {
                chartProperty.SetUsedTooltip(true);
            }
            base.setTooltipText(s);
        }
        
        
        public object GetIDispatchImpl(bool bAddRef, ChartProperty pChartProperty){
            return base.GetIDispatchImpl(bAddRef);
        }

    }
