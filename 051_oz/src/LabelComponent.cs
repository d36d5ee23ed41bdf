global using OZSingleInputComponent = LabelComponent;
using zBnZ = OZWPFViewer_Lib.OzUser;
using System;
using OZWPFViewer.viewer;

internal partial class LabelComponent:TextComponent{
        /// <summary>
        /// The input value list keeps each component's history id through the template under this
        /// name.
        /// </summary>
        public OZReportTemplate historyManager => xmjbQ;

#region LabelComponent
public const int xcRbQ=1;
public const int xdRbQ=2;
public const int xeRbQ=3;
public const int xfRbQ=4;
public const int xgRbQ=5;
public const int xhRbQ=6;
public const int xiRbQ=7;
public const int xjRbQ=8;

public const int xkRbQ=1;     // left justified
public const int xlRbQ=2;
public const int xmRbQ=3;
public const int xnRbQ=4;     // justified
public const int xoRbQ=5;

public const int xpRbQ=7;
public const int xqRbQ=8;
public const int xrRbQ=9;
public const int xsRbQ=10;

public const int xtRbQ = 0;
public const int xuRbQ = 1;
public const int xvRbQ = 2;
public const int xwRbQ = 3;
public const int xxRbQ = 4;

public const int xyRbQ = 6;


public const int xzRbQ=1;
public const int xARbQ=2;
public const int xBRbQ=3;
public const int xCRbQ=4;

public const int xDRbQ=1;
public const int xERbQ=2;
public const int xFRbQ=4;


public bool xGRbQ;  // already calculated, skip calculation

/// <summary>
/// x2ubQ is the bound dataset and x6ubQ the index passed with it as the row or group argument;
/// readers treat a negative index as 0.
/// </summary>
public OZGroupedDataSet x2ubQ;
public int x6ubQ;

/// <summary>
/// Null unless the cell belongs to a cell grid. SetCellIndex stores column (xJubQ), row (xKubQ),
/// column span (xLubQ), row span (xMubQ) and an id (xNubQ).
/// </summary>
private OZTableCellInfo cellFrameInfo;

private static string s_lockName = "";

private void initDefaultProperties(){
    OZProperty savedProps;
    string lockKey;
    // One shared default set is built for all instances. The lock keeps two components constructed
    // at the same time from filling it twice, and every caller locks the same xIRbQ object.
    System.Threading.Monitor.Enter((System.Object)(lockKey=ViewerContext.XkSbq().xIRbQ));
    try{
        // Only the first component fills the shared set; later ones just link to it below.
        if(ViewerContext.XkSbq().xledQ==null){
            ViewerContext.XkSbq().xledQ=OZProperty.XUgcq();
            // The setters below write into xmKbQ, so it is pointed at the shared set for the
            // duration and restored before the lock is released.
            savedProps=xmKbQ;
            xmKbQ=ViewerContext.XkSbq().xledQ;
            setIsNULL(false);
            setColumnIndex(-1);
            setDType(1);
            setPType(1);
            setPTypeAllowString("");
            setDataSourceName("");
            setODIName("");
            setColumnName("");
            setExpression("");
            setSeperator("/");
            setUpperLabelMergeTo("");
            setLeftLabelMergeTo("");
            setTocLevel(-1);
            setCRLFtoLF(false);
            setLeftLineColor(zyuZ.RGB(0,0,0));
            setRightLineColor(zyuZ.RGB(0,0,0));
            setTopLineColor(zyuZ.RGB(0,0,0));
            setBottomLineColor(zyuZ.RGB(0,0,0));
            setFillColor(zyuZ.RGB(255,255,255));
            setTextColor(zyuZ.RGB(0,0,0));
            setTextLineColor(-268435456);
            xmKbQ=xmKbQ.PutColor(1179656,zyuZ.RGB(0,0,0));
            setBorderTop(new OZBorderThick(1d/8));
            setBorderLeft(new OZBorderThick(1d/8));
            setBorderBottom(new OZBorderThick(1d/8));
            setBorderRight(new OZBorderThick(1d/8));
            setBorderDashTop( new OZStrokeDash(""));
            setBorderDashLeft( new OZStrokeDash(""));
            setBorderDashBottom( new OZStrokeDash(""));
            setBorderDashRight( new OZStrokeDash(""));
            setBorderDashOffsetTop( double.NaN );
            setBorderDashOffsetLeft( double.NaN );
            setBorderDashOffsetBottom( double.NaN );
            setBorderDashOffsetRight( double.NaN );
            setBorderRadiusTopLeft(OZBorderRadius.XFCq());
            setBorderRadiusTopRight(OZBorderRadius.XFCq());
            setBorderRadiusBottomRight(OZBorderRadius.XFCq());
            setBorderRadiusBottomLeft(OZBorderRadius.XFCq());
            setUseGradient(false);
            setGradientType(6);
            setGradientColor(zyuZ.RGB(255,255,255));
            setNoFrame(false);
            setClip(true);
            setBackGroundAlpha(255);
            setFrameDrawingMode(1);
            setFrameCheck(0);
            setHorzAlign(0);
            setVertAlign(0);
            setStretch(1);
            setWrapSpace(0);
            setPreWordWraped(false);
            setTextIndent(0);
            setInclined(0);
            setWordWrap(false);
            setSpacing(0);
            setEffect(1);
            setAndSymbol(false);
            setMargin_l(0);
            setMargin_t(0);
            setMargin_r(0);
            setMargin_b(0);
            setH_Stretch(true);
            setV_Stretch(true);
            setWordWrapType(1);
            setAutoFontSize(0);
            setFontName("Dialog");
            setFontSize(10);
            setFontWidth(100);
            setFontStyle(0);
            setBarTitle("");
            setBarRatio(2);
            setBarMargins(10);
            setBarScale(1);
            setBarAPrintScale(100);
            setBarTextPosition(1);
            setBarTextGap(4);
            setBarDataPosition(2);
            setBarDataGap(4);
            setBarStyle(2);
            setBarHorizontalAlignment(1);
            setBarRotation(0);
            setBarErrorOption(7);
            setPDFRowNum(0);
            setPDFColNum( 8);
            setPDFECC(0);
            setPDFXScale( 1);
            setPDFYScale( 1);
            setQREncoding(0);
            setQRECC(0);
            setQRBarcodeMargin(0);
            setDMEncoding(0);
            setDataMatrixBarcodeMargin(0);
            setDataMatrixGS1Compatible(false);
            setBar2Title("");
            setBar2Margins(10);
            setBar2APrintScale(100);
            setBar2TextGap(4);
            setBar2TextPosition(1);
            setBar2PDFColumns(5);
            setBar2PDFRows(0);
            setBar2PDFErrorCorrection(2);
            setBar2PDFMode( 0);
            setBar2XDimension(1);
            setBar2Truncated(false);
            setBar2XtoYRatio(3);
            setBar2RotationAngle(0);
            setImageStyle(0);
            setImageDPI(72);
            setImageUseThread(true);
            setNullType(1);
            setPattern("STRING");
            setParentLabelName("");
            setFixedNewPage(false);
            setSummryType(0);
            setDistinctColumnName("");
            setConditionColumnName("");
            setIgnoreError(true);
            setGroupingRule(1);
            setImageTopOffset(-1);
            setTextEdited(false);
            setFormID("");
            setDataSetNotCUDIndex(0);
            setTextMappingID("");
            setExportProperty(xBEbQ);
            setScriptCode("");
            setProperty(0);
            setTooltipText("");
            setAlternativeText("");
            setStyleClassName("");
            setMultiscreenInputType(0);
            setExportProperties("");
            xmKbQ=xmKbQ.PutString(xjHbQ,"");
            xmKbQ=xmKbQ.PutString(x2HbQ,"");
            xmKbQ=xmKbQ.PutString(x8HbQ,"");
            xmKbQ=xmKbQ.PutString(x9HbQ,"");
            xmKbQ=savedProps;
        }
    }finally{
        System.Threading.Monitor.Exit((System.Object) (lockKey));
    }

    // Every instance is parented to the shared set, whether or not it was the one that filled it.
    xmKbQ.SetParent(ViewerContext.XkSbq().xledQ);
}

public LabelComponent(OZContainer p):this(p,true){}
/// <summary>
/// With useDefault and a designer default, the property chain runs from this cell's own set to
/// defp.xPMbQ, built once from xmjbQ.Xskbq(), and from there to the shared defaults.
/// </summary>
public LabelComponent(OZContainer p,bool useDefault):base(p, true){
    xGRbQ=false;
    cellFrameInfo=null;
    x2ubQ = null;
    x6ubQ=0;


    setType(44);
    x2RbQ=null;
    xVqbQ="";

    initDefaultProperties();

    DefaultLabelStyle defp=xmjbQ.Xskbq();
    if(useDefault && defp!=null){
        // The designer-default set is created once per defp and parented to the shared defaults
        // before it is filled.
        if(defp.xPMbQ==null){
            defp.xPMbQ=OZProperty.XUgcq();
            defp.xPMbQ.SetParent(xmKbQ.GetParent());
            // Same swap as in initDefaultProperties: the setters write into the designer set, then
            // this instance's own set is restored.
            OZProperty oldp=xmKbQ;
            xmKbQ=defp.xPMbQ;
            setTextColor(defp.XyLq());
            setTextLineColor(-268435456);
            setLeftLineColor(defp.XPLq());
            setRightLineColor(defp.XQLq());
            setTopLineColor(defp.XRLq());
            setBottomLineColor(defp.XOLq());
            setFillColor(defp.XvLq());
            setBorderTop(defp.XNLq());
            setBorderLeft(defp.XLLq());
            setBorderBottom(defp.XKLq());
            setBorderRight(defp.XMLq());
            setCRLFtoLF(defp.XzLq());
            setNoFrame(defp.XYLq());
            setClip(defp.XxLq());
            setBackGroundAlpha(defp.XwLq());
            setFrameDrawingMode(defp.XSLq());
            setHorzAlign(defp.XWLq());
            setVertAlign(defp.X9Lq());
            setWordWrap(defp.XaMq());
            setWrapSpace(defp.XcMq());
            setStretch(defp.X5Lq());
            setSpacing(defp.X4Lq());
            setEffect(changeEffectFromString(defp.XILq()));
            setAndSymbol(defp.XsLq());
            zbjZ rt=defp.XXLq();
                // zbjZ edges as used throughout: xCibQ left, xEibQ top, xDibQ right, xFibQ bottom.
                setMargin_t(rt.xEibQ);
                setMargin_l(rt.xCibQ);
                setMargin_b(rt.xFibQ);
                setMargin_r(rt.xDibQ);
            setH_Stretch(defp.XVLq());
            setV_Stretch(defp.X8Lq());
            setWordWrapType(defp.XC3q());
            setAutoFontSize(defp.XtLq());
            setOZFont(defp.XJLq());
            setUseGradient(defp.X7Lq());
            setGradientType(defp.XULq());
            setGradientColor(defp.XTLq());
            setBorderRadiusTopLeft(defp.X2Lq());
            setBorderRadiusTopRight(defp.X3Lq());
            setBorderRadiusBottomRight(defp.X1Lq());
            setBorderRadiusBottomLeft(defp.XZLq());
            setBorderDashLeft(defp.XBLq());
            setBorderDashRight(defp.XGLq());
            setBorderDashTop(defp.XHLq());
            setBorderDashBottom(defp.XALq());
            setBorderDashOffsetLeft(defp.XDLq());
            setBorderDashOffsetRight(defp.XELq());
            setBorderDashOffsetTop(defp.XFLq());
            setBorderDashOffsetBottom(defp.XCLq());
            setInclined((int)defp.XA3q());
            xmKbQ=oldp;
        }

        xmKbQ.SetParent(defp.xPMbQ);

        // These two run for every instance, outside the one-time fill of the designer set.
        setAutoSize(defp.XuLq());
        setTransparent(defp.X6Lq());
    }

}

/// <summary>
/// Copy constructor. The bound dataset and its index are shared with the source. Render caches are
/// not copied and are rebuilt on demand, except a user-class buffer, which is reloaded as a new
/// object from the source's xE2bQ.
/// </summary>
public LabelComponent(LabelComponent comp,OZContainer p):base(comp,p){
    xGRbQ=comp.xGRbQ;
    CopyTableCell(comp);

    x2ubQ=comp.x2ubQ;
    x6ubQ=comp.x6ubQ;


        if(Xtcbq()==5 && comp.x2RbQ!=null){
            zBnZ tcu=new zBnZ();
            tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ,((zBnZ)comp.x2RbQ).m_userObject);
            x2RbQ=tcu;
        }else{
        x2RbQ=null;
        }


    xVqbQ=comp.xVqbQ;

    if(comp.cellFrameInfo!=null){
        cellFrameInfo=new OZTableCellInfo();
        cellFrameInfo.xJubQ=comp.cellFrameInfo.xJubQ;
        cellFrameInfo.xKubQ=comp.cellFrameInfo.xKubQ;
        cellFrameInfo.xLubQ=comp.cellFrameInfo.xLubQ;
        cellFrameInfo.xMubQ=comp.cellFrameInfo.xMubQ;

        if(comp.xmjbQ!=null){
            // Keeps the top 8 bits of the source id and takes the low 24 bits from xmjbQ.xDWbQ, or
            // from the global counter when there is no document. Example: source 0x05000011 with
            // xDWbQ 0x000123 gives 0x05000123.
            cellFrameInfo.xNubQ=(int)(comp.cellFrameInfo.xNubQ&0xFF000000) | (0xFFFFFF & comp.xmjbQ.xDWbQ);
        }
        else{
            ViewerContext xx=ViewerContext.XkSbq();
            cellFrameInfo.xNubQ=(int)(comp.cellFrameInfo.xNubQ&0xFF000000) | (0xFFFFFF & xx.xjedQ);
        }
    }else{
        cellFrameInfo=null;
    }

}

public LabelComponent(OZContainer p,common.io.CJDataInputStream ins,int version ):this(p,ins,version,null){}

    public LabelComponent(OZContainer p,common.io.CJDataInputStream ins,int version,IntMap<OZProperty> props)
                :base(p,ins,version,props,true){
    cellFrameInfo=null;
    x2ubQ=null;
    x6ubQ=0;
    xGRbQ=false;

    x2RbQ=null;

    // Without a property set, every setting is read from the stream in a fixed order. With one,
    // the base constructor has already loaded the settings, and the else branch only fills keys
    // that older sets lack and reads the trailing blocks.
    if(props==null){

        initDefaultProperties();

        // The order below must mirror writeMe field for field. Each version test guards fields
        // that older files do not contain; those fields keep the defaults from
        // initDefaultProperties or get the values set in the else branches.
        if(version>=3025){
            setBorderTop(new OZBorderThick(ins,version));
            setBorderLeft(new OZBorderThick(ins,version));
            setBorderBottom(new OZBorderThick(ins,version));
            setBorderRight(new OZBorderThick(ins,version));

            setBorderDashTop(new OZStrokeDash(ins,version));
            setBorderDashLeft(new OZStrokeDash(ins,version));
            setBorderDashBottom(new OZStrokeDash(ins,version));
            setBorderDashRight(new OZStrokeDash(ins,version));

            setBorderDashOffsetTop(zyuZ.readFloat_CPP(ins));
            setBorderDashOffsetLeft(zyuZ.readFloat_CPP(ins));
            setBorderDashOffsetBottom(zyuZ.readFloat_CPP(ins));
            setBorderDashOffsetRight(zyuZ.readFloat_CPP(ins));
        }else{
            // Before 3025 each border was a single float width, and the dash styles and offsets
            // are absent.
            setBorderTop(new OZBorderThick((double)zyuZ.readFloat_CPP(ins)));
            setBorderLeft(new OZBorderThick((double)zyuZ.readFloat_CPP(ins)));
            setBorderBottom(new OZBorderThick((double)zyuZ.readFloat_CPP(ins)));
            setBorderRight(new OZBorderThick((double)zyuZ.readFloat_CPP(ins)));
        }

        setClip(ins.readBoolean());
        setNoFrame(ins.readBoolean());
        setCRLFtoLF(ins.readBoolean());


        setNullType(ins.readInt());

        if(version >= 5027){
            setLeftLineColor(zyuZ.itoRGB(ins.readInt()));
            setRightLineColor(zyuZ.itoRGB(ins.readInt()));
            setTopLineColor(zyuZ.itoRGB(ins.readInt()));
            setBottomLineColor(zyuZ.itoRGB(ins.readInt()));
        }else{
            // Before 5027 a single colour served all four lines.
            int c=zyuZ.itoRGB(ins.readInt());
            setLeftLineColor(c);
            setRightLineColor(c);
            setTopLineColor(c);
            setBottomLineColor(c);
        }

        setFillColor(zyuZ.itoRGB(ins.readInt()));
        setTextColor(zyuZ.itoRGB(ins.readInt()));

        xVqbQ=ins.readUTF2();

        setPattern(ins.readUTF2());
        setFontName(ins.readUTF2());
        setFontStyle(ins.readInt());
        setFontSize(ins.readInt());

        // Two obsolete flags still occupy the stream. They are read only to move past them.
        ins.readBoolean(); // was bold
        ins.readBoolean(); // was italic

        setDType(ins.readInt());
        setPType(ins.readInt());

        string s=ins.readUTF2();
        setPTypeAllowString(s);

        if(version>=3002){
        setColumnName(ins.readUTF2());
        setSeperator(ins.readUTF2());
        }


        // Set by writeMe when a type-specific block follows. When it is false, nothing is read for
        // the paint type.
        if(ins.readBoolean()){
            switch(Xtcbq()){
                 case 1:  //label
                 case 8:  //html
                    setHorzAlign(ins.readInt());
                    setVertAlign(ins.readInt());
                    setStretch(ins.readInt());
                    setH_Stretch(ins.readBoolean());
                    setV_Stretch(ins.readBoolean());

                    setEffect(ins.readInt());

                    setSpacing( zyuZ.readFloat_CPP(ins));
                    setWrapSpace(zyuZ.readFloat_CPP(ins));

                    setMargin_t(zyuZ.readFloat_CPP(ins));
                    setMargin_b(zyuZ.readFloat_CPP(ins));
                    setMargin_l(zyuZ.readFloat_CPP(ins));
                    setMargin_r(zyuZ.readFloat_CPP(ins));

                    setWordWrap(ins.readBoolean());
                    setAndSymbol(ins.readBoolean());

                    // Discarded, since clip was already read above; writeMe writes it again at
                    // this position.
                    ins.readBoolean();

                    if(version >= 3006){
                        setWordWrapType(ins.readInt());
                        // Discarded companion of the word-wrap type; writeMe always writes false
                        // here.
                        ins.readBoolean();
                    }

                    if(version >= 3013){
                        setAutoFontSize(ins.readInt());
                    }

                    if(version >= 5063){
                        setTextIndent(zyuZ.readFloat_CPP(ins));
                        setPreWordWraped(ins.readBoolean());
                    }

                    if(version >= 6075){
                        setInclined(ins.readInt());
                    }

                    break;

                 case 2:  //image

                    setImageStyle(ins.readInt());

                    setImageUseThread(ins.readBoolean());

                    setImageDPI(ins.readInt());

                    if(version >= 5061){
                        setImageTopOffset(zyuZ.readFloat_CPP(ins));
                    }


                    break;
                 case 3:  //barcode
                    setBarTitle(ins.readUTF2());

                    setBarMargins(zyuZ.readFloat_CPP(ins));
                    setBarTextGap(zyuZ.readFloat_CPP(ins));
                    setBarDataGap(zyuZ.readFloat_CPP(ins));
                    setBarRatio(ins.readInt());

                    if(version >= 6093){
                        // From 6093 the scale is a float; older files stored it as an int.
                        setBarScale(zyuZ.readFloat_CPP(ins));
                    }else{
                        setBarScale(ins.readInt());
                    }

                    setBarAPrintScale(ins.readInt());

                    setBarTextPosition(ins.readInt());
                    setBarDataPosition(ins.readInt());
                    setBarStyle(ins.readInt());
                    setBarHorizontalAlignment(ins.readInt());

                    if(version >= 3004){
                        setBarRotation(ins.readInt());
                    }

                    if(version >= 5057){
                        setBarErrorOption(ins.readInt());
                    }

                    break;
                 case 4: // 2D
                    setBar2Title(ins.readUTF2());
                    setBar2Margins(zyuZ.readFloat_CPP(ins));
                    setBar2TextGap(zyuZ.readFloat_CPP(ins));
                    setBar2XtoYRatio(ins.readDouble());
                    setBar2Truncated(ins.readBoolean());
                    setBar2APrintScale(ins.readInt());
                    setBar2TextPosition(ins.readInt());
                    setBar2XDimension(ins.readInt());
                    setBar2RotationAngle(ins.readInt());
                    setBar2PDFRows(ins.readInt());
                    setBar2PDFColumns(ins.readInt());
                    setBar2PDFErrorCorrection(ins.readInt());
                    setBar2PDFMode(ins.readInt());
                    break;
                 case 5: // user class
                    setUserCompName(ins.readUTF2());
                    clearBuffer();

                    zBnZ tcu=new zBnZ();
                    tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
                    x2RbQ=tcu;
                    // The user class reads its own block, so it has to be loaded before readMe,
                    // and the stream position afterwards depends on what it consumes.
                    tcu.readMe(ins,version);

                    break;
                case 7: // PDF417
                    if(version >= 3030){
                        setImageStyle(ins.readInt());
                    }
                    setPDFRowNum(ins.readInt());
                    setPDFColNum(ins.readInt());
                    setPDFECC(ins.readInt());
                    setPDFXScale(ins.readInt());
                    setPDFYScale(ins.readInt());
                    break;

                 case 9: // QR code
                     if(version >= 5075){
                     setQREncoding(ins.readInt());
                     setQRECC(ins.readInt());
                     if(version >= 7013){
                     // Plain readFloat, paired with writeFloat in writeMe, unlike the
                     // readFloat_CPP values elsewhere.
                     setQRBarcodeMargin(ins.readFloat());
                     }
                     }
                     break;
                 case 10: // DataMatrix
                     if(version >= 6047){
                         setDMEncoding(ins.readInt());
                         if(version >= 7013){
                             setDataMatrixBarcodeMargin(ins.readFloat());
                             if(version >= 7037){
                                 setDataMatrixGS1Compatible(ins.readBoolean());
                             }
                         }
                     }
                     break;
            }//switch
        }

        if(version >= 3006){
            if(ins.readBoolean()){
                cellFrameInfo=new OZTableCellInfo(ins,version);
            }else{
                cellFrameInfo=null;
            }
        }else{
            cellFrameInfo=null;
        }

        if(version >=3020 )
            setBackGroundAlpha(ins.readInt());
        if(version >=3021 )
            setFrameDrawingMode(ins.readInt());
        if(version >=3024 ) // isNULL
            setIsNULL(ins.readBoolean());
        if(version >= 3026){
            setUseGradient(ins.readBoolean());
            setGradientType(ins.readInt());
            setGradientColor(zyuZ.itoRGB(ins.readInt()) );
        }
        if(version>= 5025 ){
            setODIName(ins.readUTF2());
            setDataSourceName(ins.readUTF2());
            xmKbQ=xmKbQ.PutString(x2HbQ,ins.readUTF2());
        }
        if(version>= 5031 ){
            setFrameCheck(ins.readInt());
        }
        if(version >= 5049){
            xmKbQ=xmKbQ.PutString(x8HbQ,ins.readUTF2());
            xmKbQ=xmKbQ.PutString(x9HbQ, ins.readUTF2());
        }
        if(version >= 6051){
            setFontWidth(ins.readInt());
        }

        // The cell field name appears in the stream only for versions 6061 up to, but not
        // including, 7031.
        if(version < 7031 && version >= 6061){
            setHwpCellFieldName(ins.readUTF2());
        }

        if(version >= 6067){
            setTextLineColor(zyuZ.itoRGB(ins.readInt()));
        }

        if(version >= 6087){
            setBorderRadiusTopLeft(new OZBorderRadius(ins,version));
            setBorderRadiusTopRight( new OZBorderRadius(ins,version));
            setBorderRadiusBottomRight( new OZBorderRadius(ins,version));
            setBorderRadiusBottomLeft(new OZBorderRadius(ins,version));
        }else{
            setBorderRadiusTopLeft(OZBorderRadius.XFCq());
            setBorderRadiusTopRight( OZBorderRadius.XFCq());
            setBorderRadiusBottomRight( OZBorderRadius.XFCq());
            setBorderRadiusBottomLeft(OZBorderRadius.XFCq());
        }

        if(version >= 6091){
            setTextEdited(ins.readBoolean());
        }else{
            setTextEdited(false);
        }

        if(version >= 7025){
            xmKbQ=xmKbQ.PutString(xmIbQ,ins.readUTF());
            setDataSetNotCUDIndex(ins.readInt());
        }else{
            xmKbQ=xmKbQ.PutString(xmIbQ,"" );
            setDataSetNotCUDIndex(0);
        }

        if(version >= 7045){
            xmKbQ=xmKbQ.PutString(xGJbQ,ins.readUTF() );
        }else{
            xmKbQ=xmKbQ.PutString(xGJbQ,"" );
        }

    }else{

        // Keys missing from older property sets are filled here with explicit values, so later Get
        // calls on this set find them.
        if(!xmKbQ.ContainKey(xmIbQ)){
            xmKbQ=xmKbQ.PutString(xmIbQ,"" );
        }

        if(!xmKbQ.ContainKey(x9IbQ)){
            setDataSetNotCUDIndex(0);
        }

        if(!xmKbQ.ContainKey(xGJbQ)){
            setTextMappingID("");
        }

        if(!xmKbQ.ContainKey(xyFbQ)){
            setPattern("");
        }

        if(!xmKbQ.ContainKey(xfGbQ)){
            setDType(1);
        }


        if(!xmKbQ.ContainKey(xlGbQ)){
            xmKbQ=xmKbQ.PutString(xlGbQ, "");
        }

        if(!xmKbQ.ContainKey(xnGbQ)){
            xmKbQ=xmKbQ.PutString(xnGbQ, "");
        }

        if(!xmKbQ.ContainKey(xoGbQ)){
            setTocLevel(-1);
        }

        if(!xmKbQ.ContainKey(xcGbQ)){
            setPreWordWraped(false);
        }

        if(!xmKbQ.ContainKey(xbGbQ)){
            setTextIndent(0);
        }

        if(!xmKbQ.ContainKey(xdGbQ)){
            setInclined(0);
        }

        if(!xmKbQ.ContainKey(xiHbQ)){
            setImageTopOffset(-1);
        }

        if(!xmKbQ.ContainKey(x2HbQ)){
            xmKbQ=xmKbQ.PutString(x2HbQ,"");
        }

        if(!xmKbQ.ContainKey(x8HbQ)){
            xmKbQ=xmKbQ.PutString(x8HbQ,"");
        }

        if(!xmKbQ.ContainKey(x9HbQ)){
            xmKbQ=xmKbQ.PutString(x9HbQ,"");
        }

        if(!xmKbQ.ContainKey(xwGbQ)){
            setFrameCheck(0);
        }

        if(!xmKbQ.ContainKey(xkGbQ)){
            setODIName("");
        }

        if(!xmKbQ.ContainKey(xjGbQ)){
            setDataSourceName("");
        }

        if(!xmKbQ.ContainKey(xqGbQ)){
            setColumnIndex(-1);
        }

        if(!xmKbQ.ContainKey(xmGbQ)){
            setExpression("");
        }

        if(!xmKbQ.ContainKey(xrGbQ)){
            setSummryType(0);
        }

        if(!xmKbQ.ContainKey(xsGbQ)){
            setDistinctColumnName("");
        }

        if(!xmKbQ.ContainKey(xtGbQ)){
            setConditionColumnName("");
        }

        if(!xmKbQ.ContainKey(xuGbQ)){
            setIgnoreError(true);
        }

        if(!xmKbQ.ContainKey(xvGbQ)){
            setGroupingRule(1);
        }

        if(!xmKbQ.ContainKey(xVHbQ)){
            setParentLabelName("");
        }

        if(!xmKbQ.ContainKey(xYHbQ)){
            setFixedNewPage(false);
        }

        if(!xmKbQ.ContainKey(xOGbQ)){
            setBarErrorOption(7);
        }

        if(!xmKbQ.ContainKey(xVGbQ)){
            setQREncoding(0);
        }

        if(!xmKbQ.ContainKey(xWGbQ)){
            setQRECC(0);
        }

        if(!xmKbQ.ContainKey(xXGbQ)){
            setQRBarcodeMargin(0);
        }

        if(!xmKbQ.ContainKey(xYGbQ)){
            setDMEncoding(0);
        }

        if(!xmKbQ.ContainKey(xZGbQ)){
            setDataMatrixBarcodeMargin(0);
        }

        if(!xmKbQ.ContainKey(xSFbQ)){
            setFontWidth(100);
        }

        // Moves an old stored cell field name into the export properties, then blanks the old key
        // so the move happens only once. An empty name is left where it is.
        if(xmKbQ.ContainKey(xzGbQ)){
            String cellFieldName=xmKbQ.GetString(xzGbQ);
            if(!zyuZ.IsEmpty(cellFieldName)){
                setHwpCellFieldName(cellFieldName);
                xmKbQ=xmKbQ.PutString(xzGbQ,"");
            }
        }

        if(!xmKbQ.ContainKey(xTFbQ)){
            setTextLineColor(-268435456);
        }

        if(!xmKbQ.ContainKey(xJJbQ)){
            setBorderRadiusTopLeft(OZBorderRadius.XFCq());
        }

        if(!xmKbQ.ContainKey(xKJbQ)){
            setBorderRadiusTopRight(OZBorderRadius.XFCq());
        }

        if(!xmKbQ.ContainKey(xLJbQ)){
            setBorderRadiusBottomRight(OZBorderRadius.XFCq());
        }

        if(!xmKbQ.ContainKey(xMJbQ)){
            setBorderRadiusBottomLeft(OZBorderRadius.XFCq());
        }

        if(!xmKbQ.ContainKey(xdGbQ)){
            setInclined(0);
        }

        if(!xmKbQ.ContainKey(xAGbQ)){
            setTextEdited(false);
        }

        // For files before 6093 the stored scale is passed again through setBarScale, which
        // ignores negative values.
        if(version < 6093 && xmKbQ.ContainKey(xFGbQ)){
            setBarScale(xmKbQ.GetFloat(xFGbQ));
        }

        if(!xmKbQ.ContainKey(x1GbQ)){
            setDataMatrixGS1Compatible(false);
        }

        xVqbQ=ins.readUTF2();

        // In this layout an odd version number marks that a cell-frame flag, and possibly a block,
        // follows. writeMeEx applies the same parity rule, so the two must change together.
        if((version%2)==1){
            if(ins.readBoolean()){
                cellFrameInfo=new OZTableCellInfo(ins,version);
            }else{
                cellFrameInfo=null;
            }
        }else{
            cellFrameInfo=null;
        }

        // Mirrors the flag writeMeEx writes. It is true only for the user-class paint type and is
        // followed by that class's data.
        if(ins.readBoolean()){
            clearBuffer();

            zBnZ tcu=new zBnZ();
            tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
            tcu.readMe(ins,version);
            x2RbQ=tcu;
        }
    }

}
/// <summary>
/// Resolves the column index first so the copy starts with it.
/// </summary>
public override OZCBaseComponent Clone(OZContainer p){
    XMbbq();
    LabelComponent copied_comp=new LabelComponent(this,p);
    return copied_comp;
}

private void clearBuffer(){
    if(x2RbQ!=null){
    x2RbQ=null;
    }

}

/// <summary>
/// The frame is painted last, so the borders sit over the fill and the content.
/// </summary>
public override void paintMySelf(OZCDC pDC, double x,double y){
    paintBackground(pDC,x,y);
    paintContents(pDC,x,y);

    paintFrame(pDC,x,y);

}

public void paintFrame(OZCDC pDC, double x,double y) {

    ViewerContext.InvokeUIDelegate method5=null;
    if(!isNoFrame()){
        if(method5==null){
            method5=()=>{
            pDC.paintFrame(getFrameDrawingMode(),
                          x,y,
                          xQrQ,xRrQ,
                          getBorderLeft(),getBorderTop(),getBorderRight(),getBorderBottom(),
                          XgMq(),XmMq(),XlMq(),XfMq(),
                          XiMq(),XkMq(),XjMq(),XhMq(),
                          getLeftLineColor(),getTopLineColor(),getRightLineColor(),getBottomLineColor(),
                          XpMq(),XqMq(),XoMq(),XnMq());
            };
        }
        ViewerContext.InvokeUI(method5);
    }

}

// OZCDC pDC can be null
public virtual void paintBackground(OZCDC pDC, double x,double y) {
    paintBackground_(pDC, x, y, getFillColor());
}

    /// <summary>
    /// The whole body runs through InvokeUI. An alpha of 0 or less, or a transparent cell, paints
    /// nothing.
    /// </summary>
    protected void paintBackground_(OZCDC pDC, double x, double y, int background) { ViewerContext.InvokeUI(() => {
        int ba=XSbbq();

        if(isTransparent() || ba<=0 )return;

        System.Object oldClipLanvevex=null;
        bool bClip=false;
        OZBorderRadius radialTLeft, radialTRight, radialBRight, radialBLeft;

        if(!isNoFrame()) {
            radialTLeft=XpMq();
            radialTRight=XqMq();
            radialBRight=XoMq();
            radialBLeft=XnMq();
            if((radialTLeft.GetWidth()>0 && radialTLeft.GetHeight()>0)
                || (radialTRight.GetWidth()>0 && radialTRight.GetHeight()>0)
                || (radialBRight.GetWidth()>0 && radialBRight.GetHeight()>0)
                || (radialBLeft.GetWidth()>0 && radialBLeft.GetHeight()>0)  ) {

                bClip=pDC.clipStartFrame(false, ref oldClipLanvevex,
                        getFrameDrawingMode(),x,y,
                        xQrQ,xRrQ,
                        getBorderLeft(),getBorderTop(),getBorderRight(),getBorderBottom(),
                        XgMq(),XmMq(),XlMq(),XfMq(),
                        radialTLeft,radialTRight,radialBRight,radialBLeft);
            }
        }
        bool b=false;

        // Below full alpha there are two routes. With xmjbQ.xHWbQ set, the colour is mixed toward
        // white in place and drawn opaque below. Otherwise the device alpha-blends, and b records
        // whether it did.
        if(255 > ba) {
            if (xmjbQ.xHWbQ){
                // Each channel moves toward 255 by (255-alpha)/255 of the gap. Example: channel 0
                // at alpha 128 becomes 0+255*127/255 = 127, and channel 200 becomes 200+55*127/255
                // = 227.
                background=zyuZ.RGB(zyuZ.GetRValue(background) +(byte)(int)((255- zyuZ.GetRValue(background)) *(255-ba) /255d),
                            zyuZ.GetGValue(background)+(byte)(int)((255- zyuZ.GetGValue(background)) *(255-ba) /255d),
                             zyuZ.GetBValue(background)+(byte)(int)((255- zyuZ.GetBValue(background)) *(255-ba) /255d) );
            } else if (XEMq()){
                int gcolor1=XsMq();
                int gtype2 =XtMq();
                if (gtype2!=0){
                    // The bits under xfEbQ give the gradient kind. Any bit in the high 16 swaps
                    // the two colours.
                    b=pDC.GradientByAlphaBlend(x,y,xQrQ,xRrQ,gtype2& xfEbQ , ((gtype2& 0xFFFF0000)!=0 )? gcolor1:background , ((gtype2& 0xFFFF0000)!=0 )? background :gcolor1 ,ba,this);
                }else{
                    // Type 0 counts as handled, and the fallback below also draws nothing for type
                    // 0, so a gradient cell of type 0 gets no fill.
                    b=true;
                }
            } else{
                b=pDC.FillSolidRectByAlphaBlend(x,y,xQrQ,xRrQ,background,ba,this);
            }

        }
        // Opaque fallback. It also runs after the white-mix route, because that route never sets
        // b.
        if(!b){
        if(XEMq()){
            int gcolor1 = XsMq();
        if(255 > ba && xmjbQ.xHWbQ) {
            gcolor1=zyuZ.RGB(zyuZ.GetRValue(gcolor1)+(byte)(int)((255- zyuZ.GetRValue(gcolor1))*(255-ba)/255d),
            zyuZ.GetGValue(gcolor1)+(byte)(int)((255- zyuZ.GetGValue(gcolor1))*(255-ba)/255d),
             zyuZ.GetBValue(gcolor1)+(byte)(int)((255- zyuZ.GetBValue(gcolor1))*(255-ba)/255d)) ;
        }
        int gtype2=XtMq();
        if(gtype2!=0){
                pDC.Gradient(x,y,xQrQ,xRrQ,gtype2& xfEbQ,
                ((gtype2& 0xFFFF0000)!=0 )? gcolor1:background,
                ((gtype2& 0xFFFF0000)!=0 )? background :gcolor1,
                   255);
        }
        }else{
            pDC.FillSolidRect(x,y,xQrQ,xRrQ,background);
        }}

        // Ends the rounded-corner clip only if one was started.
        if(bClip)   pDC.clipEndFrame(oldClipLanvevex);
    });}

/// <summary>
/// The optional event scripts under x8HbQ and x9HbQ run before and after the content, and only when
/// their text is non-empty. paintImage is called directly; it marshals only its clip calls through
/// InvokeUI.
/// </summary>
public virtual void paintContents(OZCDC pDC, double x,double y){

    string s;
    if(xmKbQ.ContainKey(x8HbQ)){
        s=xmKbQ.GetString(x8HbQ);
        if(JavaStringMethods.length(s)!=0){
            ViewerContext.InvokeUIDelegate method6=()=>{
                _OnDrawEvent(x8HbQ,pDC,x,y);
            };
            ViewerContext.InvokeUI(method6);
        }
    }

    switch(Xtcbq()){
        case 1:  //label
            ViewerContext.InvokeUIDelegate method7=()=>{
                paintLabel(pDC,x,y,Xcebq(),Xeebq(),Xdebq(),Xbebq(),true);
            };
            ViewerContext.InvokeUI(method7);
            break;
    case 2:  //image
            paintImage(pDC,x,y);
            break;
    case 3:
        ViewerContext.InvokeUIDelegate method8=()=>{
            paintBarcode(pDC,x,y);
        };
        ViewerContext.InvokeUI(method8);
        break;
    case 4:
        ViewerContext.InvokeUIDelegate method9=()=>{
            paintBarcode2(pDC,x,y);
        };
        ViewerContext.InvokeUI(method9);
        break;
    case 7:
        ViewerContext.InvokeUIDelegate method10=()=>{
            paintPDF417(pDC,x,y);
        };
        ViewerContext.InvokeUI(method10);
        break;

    case 9: //QRBarcode
        ViewerContext.InvokeUIDelegate method11=()=>{
            paintQRBarcode(pDC,x,y);
        };
        ViewerContext.InvokeUI(method11);
        break;
    case 10: //DataMatrix
        ViewerContext.InvokeUIDelegate method12=()=>{
            paintDMBarcode(pDC,x,y);
        };
        ViewerContext.InvokeUI(method12);
        break;
    case 8:  //html
    ViewerContext.InvokeUIDelegate method13=()=>{
        paintHTML(pDC,x,y,Xcebq(),Xeebq(),Xdebq(),Xbebq(),true);
    };
    ViewerContext.InvokeUI(method13);
    break;
    }

    if(xmKbQ.ContainKey(x9HbQ)){
        s=xmKbQ.GetString(x9HbQ);
        if(JavaStringMethods.length(s)!=0){
            ViewerContext.InvokeUIDelegate method14=()=>{
                _OnDrawEvent(x9HbQ,pDC,x,y);
            };
            ViewerContext.InvokeUI(method14);
        }
    }
}

/// <summary>
/// Draws a 1D barcode. XTbbq() bits choose the placeholders: 4 outlines the box when there is no
/// data, 2 draws a box with a double arrow when the bars do not fit, and 1 draws the empty-format
/// marker. Every return path must restore the text colour, the text line colour and the font.
/// </summary>
private void paintBarcode(OZCDC pDC, double x, double y) {

    ILinearBarcodeEncoder pBar=(ILinearBarcodeEncoder)x2RbQ;
     // The barcode object is cached in x2RbQ. setData errors are swallowed so the cell still
     // paints its placeholders.
     if(pBar==null){
        pBar=zLfZ.newInstance(getBarStyle());
        x2RbQ=pBar;
        if(pBar==null)return;
        try{
            pBar.setRatio(getBarRatio());
            if(JavaStringMethods.length(xVqbQ)!=0) pBar.setData(xVqbQ);
        }catch(System.Exception){
        }
    }

    OZCFont oldFont=getOZFont();
    OZCFont curFont=pDC.SelectFont(oldFont);

    int oldbk=pDC.XPvq();

    int oldTextColor=pDC.SetTextColor(getTextColor());
    pDC.SetTextLineColor(getTextLineColor());

    double mgn=getBarMargins();

    zbjZ rt=new zbjZ(x,y,x+getWidth(),y+getHeight());

        // Margins shrink the box along the bar direction: left and right at 0 degrees, top and
        // bottom when rotated.
        int deg = getBarRotationAngle();
        if(deg == 0){
            rt.xCibQ +=mgn;
            rt.xDibQ-=mgn;
        }else{
            rt.xEibQ+=mgn;
            rt.xFibQ-=mgn;
        }

    double tmpcyt=pDC.XOvq();

    string cap=getBarTitle();
    if(!zyuZ.isEmpty(cap) &&  getBarTextPosition()!=0){
        double tmpw=pDC.GetUniExtent(cap);
        double textGap=tmpcyt+getBarTextGap();
        double pdcy=rt.xEibQ;
        double textx=rt.xCibQ;

        // At 0 degrees, title position 1 puts the title above the bars and 2 below them; 0 hides
        // it.
        switch(getBarTextPosition()){
            case 1:
                if(deg == 0){
                    pdcy += pDC.XLvq();
                    rt.xEibQ+=textGap;
                    rt.xFibQ +=textGap;
                }else if(deg == 90){
                    textx = rt.xDibQ;
                    rt.xDibQ -=textGap;
                }else if(deg == 270){
                    rt.xCibQ +=textGap;
                }
                break;
            case 2:
                if(deg == 0){
                    pdcy += rt.XWDq()-pDC.XNvq();
                }else if(deg == 90){
                    rt.xCibQ +=textGap;
                    textx = rt.xCibQ + pDC.XNvq();
                }else if(deg == 270){
                    rt.xDibQ -=textGap;
                    textx = rt.xDibQ;
                }
                break;
        }
        if(deg == 0){
            pDC.DrawString(rt.xCibQ+(rt.XaEq()-tmpw)/2,pdcy,cap,0,1,false,0,0);
            // At 0 degrees both positions remove textGap from the height. For position 1, top and
            // bottom were both moved down by textGap, so raising the bottom again leaves only the
            // top shifted.
            rt.xFibQ -= textGap;
        }else if(deg == 90){
            pDC.DrawString(textx,pdcy+(rt.XWDq()-tmpw)/2,cap,0,4,false,0,0);
        }else if(deg == 270){
            // At 270 degrees the title is drawn reversed.
            pDC.DrawString(textx,pdcy+(rt.XWDq()-tmpw)/2,zyuZ.MakeReverse(cap),0,5,false,0,0);
        }
    }

    if(JavaStringMethods.equals(xVqbQ,"")) {

        if((XTbbq()& 4) !=0){
            LinePen pen=pDC.CreateLinePen(1,getTextColor());
            FillBrush oldBrush=pDC.SelectBrush(null);
            LinePen oldPen=pDC.SelectPen(pen);
            pDC.Rectangle(rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ);
            pDC.SelectBrush(oldBrush);
            pDC.SelectPen(oldPen);
        }

        pDC.SetTextColor(oldTextColor);
        pDC.SetTextLineColor(oldbk);
        pDC.SelectFont(curFont);
        return ;
    }

    OZSize size=new OZSize();

    getBarSize(size,pBar);

    // A scale of 0 or less stretches the bars over the cell: across the width at 0 degrees, across
    // the height when rotated.
    if(getBarScale()<=0) {
        if(deg == 0){
            size.xGibQ = getWidth();
        }else{
            size.xGibQ = getHeight();
        }
    }

        // getBarSize already included both margins, and this removes them. Example: margin 10 with
        // 95 modules at scale 1 gives 20+95-20 = 95; scale 0 on a 200-wide cell gives 180.
        size.xGibQ-=mgn*2;


    // The 1.0 tolerance lets bars that overrun by up to one unit still draw.
    if(deg == 0 && rt.XaEq()+1.0 < size.xGibQ ||  deg != 0 && rt.XWDq()+1.0 < size.xGibQ){

        double halfH=(rt.xEibQ+rt.xFibQ)/2.0;

        if((XTbbq()& 2) !=0){
            LinePen pen=pDC.CreateLinePen(1,getTextColor());
            FillBrush oldBrush=pDC.SelectBrush(null);
            LinePen oldPen=pDC.SelectPen(pen);
            pDC.Rectangle(rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ);
            pDC.BeginPath();
            pDC.MoveTo(rt.xCibQ,halfH);
            pDC.LineTo(rt.xDibQ, halfH);
            pDC.MoveTo(rt.xCibQ,halfH);
            pDC.LineTo(rt.xCibQ+5,halfH-5);
            pDC.MoveTo(rt.xCibQ,halfH);
            pDC.LineTo(rt.xCibQ+5,halfH+5);
            pDC.MoveTo(rt.xDibQ, halfH);
            pDC.LineTo(rt.xDibQ-5, halfH-5);
            pDC.MoveTo(rt.xDibQ, halfH);
            pDC.LineTo(rt.xDibQ-5, halfH+5);
            pDC.EndPath();

            pDC.SelectBrush(oldBrush);
            pDC.SelectPen(oldPen);
        }

        pDC.SetTextColor(oldTextColor);
        pDC.SetTextLineColor(oldbk);
        pDC.SelectFont(curFont);

        return ;
    }

    int align=getBarHorizontalAlignment();
    double tx;
    // 1 centres the bars by narrowing the box by tx on each side, so it ends exactly as wide as
    // the bars. Example: box 200 and bars 120 give tx 40 per side.
    if(align==1){
        if(deg == 0){
            tx=(rt.XaEq()-size.xGibQ)/2;
            rt.xCibQ +=tx;
            rt.xDibQ-=tx ;
        }else{
            tx=(rt.XWDq()-size.xGibQ)/2;
            rt.xEibQ +=tx;
            rt.xFibQ -=tx;
        }

    }else if (align==2){
        if(deg == 0){
            tx=rt.XaEq()-size.xGibQ;
            rt.xCibQ +=tx;
            rt.xDibQ=rt.xCibQ+size.xGibQ;
        }else {
            tx=rt.XWDq()-size.xGibQ;
            rt.xEibQ +=tx;
            rt.xFibQ=rt.xEibQ+size.xGibQ;
        }

    }
    double barcodex=rt.xCibQ;
    double barcodey=rt.xEibQ;
    if(deg == 90){
        barcodex=rt.xCibQ + pDC.XOvq();
    }else if(deg == 270){
        barcodex=rt.xDibQ;
        barcodey=rt.xFibQ;
    }

    // Copied before the data-position shifts below, so the empty-format marker uses the unshifted
    // box.
    zbjZ datart=new zbjZ(rt);
    double barDataGap=tmpcyt+getBarDataGap();
    // Position 0 hides the data text and removes its gap. At 0 degrees, 1 places it above the bars
    // and 2 below.
    switch (getBarDataPosition()){
        case 0:
            barDataGap=0;
            break;
       case 1:
            if(deg == 0){
                rt.xEibQ+=barDataGap;
                rt.xFibQ+=barDataGap;
                barcodey += pDC.XLvq();
            }else if(deg == 90){
                barcodex=rt.xDibQ;
                rt.xCibQ-=barDataGap ;
                rt.xDibQ-=barDataGap ;
            }else if(deg == 270){
                barcodex=rt.xCibQ;
                rt.xCibQ+=barDataGap ;
                rt.xDibQ+=barDataGap ;
            }
            break;
       case 2:
            if(deg == 0) barcodey = rt.xFibQ - pDC.XNvq();
            else if(deg == 270) barcodex = rt.xDibQ - pDC.XOvq();
            break;
        default:
            break;
    }

    {
        String cData=pBar.getFormat();
        if(JavaStringMethods.equals(cData,"")){

            if((XTbbq()& 1) !=0)
                oz.client.util.BarcodeDraw.drawEmptyFormat(pDC,this,datart);
        }else{
            if(deg == 0)
                oz.client.util.BarcodeDraw.paintBarBasic(pDC,this,pBar,x,y,rt,size.xGibQ,barcodex,barcodey,barDataGap);
            else
                oz.client.util.BarcodeDraw.paintBarRotation(pDC,this,pBar,x,y,rt,size.xGibQ,barcodex,barcodey,barDataGap);
        }
    }

    pDC.SetTextColor(oldTextColor);
    pDC.SetTextLineColor(oldbk);
    pDC.SelectFont(curFont);

}

/// <summary>
/// Width is 2*margins plus modules*scale, or 2*margins plus 20 when the format is empty. Height is
/// 60 plus each gap whose position is not 0. Example: margins 10, old-style patterns totalling 95,
/// scale 2 give 20+190 = 210 wide; gaps of 4 and 4 give 68 high.
/// </summary>
private void   getBarSize(OZSize dimension,ILinearBarcodeEncoder pBar){
    dimension.xGibQ=getBarMargins()*2;
    dimension.xHibQ=60;

        String J=pBar.getFormat();
        if(JavaStringMethods.length(J)>0){
            // Old-style barcodes are measured by summing one pattern per format character; newer
            // ones return the whole pattern at index -1.
            if(pBar.isOld()){
                int I=0;
                for(int i=0,J_Length=JavaStringMethods.length(J);i<J_Length;i++)
                        I+=JavaStringMethods.length(pBar.getPatternAt(i));
                dimension.xGibQ += I*getBarScale();
            }else{
                dimension.xGibQ+= JavaStringMethods.length(pBar.getPatternAt(-1))*getBarScale();
            }
        }else{
            dimension.xGibQ+=20;
        }


        if(getBarDataGap()>0 && getBarDataPosition()!=0){
            dimension.xHibQ +=getBarDataGap();
        }
        if(getBarTextGap()>0 && getBarTextPosition()!=0 ){
            dimension.xHibQ+=getBarTextGap();
        }

}

/// <summary>
/// Margins apply only left and right. Unlike the 1D code, an empty value always draws the outline.
/// </summary>
private void paintBarcode2(OZCDC pDC, double x, double y) {


    OZCFont oldFont=getOZFont();
    OZCFont curFont=pDC.SelectFont(oldFont);

    int oldbk=pDC.XPvq();
    int oldTextColor=pDC.SetTextColor(getTextColor());
    pDC.SetTextLineColor(getTextLineColor());

    zbjZ rt=new zbjZ(x,y,x+getWidth(),y+getHeight());
    double mgn=getBar2Margins();
    rt.xCibQ+=mgn;
    rt.xDibQ -=mgn;


    double tmpcyt=pDC.XOvq();

    String cap=getBar2Title();
    int textpos=getBar2TextPosition();
    if(!zyuZ.isEmpty(cap) &&  textpos!=0){
        double tmpw=pDC.GetUniExtent(cap);
        double textGap=tmpcyt+getBar2TextGap();
        double textywa=rt.xEibQ;

        switch(textpos){
            case 1:
                rt.xEibQ+=textGap;
                break;
            case 2:
                textywa += rt.XWDq()-pDC.XNvq();
                rt.xFibQ -=textGap;
                break;

        }
        pDC.DrawString(rt.xCibQ+(rt.XaEq()-tmpw)/2,textywa,cap,0,1,false,0,0);

    }
    if(JavaStringMethods.equals(xVqbQ,"")) {

            LinePen pen=pDC.CreateLinePen(1, getTextColor());
            FillBrush oldBrush=pDC.SelectBrush(null);
            LinePen oldPen=pDC.SelectPen(pen);
            pDC.Rectangle(rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ);
            pDC.SelectBrush(oldBrush);
            pDC.SelectPen(oldPen);
            pDC.SetTextColor(oldTextColor);
            pDC.SetTextLineColor(oldbk);
            pDC.SelectFont(curFont);

            return ;
    }

    oz.client.util.BarcodeDraw2 pBar2=new oz.client.util.BarcodeDraw2();
    pBar2.paintBasic(pDC,rt.xCibQ,rt.xEibQ,this);
    pDC.SetTextColor(oldTextColor);
    pDC.SetTextLineColor(oldbk);

    pDC.SelectFont(curFont);

}

protected void  paintImage(OZCDC pDC, double x,double y){
    if(JavaStringMethods.length(xVqbQ)==0) return;
    OZReportImage image=null;

    image=xmjbQ.x8VbQ.getImage(xVqbQ,Xhcbq(),Xecbq());
    if(image==null)
        return ;

    object oldClipRect=null;
    double topOffset=Xgcbq();
    // Clipping is forced when topOffset >= 0. In that case the image is drawn moved up by the
    // offset, with style 0 instead of the stored style, to show one slice of a split image.
    if(isClip() || topOffset>=0){
       ViewerContext.InvokeUIDelegate method15=()=>{
           oldClipRect=StartClipping(pDC, x, y);
       };
       ViewerContext.InvokeUI(method15);
    }


    if(topOffset>=0){
    pDC.drawOZImage(image,x,y-topOffset,getWidth(),getHeight(),0);
    }else{
    pDC.drawOZImage(image,x,y,getWidth(),getHeight(),Xfcbq());
    }

    // On OZCanvasDC devices the image is released only when both the document and the device allow it;
    // other devices need only the document.
    if(pDC is OZCanvasDC) //when device is reportview.
    {
        if(xmjbQ.IsImageDisposable() && ((OZCanvasDC)pDC).IsImageDisposable()) {
            xmjbQ.x8VbQ.RemoveOZImage(xVqbQ);
        }

    }else{
       if(xmjbQ.IsImageDisposable()){
        xmjbQ.x8VbQ.RemoveOZImage(xVqbQ);
       }
    }

    if(oldClipRect!=null){
         ViewerContext.InvokeUIDelegate method16=()=>{
             EndClipping(oldClipRect,pDC);
         };
         ViewerContext.InvokeUI(method16);
    }


}

private void paintPDF417(OZCDC pDC, double x, double y){
	OZReportImage image=Xmcbq();
	if(image==null) return ;

	pDC.drawOZImage(image,x,y,getWidth(),getHeight(),Xfcbq());


}

private void paintQRBarcode(OZCDC pDC, double x, double y){
	OZReportImage image=Xvcbq();
	if(image==null) return ;
	// With bit 32 of xmjbQ.xxWbQ the code is drawn with style 17 (Isotropic_Center in the style
	// table below), otherwise with style 1 (Center).
	if((xmjbQ.xxWbQ & 32) !=0){
	pDC.drawOZImage(image,x,y,getWidth(),getHeight(),17);
	}else{
	pDC.drawOZImage(image,x,y,getWidth(),getHeight(),1);
	}

}


private void paintDMBarcode(OZCDC pDC, double x, double y){
	// Uses the cached bitmap if there is one, otherwise renders and caches it.
	OZReportImage image=(OZReportImage)x2RbQ;
	if(image==null){
	image=X4bbq();
	}
	if(image==null) return ;
	if((xmjbQ.xxWbQ & 32) !=0){
	pDC.drawOZImage(image,x,y,getWidth(),getHeight(),17);
	}else{
	pDC.drawOZImage(image,x,y,getWidth(),getHeight(),1);
	}
}

public void paintHTML(OZCDC pDC, double x, double y,
        double margin_l, double margin_t, double margin_r, double margin_b, bool bEnable) {

    oz.client.util.HTMLDraw oh=(oz.client.util.HTMLDraw)x2RbQ;
    if(oh==null){
        oh=new oz.client.util.HTMLDraw();
        x2RbQ=oh;
    }
    System.Object oldClipRect=null;
    if(isClip()){
     oldClipRect=StartClipping(pDC,x,y);
    }

    oh.OnPaint(pDC,xVqbQ,this,
                x, y,
                getWidth(),
                getHeight(),
                margin_l, margin_t, margin_r, margin_b,
                !bEnable,
                zyuZ.RGB(0xa0,0xa0,0xa0),
                isWordWrap()
                );

    if(oldClipRect!=null)
        EndClipping(oldClipRect,pDC);

}

/// <summary>
/// Flag bits in at: 1 allows the width to change, 2 the height. Without 16 (width) or 32 (height) a
/// side can only grow; with them it takes the measured size exactly. The cell size comes back
/// unchanged when there is nothing to measure.
/// </summary>
private OZSize autoSizeOffSet_Image(OZCDC pDC, int at){

    if(JavaStringMethods.length(xVqbQ)==0)
        return new OZSize(getWidth(), getHeight());

        OZReportImage image=
          xmjbQ.x8VbQ.getImage(xVqbQ,false,Xecbq());
      x2RbQ=image;
    if(image==null)
        return new OZSize(getWidth(), getHeight());

    BufferedImage pImg=image.Xygq();
    if(pImg!=null){
        OZSize dimension=new OZSize(getWidth(), getHeight());
        double bmpWidth = image.XCDq();
        double bmpHeight = image.XBDq();

        // A slice of a split image keeps its height.
        if(Xgcbq()>=0) {
                at&= ~(2|32);
        } else {
            // Fit styles convert the bitmap to the size it will be drawn at: 5/15 by cell width,
            // 6/16 by cell height, 7/17 into the cell keeping the ratio. Example for 7: 400x200
            // into 100x80 gives 0.25 < 0.4, so 100x50.
            switch(Xfcbq()) {
                case 5 :
                case 15:
                    // A zero side would divide by zero, so the cell size is returned as is.
                    if(bmpWidth==0) return new OZSize(getWidth(), getHeight());
                    bmpHeight =  bmpHeight*dimension.xGibQ/bmpWidth;
                    bmpWidth=dimension.xGibQ;
                    break;

                case 6 :
                case 16:
                    if(bmpHeight==0) return new OZSize(getWidth(), getHeight());
                    bmpWidth=bmpWidth*dimension.xHibQ/bmpHeight;
                    bmpHeight=dimension.xHibQ;
                    break;

                case 7      :
                case 17:
                    if(bmpWidth==0 || bmpHeight==0) return new OZSize(getWidth(), getHeight());
                    if(dimension.xGibQ/bmpWidth < dimension.xHibQ/bmpHeight){
                        bmpHeight=bmpHeight*dimension.xGibQ/bmpWidth;
                        bmpWidth=dimension.xGibQ;
                    }else{
                        bmpWidth=bmpWidth*dimension.xHibQ/bmpHeight;
                        bmpHeight=dimension.xHibQ;
                    }
                    break;
            }
        }
        // Nothing drawable: axes in exact mode collapse to 0, and the others keep the cell size.
        if(bmpWidth<=0 || bmpHeight<=0){
            if((at&1)!=0 &&  (at&16)!=0 )
                    dimension.xGibQ=0;
            if((at&2)!=0 && (at&32)!=0)
                    dimension.xHibQ=0;
            return dimension;
        }
        if((at &1)!=0){

            double tmpsz=bmpWidth-getWidth();
            // Example: cell 100 wide and bitmap 80. Without 16 the width stays 100; with 16 it
            // becomes 80.
            if((at& 16) == 0){ //no enlarge
                if(tmpsz >0) dimension.xGibQ= bmpWidth;
            }else{
                dimension.xGibQ= bmpWidth;
            }
        }
        if((at & 2)!=0) {
            double tmpsz=bmpHeight- getHeight();
            if((at& 32) == 0){ //no enlarge
                if(tmpsz >0 ) dimension.xHibQ= bmpHeight;
            }else{
                dimension.xHibQ= bmpHeight;
            }
        }
        return dimension;
    }
    else{
        return new OZSize(getWidth(), getHeight());
    }

}


/// <summary>
/// Only the bar length is fitted, as width at 0 degrees and as height when rotated. The other side
/// keeps the cell size, and the 16/32 rules are the same as for images.
/// </summary>
private OZSize autoSizeOffSet_Barcode(OZCDC pDC, int at){
    ILinearBarcodeEncoder pBar=(ILinearBarcodeEncoder)x2RbQ;
    if(pBar==null){
        pBar=zLfZ.newInstance(getBarStyle());
        x2RbQ=pBar;
        if(pBar==null)return new OZSize(getWidth(), getHeight());
        try{
            pBar.setRatio(getBarRatio());
            if(JavaStringMethods.length(xVqbQ)!=0) pBar.setData(xVqbQ);
        }catch(OZReportException){
        }catch(System.Exception e){
            ViewerException.printStackTrace_Debug(e);
        }
    }

    OZSize  dimension=new OZSize();

    getBarSize(dimension,pBar);
    OZSize  retv=new OZSize(getWidth(), getHeight());
    int deg=getBarRotationAngle();
    if(getBarScale() <=0) {
        if(deg == 0){
            dimension.xGibQ = getWidth();
        }else{
            dimension.xGibQ = getHeight();
        }
    }

    // Example: bars need 150 in a 120 cell, so the width becomes 150 with or without 16. Bars
    // needing 90 shrink the width to 90 only when 16 is set.
    if(deg == 0 && (at &1)!=0){
        double tmpsz= dimension.xGibQ-getWidth();
        if((at &16)==0){
            if(tmpsz>0) retv.xGibQ=dimension.xGibQ;
        } else {
            retv.xGibQ=dimension.xGibQ;
        }
    }
    if(deg != 0 && (at & 2)!=0){
        double tmpsz= dimension.xGibQ-getHeight();
        if((at &32)==0){
            if(tmpsz>0) retv.xHibQ=dimension.xGibQ;
        } else {
            retv.xHibQ=dimension.xGibQ;
        }
        return retv;
    }

    return retv;
}
/// <summary>
/// 2D barcodes never change size.
/// </summary>
private OZSize autoSizeOffSet_Barcode2(OZCDC pDC, int at){
    OZSize  retv=new OZSize(getWidth(), getHeight());
    return retv;
}

private OZSize autoSizeOffSet_PDF417(OZCDC pDC, int at){
        OZReportImage image=Xmcbq();
        if(image==null) return new OZSize(getWidth(), getHeight());

        OZSize dimension=new OZSize(getWidth(), getHeight());
        BufferedImage pImg=image.Xygq();
        if(pImg!=null){
        double bmpWidth=image.XCDq();
        double bmpHeight=image.XBDq();
        switch(Xfcbq()) {
            case 5 :
            case 15:

                if(bmpWidth==0) return new OZSize(getWidth(), getHeight());
                bmpHeight =  bmpHeight*dimension.xGibQ/bmpWidth;
                bmpWidth=dimension.xGibQ;
                break;

            case 6 :
            case 16:

                if(bmpHeight==0) return new OZSize(getWidth(), getHeight());
                bmpWidth=bmpWidth*dimension.xHibQ/bmpHeight;
                bmpHeight=dimension.xHibQ;
                break;

            case 7      :
            case 17:

                if(bmpWidth==0 || bmpHeight==0) return new OZSize(getWidth(), getHeight());
                if(dimension.xGibQ/bmpWidth < dimension.xHibQ/bmpHeight){
                    bmpHeight=bmpHeight*dimension.xGibQ/bmpWidth;
                    bmpWidth=dimension.xGibQ;
                }else{
                    bmpWidth=bmpWidth*dimension.xHibQ/bmpHeight;
                    bmpHeight=dimension.xHibQ;
                }
                break;
        }
        if(bmpWidth<=0 || bmpHeight<=0){
            if((at&1)!=0 &&  (at&16)!=0 )
                    dimension.xGibQ=0;
            if((at&2)!=0 && (at&32)!=0)
                    dimension.xHibQ=0;
            return dimension;
        }
        if((at &1)!=0){

            double tmpsz=bmpWidth-getWidth();
            if((at& 16) == 0){ //no enlarge
                if(tmpsz >0) dimension.xGibQ= (double)bmpWidth;
            }else{
                dimension.xGibQ= (double)bmpWidth;
            }
        }
        if((at & 2)!=0) {
            double tmpsz=bmpHeight- getHeight();
            if((at& 32) == 0){ //no enlarge
                if(tmpsz >0 ) dimension.xHibQ= (double)bmpHeight;
            }else{
                dimension.xHibQ= (double)bmpHeight;
            }
        }
        }else{
            if((at &1)!=0 &&  (at&16)!=0 )
                    dimension.xGibQ=0;
            if((at&2)!=0 && (at&32)!=0)
                    dimension.xHibQ=0;
        }
        return dimension;
    }

private OZSize autoSizeOffSet_QRBarcode(OZCDC pDC, int at){
        OZReportImage image=Xvcbq();
        if(image==null) return new OZSize(getWidth(), getHeight());
        OZSize dimension=new OZSize(getWidth(), getHeight());
        BufferedImage pImg=image.Xygq();
        if(pImg!=null){
        // The code is square, so both sides use the smaller bitmap side.
        int bmpWidth = zyuZ.__min(image.XCDq(),image.XBDq());
        int bmpHeight =zyuZ.__min(image.XCDq(),image.XBDq());

        if(bmpWidth<=0 || bmpHeight<=0){
            if((at&1)!=0 &&  (at&16)!=0 )
                    dimension.xGibQ=0;
            if((at&2)!=0 && (at&32)!=0)
                    dimension.xHibQ=0;
            return dimension;
        }
        if((at &1)!=0){

            double tmpsz=bmpWidth-getWidth();
            if((at& 16) == 0){ //no enlarge
                if(tmpsz >0) dimension.xGibQ= (double)bmpWidth;
            }else{
                dimension.xGibQ= (double)bmpWidth;
            }
        }
        if((at & 2)!=0) {
            double tmpsz=bmpHeight- getHeight();
            if((at& 32) == 0){ //no enlarge
                if(tmpsz >0 ) dimension.xHibQ= (double)bmpHeight;
            }else{
                dimension.xHibQ= (double)bmpHeight;
            }
        }
        }else{
            if((at &1)!=0 &&  (at&16)!=0 )
                    dimension.xGibQ=0;
            if((at&2)!=0 && (at&32)!=0)
                    dimension.xHibQ=0;
        }
        return dimension;
}

    // autosize for HTML content
    private OZSize autoSizeOffSet_HTML(OZCDC pDC, int at){

    zbjZ mgn= getMargin();
    double cx=getWidth();
    double cy=getHeight();

    OZSize dimension=new OZSize(cx,cy);

    // Empty content measures as the margins alone.
    if(JavaStringMethods.length(xVqbQ)==0){
        cx=mgn.xCibQ+mgn.xDibQ;
        cy=mgn.xEibQ+mgn.xFibQ;

    }else{

      oz.client.util.HTMLDraw oh=(oz.client.util.HTMLDraw)x2RbQ;
      if(oh==null){
          oh=new oz.client.util.HTMLDraw();
          x2RbQ=oh;
      }

        OZSize resultSize=null;
        resultSize=oh.OnCalculateAutoSize(pDC,xVqbQ,this, cx, cy,
                mgn.xCibQ,mgn.xEibQ,mgn.xDibQ,mgn.xFibQ,
                isWordWrap()
                );

    cx=resultSize.xGibQ;
    cy=resultSize.xHibQ;

    reMakeBuffer(xkEbQ);
    }

    if(cx<=0 || cy<=0){
        if((at&1)!=0 &&  (at&16)!=0 )
                dimension.xGibQ=0;
        if((at&2)!=0 && (at&32)!=0)
                dimension.xHibQ=0;
        return dimension;
    }

        if((at &1)!=0){
            double tmpsz=cx-getWidth();
            if((at& 16) == 0){ //no enlarge
                if(tmpsz >0) dimension.xGibQ= (double)cx;
            }else{
                dimension.xGibQ= (double)cx;
            }
        }
        if((at & 2)!=0) {
            double tmpsz=cy- getHeight();
            if((at& 32) == 0){ //no enlarge
                if(tmpsz >0 ) dimension.xHibQ= (double)cy;
            }else{
                dimension.xHibQ= (double)cy;
            }
        }
    return dimension;
}


/// <summary>
/// Applies the preferred size and returns how much each side changed. Example: width 100 measured
/// as 120 gives xT3Q = 20, and the width is set to 120.
/// </summary>
public override zajZ autoSizeOffSet( OZCDC pDC,int at){

    OZSize calcedSize=getPreferedSize(pDC, at, true);
    zajZ diffSize=new zajZ();

    if(diffSize!=null){
        diffSize.xT3Q=calcedSize.xGibQ-getWidth();
        diffSize.xU3Q=calcedSize.xHibQ-getHeight();
    }
    if(calcedSize.xGibQ!=getWidth())
        setWidth(calcedSize.xGibQ);
    if(calcedSize.xHibQ!=getHeight())
        setHeight(calcedSize.xHibQ);
    return diffSize;
}

public OZSize getPreferedSize(OZCDC pDC, int at, bool isAutoFontSize){

    reMakeBuffer(xkEbQ); /* always fresh calculate */
    switch(Xtcbq()){
        case 1:  //label
            return autoSizeOffSet_Label(pDC,at,isAutoFontSize);
        case 2:  //image
            return autoSizeOffSet_Image(pDC,at);
        case 3:
            return autoSizeOffSet_Barcode(pDC,at);
        case 4:
            return autoSizeOffSet_Barcode2(pDC,at);
        case 7:
            return autoSizeOffSet_PDF417(pDC,at);
        case 9:
            return autoSizeOffSet_QRBarcode(pDC,at);
        case 10:
            return autoSizeOffSet_DMBarcode(pDC,at);
        case 8:  //html
            return autoSizeOffSet_HTML(pDC,at);
        default:
            return new OZSize(getWidth(), getHeight());
  }
}


public override void reMakeBuffer(){reMakeBuffer(xfEbQ);}
/// <summary>
/// Drops the cached render object so it is rebuilt on next use. A user-class buffer is never
/// dropped here. An HTML layout object is kept and receives OnDataChanged, OnPropertyChanged and
/// OnlayoutChanged, but only when type is non-zero.
/// </summary>
public override void reMakeBuffer(int type){

    if(x2RbQ!=null){
        switch( Xtcbq() ){
            case 5:  // user class keeps its buffer
                return;
            case 8:  //html
                if(type!=0){
                    ((oz.client.util.HTMLDraw)x2RbQ).OnDataChanged();
                }
                if(type!=0)
                    ((oz.client.util.HTMLDraw)x2RbQ).OnPropertyChanged();

                if(type!=0){
                    ((oz.client.util.HTMLDraw)x2RbQ).OnlayoutChanged();
                }
                return;
            default:
                break;
        }

        x2RbQ=null;
    }

}

/// <summary>
/// Binds this cell to a data source according to its data type. Types 4, 3 and 8 look up "OZParam",
/// "OZSystem" or "OZResource" under the ODI name at index 0; types 2, 6 and 7 take the named
/// dataset, and type 6 also registers the cell as a group label.
/// </summary>
public override void makeCrossRef(){

  base.makeCrossRef();

    String dataset_name=getDataSourceName();
    int cpty=X6bbq();
    switch (cpty){
        case 4: //param
            x2ubQ=xmjbQ.getDataSourceByName(getODIName(),"OZParam");
            x6ubQ=0;
            XMbbq();
            break;
        case 3: //system
            x2ubQ=xmjbQ.getDataSourceByName(getODIName(),"OZSystem");
            x6ubQ=0;
            XMbbq();
            break;
        case 8: //resource

            x2ubQ=xmjbQ.getDataSourceByName(getODIName(),"OZResource");
            x6ubQ=0;
            XMbbq();
            break;
        case 2:
        case 6:
        case 7:{
            if(cpty==6){
                OZReportForm gb=XPCq();
                if(gb!=null){
                    gb.addGroupLabel(this);
                }
            }
            x2ubQ=xmjbQ.getDataSourceByName(getODIName(),dataset_name);
            x6ubQ=0;

            // here we can find owner's dataset not defined dataset.
            if(x2ubQ!=null){
                int gdx=x6ubQ;
                // When the named set is the owner's, the owner's index is used. Otherwise the
                // index from OZDataSourceFinder.getDataSource is kept only if that call resolves to the same
                // set, and a negative index becomes 0 except for type 7.
                if(getOwnerDataSource(ref gdx)!=x2ubQ){
                    IReportDataSource rds=null;int rgds=0;
                    rds=OZDataSourceFinder.getDataSource( xmjbQ,null,0,this,
                            getODIName(),dataset_name,"",ref rgds);
                    if(cpty!=7 && rgds<0) rgds=0;
                    if(x2ubQ==rds) x6ubQ=rgds;
                }
                else{
                    x6ubQ=gdx;
                }
            }
            XMbbq();
        break;
         }
        default:
            break;
    }


}


    public void setDataSource(OZGroupedDataSet dataSet, int gds)
    {
        x2ubQ = dataSet;
        x6ubQ = gds;

    }

    public void XRbbq()
    {
        x2ubQ = null;
    }

    /// <summary>
    /// Runs the cell's script. The dataset is looked up only when xxQ meets the conditions and the
    /// script is non-empty and does not start with "null"; otherwise the script runs with no
    /// dataset. A failed run replaces the caption with "SCRIPT ERROR".
    /// </summary>
    public void XdLq()
    {

        OZGroupedDataSet ds = null;
        int gdsx = 0;

        if (xxQ != null && xxQ.xQ5Q && xxQ.xO5Q == null)
        {
        String script = XGYq();
        if (JavaStringMethods.length(script) != 0 && 0 != zyuZ._tcsncmp(script, "null", 4))
        {
            int ownerGds = gdsx;


            if (x2ubQ != null)
            {
                // Parameter, system and resource cells run against the owner's dataset; other
                // cells run against their own binding.
                switch (X6bbq())
                {
                    case 3:
                    case 4:
                    case 8:
                        ds = getOwnerDataSource(ref ownerGds);
                        gdsx = ownerGds;
                        break;

                    default:
                        ds = x2ubQ;
                        gdsx = x6ubQ;
                        break;
                }
            }
            else
            {
                ds = getOwnerDataSource(ref ownerGds);

                gdsx = ownerGds;
            }
        }
        }

        String v = XGYq();

        if (!runscript_(v, ds, gdsx))
        {
            setCaption_internal("SCRIPT ERROR");
        }
    }

    /// <summary>
    /// Evaluates only while the caption is not marked as calculated.
    /// </summary>
    public void setExpression2(string exp) {
		setExpression(exp);
		if(!xGRbQ){
		FormulaEvaluator fnc=new FormulaEvaluator(X7bbq(),xmjbQ,xDcQ);
		fnc.setODIKey( getODIName() );
		fnc.setParent(xncbQ);
		setCaption_internal(fnc.getResult());
		}

}

/// <summary>
/// Marks the caption as calculated (xGRbQ), so setBindCaption and setExpression2 leave it alone
/// until a binding setter clears the flag. When Xoebq() is on (written where the reader stores
/// CRLFtoLF), every xYRbQ in the text becomes "\n".
/// </summary>
public virtual bool setCaption(string cap){
    xGRbQ=true;
  if(Xoebq())
  {
        setCaption_internal(zyuZ.Replace(cap, xYRbQ, "\n"));
  }
  else
  {
    setCaption_internal(cap);
  }


  return true;
}

/// <summary>
/// Fills the caption from the binding chosen by the data type, then runs the script and formats the
/// result.
/// </summary>
public virtual bool setBindCaption(){
    BindInputID();
    int cpty=X6bbq();
    int bindType=cpty;
    // A type-7 cell with summary type 0 binds like a plain field.
    if(cpty==7 && x2ubQ!=null && XAcbq()==0) bindType=2; // no summary: bind like a field
    switch(bindType){
    // Returns at once, skipping the script and the formatting.
    case 6:
        return true;

    case 1: {
        int ptype=Xtcbq();
        if(ptype==2 || getType()==45){
            String Edigit="#OZFormParam.";
            String Pcaption=getCaption();
            int searchFrom=0;
            int start;
            // For paint type 2 or component type 45, each "#OZFormParam.name#" is replaced by that
            // parameter's value. Example: "No.#OZFormParam.id#" with id "7" gives "No.7". The
            // search resumes after the inserted value, so a value containing the marker is not
            // expanded again, and an unterminated marker ends the loop.
            while((start=Pcaption.IndexOf(Edigit,searchFrom))!=-1){
                int end;
                if((end=Pcaption.IndexOf("#",start+1))==-1)break;
                int myIndex= start + JavaStringMethods.length(Edigit);
                String pattern=zyuZ.substr(Pcaption,myIndex,end-myIndex);
                String xCpty="";
                try{
                    xCpty=xmjbQ.Xzkbq().getString(0, xmjbQ.Xzkbq().getFieldIndex(pattern));
                }catch(System.IO.IOException ioe){
                    throw new common.io.CJIOException(ioe);
                }
                Pcaption = zyuZ.Replace(Pcaption,Edigit + pattern + "#",xCpty);
                searchFrom=start + JavaStringMethods.length(xCpty);
                setCaption_internal(Pcaption);
            }
        }
        break;
    }

    case 7: {
        if(x2ubQ==null){
            String s="[";
            s+=getName();
            s+="] : setCaption: dataSource is null!!";
            zyuZ.SEND_ERROR(s);
        }
        else if(!xGRbQ){
            try{
                checkColumnIndex(false);
                zoxZ calc=new zoxZ(xmjbQ,xDcQ);
                calc.setParent(xncbQ);

                int indexNum=-1;
                try{
                    String ss=X3bbq();
                    if(JavaStringMethods.length(ss)>0)
                        indexNum = x2ubQ.getFieldIndex(ss);
                } catch(OZDataBindException ex){
                    zyuZ.SEND_DEBUG(ex.X6tq());
                } catch(System.IO.IOException ex){
                    zyuZ.SEND_DEBUG(ex.Message);
                }
                int conditionIndex=-1;
                try{
                    String ss=XYbbq();
                    if(JavaStringMethods.length(ss)>0)
                        conditionIndex = x2ubQ.getFieldIndex(ss);
                } catch(OZDataBindException ex){
                    zyuZ.SEND_DEBUG(ex.X6tq());
                } catch(System.IO.IOException ex){
                    zyuZ.SEND_DEBUG(ex.Message);
                }

                int _kind=XAcbq(); /* summary type */
                int gdsa=x6ubQ;
                // A negative group index reads as 0.
                if(gdsa<0) gdsa=0;
                // Kinds 6 and 16 are truncated to an int, so 3.9 shows as 3.
                if(_kind==6 || _kind==16){
                    try{
                        setCaption_internal(zyuZ._toString((int)calc.getCalculatedValue2(_kind, x2ubQ,gdsa,XXbbq(), indexNum, conditionIndex, XPcbq(),-1,-1)));
                    }catch(System.IO.IOException ex){
                        zyuZ.SEND_DEBUG(ex.Message);
                    }
                }else{
                    try{
                        // xmjbQ.Xolbq() selects decimal arithmetic instead of double.
                        if(xmjbQ.Xolbq()){
                            setCaption_internal(calc.getCalculatedValue_decimal2(_kind, x2ubQ,gdsa,XXbbq(), indexNum, conditionIndex, XPcbq(),-1,-1).ToString());
                        }else{
                            setCaption_internal(calc.getCalculatedValue2(_kind, x2ubQ,gdsa,XXbbq(), indexNum, conditionIndex, XPcbq(),-1,-1).ToString());
                        }
                    }catch(System.IO.IOException ex){
                        zyuZ.SEND_DEBUG(ex.Message);
                    }
                }
            } catch(OZDataBindException ex){
                zyuZ.SEND_DEBUG(ex.X6tq());
                if(!xmjbQ.XKkbq()){
                    setCaption_internal(ex.GetErrorMessageSuper());
                }
            } catch(OZNullFieldException){
                // For an owner of type 4, 75, 76 or 21 (OZBand) or 14 (OZBand) with XXKq() true, OZNullFieldException
                // leaves an empty caption. Any other cell is marked null and shows its null text:
                // type 1 "null data", 6 "0", 7 "-", otherwise empty. The script then runs,
                // formatting happens only for a non-empty caption, and the method returns without
                // reaching the common tail.
                if(getOwner()!=null &&
                (
                        (getOwner().getType()== 4 && ((OZBand)getOwner()).XXKq() )
                        || (getOwner().getType()== 75 && ((OZBand)getOwner()).XXKq() )
                        || (getOwner().getType()== 76 && ((OZBand)getOwner()).XXKq())
                        || (getOwner().getType()== 21 && ((OZBand)getOwner()).XXKq() )
                        || (getOwner().getType()== 14 && ((OZBand)getOwner()).XXKq() )
                ))
                    setCaption_internal("");
                else{
                    setIsNULL(true);
                    if(Xfebq()==1)
                        setCaption_internal("null data");
                    else if(Xfebq()==6)
                        setCaption_internal("0");
                    else if(Xfebq()==7)
                        setCaption_internal("-");
                    else
                        setCaption_internal("");
                }
                XdLq();
                if(JavaStringMethods.length(getCaption())>0)
                {
                    X8bbq();
                    if(Xoebq())
	                    setCaption_internal(zyuZ.Replace(getCaption(), xYRbQ, "\n"));
                }
                return true;
            } catch(System.Exception){
                zyuZ.SEND_DEBUG("internal error");
                setCaption_internal(" ");
            }
        }
        break;
    }

    case 2: {
        if(x2ubQ==null){
            String s="[";
            s+=getName();
            s+="] : setCaption: dataSource is null!!";
            zyuZ.SEND_ERROR(s);
        }
        else if(!xGRbQ){
            try{
                checkColumnIndex(false);
                if( XWbbq() <0){
                    String s=getName()+": setCaption: illigal field index number: "+zyuZ._toString(XWbbq());
                    zyuZ.SEND_DEBUG(s);
                    setCaption_internal(" ");
                }else if(cpty==7){
                    try{
                        int row=x6ubQ;
                        // The row read is wrapped in DataSetLock, whose Xbxq runs in finally even when
                        // the read throws.
                        DataSetLock ozTms12=new DataSetLock(x2ubQ,row);
                        try{
                            if(row <0) row=0;

                            // With no current row, the next row is peeked and first() moves back.
                            // An empty set that ignores null data shows "0" for the listed field
                            // types and "" for the others; otherwise OZNullFieldException takes the null path.
                            if(x2ubQ.getCurrentRow(row)<1)
                            {
                                if(x2ubQ.nextRow(row)){
                                    setCaption_internal(x2ubQ.getString(row, XWbbq() ));
                                    x2ubQ.first(row);
                                }
                                else if(x2ubQ.getIgnoreNullData()){
                                    switch(x2ubQ.getFieldType(XWbbq())){
                                        case -6:
                                        case -5:
                                        case 2:
                                        case 3:
                                        case 4:
                                        case 5:
                                        case 6:
                                        case 7:
                                        case 8:
                                            setCaption_internal("0");
                                            break;
                                        default:
                                            setCaption_internal("");
                                            break;
                                    }
                                }
                                else {
                                    throw new OZNullFieldException();
                                }
                            }
                            else{
                                setCaption_internal(x2ubQ.getString(row, XWbbq() ));
                            }
                        }finally{ ozTms12.Xbxq(); }
                    }catch(System.IO.IOException ex){
                        zyuZ.SEND_DEBUG(JavaStringMethods.getMessage(ex));
                    }
                } else {
                    try{
                        setCaption_internal(x2ubQ.getString(x6ubQ, XWbbq() ));
                    }catch(System.IO.IOException ex){
                        zyuZ.SEND_DEBUG(ex.Message);
                    }
                }
            }catch(OZDataBindException ex){
                zyuZ.SEND_DEBUG(ex.X6tq());
                if(!xmjbQ.XKkbq()){
                    setCaption_internal(ex.GetErrorMessageSuper());
                }
            }catch(OZNullFieldException){
                if(getOwner()!=null &&
                (
                        (getOwner().getType()== 4 && ((OZBand)getOwner()).XXKq() )
                        || (getOwner().getType()== 75 && ((OZBand)getOwner()).XXKq() )
                        || (getOwner().getType()== 76 && ((OZBand)getOwner()).XXKq())
                        || (getOwner().getType()== 21 && ((OZBand)getOwner()).XXKq() )
                        || (getOwner().getType()== 14 && ((OZBand)getOwner()).XXKq() )
                ))
                    setCaption_internal("");
                else{
                    setIsNULL(true);
                    if(Xfebq()==1)
                        setCaption_internal("null data");
                    else if(Xfebq()==6)
                        setCaption_internal("0");
                    else if(Xfebq()==7)
                        setCaption_internal("-");
                    else
                        setCaption_internal("");
                }
                XdLq();
                if(JavaStringMethods.length(getCaption())>0)
                {
                    X8bbq();
                    if(Xoebq())
	                    setCaption_internal(zyuZ.Replace(getCaption(), xYRbQ, "\n"));
                }
                return true;
            }catch(System.Exception){
                zyuZ.SEND_DEBUG("internal error");
                setCaption_internal(" ");
            }
        }
        break;
    }

    case 3 :{
        if(!xGRbQ) {
            String tcid=XXbbq();
            // Total_Page and Page_Of_Total are left untouched here. For other system values except
            // Page_Number, the date is also stored in zfBZ.XKrcq() under the caption text.
            if(!JavaStringMethods.equals(tcid, "Total_Page") && !JavaStringMethods.equals(tcid, "Page_Of_Total")){
                try{
                    setCaption_internal(xmjbQ.Xilbq().getString(0,xmjbQ.Xilbq().getFieldIndex(tcid)));
                    if(!JavaStringMethods.equals(tcid,"Page_Number"))
                    {
                        long gcd=xmjbQ.Xilbq().getDate(0,xmjbQ.Xilbq().getFieldIndex(tcid));
                        zfBZ.XKrcq().put(getCaption(), gcd);
                    }
                } catch(System.IO.IOException ex){
                    zyuZ.SEND_DEBUG(ex.Message);
                }
            }
        }
        break;
    }

    case 8 :{
        if(!xGRbQ) {
            if(xmjbQ.Xblbq()==null){
                setIsNULL(true);
                if(Xfebq()==1)
                    setCaption_internal("null data");
                else if(Xfebq()==6)
                    setCaption_internal("0");
                else if(Xfebq()==7)
                    setCaption_internal("-");
                else
                    setCaption_internal("");
            }else{
                checkColumnIndex(false);
                try{
                    setCaption_internal(xmjbQ.Xblbq().getString(0,xmjbQ.Xblbq().getFieldIndex(XXbbq())));
                }catch(OZDataBindException ex){
                    zyuZ.SEND_DEBUG(ex.X6tq());
                    setCaption_internal(" ");
                }catch(System.Exception ex){
                    ViewerException.printStackTrace_Debug(ex);
                    setCaption_internal("null data");
                }
            }
        }
        break;
    }

    case 4 :{
        if(!xGRbQ) {
            // With an ODI name and a bound set, the value comes from row 0 of that set; otherwise
            // it comes from the global parameter set by column name.
            if(JavaStringMethods.length(getODIName())>0 && x2ubQ!=null){
                checkColumnIndex(false);
                try{
                    setCaption_internal(x2ubQ.getString(0, XWbbq()));
                }catch(OZDataBindException ex){
                    zyuZ.SEND_DEBUG(ex.X6tq());
                    if(!xmjbQ.XKkbq()){
                        setCaption_internal(ex.GetErrorMessageSuper());
                    }
                }catch(OZNullFieldException){
                    setIsNULL(true);
                    if(Xfebq()==1)
                        setCaption_internal("null data");
                    else if(Xfebq()==6)
                        setCaption_internal("0");
                    else if(Xfebq()==7)
                        setCaption_internal("-");
                    else
                        setCaption_internal("");
                }catch(System.Exception){
                    zyuZ.SEND_DEBUG("internal error");
                    setCaption_internal(" ");
                }
            }else{
                try{
                    setCaption_internal(xmjbQ.Xzkbq().getString(0,xmjbQ.Xzkbq().getFieldIndex(XXbbq())));
                }catch(OZDataBindException ex){
                    zyuZ.SEND_DEBUG(ex.X6tq());
                    setCaption_internal(" ");
                }catch(System.Exception ex){
                    ViewerException.printStackTrace_Debug(ex);
                    setCaption_internal("null data");
                }
            }
        }
        break;
    }

    case 5 :{
        if(!xGRbQ) {
            FormulaEvaluator fnc=new FormulaEvaluator(X7bbq(),xmjbQ,xDcQ);
            fnc.setODIKey( getODIName() );
            fnc.setParent(xncbQ);
            String result=fnc.getResult();
            setCaption_internal(result);
        }
        break;
    }
    }


    XdLq();

    if(cpty==3){
        String s=XXbbq();
        if(!zyuZ.isEmpty(s)){
            char first=JavaStringMethods.charAt(s,0);
            // System values whose column name starts with "D" or "Ti" are formatted as dates from
            // row 0 of the system set; everything else goes through the pattern formatter.
            if(first=='D' || (first=='T' && JavaStringMethods.charAt(s,1)=='i')){ /* date or time */
                try{
                    getDatePattern(xmjbQ.Xilbq().getDate(0,0));
                }catch(System.IO.IOException e){ zyuZ.SEND_DEBUG(e.Message);}
            }else{
                X8bbq();
            }
        }
    }else {
        X8bbq();
    }

    if(Xoebq())
            setCaption_internal(zyuZ.Replace(getCaption(), xYRbQ, "\n"));

    return true;

}


// for group processing
public virtual bool setGroupCaption(ItemDrawState state2, bool totalChanged){
    // state2 carries the previous group index (xN1bQ), the previous caption (xL1bQ) and this
    // cell's change flag (xM1bQ). totalChanged turns true when the group index moves (checked only
    // when xO1bQ is empty) or the caption differs from the previous one. The script runs only on a
    // change.
    BindInputID();
    string cap="";

    {
        if(x2ubQ==null){
            String s="[";
            s+=getName();
            s+="] : setCaption: dataSource is null!!";
            zyuZ.SEND_ERROR(s);
        }else{
            try{
                checkColumnIndex(false);
                if(JavaStringMethods.equals( state2.xO1bQ,"")){
                    int gidx=x2ubQ.getGroupIndex(x6ubQ);
                    if(gidx!=state2.xN1bQ) {
                        state2.xN1bQ=gidx;
                        state2.xP1bQ=null;
                        totalChanged=true;

                    }
                }

               if( XWbbq() <0){
                    String s=getName()+": setCaption: illigal field index number: "+zyuZ._toString(XWbbq());
                    zyuZ.SEND_DEBUG(s);
                    cap = " ";
                }else {
                    cap = x2ubQ.getString(x6ubQ, XWbbq());
                }
            } catch(OZDataBindException ex){
                zyuZ.SEND_DEBUG(ex.X6tq());
                if(!xmjbQ.XKkbq()){
                    setCaption_internal(ex.GetErrorMessageSuper());
                }
            } catch(OZNullFieldException){
                if(getOwner()!=null &&
                (
                        (getOwner().getType()== 4 && ((OZBand)getOwner()).XXKq() )
                        || (getOwner().getType()== 75 && ((OZBand)getOwner()).XXKq() )
                        || (getOwner().getType()== 76 && ((OZBand)getOwner()).XXKq())
                        || (getOwner().getType()== 21 && ((OZBand)getOwner()).XXKq() )
                        || (getOwner().getType()== 14 && ((OZBand)getOwner()).XXKq() )
                ))

                    cap="";
                else{
                    // Unlike setBindCaption, only null type 1 gets text here; every other null
                    // type shows "".
                    setIsNULL(true);
                    if(Xfebq()==1)
                        cap="null data";
                    else
                        cap="";
                }
                setCaption_internal(cap);
                if(JavaStringMethods.equals(cap,state2.xL1bQ)){
                    state2.xM1bQ=totalChanged;
                }
                else{
                    state2.xM1bQ=true;
                    totalChanged=true;
                }

                if(state2.xM1bQ){
                    XdLq();
                    if(JavaStringMethods.length(getCaption())>0)
                    {
                        X8bbq();
                        if(Xoebq())
	                        setCaption_internal(zyuZ.Replace(getCaption(), xYRbQ, "\n"));
                    }
                }
                state2.xL1bQ=cap;

                return totalChanged;
            } catch(System.Exception ex){
                zyuZ.SEND_DEBUG(ex.Message );
                setCaption_internal(ex.Message);

                }
        }

        setCaption_internal(cap);

        if(JavaStringMethods.equals(cap,state2.xL1bQ)){
            state2.xM1bQ=totalChanged;
        }
        else{
            state2.xM1bQ=true;
            totalChanged=true;
        }
        if(state2.xM1bQ) XdLq();

        X8bbq();
        if(Xoebq()) setCaption_internal(zyuZ.Replace(getCaption(), xYRbQ, "\n"));
        state2.xL1bQ=cap;
        return totalChanged;
    }

}



/// <summary>
/// Field types 91 to 93 are read at the current index, with a negative index read as 0; other types
/// are read only from OZSystemDataSource sets at row 0. -1 means there is no set or the read failed.
/// </summary>
public long getDate()
{
    if(x2ubQ==null) return -1;
    try{
        XMbbq();
       switch(x2ubQ.getFieldType(XWbbq())){
         case 91:
         case 92:
         case 93:{
          return x2ubQ.getDate(zyuZ.__max(x6ubQ,0),XWbbq());
        }

        default:
           if(x2ubQ is OZSystemDataSource){
            return x2ubQ.getDate(0,XWbbq());

           }
        break;
      }

    }catch(System.Exception e){
      ViewerException.printStackTrace_Debug(e);
    }

    return -1;
}

/// <summary>
/// Setting an equal string does nothing, so the buffer survives. Any change resets the image top
/// offset to -1, so a caller that needs an offset must set it after the caption.
/// </summary>
public virtual void setCaption_internal(string s){
 if(JavaStringMethods.equals(xVqbQ,s)) return ;
 xVqbQ=s;
 setImageTopOffset(-1);   // changing the caption resets the image offset
 reMakeBuffer(15);
}


/// <summary>
/// The binding setters clear xGRbQ, so the next setBindCaption recalculates the caption.
/// </summary>
public void setDType(int i) { xmKbQ=xmKbQ.PutInt(xfGbQ, i ); xGRbQ=false; }
public int X6bbq() { return xmKbQ.GetInt(xfGbQ); }

/// <summary>
/// x2RbQ holds a different kind of object per paint type (barcode, image, HTML layout, user class,
/// label lines) and is cast according to the type. Changing the type must therefore drop it;
/// setting the same type again keeps it.
/// </summary>
public void setPType(int i) { if(xmKbQ.Find(xgGbQ) && Xtcbq()==i) return ; clearBuffer(); xmKbQ=xmKbQ.PutInt(xgGbQ, i ); }

public void setPTypeWithCeck(int i) { if(isAllowable(i)) setPType(i); }
public int Xtcbq() { return xmKbQ.GetInt(xgGbQ); }

/// <summary>
/// The name of a paint type, in lower case as the user action records write it (1 label, 2 image,
/// 3 barcode, 4 2dbarcode, 5 user, 7 pdf417, 8 html, 9 qrbarcode, 10 datamatrixbarcode); "" for
/// any other.
/// </summary>
public string getTypeString(int type) {
    switch(type){
        case 1: return "label";
        case 2: return "image";
        case 3: return "barcode";
        case 4: return "2dbarcode";
        case 5: return "user";
        case 7: return "pdf417";
        case 8: return "html";
        case 9: return "qrbarcode";
        case 10: return "datamatrixbarcode";
        default: return "";
    }
}

public void setBackGroundAlpha(int i) {     xmKbQ=xmKbQ.PutInt(xhGbQ, i ); }
public int XSbbq() { return xmKbQ.GetInt(xhGbQ); }

public void setFrameDrawingMode(int i) { xmKbQ=xmKbQ.PutInt(xiGbQ, i ); }
public virtual int getFrameDrawingMode(){ return xmKbQ.GetInt(xiGbQ); }


public void setODIName(string s) { xmKbQ=xmKbQ.PutString( xkGbQ , s); xGRbQ=false;}
public string getODIName() { return xmKbQ.GetString( xkGbQ);}
public void setDataSourceName(string s) { xmKbQ=xmKbQ.PutString( xjGbQ , s); xGRbQ=false;}
public string getDataSourceName() { return xmKbQ.GetString( xjGbQ);}

/// <summary>
/// A new column name invalidates the cached index; checkColumnIndex looks it up again.
/// </summary>
public void setColumnName(string s) { xmKbQ=xmKbQ.PutString( xlGbQ , s); setColumnIndex(-1);}
public string XXbbq(){ return xmKbQ.GetString( xlGbQ);}

public void setExpression(string s) { xmKbQ=xmKbQ.PutString( xmGbQ , s); xGRbQ=false;}
public string X7bbq() { return xmKbQ.GetString( xmGbQ);}

public void setSeperator(string s) { xmKbQ=xmKbQ.PutString( xnGbQ, s); xGRbQ=false;}
public string Xzcbq() { return xmKbQ.GetString( xnGbQ);}

public void setPTypeAllowString(string s){
    string s2 = zyuZ._toString(Xtcbq());
    string [] o=StringUtil.split("#%$oz*&^",s);
    int l= o.Length;
    for(int i=0;i<l;i++){
    if(JavaStringMethods.equals(o[i],s2)) {
        xmKbQ=xmKbQ.PutString(xeGbQ, s ); return;
        }
        }
    s=StringUtil.join("#%$oz*&^",o);
    xmKbQ=xmKbQ.PutString(xeGbQ, s );
}
public string Xucbq() { return xmKbQ.GetString(xeGbQ); }
/// <summary>
/// The current type always passes. Any other type must appear in the list stored with the separator
/// "#%$oz*&amp;^"; for example "2#%$oz*&amp;^3" allows 2 and 3.
/// </summary>
public bool isAllowable(int i){
    if(i==Xtcbq()) return true;
    string tmpstr= Xucbq();
    string [] o=StringUtil.split("#%$oz*&^",tmpstr);
    int l= o.Length;
    string I = zyuZ._toString(i);
    for(int i2=0;i2<l;i2++){
    if(JavaStringMethods.equals(o[i2],I)) return true;
    }
    return false;
}

public void setTocLevel(int i) { xmKbQ=xmKbQ.PutInt(xoGbQ, i ); }
public int XCcbq() { return xmKbQ.GetInt(xoGbQ); }

public void setColumnIndex(int i) { xmKbQ=xmKbQ.PutInt(xqGbQ, i ); xGRbQ=false;}
public int XWbbq() { return xmKbQ.GetInt(xqGbQ); }
public void setSummryType(int i) { xmKbQ=xmKbQ.PutInt(xrGbQ, i ); xGRbQ=false; }
public int XAcbq() { return xmKbQ.GetInt(xrGbQ); }

public void setDistinctColumnName(string s) { xmKbQ=xmKbQ.PutString( xsGbQ , s); xGRbQ=false;}
public string X3bbq() { return xmKbQ.GetString( xsGbQ);}
public void setConditionColumnName(string s) { xmKbQ=xmKbQ.PutString( xtGbQ , s); xGRbQ=false;}
public string XYbbq() { return xmKbQ.GetString( xtGbQ);}
public void setIgnoreError(bool b) { xmKbQ=xmKbQ.PutBool( xuGbQ , b); xGRbQ=false;}
public bool XPcbq() { return xmKbQ.GetBool( xuGbQ);}

public void XMbbq(){checkColumnIndex(true);}
/// <summary>
/// Runs only while the index is negative. With bCheck the set must also report isAvailable().
/// Lookup errors are logged and the index stays -1.
/// </summary>
public void checkColumnIndex(bool bCheck) {
        if(x2ubQ != null && XWbbq() < 0){
            try{
                if(!bCheck || x2ubQ.isAvailable()){

                String s=XXbbq();
                if(JavaStringMethods.length(s)>0)
                setColumnIndex(x2ubQ.getFieldIndex(s));
                }
            } catch(OZDataBindException ex){
                zyuZ.SEND_DEBUG(ex.X6tq());
            } catch(System.IO.IOException ex){
                zyuZ.SEND_DEBUG(ex.Message);
            }
        }
}

/// <summary>
/// FRAMECOLOR is handled before the base so it sets all four line colours and the extra colour key
/// together. Other names go to the base first, and names unknown here are passed to the user class
/// on a user-class cell.
/// </summary>
public override bool setAttr(string name, string v){
    if(JavaStringMethods.equals(name,"FRAMECOLOR")){
        int c=zyuZ.itoRGB(zyuZ._ttoi(v));
        xmKbQ=xmKbQ.PutColor(xOFbQ,c);
        xmKbQ=xmKbQ.PutColor(xPFbQ,c);
        xmKbQ=xmKbQ.PutColor(xQFbQ,c);
        xmKbQ=xmKbQ.PutColor(xRFbQ,c);
        xmKbQ=xmKbQ.PutColor(1179656,c);
        return true;
    }
    if(base.setAttr(name,v)) return true;

    if(JavaStringMethods.equals(name,"EFFECT")){
        setEffect(changeEffectFromString(v));
    }else if(JavaStringMethods.equals(name,"PAINTTYPE")){
        setPType(zyuZ._ttoi(v));
    }else if(JavaStringMethods.equals(name,"STRETCH")){
        setStretch_old(zyuZ._ttoi(v));
    }else if(JavaStringMethods.equals(name,"AUTOFONTSIZE")){
        // Case-insensitive; any other text leaves the setting unchanged.
        if(zyuZ.CompareNoCase(v,"true")==0){
            setAutoFontSize(1);
        }else if(zyuZ.CompareNoCase(v,"false")==0){
            setAutoFontSize(0);
        }else if(zyuZ.CompareNoCase(v,"smalleronly")==0){
            setAutoFontSize(2);
        }else if(zyuZ.CompareNoCase(v,"largeronly")==0){
            setAutoFontSize(3);
        }
    }else if(JavaStringMethods.equals(name,"IMGSTYLE")){
        setImageStyle(changeImageStyleFromString(v));
    }else if(JavaStringMethods.equals(name,"PRIORLABELNAME")){
        // "Root" stands for no parent label, and getAttr maps "" back to "Root".
        if(JavaStringMethods.equals(v,"Root")){
            setParentLabelName("");
        }else{
            setParentLabelName(v);
        }
    }else{
        if(Xtcbq()==5){
            zBnZ tcu=(zBnZ)x2RbQ;
            if(tcu==null){
                tcu=new zBnZ();
                tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
                x2RbQ=tcu;
            }
            return tcu.setAttr(name,v);
        }
        return false;
    }
    return true;
}

public override object getAttr(string name){
    object ret=base.getAttr(name);
    // zyuZ.xT5cQ marks a name the base did not handle; it is also what this method returns for
    // names it does not know.
    if(ret!=zyuZ.xT5cQ) return ret;

    if(JavaStringMethods.equals(name,"EFFECT")){
        return changeEffectToString(getEffect());
    }
    if(JavaStringMethods.equals(name,"STRETCH")){
        return new zwxZ(Xhebq());
    }
    if(JavaStringMethods.equals(name,"AUTOFONTSIZE")){
        switch(getAutoFontSize()){
            case 1: return "true";
            case 0: return "false";
            case 2: return "smalleronly";
            case 3: return "largeronly";
            default: return "";
        }
    }
    if(JavaStringMethods.equals(name,"IMGSTYLE")){
        return changeImageStyleToString(Xfcbq());
    }
    if(JavaStringMethods.equals(name,"PRIORLABELNAME")){
        if(JavaStringMethods.equals(Xlcbq(),"")) return "Root";
        return Xlcbq();
    }
    if(Xtcbq()==5){
        zBnZ tcu=(zBnZ)x2RbQ;
        if(tcu==null){
            tcu=new zBnZ();
            tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
            x2RbQ=tcu;
        }
        return tcu.getAttr(name);
    }
    return zyuZ.xT5cQ;
}

/// <summary>
/// Writes the newest layout in exactly the order the stream constructor reads it when no property
/// set is passed. There are no version checks here, so every read gated by a version test must stay
/// matched by an unconditional write at the same position.
/// </summary>
public override void writeMe(common.io.CJDataOutputStream os, int version){
    base.writeMe(os,version);
    getBorderTop().writeMe(os,version);
    getBorderLeft().writeMe(os,version);
    getBorderBottom().writeMe(os,version);
    getBorderRight().writeMe(os,version);
    XmMq().writeMe(os,version);
    XgMq().writeMe(os,version);
    XfMq().writeMe(os,version);
    XlMq().writeMe(os,version);
    zyuZ.writeFloat_CPP(os,(float)XkMq());
    zyuZ.writeFloat_CPP(os,(float)XiMq());
    zyuZ.writeFloat_CPP(os,(float)XhMq());
    zyuZ.writeFloat_CPP(os,(float)XjMq());
    os.writeBoolean(isClip());
    os.writeBoolean(isNoFrame());
    os.writeBoolean(Xoebq());
    os.writeInt(Xfebq());
    os.writeInt(zyuZ.RGBtoi(getLeftLineColor()));
    os.writeInt(zyuZ.RGBtoi(getRightLineColor()));
    os.writeInt(zyuZ.RGBtoi(getTopLineColor()));
    os.writeInt(zyuZ.RGBtoi(getBottomLineColor()));
    os.writeInt(zyuZ.RGBtoi(getFillColor()));
    os.writeInt(zyuZ.RGBtoi(getTextColor()));
    os.writeUTF2(xVqbQ);
    os.writeUTF2(getPattern());
    os.writeUTF2(XZdbq());
    os.writeInt(X2dbq());
    os.writeInt(X1dbq());
    int stretch=getStretch();
    // These two booleans fill the two slots the reader skips right after the font fields. Their
    // values are never read back.
    os.writeBoolean(stretch==6 || stretch==3);
    os.writeBoolean(true);
    os.writeInt(X6bbq());
    os.writeInt(Xtcbq());
    os.writeUTF2(Xucbq());
    os.writeUTF2(XXbbq());
    os.writeUTF2(Xzcbq());

    switch(Xtcbq()){
        case 1:
        case 8:
            os.writeBoolean(true);
            os.writeInt(getHorzAlign());
            os.writeInt(getVertAlign());
            os.writeInt(getStretch());
            os.writeBoolean(getH_Stretch());
            os.writeBoolean(getV_Stretch());
            os.writeInt(getEffect());
            zyuZ.writeFloat_CPP(os,(float)getSpacing());
            zyuZ.writeFloat_CPP(os,(float)getWrapSpace());
            zyuZ.writeFloat_CPP(os,(float)Xeebq());
            zyuZ.writeFloat_CPP(os,(float)Xbebq());
            zyuZ.writeFloat_CPP(os,(float)Xcebq());
            zyuZ.writeFloat_CPP(os,(float)Xdebq());
            os.writeBoolean(isWordWrap());
            os.writeBoolean(isAndSymbol());
            // The reader discards this boolean because clip was already read earlier, so it only
            // holds the position.
            os.writeBoolean(isClip());
            os.writeInt(getWordWrapType());
            // Placeholder for the boolean the reader skips after the word-wrap type.
            os.writeBoolean(false);
            os.writeInt(getAutoFontSize());
            zyuZ.writeFloat_CPP(os,(float)getTextIndent());
            os.writeBoolean(isPreWordWraped());
            os.writeInt(getInclined());
            break;
        case 2:
            os.writeBoolean(true);
            os.writeInt(Xfcbq());
            os.writeBoolean(Xhcbq());
            os.writeInt(Xecbq());
            zyuZ.writeFloat_CPP(os,(float)Xgcbq());
            break;
        case 3:
            os.writeBoolean(true);
            os.writeUTF2(getBarTitle());
            zyuZ.writeFloat_CPP(os,(float)getBarMargins());
            zyuZ.writeFloat_CPP(os,(float)getBarTextGap());
            zyuZ.writeFloat_CPP(os,(float)getBarDataGap());
            os.writeInt(getBarRatio());
            zyuZ.writeFloat_CPP(os,(float)getBarScale());
            os.writeInt(getBarAPrintScale());
            os.writeInt(getBarTextPosition());
            os.writeInt(getBarDataPosition());
            os.writeInt(getBarStyle());
            os.writeInt(getBarHorizontalAlignment());
            os.writeInt(getBarRotation());
            os.writeInt(XTbbq());
            break;
        case 4:
            os.writeBoolean(true);
            os.writeUTF2(getBar2Title());
            zyuZ.writeFloat_CPP(os,(float)getBar2Margins());
            zyuZ.writeFloat_CPP(os,(float)getBar2TextGap());
            os.writeDouble(getBar2XtoYRatio());
            os.writeBoolean(getBar2Truncated());
            os.writeInt(getBar2APrintScale());
            os.writeInt(getBar2TextPosition());
            os.writeInt(getBar2XDimension());
            os.writeInt(getBar2RotationAngle());
            os.writeInt(getBar2PDFRows());
            os.writeInt(getBar2PDFColumns());
            os.writeInt(getBar2PDFErrorCorrection());
            os.writeInt(getBar2PDFMode());
            break;
        case 5:{
            os.writeBoolean(true);
            os.writeUTF2(XHcbq());
            zBnZ tcu=(zBnZ)x2RbQ;
            if(tcu==null){
                tcu=new zBnZ();
                tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
                x2RbQ=tcu;
            }
            tcu.writeMe(os,version);
            break;
        }
        case 7:
            os.writeBoolean(true);
            os.writeInt(Xfcbq());
            os.writeInt(Xpcbq());
            os.writeInt(Xncbq());
            os.writeInt(Xocbq());
            os.writeInt(Xqcbq());
            os.writeInt(Xrcbq());
            break;
        case 9:
            os.writeBoolean(true);
            os.writeInt(Xycbq());
            os.writeInt(Xxcbq());
            // Plain writeFloat, not writeFloat_CPP. The reader uses readFloat for the QR and
            // DataMatrix margins, so both sides must keep the same form.
            os.writeFloat((float)Xwcbq());
            break;
        case 10:
            os.writeBoolean(true);
            os.writeInt(X5bbq());
            os.writeFloat((float)XZbbq());
            os.writeBoolean(X1bbq());
            break;
        default:
            // False tells the reader that no type-specific block follows, so paint types without a
            // case write nothing more here.
            os.writeBoolean(false);
            break;
    }

    if(cellFrameInfo!=null){
        os.writeBoolean(true);
        cellFrameInfo.writeMe(os,version);
    }else{
        os.writeBoolean(false);
    }

    os.writeInt(XSbbq());
    os.writeInt(getFrameDrawingMode());
    os.writeBoolean(isNULL());
    os.writeBoolean(XEMq());
    os.writeInt(XtMq());
    os.writeInt(zyuZ.RGBtoi(XsMq()));
    os.writeUTF2(getODIName());
    os.writeUTF2(getDataSourceName());
    os.writeUTF2(xmKbQ.GetString(x2HbQ));
    os.writeInt(X9bbq());
    os.writeUTF2(xmKbQ.GetString(x8HbQ));
    os.writeUTF2(xmKbQ.GetString(x9HbQ));
    os.writeInt(X6dbq());
    os.writeInt(zyuZ.RGBtoi(getTextLineColor()));
    XpMq().writeMe(os,version);
    XqMq().writeMe(os,version);
    XoMq().writeMe(os,version);
    XnMq().writeMe(os,version);
    os.writeBoolean(XQcbq());
    os.writeUTF(xmKbQ.GetString(xmIbQ));
    os.writeInt(X27q());
    os.writeUTF(XBcbq());
}

/// <summary>
/// Mirrors the property-set branch of the stream constructor: caption, then a cell-frame block only
/// for odd versions, then the user-class flag and its data.
/// </summary>
public override void writeMeEx(common.io.CJDataOutputStream os, IntMap<OZProperty> props, int version){
    base.writeMeEx(os,props,version);
    os.writeUTF2(xVqbQ);
    if((version%2)==1){
        if(cellFrameInfo!=null){
            os.writeBoolean(true);
            cellFrameInfo.writeMe(os,version);
        }else{
            os.writeBoolean(false);
        }
    }
    if(Xtcbq()==5){
        zBnZ tcu=(zBnZ)x2RbQ;
        if(tcu==null){
            tcu=new zBnZ();
            tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
            x2RbQ=tcu;
        }
        os.writeBoolean(true);
        tcu.writeMe(os,version);
        return;
    }
    os.writeBoolean(false);
}

/// <summary>
/// Formats the caption with its pattern; type 59 is left unformatted. A failed format that yields
/// "-" for null type 7 is kept silently. Other failures are reported when an exception exists and,
/// except for CrossTabLabel cells, get the "Pattern error!" prefix unless the text already starts with it.
/// </summary>
protected void X8bbq(){
    if(getType()==59) return;
    bool isError=false;
    System.Exception error=null;
    string text=oz.client.util.OZFormat.getFormatText_Label((TextComponent)this, ref isError, ref error, xmjbQ.Xolbq());
    if(!isError || zyuZ.CompareNoCase(text,"-")!=0 || Xfebq()!=7){
        string msg;
        if(isError && !(this is CrossTabLabel)){
            if(error!=null){
                msg=getName();
                msg+=": Pattern error. ";
                msg+="not a number type caption: ";
                msg+=getCaption();
                msg+=":";
                msg+=getPattern();
                msg+=":";
                zyuZ.SEND_ERROR(msg);
            }
            if(text.IndexOf("Pattern error!")!=0){
                text="Pattern error!"+text;
            }
        }else if(isError && error!=null){
            msg=getName();
            msg+=": Pattern error. ";
            msg+="not a number type caption: ";
            msg+=getCaption();
            msg+=":";
            msg+=getPattern();
            msg+=":";
            zyuZ.SEND_ERROR(msg);
        }
    }
    setCaption_internal(text);
}

/// <summary>
/// Unlike X8bbq, the prefix is added without checking whether the text already has it.
/// </summary>
protected void getDatePattern(long dt){
    bool isError=false;
    System.Exception error=null;
    string text=oz.client.util.OZFormat.getDatePattern(this, dt, ref isError, ref error, xmjbQ.Xolbq());
    if(isError && !(this is CrossTabLabel)){
        if(error!=null){
            string msg=getName();
            msg+=": Pattern error. ";
            msg+="not a number type caption: ";
            msg+=getCaption();
            msg+=":";
            msg+=getPattern();
            msg+=":";
            zyuZ.SEND_ERROR(msg);
        }
        text="Pattern error!"+text;
    }
    setCaption_internal(text);
}

/// <summary>
/// Same formatting choice as the end of setBindCaption, but without binding.
/// </summary>
public void Xvbbq(){
    if(X6bbq()==3){
        string s=XXbbq();
        if(zyuZ.isEmpty(s)) return;
        char first=JavaStringMethods.charAt(s,0);
        if(first=='D' || (first=='T' && JavaStringMethods.charAt(s,1)=='i')){
            try{
                getDatePattern(xmjbQ.Xilbq().getDate(0,0));
            }catch(System.IO.IOException e){
                zyuZ.SEND_ERROR(e.Message);
            }
            return;
        }
        X8bbq();
        return;
    }
    X8bbq();
}

/// <summary>
/// Hands out the next 24-bit id from the shared counter. After 0xFFFFFF the mask wraps it to 0,
/// since 0x1000000 masked gives 0.
/// </summary>
public static int XFcbq(){
   ViewerContext _myset=ViewerContext.XkSbq();
    _myset.xjedQ++;
   _myset.xjedQ =   (0xFFFFFF & (_myset.xjedQ) );
   return (int)_myset.xjedQ;
}

public void SetCellIndex(int nID,int nX, int nY, int nW, int nH){
    if(cellFrameInfo==null) cellFrameInfo=new OZTableCellInfo();
    cellFrameInfo.xJubQ=nX;
    cellFrameInfo.xKubQ=nY;
    cellFrameInfo.xLubQ=nW;
    cellFrameInfo.xMubQ=nH;
    cellFrameInfo.xNubQ=nID;
}

public OZTableCellInfo XVbbq(){ // has null value
    return cellFrameInfo;
}


public void SetCellInfo(OZTableCellInfo i){
    cellFrameInfo=i;
}

public bool IsVisible(){ return !isPrintOnly(); }
public void SetVisible(bool b){ setPrintOnly(!b); }

    /// <summary>
    /// For HTML, or for a label with no incline and stretch 1 or 6, word wrap follows byWidth;
    /// otherwise it follows the opposite. bForce also allows wrap to be switched off.
    /// </summary>
    public bool applyWordWrap2(bool byWidth, bool bForce) {
        int cpty=Xtcbq();

        switch(cpty) {
            case 1 :
            case 8:
                int stretch; bool result;
                try{
                    stretch=getStretch();
                    if(cpty==8
                        || (getInclined() == 0
                        && (stretch==1
                        || stretch==6) )
                    ){

                        if(byWidth){
                            if(!isWordWrap()){
                                setWordWrap(true);
                            }
                        }else if(bForce && isWordWrap()){
                            setWordWrap(false);
                        }

                        result=byWidth;
                    }else{
                        if(!byWidth) {
                            if(!isWordWrap()){
                                setWordWrap(true);
                            }
                        }else if(bForce && isWordWrap()){
                            setWordWrap(false);
                        }
                        result=!byWidth;

                    }
                }catch(System.Exception v0e){
                    ViewerException.printStackTrace_Debug(v0e);
                    result=false;
                }
                return result;
        }
            return false;
    }

    // splits the content into labels fitting the first and next page heights
    public OZList<OZCBaseComponent> bindToLabel(OZCDC pDC, double firstH, double nextH, double W, bool largeBundle) {

        // Returns one copy per page part. A null entry means nothing fits on the first page, and a
        // null result means an empty label caption or no device. With largeBundle the content
        // comes back as a single unsplit copy.
        int firstPages=1;
        int ptype=Xtcbq();
        int lineIndex=0;
        OZList<oz.client.util.OZLabelLine> tlv=null;
        OZList<OZCBaseComponent> ret=new OZList<OZCBaseComponent>();

        if(ptype==1)
        {// label
            double h=getHeight();
            if(JavaStringMethods.equals(getCaption(),"") || pDC==null) return null;
            bool ww=isWordWrap();
            OZCFont oldf=getOZFont();
            OZCFont curf=pDC.SelectFont(oldf);
            pDC.XOvq();
            double ow=getWidth();
            if(Xoebq())
                setCaption_internal(zyuZ.Replace(getCaption(), xYRbQ, "\n"));
            int ps=getStretch();

#if LABEL_XYDBQ
            bool vl = JavaStringMethods.length(XYdbq())>0;
#else
            bool vl = false;
#endif
            bool tv=getV_Stretch();
            bool th=getH_Stretch();
            oz.client.util.OZLabelLine line;
            zbjZ rt=getMargin();
            int fln;
            double accSize;
            System.Text.StringBuilder tmp;

            // Labels without incline and with stretch 1 or 6 split by height. Each part takes as
            // many laid-out lines as getLineNum fits into the page height minus the top and bottom
            // margins.
            if(getInclined()==0 && (ps==1 || ps==6)){
                if(!largeBundle){
                    if(!isWordWrap()){
                        setWidth(W);
                        setWordWrap(true);
                    }
                }else{
                    ret.@add(copyToLabel(xVqbQ,h,ptype,ps,false));
                    pDC.SelectFont(curf);
                    return ret;
                }

                refreshLines(pDC,rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ);
                tlv=(OZList<oz.client.util.OZLabelLine>)x2RbQ;

                accSize=rt.xEibQ+rt.xFibQ;
                fln=getLineNum(pDC, 0, firstH-accSize);
                // After the first part firstPages is 0, so every later part uses nextH.
                firstPages--;
                tmp=new System.Text.StringBuilder();
                bool prevWrap=isPreWordWraped();
                if(fln>0){
                    bool startWrap=prevWrap;
                    for(int i=0;i<fln;i++)
                    {
                        if(tv){
                            line=tlv.GetAt(i);
                        }else{
                            line=tlv.GetAt( tlv.GetCount()-i-1);
                        }
                        // The line text is reversed when neither H_Stretch nor XYdbq() is set.
                        if(th || vl){
                            tmp.Append(line.text);
                        }else{
                            tmp.Append(zyuZ.MakeReverse(line.text));
                        }
                        lineIndex++;
                        // The last line gets no trailing break.
                        if(lineIndex==tlv.GetCount()) break;
                        // Only hard breaks become "\n"; soft-wrapped lines run into the next one.
                        // prevWrap records whether the part ended inside a wrapped line, and the
                        // next part receives it as startWrap.
                        if(!line.wordwrap && i<fln-1) tmp.Append('\n');
                        prevWrap=line.wordwrap;
                    }
                    ret.@add(copyToLabel(tmp.ToString(),h,ptype,ps,startWrap));
                }else{
                    ret.@add((OZCBaseComponent)null);
                }

                while(lineIndex<tlv.GetCount()) {

                    if(firstPages>0){
                        firstPages--;
                        fln=getLineNum(pDC, lineIndex,firstH-accSize);
                    }else{
                        fln=getLineNum(pDC, lineIndex,nextH-accSize);
                    }
                    if(fln<1) break;

                    JavaStringMethods.Clear(tmp);
                    int start=lineIndex;
                    bool startWrap=prevWrap;
                    for(int i=start;i<start+fln;i++){
                        if(tv){
                            line=tlv.GetAt(i);
                        }else{
                            line=tlv.GetAt( tlv.GetCount()-i-1);
                        }
                        if(th || vl){
                            tmp.Append(line.text);
                        }else{
                            tmp.Append(zyuZ.MakeReverse(line.text));
                        }
                        lineIndex++;
                        if(lineIndex==tlv.GetCount()) break;
                        if(!line.wordwrap && i<start+fln-1) tmp.Append('\n');
                        prevWrap=line.wordwrap;
                    }
                    ret.@add(copyToLabel(tmp.ToString(),h,ptype,ps,startWrap));
                }
            }else{
                // Other labels split by width. The cell is laid out at width W and the first-page
                // height, and each part takes the lines getLineNum fits into W minus the left and
                // right margins.
                setWidth(W);
                setHeight(firstH);
                if(!largeBundle){
                    if(!isWordWrap()){
                        setWordWrap(true);
                    }
                }else{
                    ret.@add(copyToLabel(xVqbQ,h,ptype,ps,false));
                    pDC.SelectFont(curf);
                    return ret;
                }

                refreshLines(pDC,rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ);
                tlv=(OZList<oz.client.util.OZLabelLine>)x2RbQ;

                accSize=rt.xCibQ+rt.xDibQ;
                fln=getLineNum(pDC, 0, W-accSize);
                tmp=new System.Text.StringBuilder();
                LabelComponent lastLabel=null;
                int wrapCount=0;
                bool prevWrap=isPreWordWraped();
                if(fln>0){
                    bool startWrap=prevWrap;
                    for(int i=0;i<fln;i++){
                        // In this branch the flags swap roles: H_Stretch chooses the line order,
                        // and V_Stretch or XYdbq() the text direction.
                        if(th){
                            line=tlv.GetAt(i);
                        }else{
                            line=tlv.GetAt( tlv.GetCount()-i-1);
                        }
                        if(line.wordwrap) wrapCount++;
                        if(tv || vl){
                            tmp.Append(line.text);
                        }else{
                            tmp.Append(zyuZ.MakeReverse(line.text));
                        }
                        lineIndex++;
                        if(lineIndex==tlv.GetCount()) break;
                        if(!line.wordwrap && i<fln-1) tmp.Append('\n');
                        prevWrap=line.wordwrap;
                    }
                    lastLabel=copyToLabel(tmp.ToString(),h,ptype,ps,startWrap);
                    ret.@add(lastLabel);
                }else{
                    ret.@add((OZCBaseComponent)null);
                }
                firstPages--;

                while(tlv!=null && lineIndex<tlv.GetCount()){
                    if(firstPages>0){
                        firstPages--;
                    }else if(firstPages==0){
                        // Once, when moving past the first part, the remaining text is rebuilt and
                        // laid out again at nextH, and the line index restarts at 0.
                        firstPages--;
                        // relayout the remaining text for the next page height
                        JavaStringMethods.Clear(tmp);
                        for(int i=lineIndex;i<tlv.GetCount();i++){
                            if(th){
                                line=tlv.GetAt(i);
                            }else{
                                line=tlv.GetAt( tlv.GetCount()-i-1);
                            }
                            if(tv || vl){
                                tmp.Append(line.text);
                            }else{
                                tmp.Append(zyuZ.MakeReverse(line.text));
                            }
                            if(!line.wordwrap) tmp.Append('\n');
                        }
                        // Written directly, not through setCaption_internal, so the buffer and the
                        // image offset are left alone; refreshLines below lays the text out again.
                        xVqbQ=JavaStringMethods.toString(tmp);
                        setHeight(nextH);
                        refreshLines(pDC,rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ);
                        tlv=(OZList<oz.client.util.OZLabelLine>)x2RbQ;
                        lineIndex=0;
                        if(tlv==null || lineIndex>=tlv.GetCount()) break;
                    }

                    fln=getLineNum(pDC, lineIndex, W-accSize);
                    if(fln<1) break;

                    JavaStringMethods.Clear(tmp);
                    wrapCount=0;
                    int start=lineIndex;
                    bool startWrap=prevWrap;
                    for(int i=start;i<start+fln;i++){
                        if(th){
                            line=tlv.GetAt(i);
                        }else{
                            line=tlv.GetAt( tlv.GetCount()-i-1);
                        }
                        if(line.wordwrap) wrapCount++;
                        if(tv || vl){
                            tmp.Append(line.text);
                        }else{
                            tmp.Append(zyuZ.MakeReverse(line.text));
                        }
                        lineIndex++;
                        if(lineIndex==tlv.GetCount()) break;
                        if(!line.wordwrap && i<start+fln-1) tmp.Append('\n');
                        prevWrap=line.wordwrap;
                    }
                    lastLabel=copyToLabel(tmp.ToString(),h,ptype,ps,startWrap);
                    ret.@add(lastLabel);
                }

                // A last part with fewer than two soft wraps is shown unwrapped. If there is a
                // single part and it wrapped, this cell keeps wrap on; otherwise its original
                // setting is restored.
                if(lastLabel!=null && wrapCount<2){
                    lastLabel.setWordWrap(false);
                }
                if(ret.size()<2 && wrapCount>0){
                    setWordWrap(true);
                }else{
                    setWordWrap(ww);
                }
            }

            // Width and height are restored because the layout above changed them.
            setWidth(ow);
            setHeight(h);
            pDC.SelectFont(curf);
            return ret;

        }else if(ptype==8){
            double h=getHeight();
            if(JavaStringMethods.equals(getCaption(),"") || pDC==null) return null;

            double ow=getWidth();
            int ps=getStretch();
            if(Xoebq())
                setCaption_internal(zyuZ.Replace(getCaption(), xYRbQ, "\n"));

            if(!largeBundle){
                if(!isWordWrap()){
                    setWidth(W);
                    setWordWrap(true);
                }
            }else{
                ret.@add(copyToLabel(xVqbQ,h,ptype,ps,false));
                return ret;
            }
            double cx=getWidth();

            oz.client.util.HTMLDraw oh=(oz.client.util.HTMLDraw)x2RbQ;
            if(oh==null){
              oh=new oz.client.util.HTMLDraw();
              x2RbQ=oh;
            }

            // The layout state is reset before splitting and again after it.
            oh.OnDataChanged();

            OZList<string> v=new OZList<string>();
            zbjZ rt =getMargin();

            oh.SplitHTML(pDC,xVqbQ,this,cx- rt.xCibQ - rt.xDibQ
                ,firstH - rt.xEibQ - rt.xFibQ
                , firstPages ,nextH - rt.xEibQ - rt.xFibQ
                ,v,isWordWrap()
            );

            if(v.GetCount()<1){
                ret.@add(copyToLabel(xVqbQ,h,ptype,ps,false));
            }else{
                int sz=v.GetCount();
                for(int i=0;i<sz;i++){
                    // An empty first chunk means nothing fits on the first page.
                    if(i==0 && JavaStringMethods.length( v.GetAt(i))==0){
                        ret.@add((OZCBaseComponent)null);
                    }else{
                        ret.@add(copyToLabel(v.GetAt(i),h,ptype,ps,false));
                    }
                }
            }
            oh.OnDataChanged();

            // Only the width is restored; this path does not change the height.
            setWidth(ow);
            return ret;

        }else if(ptype==5) {
            zBnZ tcu=(zBnZ)x2RbQ;

            if(tcu==null){
                tcu=new zBnZ();
                tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
                x2RbQ=tcu;
            }
            if(largeBundle){
                LabelComponent lab2;
                lab2=(LabelComponent)copyMe();
                lab2.setType(44);
                lab2.setDType(1);
                ret.@add(lab2);
                if(xmjbQ.xrWbQ.containsKey(XsYq()) ){
                    // The xrWbQ entry under this cell's key is copied to the copy's key, and every
                    // other copy below does the same.
                    xmjbQ.xrWbQ.put(lab2.XsYq(),xmjbQ.xrWbQ.@get(XsYq()));
                }
                return ret;
            }

            OZList<zBnZ> vecs=new OZList<zBnZ>();
            OZCFont oldf=getOZFont();
            OZCFont curf=pDC.SelectFont(oldf);
            tcu.splitBind(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),pDC,this,vecs,
                firstH, firstPages, nextH , W);
            pDC.SelectFont(curf);
            if(vecs.GetCount()<1){
                LabelComponent lab2;
                lab2=(LabelComponent)copyMe();
                lab2.setType(44);
                lab2.setDType(1);
                ret.@add(lab2);
                if(xmjbQ.xrWbQ.containsKey(XsYq()) ){
                    xmjbQ.xrWbQ.put(lab2.XsYq(),xmjbQ.xrWbQ.@get(XsYq()));
                }
                return ret;
            }

            // Cleared while the copies are made and restored at the end. The copy constructor
            // builds a user-class buffer only when the source holds one, and each copy is given
            // its part instead.
            x2RbQ=null;

            for(int i=0;i<vecs.GetCount();i++){
               zBnZ part=vecs.GetAt(i);
               if(part!=null){
                LabelComponent lab2;
                lab2=(LabelComponent)copyMe();
                lab2.x2RbQ=part;
                lab2.setType(44);
                lab2.setDType(1);
                ret.@add(lab2);

                if(xmjbQ.xrWbQ.containsKey(XsYq()) ){
                    xmjbQ.xrWbQ.put(lab2.XsYq()
                        ,xmjbQ.xrWbQ.@get(XsYq()));
                }
               }else{
                   ret.@add((OZCBaseComponent)null);
               }

            }
            x2RbQ=tcu;
            return ret;

         }else if(ptype==2) {
            double h=getHeight();
            int ps=2;
            if(JavaStringMethods.equals(getCaption(),"") || pDC==null){
                ret.@add(copyToLabel(xVqbQ,h,ptype,ps,false));
                return ret;
            }

            if(Xoebq())
            setCaption_internal(zyuZ.Replace(getCaption(), xYRbQ, "\n"));

            OZReportImage image=xmjbQ.x8VbQ.getImage(xVqbQ,false,Xecbq());
            BufferedImage pImg=image.Xygq();

            if(pImg==null){
                ret.@add(copyToLabel(xVqbQ,h,ptype,ps,false));
                return ret;
            }

            if(largeBundle){
                ret.@add(copyToLabel(xVqbQ,h,ptype,ps,false));
                return ret;
            }


            // Slices the image height page by page. Example: height 250 with firstH 100 and nextH
            // 80 gives parts at offsets 0, 100 and 180, with heights 100, 80 and 70. An image of
            // height 0 gives one part of height 0.
            int imageHeight = image.XBDq();
            double zps=0;


            LabelComponent part;
                part=copyToLabel(xVqbQ,h,ptype,ps,false);
                ret.@add(part);
                // Must come after copyToLabel, because setting the caption there resets the offset
                // to -1.
                part.setImageTopOffset(0);
                part.setHeight(zyuZ.__min(firstH,(double)imageHeight));

                zps+=(zyuZ.__min(firstH, (double)imageHeight));
                firstPages--;

            while(zps< imageHeight){
                        part=copyToLabel(xVqbQ,h,ptype,ps,false);
                        ret.@add(part);
                        part.setImageTopOffset(zps);

                        double gps;
                        if(firstPages>0){
                            firstPages--;
                            gps=firstH;
                        }else{
                            gps=nextH;
                        }
                        part.setHeight(zyuZ.__min(gps , imageHeight- zps));
                        zps+=zyuZ.__min(gps, imageHeight- zps);
            }

            return ret;
         }

        return null;
}

public TextPage getHTMLFixedPageToFlat(OZCDC pDC){
    if(Xtcbq()!=8) return null;
    oz.client.util.HTMLDraw oh=(oz.client.util.HTMLDraw)x2RbQ;
    if(oh==null){
        oh=new oz.client.util.HTMLDraw();
        x2RbQ=oh;
    }
    zbjZ rt=getMargin();
    TextPage page=oh.GetFixedPage(pDC,xVqbQ,this,getWidth()-rt.xCibQ-rt.xDibQ,getHeight()-rt.xEibQ-rt.xFibQ,isWordWrap());
    if(page==null) return null;
    return page.XBkcq();
}


            /// <summary>
            /// Makes a type-44 copy holding s. The original height is kept for HTML and image
            /// parts, for inclined text with stretch 1, and for stretch 6; otherwise the height is
            /// whatever copyMe produced.
            /// </summary>
            private LabelComponent copyToLabel(string s, double originalH, int pType, int stretch, bool prevWordwrap) {
                LabelComponent tmp = (LabelComponent) copyMe();
                tmp.setType(44);

                if(
                    pType == 8
                    || pType == 2
                    || (getInclined()!=0 && stretch == 1)
                    || stretch == 6
                )
                tmp.setHeight(originalH);

                tmp.setDType(1);
                // setDType above clears the calculated flag and setCaption sets it again, so the
                // copy keeps this text instead of rebinding. The two calls must stay in this
                // order.
                tmp.setCaption(s);

                tmp.setPreWordWraped(prevWordwrap);

                if(xmjbQ.xrWbQ.containsKey(XsYq()) ){
                    xmjbQ.xrWbQ.put(tmp.XsYq()
                        ,xmjbQ.xrWbQ.@get(XsYq()));
                }
                return tmp;
            }

    public bool SetADORecordSet(OZGroupedDataSet ozds, int gds){
            if(Xtcbq()==5) {
                zBnZ tcu=(zBnZ)x2RbQ;

                if(tcu==null){
                    tcu=new zBnZ();
                    tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
                    x2RbQ=tcu;
                }
                return tcu.SetADORecordSet(ozds,gds);
            }
            return false;
    }


    // Tool Tip Text
    public override string getTooltip( double x, double y) {
        if (Xtcbq() == 5) {
            zBnZ tcu = (zBnZ) x2RbQ;

            if(tcu==null){
                tcu=new zBnZ();
                tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
                x2RbQ=tcu;
            }

            string ret = tcu.getTooltip(x, y);
            if (JavaStringMethods.length(ret) != 0) {
                return ret;
            }
        }

        return base.getTooltip( x,  y);
    }

    /// <summary>
    /// Unwrapped labels return the caption. Wrapped ones join their laid-out lines with "\n",
    /// laying them out first when none are cached.
    /// </summary>
    public virtual string getLinesToString(OZCDC pDC) {
        switch (Xtcbq()) {
            case 1:
                if (!isWordWrap()) {
                    return getCaption();
                }

                OZList<oz.client.util.OZLabelLine> tlv= (OZList<oz.client.util.OZLabelLine>)x2RbQ;
                if(tlv==null || tlv.GetCount()<1){
                    OZCFont oldf;
                    OZCFont curf;
                    zbjZ rt;
                    if(tlv==null){
                        tlv=new OZList<oz.client.util.OZLabelLine>();
                        x2RbQ=tlv;
                    }
                    oldf=getOZFont();
                    curf=pDC.SelectFont(oldf);
                    rt=getMargin();
                    refreshLines(pDC,rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ);

                    tlv=(  (OZList<oz.client.util.OZLabelLine>)x2RbQ);
                    pDC.SelectFont(curf);
                }
                if(tlv==null || tlv.GetCount()<1){
                    return "";
                }

                System.Text.StringBuilder st=new System.Text.StringBuilder();
                for(int i=0;i<tlv.GetCount();i++){
                    if(i != 0) st.Append('\n');
                    st.Append(tlv.GetAt(i).text);
                }
                return st.ToString();

            case 8:  //html
            {
                if(JavaStringMethods.length(xVqbQ)==0) return "";

                oz.client.util.HTMLDraw oh=(oz.client.util.HTMLDraw)x2RbQ;
                if(oh==null){
                    oh=new oz.client.util.HTMLDraw();
                    x2RbQ=oh;
                }

            double w=getWidth();
            double h=getHeight();

            zbjZ rt=getMargin();

            return oh.getLinesToString(pDC,
                    xVqbQ,this,
                    w-rt.xCibQ-rt.xDibQ
                    ,h-rt.xEibQ-rt.xFibQ
                    ,isWordWrap()
                    );
         }

            default:
                return "";
        }
    }

        public virtual OZList<oz.client.util.OZLabelLine> getLinesToString2(OZCDC pDC) {
        switch (Xtcbq()) {
            case 1:
                OZList<oz.client.util.OZLabelLine> tlv= (OZList<oz.client.util.OZLabelLine>)x2RbQ;
                if(tlv==null || tlv.GetCount()<1){
                    OZCFont oldf;
                    OZCFont curf;
                    zbjZ rt;
                    if(tlv==null){
                        tlv=new OZList<oz.client.util.OZLabelLine>();
                        x2RbQ=tlv;
                    }
                    oldf=getOZFont();
                    curf=pDC.SelectFont(oldf);
                    rt=getMargin();
                    refreshLines(pDC,rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ);

                    tlv=(  (OZList<oz.client.util.OZLabelLine>)x2RbQ);
                    pDC.SelectFont(curf);
                }
                return tlv;
        }
        return null;
}

/// <summary>
/// For HTML, a temporary OZCanvasDC is created when no device is passed and released with XSuq. With word
/// wrap on, the text is read from a fresh unwrapped layout, and the cached layout is put back
/// afterwards.
/// </summary>
public string getTocString(OZCDC pDC){
    if(Xtcbq()==8){
        if(JavaStringMethods.length(xVqbQ)==0) return "";
        OZCanvasDC ap31=null;
        if( pDC==null  )
        {
            ap31=new OZCanvasDC((System.Windows.Controls.Canvas)null
                ,xmjbQ.xQWbQ,false
                ,xmjbQ.X5kbq(),xmjbQ.xxWbQ,xmjbQ.Xxkbq()
                );
            pDC=ap31;
        }
        oz.client.util.HTMLDraw oh=(oz.client.util.HTMLDraw)x2RbQ;
        if(oh==null){
            oh=new oz.client.util.HTMLDraw();
            x2RbQ=oh;
        }

        double w=getWidth();
        double h=getHeight();

        zbjZ rt=getMargin();
        string re;
        if(isWordWrap()){
            object tmpReLayout=x2RbQ;
            x2RbQ=oh=new oz.client.util.HTMLDraw();
            re=oh.getLinesToString(pDC,
                    xVqbQ,this,
                    w-rt.xCibQ-rt.xDibQ
                    ,h-rt.xEibQ-rt.xFibQ
                    ,false
                    );
            x2RbQ=tmpReLayout;
         }else{
            re=oh.getLinesToString(pDC,
                    xVqbQ,this,
                    w-rt.xCibQ-rt.xDibQ
                    ,h-rt.xEibQ-rt.xFibQ
                    ,isWordWrap()
                    );

         }
         if(ap31!=null) {
            ap31.XSuq();
        }
        return re;

    }else{
        return getCaption();
    }

}


/// <summary>
/// Returns the drawable image: the barcode bitmap for 7, 9 and 10, or the loaded picture for paint
/// type 2 or component type 82. An empty caption returns null only for paint type 2. A buffer
/// holding anything other than an image is replaced.
/// </summary>
public OZReportImage Xjcbq(){
    int cpty=Xtcbq();
    if(cpty==7){
        return Xmcbq();
    }else if(cpty==9){
        return Xvcbq();
    }else if(cpty==10){
        return X4bbq();
    }
    if(cpty!=2 && getType() != 82) return null;
    if(JavaStringMethods.length(xVqbQ)==0 || xVqbQ==null) { if(cpty==2) return null; }

    bool b4 =false;
   if(!(x2RbQ is OZReportImage)){
     b4=true;
   }
   if(x2RbQ==null || b4){
    OZReportImage i1;
    i1=xmjbQ.x8VbQ.getImage(xVqbQ,false, Xecbq());
    if(i1==null) return null;
    x2RbQ=i1;
    }

    return (OZReportImage)x2RbQ;

}

/// <summary>
/// Runs only when the document allows images to be disposed. Barcode bitmaps are dropped, and the
/// picture of an image cell is removed from xmjbQ.x8VbQ.
/// </summary>
public void XObbq(){

    if( xmjbQ.IsImageDisposable() ){
         int cpty=Xtcbq();
         if(cpty== 7 || cpty== 9
         || cpty== 10
         ){
              if(x2RbQ!=null)
             x2RbQ=null;
         }
            if(cpty!=2)return;

            if(JavaStringMethods.length(xVqbQ)==0)
                return;

            xmjbQ.x8VbQ.RemoveOZImage(xVqbQ);
    }
}

public BufferedImage Xkcbq(){
    OZReportImage image=Xjcbq();
    if(image==null) return null;
    return image.XyDq();
}

/// <summary>
/// Rendered once and cached at 72 dpi.
/// </summary>
public OZReportImage Xmcbq(){
    OZReportImage mimage=(OZReportImage)x2RbQ;
    if(mimage==null){
    Pdf417Symbol pdf417=new Pdf417Symbol(this);
    BufferedImage image=pdf417.Xygq();
    mimage=new OZReportImage(image, 72); // image Resolution is 72
    x2RbQ=mimage;
    }

    return mimage;
}

/// <summary>
/// Renders the QR code once into a 1-bit bitmap and caches it. Returns null for an empty caption or
/// when encoding throws.
/// </summary>
public unsafe OZReportImage Xvcbq(){

    OZReportImage mimage=(OZReportImage)x2RbQ;

    if(mimage==null){

        if(zyuZ.IsEmpty(xVqbQ)) return null;
        zrdZ qr=new zrdZ();

        BarcodeMatrix result ;

        try{
            // Cell sizes are converted at 96/72 with a floor of 29 pixels; for example 72 gives 96
            // and 15 gives 29. The margin uses the same factor, rounded.
            result=qr.encode(xVqbQ,
                    (int)zyuZ.__max(29d,xQrQ*96d/72d),
                    (int)zyuZ.__max(29d,xRrQ*96d/72d),
                    Xycbq()>0,Xxcbq(),
                    (int)zyuZ._round(Xwcbq()*96d/72d),
                    false);
        }catch(System.Exception){
            return null;
        }
        int width=result.Width;
        int height=result.Height;
        System.Drawing.Bitmap bitmap = null;

        // Palette entry 0 is black and entry 1 white. A non-zero module sets its bit and so
        // selects entry 1.
        bitmap = new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
        System.Drawing.Imaging.ColorPalette pa=bitmap.Palette;
        pa.Entries[0]=System.Drawing.Color.FromArgb(0xFF, 0x00, 0x00, 0x00);
        pa.Entries[1]=System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF);
        bitmap.Palette=pa;
        System.Drawing.Imaging.BitmapData bitmapData=bitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
        int stride = bitmapData.Stride;
        byte* imgPtr = (byte*)bitmapData.Scan0.ToPointer();
        int indx=0;
        byte uc;

        for (int y = height - 1; y >= 0; --y)
        {
            for (int x = 0; x < width; ++x) {
                // Pixel x of row y is bit 7-(x&7) of byte y*stride + x/8, most significant bit
                // first. Example: x 10 on row 2 with stride 4 is byte 9, mask 32. The stride comes
                // from the locked data because GDI+ pads rows.
                indx=y*stride+(x>>3);
                if (result.Array[y][x] != 0)
                {
                    uc=imgPtr[indx];
                    uc|=(byte)(128>> (x & 7 ));
                    imgPtr[indx]=uc;
                }
            }
        }
        bitmap.UnlockBits(bitmapData);

            BufferedImage image=new BufferedImage();
            image.SetSource(bitmap);
            mimage=new OZReportImage(image, 72);
            x2RbQ=mimage;

    }
    return mimage;

}

/// <summary>
/// Same rendering as Xvcbq for DataMatrix, with the GS1 flag passed as the last argument.
/// </summary>
public unsafe OZReportImage X4bbq(){

    OZReportImage mimage=(OZReportImage)x2RbQ;

    if(mimage==null){

        if(zyuZ.IsEmpty(xVqbQ)) return null;
        // dm barcode encoding
        z2cZ w=new z2cZ();

        BarcodeMatrix result;

        try{

            result=w.encode(xVqbQ,
                    (int)zyuZ.__max(29d,xQrQ*96d/72d),
                    (int)zyuZ.__max(29d,xRrQ*96d/72d),
                    X5bbq()>0,0,
                    (int)zyuZ._round(XZbbq()*96d/72d),
                    X1bbq());

        }catch(System.Exception){
            return null;
        }
        int width=result.Width;
        int height=result.Height;
        System.Drawing.Bitmap bitmap = null;

        bitmap = new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);

        System.Drawing.Imaging.ColorPalette pa=bitmap.Palette;
        pa.Entries[0]=System.Drawing.Color.FromArgb(0xFF, 0x00, 0x00, 0x00);
        pa.Entries[1]=System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF);
        bitmap.Palette=pa;

        System.Drawing.Imaging.BitmapData bitmapData=bitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
        int stride = bitmapData.Stride;
        byte* imgPtr = (byte*)bitmapData.Scan0.ToPointer();
        int indx=0;
        byte uc;

        for (int y = height - 1; y >= 0; --y)
        {
            for (int x = 0; x < width; ++x) {
                indx=y*stride+(x>>3);
                if (result.Array[y][x] != 0)
                {
                    uc=imgPtr[indx];
                    uc|=(byte)(128>> (x & 7 ));
                    imgPtr[indx]=uc;
                }
            }
        }

        bitmap.UnlockBits(bitmapData);

            BufferedImage image=new BufferedImage();
            image.SetSource(bitmap);
            mimage=new OZReportImage(image, 72);
            x2RbQ=mimage;

    }

    return mimage;

}

    /// <summary>
    /// Fills x2RbQ through X4bbq when it is empty, and sizes the code as a square from the smaller
    /// side, as for QR.
    /// </summary>
    private OZSize autoSizeOffSet_DMBarcode(OZCDC pDC, int at) {

        OZReportImage image=(OZReportImage)x2RbQ;
        if(image==null) image=X4bbq();
        if(image==null) return new OZSize(getWidth(), getHeight());

        OZSize dimension=new OZSize(getWidth(), getHeight());
        BufferedImage pImg=image.Xygq();

        if(pImg!=null){
            double bmpWidth=zyuZ.__min(image.XCDq(),image.XBDq());
            double bmpHeight=zyuZ.__min(image.XCDq(),image.XBDq());

            if(bmpWidth<=0 || bmpHeight<=0){
                if((at&1)!=0 &&  (at&16)!=0 )
                        dimension.xGibQ=0;
                if((at&2)!=0 && (at&32)!=0)
                        dimension.xHibQ=0;
                return dimension;
            }
            if((at &1)!=0){

                double tmpsz=bmpWidth-getWidth();
                if((at& 16) == 0){ //no enlarge
                    if(tmpsz >0) dimension.xGibQ=bmpWidth;
                }else{
                    dimension.xGibQ=bmpWidth;
                }
            }
            if((at & 2)!=0) {
                double tmpsz=bmpHeight- getHeight();
                if((at& 32) == 0){ //no enlarge
                    if(tmpsz >0 ) dimension.xHibQ=bmpHeight;
                }else{
                    dimension.xHibQ=bmpHeight;
                }
            }
            return dimension;
        }
        return new OZSize(getWidth(), getHeight());
    }

    public string getBarTitle() { return xmKbQ.GetString(xCGbQ); }
    public double getBarDataGap() { return xmKbQ.GetFloat(xKGbQ); }
    public int getBarDataPosition() { return xmKbQ.GetInt(xJGbQ); }
    public int getBarHorizontalAlignment() { return xmKbQ.GetInt(xMGbQ); }
    public double getBarMargins() { return xmKbQ.GetFloat(xEGbQ); }
    public int getBarRatio() { return xmKbQ.GetInt(xDGbQ); }

    public double getBarScale() { return xmKbQ.GetFloat(xPGbQ); }
    public int getBarAPrintScale() { return xmKbQ.GetInt(xGGbQ); }
    public double getBarTextGap() { return xmKbQ.GetFloat(xIGbQ); }
    public int getBarTextPosition() { return xmKbQ.GetInt(xHGbQ); }
    public int getBarStyle() { return xmKbQ.GetInt(xLGbQ); }
    public int getBarRotation() { return xmKbQ.GetInt(xNGbQ); }
    /// <summary>
    /// A stored 1 means 90 degrees and 2 means 270; 0 stays 0.
    /// </summary>
    public int getBarRotationAngle() {
        int barRotation = xmKbQ.GetInt(xNGbQ);
        if (barRotation == 1) {
            return 90;
        } else if (barRotation == 2) {
            return 270;
        }
        return barRotation;
    }
    public int XTbbq() { return xmKbQ.GetInt(xOGbQ); }

    public void setBarAPrintScale(int sc) { xmKbQ=xmKbQ.PutInt(xGGbQ, sc); }
    public void setBarTitle(string t) { xmKbQ=xmKbQ.PutString(xCGbQ, t ); }
    public void setBarDataGap(double i) { xmKbQ=xmKbQ.PutFloat(xKGbQ, i); }
    /// <summary>
    /// Values outside 0 to 2 are ignored and the old value is kept; the same holds for the other
    /// position, alignment and rotation setters.
    /// </summary>
    public void setBarDataPosition(int i) {if(i==0 || i==1 || i==2) xmKbQ=xmKbQ.PutInt(xJGbQ, i); }
    public void setBarHorizontalAlignment(int i) {if(i==0 || i==1 || i==2) xmKbQ=xmKbQ.PutInt(xMGbQ, i); }
    /// <summary>
    /// Negative values are ignored, as in the other margin and scale setters.
    /// </summary>
    public void setBarMargins(double i) { if(i>=0) xmKbQ=xmKbQ.PutFloat(xEGbQ, i); }
    /// <summary>
    /// A ratio outside 2 to 3 is ignored.
    /// </summary>
    public void setBarRatio(int i) { if(2<=i && i <= 3) xmKbQ=xmKbQ.PutInt(xDGbQ, i); }
    public void setBarScale(double i) { if(i>=0) xmKbQ=xmKbQ.PutFloat(xPGbQ, i); }
    public void setBarTextGap(double i) { xmKbQ=xmKbQ.PutFloat(xIGbQ, i); }
    public void setBarTextPosition(int i) {if(i==0 || i==1 || i==2) xmKbQ=xmKbQ.PutInt(xHGbQ, i); }
    public void setBarStyle(int i) { xmKbQ=xmKbQ.PutInt(xLGbQ, i); }

    public void setBarRotation(int i) { if(i==0 || i==1 || i==2) xmKbQ=xmKbQ.PutInt(xNGbQ, i); }

    public void setBarErrorOption(int i) { xmKbQ=xmKbQ.PutInt(xOGbQ, i); }
    public int Xpcbq() { return xmKbQ.GetInt(xQGbQ); }
    public int Xncbq() { return xmKbQ.GetInt(xRGbQ); }
    public int Xocbq() { return xmKbQ.GetInt(xSGbQ); }
    public int Xqcbq() { return xmKbQ.GetInt(xTGbQ); }
    public int Xrcbq() { return xmKbQ.GetInt(xUGbQ); }

    public void setPDFRowNum(int i) { xmKbQ=xmKbQ.PutInt(xQGbQ, i); }
    public void setPDFColNum(int i) { xmKbQ=xmKbQ.PutInt(xRGbQ, i); }
    public void setPDFECC(int i) { xmKbQ=xmKbQ.PutInt(xSGbQ, i); }
    public void setPDFXScale(int i) { xmKbQ=xmKbQ.PutInt(xTGbQ, i); }
    public void setPDFYScale(int i) { xmKbQ=xmKbQ.PutInt(xUGbQ, i); }

    public int Xycbq() { return xmKbQ.GetInt(xVGbQ); }
    public int Xxcbq() { return xmKbQ.GetInt(xWGbQ); }
    public double Xwcbq() { return xmKbQ.GetFloat(xXGbQ);}

    public void setQREncoding(int i) { xmKbQ=xmKbQ.PutInt(xVGbQ, i); }
    public void setQRECC(int i) { xmKbQ=xmKbQ.PutInt(xWGbQ, i); }
    /// <summary>The letter of a QR error correction level: 0 L, 1 M, 2 Q, 3 H, else "".</summary>
    public string getQRECCString(int ecc)
    {
        switch (ecc)
        {
            case 0: return "L";
            case 1: return "M";
            case 2: return "Q";
            case 3: return "H";
            default: return "";
        }
    }
    public void setQRBarcodeMargin(double i) { if(i>=0) xmKbQ=xmKbQ.PutFloat( xXGbQ, i); }

    public double XZbbq() { return xmKbQ.GetFloat(xZGbQ);}
    public void setDataMatrixBarcodeMargin(double i) { if(i>=0) xmKbQ=xmKbQ.PutFloat( xZGbQ, i); }

    public void setDataMatrixGS1Compatible(bool b) { xmKbQ=xmKbQ.PutBool(x1GbQ, b); }
    public bool X1bbq() { return xmKbQ.GetBool(x1GbQ); }

    public int X5bbq() { return xmKbQ.GetInt(xYGbQ); }
    public void setDMEncoding(int i) { xmKbQ=xmKbQ.PutInt(xYGbQ, i); }

    public string getBar2Title() { return xmKbQ.GetString(x2GbQ); }
    public double getBar2Margins() { return xmKbQ.GetFloat(x3GbQ); }
    public int getBar2APrintScale() { return xmKbQ.GetInt(x4GbQ); }
    public double getBar2TextGap() { return xmKbQ.GetFloat(x5GbQ) ; }
    public int getBar2TextPosition() { return xmKbQ.GetInt(x6GbQ); }
    public int getBar2PDFColumns() { return xmKbQ.GetInt(x7GbQ); }
    public int getBar2PDFRows() { return xmKbQ.GetInt(x8GbQ); }
    public int getBar2PDFErrorCorrection() { return xmKbQ.GetInt(x9GbQ); }
    public int getBar2PDFMode() { return xmKbQ.GetInt(xaHbQ); }
    public int getBar2XDimension() { return xmKbQ.GetInt(xbHbQ); }
    public bool getBar2Truncated() { return xmKbQ.GetBool(xcHbQ); }
    public double getBar2XtoYRatio() { return xmKbQ.GetDouble(xdHbQ) ; }
    public int getBar2RotationAngle() { return xmKbQ.GetInt(xeHbQ); }

    public void setBar2Title(string s) { xmKbQ=xmKbQ.PutString(x2GbQ, s); }
    public void setBar2Margins(double i) {if(i>=0) xmKbQ=xmKbQ.PutFloat(x3GbQ, i); }
    public void setBar2APrintScale(int sc) { xmKbQ=xmKbQ.PutInt(x4GbQ, sc); }
    public void setBar2TextGap(double i) {  xmKbQ=xmKbQ.PutFloat(x5GbQ, i) ; }
    public void setBar2TextPosition(int i) {if(i==0 || i==1 || i==2) xmKbQ=xmKbQ.PutInt(x6GbQ, i); }
    public void setBar2PDFColumns(int i) { xmKbQ=xmKbQ.PutInt(x7GbQ, i); }
    public void setBar2PDFRows(int i) { xmKbQ=xmKbQ.PutInt(x8GbQ, i); }
    public void setBar2PDFErrorCorrection(int i) { xmKbQ=xmKbQ.PutInt(x9GbQ, i); }
    public void setBar2PDFMode(int i) { xmKbQ=xmKbQ.PutInt(xaHbQ, i); }
    public void setBar2XDimension(int i) { xmKbQ=xmKbQ.PutInt(xbHbQ, i); }
    public void setBar2Truncated(bool i) { xmKbQ=xmKbQ.PutBool(xcHbQ, i); }
    /// <summary>
    /// Clamped to the range 0.2 to 10; for example 15 is stored as 10 and 0.1 as 0.2.
    /// </summary>
    public void setBar2XtoYRatio(double d1) {
        if(d1 < 0.2) d1=0.2;
        if(d1 > 10) d1=10;
        xmKbQ=xmKbQ.PutDouble(xdHbQ, d1) ;
    }
    public void setBar2RotationAngle(int i) { xmKbQ=xmKbQ.PutInt(xeHbQ, i); }

    public void setImageDPI(int i) { xmKbQ=xmKbQ.PutInt(xgHbQ, i); }
    public int Xecbq() { return xmKbQ.GetInt(xgHbQ); }
    public void setImageUseThread(bool b) { xmKbQ=xmKbQ.PutBool(xhHbQ, b); }
    public bool Xhcbq(){ return xmKbQ.GetBool(xhHbQ); }

    public void setImageStyle(int i) { xmKbQ=xmKbQ.PutInt( xfHbQ , i); }
    public int Xfcbq() { return xmKbQ.GetInt(xfHbQ); }


    public string XHcbq() { return xmKbQ.GetString(xjHbQ); }
    /// <summary>
    /// Setting the same name keeps the loaded user class; a new name drops it.
    /// </summary>
    public void setUserCompName(string t) { if(xmKbQ.Find(xjHbQ)
                                && JavaStringMethods.equals( XHcbq(), t)) return ;

                            xmKbQ=xmKbQ.PutString(xjHbQ, t );
                            clearBuffer();
                        }

    public void setUseGradient(bool b){
        xmKbQ=xmKbQ.PutBool(xLFbQ, b); }
    public bool XEMq() {
        return xmKbQ.GetBool(xLFbQ);}
    public void setGradientType(int i){
        xmKbQ=xmKbQ.PutInt(xNFbQ,i );}
    public int XtMq() {
        return xmKbQ.GetInt(xNFbQ);}
    public void setGradientColor(int c){
        xmKbQ=xmKbQ.PutColor(xMFbQ, c);}
    public int XsMq() {
        return xmKbQ.GetColor(xMFbQ);}


/// <summary>
/// Unknown names give 0 (Normal). No name maps to 4, and changeImageStyleToString returns "Normal"
/// for 4.
/// </summary>
public static int changeImageStyleFromString(string style ) {
    if(JavaStringMethods.equals(style,"Normal")) return 0;
    if(JavaStringMethods.equals(style,"Center")) return 1;
    if(JavaStringMethods.equals(style,"Fit")) return 2;
    if(JavaStringMethods.equals(style,"Tile")) return 3;
    if(JavaStringMethods.equals(style,"FitByWidth")) return 5;
    if(JavaStringMethods.equals(style,"FitByHeight")) return 6;
    if(JavaStringMethods.equals(style,"Isotropic")) return 7;
    if(JavaStringMethods.equals(style,"FitByWidth_Center")) return 15;
    if(JavaStringMethods.equals(style,"FitByHeight_Center")) return 16;
    if(JavaStringMethods.equals(style,"Isotropic_Center")) return 17;
    if(JavaStringMethods.equals(style,"TopCenter")) return 8;
    if(JavaStringMethods.equals(style,"TopRight")) return 9;
    if(JavaStringMethods.equals(style,"MiddleLeft")) return 10;
    if(JavaStringMethods.equals(style,"MiddleRight")) return 11;
    if(JavaStringMethods.equals(style,"BottomLeft")) return 12;
    if(JavaStringMethods.equals(style,"BottomCenter")) return 13;
    if(JavaStringMethods.equals(style,"BottomRight")) return 14;
    return 0;
}

public static string changeImageStyleToString(int style ) {
    switch(style){
        case 0 : return "Normal";
        case 1 : return "Center";
        case 2 : return "Fit";
        case 3 : return "Tile";
        case 5 : return "FitByWidth";
        case 6 : return "FitByHeight";
        case 7 : return "Isotropic";
        case 15 : return "FitByWidth_Center";
        case 16 : return "FitByHeight_Center";
        case 17 : return "Isotropic_Center";

        case 8: return "TopCenter";
        case 9: return "TopRight";
        case 10: return "MiddleLeft";
        case 11: return "MiddleRight";
        case 12: return "BottomLeft";
        case 13: return "BottomCenter";
        case 14: return "BottomRight";

    }
    return "Normal";
}


/// <summary>
/// Names of the alignment codes for the action log: horizontally 1 Left, 0 Center, 2 Right,
/// 3 Distribute, 4 Justify; vertically 1 Top, 0 Center, 2 Bottom, 3 Distribute, 4 Justify.
/// </summary>
public string getHorzAlignString(int align) {
    switch(align){
        case 1: return "Left";
        case 2: return "Right";
        case 3: return "Distribute";
        case 4: return "Justify";
    }
    return "Center";
}

/// <summary>
/// Names of the text stretch codes for the action log, as the property names give them: 1
/// Horizontal, 2 Vertical, 3 Vertical2, 4 ClockWise, 5 CountClockWise, 6 Horizontal2; any other
/// code is None.
/// </summary>
public string getStretchString(int stretch) {
    switch(stretch){
        case 1: return valnolin.client.shape.cmd.COMP_PROPERTY_ENUM.STRETCH_HORIZONTAL;
        case 2: return valnolin.client.shape.cmd.COMP_PROPERTY_ENUM.STRETCH_VERTICAL;
        case 3: return valnolin.client.shape.cmd.COMP_PROPERTY_ENUM.STRETCH_VERTICAL_2BYTE;
        case 4: return valnolin.client.shape.cmd.COMP_PROPERTY_ENUM.STRETCH_CLOCKWISE;
        case 5: return valnolin.client.shape.cmd.COMP_PROPERTY_ENUM.STRETCH_COUNTCLOCKWISE;
        case 6: return valnolin.client.shape.cmd.COMP_PROPERTY_ENUM.STRETCH_HORIZONTAL_2BYTE;
    }
    return "None";
}

public string getVertAlignString(int align) {
    switch(align){
        case 1: return "Top";
        case 2: return "Bottom";
        case 3: return "Distribute";
        case 4: return "Justify";
    }
    return "Center";
}

/// <summary>
/// Names of the barcode codes for the action log: the bars align 0 Left, 1 Center, 2 Right; the
/// title and the data text stand 0 nowhere (None), 1 above (Top), 2 below (Bottom).
/// </summary>
public string getBarcodeHorzAlignString(int align) {
    switch(align){
        case 1: return "Center";
        case 2: return "Right";
    }
    return "Left";
}

public string getTextpositionString(int position) {
    switch(position){
        case 1: return "Top";
        case 2: return "Bottom";
    }
    return "None";
}

public string getDatapositionString(int position) {
    return getTextpositionString(position);
}

public void setFixedNewPage(bool b) { xmKbQ=xmKbQ.PutBool(xYHbQ, b); }
public bool XKcbq() {return xmKbQ.GetBool(xYHbQ); }

public void setParentLabelName(string s) { xmKbQ=xmKbQ.PutString(xVHbQ, s); xGRbQ=false;}
public string Xlcbq() { return xmKbQ.GetString(xVHbQ);}

/// <summary>
/// Shows the current row's value, reading a negative index as row 0, through setCaption, so the
/// text counts as calculated. Read errors are reported and the caption is kept.
/// </summary>
public void Xxdbq() {
XMbbq();
try{
int row= x6ubQ;
DataSetLock E=new DataSetLock(x2ubQ,row);
try{
if(row<0) row=0;
setCaption(x2ubQ.getString(row, XWbbq() ));
}finally{ E.Xbxq();}
}catch(System.IO.IOException e){zyuZ.SEND_ERROR(e.Message);}

}

public int Xacbq() { return xmKbQ.GetInt(xvGbQ); }
public void setGroupingRule(int i) { xmKbQ=xmKbQ.PutInt(xvGbQ, i); }

    /// <summary>
    /// Adds text-export items: horizontal rules (kind 1) for the top and bottom edges, vertical
    /// markers (kind 2) every 5 units down the left and right edges, and the caption lines between
    /// them. Positions are snapped down to multiples of 5. Example: top 12 and height 20 give rows
    /// 10 to 30, with markers at 10, 15, 20, 25 and 30.
    /// </summary>
    public override void getTxtComps(OZCDC pDC, OZList< TextExportItem> comps) {
        TextExportItem o;
        if( xQrQ > 0) {
            o= new TextExportItem(1); // direction
            o. xk1bQ = getLeft();
            o. xl1bQ = getWidth();
            o.  xj1bQ = (int)(getTop()/5)*5;
            o. xrrbQ = getBorderTop().XGCq();
            comps.Add(o);
        }

        if( xRrQ > 0) {
            int y1 =(int)(getTop()/5)*5;
            int y2 =(int)((getTop()+xRrQ)/5)*5;
            // A cell that lies entirely within one 5-unit band still gets one marker.
            if(xRrQ > 0 && y1 == y2) y2 =  y1+1;
             for(int j =  y1 ; j <= y2 ; j+=5) {
                o= new TextExportItem(2);
                o. xk1bQ = getLeft();
                    o. xj1bQ = j/5*5;
                o. xrrbQ = getBorderLeft().XGCq();
                comps.Add(o);
            }
        }

        int d1 = Xtcbq();
        if(d1 ==1 || d1 == 8) {
            getTxtComps_Caption(pDC, comps);
        }
        if( xRrQ > 0) {
            int y1 =(int)(getTop()/5)*5;
            int y2 =(int)((getTop()+xRrQ)/5)*5;
            if(xRrQ > 0 && y1 == y2) y2 =  y1+1;
            for(int j =  y1; j <= y2 ; j+=5) {
                o= new TextExportItem(2);
                o. xk1bQ = (getLeft() + xQrQ);
                 o. xj1bQ = j/5*5;
                o. xrrbQ = getBorderRight().XGCq();
                comps.Add(o);
            }
        }

        if( xQrQ > 0) {
            o= new TextExportItem(1);
            o. xk1bQ = getLeft();
            o. xl1bQ = getWidth();
            o.  xj1bQ = (int)((getTop()+xRrQ)/5)*5;

            o. xrrbQ = getBorderBottom().XGCq();
            comps.Add(o);
        }
}

/// <summary>
/// Inclined text, or text with a stretch other than 1, is exported as one block at the top-left
/// margin. Otherwise each line becomes an item placed by the alignments: kind 32 centred, 16 at the
/// left, 64 at the right.
/// </summary>
private void getTxtComps_Caption(OZCDC pDC, OZList< TextExportItem> comps) {
    zbjZ mgn = getMargin();

        TextExportItem o = null;
        if(getInclined() !=0 || getStretch() != 1) {
            o= new TextExportItem(16);
            o. xObbQ = getCaption();
            o.  xk1bQ = (getLeft()+mgn.xCibQ);
            o.  xj1bQ = (int)(getTop()+mgn.xEibQ);
            comps.Add(o);
            return;
        }
        OZCFont oldf=getOZFont();
        OZCFont curf=pDC.SelectFont(oldf);
        OZList<oz.client.util.OZLabelLine> vLines = null;
        if(Xtcbq() == 1) {
            vLines = (OZList<oz.client.util.OZLabelLine>) x2RbQ;
            if(vLines == null || vLines.GetCount() == 0) {
                refreshLines(pDC, mgn.xCibQ, mgn.xEibQ, mgn.xDibQ, mgn.xFibQ);
                vLines = (OZList<oz.client.util.OZLabelLine>) x2RbQ;
            }
        } else {
            string cx1=getLinesToString(pDC);
            vLines = new OZList<oz.client.util.OZLabelLine>();
            string[] v=StringUtil.split("\n",cx1);
            for(int j=0;j<v.Length;j++){
                vLines.Add(new oz.client.util.OZLabelLine(v[j]));
            }
        }
        if(vLines == null || vLines.GetCount() == 0) {
            pDC.SelectFont(curf);
            return;
        }
        double lHeight = 0;
        double lTotalHeight=0;
        int countOfLine=vLines.GetCount();
        // With clipping on, only the lines that fit are exported.
        if(isClip()) {
            countOfLine=oz.client.util.LabelDraw.getClipLineNum(pDC, this, vLines, mgn.xCibQ, mgn.xEibQ, mgn.xDibQ, mgn.xFibQ);
        }
        double yH=pDC.XOvq();
        double X = getLeft()+mgn.xCibQ;
            double Y = getTop()+mgn.xEibQ;
            double width = getWidth()-mgn.xCibQ-mgn.xDibQ;
            double height = getHeight() -mgn.xEibQ-mgn.xFibQ;
        double spacing = getSpacing(),lineSpace = spacing;
        int vertAlign = getVertAlign();
        int ho = getHorzAlign();
        double wrapSpace = getWrapSpace();
        lTotalHeight = (wrapSpace) + yH;

        switch(vertAlign){
            case 0:{
            double extent=pDC.XNvq();
                lHeight = Y + (int)(extent/2) + (int)((height -oz.client.util.LabelDraw.getTotalHeight(pDC, (TextComponent)this, vLines, mgn.xEibQ, mgn.xFibQ, countOfLine))/2);
                break;
            }
            case 1:
                lHeight = Y;
                break;
            case 2:
                lHeight = Y + (height
                          -oz.client.util.LabelDraw.getTotalHeight(pDC, (TextComponent)this, vLines,mgn.xEibQ,mgn.xFibQ, countOfLine));
                break;
            // Vertical align 3 spreads the lines over the height, with a step of (height - total +
            // wrapSpace*(n-1))/(n-1) + line height. A step shorter than wrapSpace + line height is
            // raised to that and the block is centred; a single line is simply centred.
            case 3:{
                if(countOfLine > 1) {
                    lHeight = Y;
                    lTotalHeight = ((height - oz.client.util.LabelDraw.getTotalHeight(pDC, (TextComponent)this, vLines, mgn.xEibQ, mgn.xFibQ, countOfLine)+ (wrapSpace*(countOfLine-1))) / (countOfLine-1)) + yH     ;

                    if( lTotalHeight >= (wrapSpace+yH)) break;
                    lTotalHeight = (wrapSpace+yH) ;
                }
                {double extent=pDC.XNvq();
                    lHeight = Y + (int)(extent/2) + (int)((height -oz.client.util.LabelDraw.getTotalHeight(pDC, (TextComponent)this, vLines, mgn.xEibQ, mgn.xFibQ, countOfLine))/2);
                }
                break;
            }
        }
        bool th = getV_Stretch();


        for(int bn = 0 ; bn < countOfLine ; bn++) {

            string lineText;
            // With V_Stretch off, lines are taken from last to first.
            if(th) {
                lineText = vLines.GetAt(bn).text;
            } else {
                lineText = vLines.GetAt(vLines.GetCount()-1-bn).text;
            }

            int lnl= JavaStringMethods.length(lineText);
            switch(ho){
                case 0:
                    o = new TextExportItem(32);
                    o.xk1bQ = (X + width/2);
                    break;
                case 1:
                    o = new TextExportItem(16);
                    o.  xk1bQ = X;
                    break;
                case 2:
                    o = new TextExportItem(64);
                    o.  xk1bQ = (X + width);
                    break;
                case 3:

                    // Align 3 spreads the letters. If the spare width per gap is at least the
                    // configured spacing, the line is left-anchored; otherwise it is centred, as
                    // are lines of one character.
                    if(lnl > 1) {
                        // spread letters
                        lineSpace =(double)(width-pDC.GetUniExtent(lineText))/(double)(lnl-1);
                        if( lineSpace >= spacing) {
                            o = new TextExportItem(16);
                             o.  xk1bQ = X;
                            break;
                        }
                            lineSpace = spacing ;
                    }

                    o = new TextExportItem(32);

                    o.  xk1bQ = (X + width/2);
                    break;
            }

            // An empty line produces no item but still advances the position.
            if(lnl > 0 && o!=null) {
                o.xObbQ = lineText;
                o.  xj1bQ = (int)(lHeight/5)*5;

                comps.Add(o);
            }
            lHeight += lTotalHeight;
        }
        pDC.SelectFont(curf);

}

/// <summary>
/// Parameter, system and resource cells give scripts the owner's dataset. Other cells give their
/// own binding, or the owner's dataset when unbound.
/// </summary>
public override OZGroupedDataSet getJScriptDataSource(ref int gds){
    OZGroupedDataSet gdv= null;
    gds = 0;
    if(x2ubQ!=null) {
        switch(X6bbq()){
            case 3 : case 4 : case 8 :
                gdv=getOwnerDataSource(ref gds);
                break;
            default:
                gdv=x2ubQ;
                gds=x6ubQ;
                break;
        }
    }else{
        gdv=getOwnerDataSource(ref gds);
    }
    return gdv;
}

private CellFrameSide BuildDefaultFrame(int order) {
    return new CellFrameSide() {
        xCibQ = getBorderLeft(),
        xEibQ = getBorderTop(),
        xDibQ  = getBorderRight() ,
        xFibQ = getBorderBottom(),
        xeNbQ = order,
        xT3Q = getLeft(),xU3Q = getTop(),xtrbQ = getWidth(),xurbQ = getHeight()
    };
}

/// <summary>
/// Emits one frame side at a time into frames, with xcNbQ 1 for left, 2 right, 3 top and 4 bottom.
/// pMetrix is column-major with nMaxRow-nMinRow entries per column, so the cell at column c, row r
/// is at (c-nMinCol)*(nMaxRow-nMinRow)+(r-nMinRow). A side whose border width is 0 gets xfNbQ =
/// true.
/// </summary>
public void BuildFrame(OZList< LabelComponent> pMetrix ,
int nMinCol , int nMinRow , int nMaxCol , int nMaxRow , OZList< CellFrameSide> frames,int order) {
        if(cellFrameInfo == null) {
            return ;
        }
        CellFrameSide oh = null;
        CellFrameSide rt2;
        LabelComponent o;
        LabelComponent o2 = null;

        int cvs=XVbbq().xMubQ;
        int cvx=XVbbq().xJubQ;
        int cvy=XVbbq().xKubQ;
        // The left side is split against the left neighbours only when this cell spans more than
        // one row, is not in the first column and has bit 1 set. Only neighbours that span more
        // than one row and have bit 2 set contribute.
        if(cvs > 1 && cvx> nMinCol
        && XMcbq()
        ) {

            for(int i = 0 ; i < cvs ; i++) {
                // Example: rows 0 to 10 with nMinCol 0 and a cell at column 3, row 4 read entries
                // 24, 25 and so on from the column to its left.
                o = pMetrix.GetAt((cvx - nMinCol-1)*(nMaxRow-nMinRow)+cvy-nMinRow+i);
                if(o2 != o) {
                    if(o != null && o.XNcbq() && o.XVbbq().xMubQ > 1) {
                        if(oh == null) {
                            rt2 = BuildDefaultFrame(order);
                        } else {
                            rt2 = new CellFrameSide(oh);
                        }
                        rt2.xcNbQ = 1;
                        rt2.xEibQ = OZBorderThick.XFCq();   // Center divided frame has none border
                        rt2.xDibQ = OZBorderThick.XFCq();
                        rt2.xFibQ = OZBorderThick.XFCq();
                        rt2.xU3Q = zyuZ.__max(getTop(), o.getTop());
                        // The segment covers only the rows both cells share: from the lower top to
                        // the higher bottom.
                        rt2.xurbQ = zyuZ.__min(getTop()+getHeight() , o.getTop()+o.getHeight()) - rt2.xU3Q ;
                        if(rt2.xCibQ.XGCq() > 0) {
                            rt2.xfNbQ = false;
                            rt2.x5qbQ = XgMq();
                            rt2.xdNbQ = getLeftLineColor();
                        } else {
                            rt2.xfNbQ = true;
                        }
                        frames.Add(rt2);
                    }
                    o2 = o ;
                }
            }
        } else {
            if(oh == null) {
                oh = BuildDefaultFrame(order);
            } else {
                oh = new CellFrameSide(oh);
            }
            oh.xcNbQ = 1;
            if(oh.xCibQ.XGCq() > 0) {
                oh.xfNbQ = false;
                oh.x5qbQ = XgMq();
                oh.xdNbQ = getLeftLineColor();
            } else {
                oh.xfNbQ = true;
            }
            frames.Add(oh);
        }

        // The right side is skipped when this cell spans rows, has a column to its right and has
        // bit 2 set; otherwise it is emitted here.
        if(cvs > 1
            && XVbbq().xJubQ +XVbbq().xLubQ < nMaxCol &&
            XNcbq()) {
        } else {
            if(oh == null) {
                oh = BuildDefaultFrame(order);
            } else {
                oh = new CellFrameSide(oh);
            }
            oh.xcNbQ = 2;
            if(oh.xDibQ.XGCq() > 0) {
                oh.xfNbQ = false;
                oh.x5qbQ = XlMq();
                oh.xdNbQ = getRightLineColor();
            } else {
                oh.xfNbQ = true;
            }
            frames.Add(oh);

        }

        // The top side follows the same scheme across columns against the cells above, using bit 4
        // on this cell and bit 8 on the neighbour.
        if(XVbbq().xLubQ > 1 && XVbbq().xKubQ > nMinRow
         && XOcbq()
        ) {

            for(int i = 0 ; i < XVbbq().xLubQ ; i++) {
                o = pMetrix.GetAt((XVbbq().xJubQ - nMinCol+i)*(nMaxRow-nMinRow)+XVbbq().xKubQ - nMinRow-1);
                if(o2 != o) {
                    if(o != null && o.XLcbq() && o.XVbbq().xLubQ > 1) {
                        if(oh == null) {
                            rt2 = BuildDefaultFrame(order);
                        } else {
                            rt2 = new CellFrameSide(oh);
                        }
                        rt2.xcNbQ = 3;

                        rt2.xCibQ = OZBorderThick.XFCq();
                        rt2.xDibQ = OZBorderThick.XFCq();
                        rt2.xFibQ = OZBorderThick.XFCq();
                        rt2.xT3Q = zyuZ.__max(getLeft(), o.getLeft());
                        rt2.xtrbQ = zyuZ.__min(getLeft()+getWidth() , o.getLeft()+o.getWidth()) - rt2.xT3Q;

                        if(rt2.xEibQ.XGCq() > 0) {
                            rt2.xfNbQ = false;
                            rt2.x5qbQ = XmMq();
                            rt2.xdNbQ = getTopLineColor();
                        } else {
                            rt2.xfNbQ = true;
                        }
                        frames.Add(rt2);
                    }
                    o2 = o ;
                }
            }

        } else {
            if(oh == null) {
                oh = BuildDefaultFrame(order);
            } else {
                oh = new CellFrameSide(oh);
            }
            oh.xcNbQ = 3;
            if(oh.xEibQ.XGCq() > 0) {
                oh.xfNbQ = false;
                oh.x5qbQ = XmMq();
                oh.xdNbQ = getTopLineColor();
            } else {
                oh.xfNbQ = true;
            }
            frames.Add(oh);

        }
        // The bottom side is skipped under the same conditions as the right side, using bit 8.
        if(XVbbq().xLubQ > 1
        && XVbbq().xKubQ+XVbbq().xMubQ < nMaxRow &&
         XLcbq()) {

        } else {

            if(oh == null) {
                oh = BuildDefaultFrame(order);
            } else {
                oh = new CellFrameSide(oh);
            }
            oh.xcNbQ = 4;
            if(oh.xFibQ.XGCq() > 0) {
                oh.xfNbQ = false;
                oh.x5qbQ = XfMq();
                oh.xdNbQ = getBottomLineColor();
            } else {
                oh.xfNbQ = true;
            }
            frames.Add(oh);
        }

}

// setter
public void setFrameCheck(int i) { xmKbQ=xmKbQ.PutInt(xwGbQ, i ); }
// getter
public int X9bbq() { return xmKbQ.GetInt(xwGbQ); }

public bool XMcbq() { int i =X9bbq(); return ((i & 1) != 0); }
public bool XNcbq() { int i =X9bbq(); return ((i & 2) != 0); }
public bool XOcbq() { int i =X9bbq(); return ((i & 4) != 0); }
public bool XLcbq() { int i =X9bbq(); return ((i & 8) != 0); }


/// <summary>
/// The bit is subtracted only after checking that it is set, so only that bit is cleared.
/// </summary>
public void setFrameLowPriority_L(bool b) { int i =X9bbq();if(b!=((i & 1) != 0)) { if(b) i |= 1;else i-= 1; setFrameCheck(i);}}
public void setFrameLowPriority_R(bool b) { int i =X9bbq();if(b!=((i & 2) != 0)) { if(b) i |= 2;else i-= 2; setFrameCheck(i);}}
public void setFrameLowPriority_T(bool b) { int i =X9bbq();if(b!=((i & 4) != 0)) { if(b) i |= 4;else i-= 4; setFrameCheck(i);}}
public void setFrameLowPriority_B(bool b) { int i =X9bbq();if(b!=((i & 8) != 0)) { if(b) i |= 8;else i-= 8; setFrameCheck(i);}}


    /// <summary>
    /// Loads the picture of an image cell up front. The result is always true.
    /// </summary>
    public override bool DownLoad_For_RA() {
        if(2 == Xtcbq()) {
            if(zyuZ.IsEmpty(xVqbQ)) {
                return true;
            }
            OZReportImage jd31=xmjbQ.x8VbQ.getImage(xVqbQ,false, Xecbq());
            if(jd31 != null) {
                jd31.getImage(null);
                return true;
            }
        }
        return true;
    }

/// <summary>
/// Applies only to labels with auto size on and a non-zero auto font size. The buffer is rebuilt
/// before and after measuring because the laid-out lines depend on the font size.
/// </summary>
public override void applyAutoFontSize(OZCDC pDC) {
    int auf;
    int cpty=Xtcbq();
    if(cpty!=1) return;
    if(!isAutoSize()){
        return;
    }

    auf = getAutoFontSize();
    if(auf == 0) {
      return ;
    }

            reMakeBuffer(xkEbQ);

            zbjZ rt = getMargin();

            OZCFont oldf=getOZFont();
            int tmpFontSize=_applyAutoFontSize(auf,oldf,pDC,rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ);

            if(tmpFontSize!=oldf.getSize()) setFontSize(tmpFontSize);
             reMakeBuffer(xkEbQ);
}


/// <summary>
/// Measures for nFontSize without calling setFontSize. Returns nFontSize unchanged for non-labels
/// or mode 0.
/// </summary>
public int calcAutoFontSize(OZCDC pDC,int nFontSize,int autoFontSize){

    zbjZ rt;
    OZCFont fontnew;

            if(Xtcbq() != 1) {
                return nFontSize;
            }

            if(autoFontSize == 0) {
                return nFontSize;
            }

            reMakeBuffer(xkEbQ);

            rt = getMargin();

            fontnew=getOZFont();
            if(nFontSize!=fontnew.getSize()) fontnew=fontnew.ChangeSize(nFontSize);
                    nFontSize=_applyAutoFontSize(autoFontSize,fontnew
                    ,pDC,rt.xCibQ,rt.xEibQ,rt.xDibQ,rt.xFibQ
                    );
            reMakeBuffer(xkEbQ);

            return nFontSize;
}


/// <summary>
/// The layout state is reset before and after the HTML is generated for the content width.
/// </summary>
public string MakeHTML(OZCDC pDC){
    if( Xtcbq() == 8) {

        double w=getWidth();

        oz.client.util.HTMLDraw oh=(oz.client.util.HTMLDraw)x2RbQ;
        if(oh==null){
          oh=new oz.client.util.HTMLDraw();
          x2RbQ=oh;
        }
        oh.OnDataChanged();

        zbjZ rt=getMargin();

        string ret=oh.MakeHTML(pDC,xVqbQ,
            this
            ,w - rt.xCibQ-rt.xDibQ
            , isWordWrap());
        oh.OnDataChanged();

        return ret;

    }else{
        return getCaption();
    }

}

public override void paint(OZCDC pDC) {
        paintMySelf(pDC,xCibQ, xEibQ);
}

        public void setImageTopOffset(double v) { xmKbQ=xmKbQ.PutFloat( xiHbQ, v); }
        public double Xgcbq() { return xmKbQ.GetFloat(xiHbQ); }

        public void setUpperLabelMergeTo(string s) { xmKbQ=xmKbQ.PutString( xxGbQ , s);}
        public string XGcbq() { return xmKbQ.GetString( xxGbQ);}

        public void setLeftLabelMergeTo(string s) { xmKbQ=xmKbQ.PutString( xyGbQ , s);}
        public string Xicbq() { return xmKbQ.GetString( xyGbQ);}

        /// <summary>
        /// Replaces the whole export property text with {"HML":{"CellFieldName":s}}. An empty name
        /// is ignored.
        /// </summary>
        public void setHwpCellFieldName(string s) {
            if(zyuZ.IsEmpty(s)) return;

            JSONObject jso=new JSONObject();
            JSONObject hml=new JSONObject();

            hml.putOnce("CellFieldName",new JsonStringValue(s));
            jso.putOnce("HML",hml);
            setExportProperties( jso.stringify());
        }

        /// <summary>
        /// Returns "" when there are no export properties, HML is not of type 1, or the field name
        /// is missing.
        /// </summary>
        public string Xdcbq() {
            JSONObject q=XuYq();
            if(q==null) return "";

            JSONValue hmlVal=q.opt("HML");
            if(hmlVal==null || hmlVal.getType()!= 1) return "";
            JSONValue cellNameVal=((JSONObject)hmlVal).opt("CellFieldName");
            if(cellNameVal==null) return "";
            return cellNameVal.getString();
        }

        public bool XJcbq(){
           switch(Xtcbq()) {
                case 1:
                    int autoFont=getAutoFontSize();
                    if(autoFont !=0) return true;

                    int stretchType=getStretch();
                    if(getInclined() == 0
                            && (stretchType == 1
                             || stretchType == 6 )) {
                        if(isWordWrap()) return true;
                    }
                    break;
                case 2:
                case 7:
                    if(Xfcbq() == 5
                    || Xfcbq() == 15) {
                        return true;
                    }
                    break;
                case 3:
                    if(getBarRotationAngle() != 0) {
                        return true;
                    }
                    break;
                case 4:
                    return true;
           }
           return false;
        }

        /// <summary>
        /// Alternative text wins. Otherwise label and barcode cells use the caption, and HTML cells
        /// use the laid-out lines from a throwaway OZCanvasDC.
        /// </summary>
        public override string getAccessibleText()  {
            string text;
            text=XqYq();
            if(JavaStringMethods.length(text)!=0){
                return text;
            }else{
                switch(Xtcbq()) {
                    case 1:
                    case 3:
                    case 7:
                    case 9:
                    case 10:
                        text=getCaption();
                        break;
                    case 8:
                        OZCanvasDC p21n=new OZCanvasDC((System.Windows.Controls.Canvas)null
                            ,xmjbQ.xQWbQ,false
                            ,xmjbQ.X5kbq(),xmjbQ.xxWbQ,xmjbQ.Xxkbq()
                            );
                        text=getLinesToString(p21n);
                        p21n.XSuq();
                        break;
                }
                return text;
        }
        }

        public void setTextEdited(bool b){ xmKbQ=xmKbQ.PutBool(xAGbQ, b); }
        public bool XQcbq() {return xmKbQ.GetBool(xAGbQ); }


        /// <summary>
        /// Returns object[]{isFrameClip, token}, and EndClipping depends on this shape. The rounded
        /// clip is used only when some corner has both width and height above 0 and clipStartFrame
        /// succeeds; otherwise a rectangle clip is used.
        /// </summary>
        public override object StartClipping(OZCDC pDC, double x, double y) {
            if(isClip()) {
                //clip with radial
                OZBorderRadius topleft=XpMq() ;
                OZBorderRadius topright=XqMq() ;
                OZBorderRadius bottomright=XoMq() ;
                OZBorderRadius bottomleft=XnMq() ;
                if((topleft.GetWidth() >0 &&
                    topleft.GetHeight() >0 )
                    || (topright.GetWidth() >0 &&
                    topright.GetHeight() >0 )
                    || (bottomright.GetWidth() >0 &&
                    bottomright.GetHeight() >0 )
                    || (bottomleft.GetWidth() >0 &&
                    bottomleft.GetHeight() >0 )) {
                        System.Object clipRegion=null;
                        bool res=pDC.clipStartFrame(true, ref clipRegion,
                            getFrameDrawingMode(),
                            x,y,
                            xQrQ,  xRrQ,
                            getBorderLeft(),getBorderTop(),getBorderRight(),getBorderBottom(),
                                XgMq(),XmMq(),XlMq(),XfMq(),
                            topleft,   topright,
                            bottomright, bottomleft );

                        if(res) {
                            return new object[]{res, clipRegion};
                        }
                    }

            }

            // otherwise clip by simple rect
            return new object[]{false, pDC.SelectClipRect(new zbjZ(x,y,
                            x+xQrQ,y+xRrQ))};
        }

        public override void EndClipping(object o, OZCDC pDC) {
            if((bool)((object[])o)[0]) {
                pDC.clipEndFrame(((object[])o)[1]);
            } else {
                pDC.SelectClipRect((zbjZ)((object[])o)[1]);
            }

}

    public oz.client.util.HTMLDraw Xbcbq(){
        if(Xtcbq() == 8) {
            if(JavaStringMethods.length(xVqbQ) == 0) {
                return null;
            }
            oz.client.util.HTMLDraw oa=(oz.client.util.HTMLDraw)x2RbQ;
            if(oa == null) {
                oa = new oz.client.util.HTMLDraw();
                x2RbQ = oa;
            }
            return oa;
        }
        return null;
    }

        public void setFormID(string s) { xmKbQ=xmKbQ.PutString( xmIbQ , s);}

        public string X57q(){ return xmKbQ.GetString( xmIbQ);}

        public void setTextMappingID(string s) { xmKbQ=xmKbQ.PutString( xGJbQ , s);}

        public string XBcbq(){ return xmKbQ.GetString( xGJbQ);}

        protected int X27q(){ return  xmKbQ.GetInt(x9IbQ); }
        public void setDataSetNotCUDIndex(int i){ xmKbQ=xmKbQ.PutInt(x9IbQ, i); }

        /// <summary>
        /// From version 2002, every "[...]" segment is removed before "_" + XCYq() + "_" + index is
        /// appended. Example: "rows[0].name[2]" becomes "rows.name". An unclosed "[" stops the
        /// stripping.
        /// </summary>
        public string getFormCompName(int version){
            if(version >= 2002) {

                string name=X57q();
                int open = name.IndexOf('[');
                while(open >= 0) {
                    int close=name.IndexOf(']', open);
                    if(close < 0) {
                        break;
                    }
                    name = zyuZ.substr(name, 0, open) + zyuZ.substr(name, close + 1);
                    open = name.IndexOf('[');
                }

                return name + "_" + XCYq() + "_" + zyuZ._toString(X27q());
            } else if(version >= 2001) {
                return X57q() + "_" + XCYq();
            }
            return XCYq();
        }

        public string X67q() {
            string tmpv = XIYq();    // by title

            if(! zyuZ.IsEmpty(tmpv)) {
                return tmpv;
            }
            tmpv = X57q(); // by formid
            if(! zyuZ.IsEmpty(tmpv)) {
                return tmpv;
            }
            return getName(); // by name

        }

        public void saveMe_Label(oz.client.util.OZInputValueList s, int version){
                s.putN_One(this, version, getCaption());
        }

        public void loadMe_Label(oz.client.util.OZInputValueList s, int version){
                string initvalue="";
                if(s.getN_One(this, version, ref initvalue)){
                    setCaption_internal(initvalue);
                }
        }

        /// <summary>
        /// Skipped when there is no form id or owner dataset. Stores the owner set's index from
        /// getIndexIgnoreCUD and fills the "[]" placeholders of the form id.
        /// </summary>
        protected virtual void BindInputID(){

            string formID=X57q();
            if(zyuZ.IsEmpty(formID))return;
            int gds=0;
            OZGroupedDataSet inputDataSet=getOwnerDataSource(ref gds);
        if(inputDataSet==null) return;
            setDataSetNotCUDIndex(inputDataSet.getIndexIgnoreCUD(gds));
            setFormID(BindFormID(formID,inputDataSet,ref gds));
        }

        /// <summary>
        /// The order sets precedence. A value from x1WbQ overrides the saved input, which is loaded
        /// first. Otherwise the xZWbQ value is set, and saved input loaded afterwards overrides it.
        /// </summary>
        public virtual void BindInputValue() {
            oz.viewer.doc.OZCViewerReportDoc  doc=xmjbQ.Xwkbq();
            if ((xmjbQ.xZWbQ!=null )) {
                string jzq = X57q();

                string[]  Nvp = StringUtil.split(".", jzq);
                    if (Nvp.Length>0) {
                JSONValue staticField;

                if(xmjbQ.x1WbQ!=null){
                staticField = xmjbQ.x1WbQ.selectSingleVar(Nvp, 0);
                if(staticField!=null){
                    if(doc.m_inputLoadData!=null){
                      loadMe_Label(doc.m_inputLoadData, (doc.m_inputLoadData.m_version));
                    }
                    setCaption_internal(staticField.getString());
                return ;
                    }
                }

                staticField = xmjbQ.xZWbQ.selectSingleVar(Nvp, 0);
                if (staticField!=null) {
                    setCaption_internal(staticField.getString());
                }

            }

            }
            if(doc.m_inputLoadData!=null){
                    loadMe_Label(doc.m_inputLoadData, (doc.m_inputLoadData.m_version));
            }
        }

        /// <summary>
        /// Fills the "[]" placeholders from last to first with zero-based current rows. The last
        /// comes from this dataset, earlier ones from the master bands or expanders found up the
        /// owner chain. Example: "list[].item[]" with own current row 3 and master row 2 gives
        /// "list[1].item[2]". A "[]" at position 0 is never filled, and with no current row here
        /// the last placeholder stays "[]".
        /// </summary>
        protected  string BindFormID(string strFormID,OZGroupedDataSet dataSource, ref int gds){
            int i = strFormID.LastIndexOf("[]");
            if(i <= 0) {
                return strFormID;
            }
            int j = dataSource.getCurrentRow(gds) - 1;
            if(j >= 0) {
                string jgq = "[" + j + "]";
                strFormID = zyuZ.substr(strFormID, 0, i) + jgq + zyuZ.substr(strFormID, i+2);
            }
            i = strFormID.LastIndexOf("[]", i);
            if(i <= 0){return strFormID;}

            OZBandDataInfo O =  getOwner().XBYq();
            while( i > 0) {
                if (O!=null) {
                    string jgq=O.getMasterName();
                    bool found=false;
                    if (JavaStringMethods.length(jgq)!=0) {
                        if (O is OZDataBand ) {
                            if(((OZDataBand)O).XPCq()!=null){
                            OZBand band= ((OZDataBand)O).XPCq().getDataBandByName(jgq);
                            if(band!=null){
                                O=band.XBYq();
                                found=true;
                            }
                            }
                        } else if (O is OZDataExpanderBand ) {
                            if(((OZDataExpanderBand)O).xaNbQ!=null){
                               OZBand expander= ((OZDataExpanderBand)O).xaNbQ.getExpanderByName(jgq);
                               if(expander!=null){
                                   O=expander.XBYq();
                                   found=true;
                               }
                            }
                        }
                    }
                    if(!found){
                        OZContainer comp2 = ((OZCBaseComponent)O).XDYq();
                        if (comp2!=null) {
                            O = comp2.XBYq();

                        } else {
                            O=null;
                        }

                    }
                }
                if (O==null) {
                    break;
                } else {
                        dataSource = O.getDataSource();
                        gds = (int)O.getGDSIndex();
                        j = dataSource.getCurrentRow(gds) - 1;
                        if(j >= 0) {
                            string index = "[" + j + "]";
                            strFormID = zyuZ.substr(strFormID, 0, i) + index + zyuZ.substr(strFormID, i+2);
                            i = strFormID.LastIndexOf("[]", i);
                        }
                    }
            }

            return strFormID;
        }

        public virtual string getParamValue() {return getCaption();}

        // return whether the value changed
        public virtual bool setParamValue(string v) {
            string old=getCaption();
            setCaption(v);
            return !JavaStringMethods.equals(old , getCaption());
        }

        /// <summary>
        /// Empty or unparsable text gives NaN.
        /// </summary>
        public virtual double getParamNumValue() {
            string strValue=getParamValue();

            if(zyuZ.isEmpty(strValue)) {
                return double.NaN;
            }
            try{
                return zyuZ._tcstod(strValue);
            }catch(System.Exception){}
            return double.NaN;

        }


        public bool XNbbq(){
            if(Xtcbq()==5){
                zBnZ tcu=(zBnZ)x2RbQ;

                if(tcu==null){
                    tcu=new zBnZ();
                    tcu.loadUserClass(xmjbQ.XUkbq(),xmjbQ.XmFq(),XHcbq(),xmjbQ.xQibQ);
                    x2RbQ=tcu;
                }
                return tcu.checkUserVectorImage(this);
            }
            return false;
        }

        public virtual string getSaveMeValue(int version) {
            return getParamValue();
        }

        /// <summary>
        /// Returns the revision of the value last saved in this cell's slot. It returns null when
        /// the cell has no history slot, no backup or revisions exist, the slot or version is out
        /// of range, or the current value differs from the saved one.
        /// </summary>
        public oz.client.util.OZInputHistoryRevision X77q(){
                int histnum=xmjbQ.getHistoryID(this);
                if(histnum<0) return null; // not savable
            if(xmjbQ.Xwkbq()==null) return null;
            oz.client.util.OZInputValueList viewing_rvars=xmjbQ.Xwkbq().m_inputLoadData_Backup;
                if(viewing_rvars==null)return null;

            if(xmjbQ.Xwkbq().m_InputHistoryRevisions.GetCount() == 0)return null;

            oz.client.util.OZInputValueListItem sma2=viewing_rvars.getBySlot(histnum);
            if(sma2==null) {
                return null;
            }
                int ver=sma2.last_update_ver ;
                if(ver<0) return null;
                OZList<oz.client.util.OZInputHistoryRevision> histGroup= xmjbQ.Xwkbq().m_InputHistoryRevisions;
                if(ver>=histGroup.GetCount()) return null;
                string nva=sma2.value;

                if(!JavaStringMethods.equals(nva,getSaveMeValue(viewing_rvars.m_version))) return null;// value changed outside

                return histGroup.GetAt(ver);
        }


    // notify the form input event command when the component is focused
    public void CallOZEFormInputEventCommand(string strEventName, bool bMain) {

    // The argument list order is fixed: document index, form id (or the name when there is none),
    // event name, then "true" or "false". Viewer type 2 sends it to the system-out notifier
    // instead.
    if (oz.cframework.cp.io.Environment.s_beForm
        && xmjbQ.Xwkbq().GetOptAll()!=null
    	&& xmjbQ.Xwkbq().GetOptAll().GetOptEForm().IsInputEventCommand()){
            string compName = X57q(); // form id
            if(JavaStringMethods.length(compName) == 0) {
                compName = getName();
            }

            OZList<string> MIVec = new OZList<string>() ;
            MIVec.Add(zyuZ._toString(xmjbQ.Xwkbq().GetIndex()));
            MIVec.Add(compName);
            MIVec.Add(strEventName);
            MIVec.Add(bMain ? "true": "false");

            if(xmjbQ.Xwkbq().m_pFrame.mi.VIEWER_TYPE != 2) {
                xmjbQ.Xwkbq().m_pFrame.m_pNotifier.OZNotify("OZEFormInputEventCommand", MIVec);
            }else{
                oz.viewer.notify.CNotifierToSystemOut.EFormInputEventCommand(MIVec);
            }
    }

}
#endregion
}
