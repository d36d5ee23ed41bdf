/*
 * An image field on a form keeps a picture value (m_szValue), paints either that picture or an
 * empty-state look, and serializes its settings to binary streams. Most settings live in the
 * inherited property map xmKbQ, and each setter stores back the map that PutString or PutInt
 * returns. The value and the edit value are plain fields. Each constructor and setValue keep CSS
 * state 1 set exactly while the value is empty. The three filters are found by name through
 * xmjbQ.FindInputFilter and cached in fields. getImageBase64Encoding uses the image filter to
 * shrink a picked image to a DPI budget and re-encode it as a base64 data URL.
 */
using System;
using System.Drawing;
using System.IO;
using common.io;
using System.Drawing.Imaging;
using OZWPFViewer.viewer;

    //在线拍照
    class ImagePickerComponent : zUmZ
    {
        //BMPProperty
        public const int IMG_STYLE_TRIM = 0;
        /// <summary>
        /// Selector values for Xfcbq(); the active style is handed to drawOZImage when a
        /// picture is painted.
        /// </summary>
        public const int IMG_STYLE_HCENTER = 1;
        public const int IMG_STYLE_VCENTER = 2;
        public const int IMG_STYLE_CENTER = 3;
        public const int IMG_STYLE_FIT = 4;
        public const int IMG_STYLE_STRETCH = 5;
        public const int IMG_STYLE_ZOOM_TO_FILL = 6;
        public const int IMG_STYLE_ZOOM_TO_FILL_KEEP_ASPECTRATIO = 7;
        /// <summary>
        /// Serves as the default JPEG quality and as the upper bound a filter's quality must not
        /// exceed in getImageBase64Encoding.
        /// </summary>
        public const int JPGQUALITY = 100;

        /// <summary>
        /// Property-map keys of the picture field, beside the model's keys in OZCBaseComponent.
        /// </summary>
        public const int OZBAttr_pickedValue = 2229813;
        public const int OZBAttr_unPickedValue = 2229814;
        public const int OZC_ICPK_CAMERADPI = 2229825;
        public const int OZC_ICPK_CAMERAZOOM = 2229826;
        public const int OZC_ICPK_IMAGEPICKMODE = 2229827;
        public const int OZC_ELEMENT_ImageFILTERNAME = 2229853;
        public const int OZC_ELEMENT_IDSCANFILTERNAME = 2229857;
        public const int OZC_ELEMENT_SEALSCANFILTERNAME = 2229863;

        /// <summary>
        /// Only isUserInput and setUserInput touch this flag; every constructor resets it to false,
        /// and the copy constructor does not copy it either.
        /// </summary>
        private bool m_bUserInput;
        /// <summary>
        /// The picture value, where empty means no picture. Painting hands it to
        /// OZReportImage.setUrl, getParamValue maps it to the picked or unpicked string, and the
        /// save path runs it through TryBase64.
        /// </summary>
        private string m_szValue;
        /// <summary>
        /// Serialized right after the value by both writeMe and writeMeEx; setParamValue resets it
        /// to "" whenever it actually changes the value.
        /// </summary>
        private string m_szEditValue;
        //图像过滤器，可选
        private OZIFImage m_imageFilter = null;
        //身份证件扫描过滤器，可选
        private OZIFIDScan m_IDScanFilter = null;
        //印章提取过滤器，可选
        private OZIFSealScan m_SealScanFilter = null;

        /// <summary>
        /// Defaults are type 82, an empty value and empty strings, image style 17, pick mode 3, and
        /// camera DPI, zoom and flat style 0. Because the value starts empty, CSS state 1 is added
        /// directly.
        /// </summary>
        public ImagePickerComponent(OZContainer p)
            : base(p)
        {
            m_bUserInput = false;
            setType(82);
            m_szValue = "";
            // Key x5HbQ is serialized by writeMe right after the value, so it gets an empty
            // default here.
            xmKbQ = xmKbQ.PutString(x5HbQ, "");
            setPickValue("");
            setUnPickValue("");
            setImageStyle(17);
            setCameraDPI(0);
            setCameraZoom(0);
            setImagePickMode(3);
            setFlatStyle(0);
            setImageFilterName("");
            setIDScanFilterName("");
            setSealScanFilterName("");
            // The filter caches start empty; XZ6q, XW6q and X46q fill them on their first
            // successful lookup.
            m_imageFilter = null;
            m_IDScanFilter = null;
            m_SealScanFilter = null;
            addCSSState(1);
            m_szEditValue = "";
        }

        /// <summary>
        /// Copies the value, the edit value and the three cached filter objects from comp. The
        /// filter references are shared with comp and not looked up again.
        /// </summary>
        public ImagePickerComponent(ImagePickerComponent comp, OZContainer p)
            : base(comp, p)
        {
            m_bUserInput = false;
            m_szValue = comp.m_szValue;
            m_szEditValue = comp.m_szEditValue;
            m_imageFilter = comp.m_imageFilter;
            m_IDScanFilter = comp.m_IDScanFilter;
            m_SealScanFilter = comp.m_SealScanFilter;
            // Brings CSS state 1 into line with the copied value.
            if (zyuZ.IsEmpty(m_szValue)) addCSSState(1);
            else removeCSSState(1);
        }
        public ImagePickerComponent(OZContainer p, CJDataInputStream ins, int version)
            : this(p, ins, version, null)
        {
        }
        /// <summary>
        /// When props is null, every setting follows the value in the stream, each newer one gated
        /// by its own version threshold and defaulted otherwise. When props is given, the settings
        /// come from that map and only the edit value follows the value in the stream.
        /// </summary>
        public ImagePickerComponent(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
            : base(p, ins, version, props)
        {
            m_szValue = ins.readString();
            m_szEditValue = "";
            // The read order is value, x5HbQ, picked, unpicked, image style, DPI, zoom, pick mode,
            // flat style, the image, ID-scan and seal-scan filter names, then the edit value, the
            // same order writeMe writes. Thresholds are checked per field. A version-7020 stream
            // reads the image and ID-scan names (7015, 7017) but defaults the seal-scan name
            // (7035) and the edit value (7025) to "".
            if (props == null)
            {
                xmKbQ = xmKbQ.PutString(x5HbQ, ins.readUTF());
                xmKbQ = xmKbQ.PutString(OZBAttr_pickedValue, ins.readUTF());
                xmKbQ = xmKbQ.PutString(OZBAttr_unPickedValue, ins.readUTF());

                if (version >= 6027) setImageStyle(ins.readInt());
                else setImageStyle(17);

                if (version >= 6051)
                {
                    setCameraDPI(ins.readInt());
                    setCameraZoom(ins.readInt());
                    setImagePickMode(ins.readInt());
                }
                else
                {
                    setCameraDPI(0);
                    setCameraZoom(0);
                    setImagePickMode(3);
                }
                if (version >= 7013)
                    setFlatStyle(ins.readInt());
                else setFlatStyle(0);
                if (version >= 7015)
                    setImageFilterName(ins.readString());
                else setImageFilterName("");

                if (version >= 7017)
                    setIDScanFilterName(ins.readString());
                else setIDScanFilterName("");

                if (version >= 7035)
                    setSealScanFilterName(ins.readString());
                else setSealScanFilterName("");
                if (version >= 7025)
                    setEditValue(ins.readString());
                else setEditValue("");
            }
            else
            {
                // Here the settings already arrived through props; only keys absent from the map
                // get defaults, and stored ones are left untouched.
                if (!xmKbQ.ContainKey(OZBAttr_pickedValue))
                {
                    xmKbQ = xmKbQ.PutString(OZBAttr_pickedValue, "");
                }
                if (!xmKbQ.ContainKey(OZBAttr_unPickedValue))
                {
                    xmKbQ = xmKbQ.PutString(OZBAttr_unPickedValue, "");
                }
                if (!xmKbQ.ContainKey(xfHbQ))
                {
                    setImageStyle(17);
                }

                if (!xmKbQ.ContainKey(OZC_ICPK_CAMERADPI))
                {
                    setCameraDPI(0);
                }
                if (!xmKbQ.ContainKey(OZC_ICPK_CAMERAZOOM))
                {
                    setCameraZoom(0);
                }
                if (!xmKbQ.ContainKey(OZC_ICPK_IMAGEPICKMODE))
                {
                    setImagePickMode(3);
                }
                if (!xmKbQ.ContainKey(OZC_ELEMENT_ImageFILTERNAME))
                {
                    setImageFilterName("");
                }
                if (!xmKbQ.ContainKey(OZC_ELEMENT_IDSCANFILTERNAME))
                {
                    setIDScanFilterName("");
                }
                if (!xmKbQ.ContainKey(OZC_ELEMENT_SEALSCANFILTERNAME))
                {
                    setSealScanFilterName("");
                }
                // Matches writeMeEx, which writes only the value and the edit value after the base
                // data.
                if (version >= 7025)
                {
                    setEditValue(ins.readString());
                }
                else setEditValue("");
            }

            // Sets CSS state 1 when the loaded value is empty and clears it otherwise.
            if (zyuZ.IsEmpty(m_szValue)) addCSSState(1);
            else removeCSSState(1);
        }

        //override
        public override OZCBaseComponent Clone(OZContainer p)
        {
            XMbbq();

            // The copy belongs to container p and shares the cached filter objects with this
            // instance.
            ImagePickerComponent pIC = new ImagePickerComponent(this, p);
            return pIC;
        }

        public bool isUserInput()
        {
            return m_bUserInput;
        }
        public void setUserInput(bool value)
        {
            m_bUserInput = value;
        }

        /// <summary>
        /// Writes every setting whatever the version argument, in the order the props-null branch
        /// of the stream constructor reads them back.
        /// </summary>
        public override void writeMe(CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);

            os.writeString(m_szValue);

            os.writeUTF(xmKbQ.GetString(x5HbQ));
            os.writeUTF(xmKbQ.GetString(OZBAttr_pickedValue));
            os.writeUTF(xmKbQ.GetString(OZBAttr_unPickedValue));

            // The stream constructor reads this slot back through setImageStyle.
            os.writeInt(Xfcbq());
            os.writeInt(XT6q());
            os.writeInt(XU6q());
            os.writeInt(X26q());

            // Xc6q reads key xsJbQ, the same key setFlatStyle writes, and the reader hands this
            // slot to setFlatStyle.
            os.writeInt(Xc6q());

            os.writeString(X16q());

            os.writeString(XX6q());

            os.writeString(X56q());

            os.writeString(getEditValue());
        }

        /// <summary>
        /// Compact form for settings held in a shared props map: only the value and the edit value
        /// follow the base data, matching the props branch of the stream constructor.
        /// </summary>
        public override void writeMeEx(CJDataOutputStream os, IntMap<OZProperty> props, int version)
        {
            base.writeMeEx(os, props, version);
            os.writeString(m_szValue);
            os.writeString(m_szEditValue);
        }

        //override
        public override string getParamValue()
        {
            // With a picture, the picked string stands in for it when set. Value "a.png" with
            // picked "Y" gives "Y", and with picked "" gives "a.png". Without a picture the
            // unpicked string is returned, even when it is empty.
            if (!zyuZ.IsEmpty(m_szValue))
            {
                string tmpVal = X36q();
                if (zyuZ.IsEmpty(tmpVal)) return m_szValue;
                return tmpVal;
            }

            return X66q();
        }

        //override
        public override void setValue(string v)
        {
            // Stores the value and updates CSS state 1 only; the dirty mark and the change event
            // come from OnChange.
            m_szValue = v;
            if (zyuZ.IsEmpty(m_szValue)) addCSSState(1);
            else removeCSSState(1);
        }

        //override
        public override string getValue()
        {
            return m_szValue;
        }
        public void setEditValue(string v)
        {
            m_szEditValue = v;
        }
        public string getEditValue()
        {
            return m_szEditValue;
        }
        //override
        public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
        {
            // Hidden contents paint nothing. When bIgnoreDisableColorInputcomponent is true, the
            // field is painted as enabled whatever bEnable says.
            if (bHideContents) return;
            this.paintMySelf_(pDC, (bIgnoreDisableColorInputcomponent) ? true : bEnable, x, y, null, false);
        }


        public override void paintMySelf(OZCDC pDC, double x, double y)
        {
            // Paints only when pDC.xF2Q is 2, 3 or 4; for any other value nothing is drawn.
            if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
            {
                if (XVbbq() != null) this.paintBackground(pDC, x, y);
                this.paintMySelf_(pDC, true, x, y, null, false);
            }
        }
        public override void paintContents(OZCDC pDC, double x, double y)
        {
            if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
            {
                this.paintMySelf_(pDC, true, x, y, null, false);
            }
        }

        /// <summary>
        /// An empty value gets a background, an optional button shape and a caption. A set value
        /// gets a clipped white background and the picture stretched over the full width and height
        /// with style Xfcbq(). The frame comes last. pImg lets a caller pass an already loaded
        /// picture; when it is null, one is built from m_szValue on every call.
        /// </summary>
        public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y, OZReportImage pImg, bool bIgnoreCaption)
        {
            // Only the flat button shape clears this, because that shape stands in for the frame.
            bool bNeedPaintFrame = true;

            if (zyuZ.IsEmpty(m_szValue))
            {
                if (!isTransparent())
                {
                    int crFill;
                    // With bIgnoreCaption, the empty field gets a white fill and no caption
                    // instead of its fill color and caption.
                    if (bIgnoreCaption) crFill = zyuZ.RGB(255, 255, 255);
                    else crFill = getFillColor();
                    this.paintBackground_(pDC, x, y, crFill);

                    // Flat style 1 (Xc6q) draws the button look, but only on this opaque path; a
                    // transparent empty field still gets a frame.
                    if (Xc6q() == 1)
                    {
                        ButtonComponent.paintButtonShape(this, pDC, x, y);
                        bNeedPaintFrame = false;
                    }
                }

                if (!bIgnoreCaption)
                {
                    zbjZ margin = getMargin();
                    // Xtcbq() picks the caption: 2 draws the field's image, while 1 (label) and 8
                    // (HTML) are laid out inside the margins. Any other value leaves just the
                    // background.
                    switch (Xtcbq())
                    {
                        case 2:
                            this.paintImage(pDC, x, y);
                            break;
                        case 1:
                            this.paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
                            break;
                        case 8:
                            this.paintHTML(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
                            break;
                    }
                }
            }
            else
            {
                // Clipping to the field keeps the picture inside its bounds; EndClipping runs only
                // when StartClipping returned a handle.
                object hClipLanvevex = this.StartClipping(pDC, x, y);

                // A picture always sits on white, whatever the fill color or transparency setting.
                int crFill = zyuZ.RGB(255, 255, 255);
                this.paintBackground_(pDC, x, y, crFill);

                double px = x;
                double py = y;
                double pWidth = getWidth();
                double pHeight = getHeight();

                if (pImg != null)
                {
                    //在控件上画bitmap
                    pDC.drawOZImage(pImg, px, py, pWidth, pHeight, Xfcbq());
                }
                else
                {
                    // The picture is rebuilt on each paint from the value used as its URL.
                    pImg = new OZReportImage(xmjbQ.X9kbq(), xmjbQ.Xwfbq(), false, 72, false);
                    pImg.setUrl(m_szValue);

                    //在控件上画bitmap
                    pDC.drawOZImage(pImg, px, py, pWidth, pHeight, Xfcbq());
                }

                if (hClipLanvevex != null)
                    this.EndClipping(hClipLanvevex, pDC);

            }

            //处理控件边界（边框、端口等）的绘制
            if (bNeedPaintFrame)
            {
                // When XVbbq() is non-null the frame is skipped, and getFrameDrawingMode then
                // reports mode 2.
                if (XVbbq() == null && !isNoFrame())
                    this.paintFrame(pDC, x, y);
            }
        }

        //override
        public override void paintBackground(OZCDC pDC, double x, double y)
        {
            //不要画背景
        }
        /// <summary>
        /// The saved form is the value after xmjbQ.X9kbq().TryBase64 with tag "image"; saveMe
        /// stores it and loadMe restores it through setValue.
        /// </summary>
        public override string getSaveMeValue(int version)
        {
            return xmjbQ.X9kbq().TryBase64(m_szValue, "image");
        }
        //override
        public override void saveMe(oz.client.util.OZInputValueList s, int version)
        {
            s.putN_One(this, version, getSaveMeValue(version));
        }
        //override
        public override void loadMe(oz.client.util.OZInputValueList s, int version)
        {
            // The value stays as it is when the list holds no entry for this field. The setValue
            // call updates CSS state 1, but unlike OnChange it marks nothing dirty and raises no
            // change event.
            string szValue = "";
            if (s.getN_One(this, version, ref szValue))
            {
                setValue(szValue);
            }
        }
        public void OnChange(string str, bool bMain)
        {
            // An equal value does nothing: no dirty mark and no event.
            if (JavaStringMethods.equals(str, m_szValue)) return;

            // Captured before setValue changes CSS state 1, so UpdateICByCSSState can compare the
            // old state with the new one.
            int iOldCSSState = getCSSState();

            setValue(str);

            // The page is marked for rewrite only when xFcbQ is set. The change event fires after
            // the new value is in place.
            if (xFcbQ != null) xFcbQ.setNeedWritePage(true);

            OnValueChanged(bMain);

            UpdateICByCSSState(iOldCSSState);
        }
        //override
        public override bool setParamValue(string v)
        {
            // Inverse of getParamValue: the unpicked string clears the picture, and any other
            // string becomes the value as is. With unpicked "N", "N" gives "" and "b.png" gives
            // "b.png".
            string oldValue = m_szValue;

            string tmpVal = X66q();
            if (JavaStringMethods.equals(tmpVal, v))
            {
                setValue("");
            }
            else
            {
                setValue(v);
            }

            // Returns true only when the value really changed, and only then clears the edit
            // value.
            if (!JavaStringMethods.equals(oldValue, m_szValue))
            {
                setEditValue("");
                return true;
            }
            return false;
        }

        public override OZBorderThick getBorderTop()
        {
            // The four border getters cast whatever object is stored under their keys in the
            // property map.
            return (OZBorderThick)xmKbQ.GetObject(xpFbQ);
        }
        public override OZBorderThick getBorderLeft()
        {
            return (OZBorderThick)xmKbQ.GetObject(xoFbQ);
        }
        public override OZBorderThick getBorderBottom()
        {
            return (OZBorderThick)xmKbQ.GetObject(xrFbQ);
        }
        public override OZBorderThick getBorderRight()
        {
            return (OZBorderThick)xmKbQ.GetObject(xqFbQ);
        }

        public override int getLeftLineColor()
        {
            return xmKbQ.GetColor(xOFbQ);
        }

        public override int getTopLineColor()
        {
            return xmKbQ.GetColor(xQFbQ);
        }

        public override int getRightLineColor()
        {
            return xmKbQ.GetColor(xPFbQ);
        }

        public override int getBottomLineColor()
        {
            return xmKbQ.GetColor(xRFbQ);
        }

        public override int getFrameDrawingMode()
        {
            // Mode 2 with XVbbq() set agrees with paintMySelf_, which then draws no frame.
            if (XVbbq() != null)
            {
                return 2;
            }
            else
            {
                return xmKbQ.GetInt(xiGbQ);
            }
        }

        public override bool isNoFrame()
        {
            return xmKbQ.GetBool(xtFbQ);
        }
        public void setPickValue(string s)
        {
            xmKbQ = xmKbQ.PutString(OZBAttr_pickedValue, s);
        }
        /// <summary>
        /// Returns the string setPickValue stores; getParamValue reports it in place of a non-empty
        /// value.
        /// </summary>
        public string X36q()
        {
            return xmKbQ.GetString(OZBAttr_pickedValue);
        }
        public void setUnPickValue(string s)
        {
            xmKbQ = xmKbQ.PutString(OZBAttr_unPickedValue, s);
        }
        /// <summary>
        /// Returns the string setUnPickValue stores; getParamValue reports it for an empty value,
        /// and setParamValue treats it as "clear".
        /// </summary>
        public string X66q()
        {
            return xmKbQ.GetString(OZBAttr_unPickedValue);
        }
        public void setCameraDPI(int i)
        {
            xmKbQ = xmKbQ.PutInt(OZC_ICPK_CAMERADPI, i);
        }
        /// <summary>
        /// XT6q, XU6q and X26q return the camera DPI, zoom and pick mode their setters store;
        /// writeMe writes them in that order.
        /// </summary>
        public int XT6q()
        {
            return xmKbQ.GetInt(OZC_ICPK_CAMERADPI);
        }
        public void setCameraZoom(int i)
        {
            xmKbQ = xmKbQ.PutInt(OZC_ICPK_CAMERAZOOM, i);
        }
        public int XU6q()
        {
            return xmKbQ.GetInt(OZC_ICPK_CAMERAZOOM);
        }
        public void setImagePickMode(int i)
        {
            xmKbQ = xmKbQ.PutInt(OZC_ICPK_IMAGEPICKMODE, i);
        }
        public int X26q()
        {
            return xmKbQ.GetInt(OZC_ICPK_IMAGEPICKMODE);
        }
        /// <summary>
        /// The flat style; 1 makes an empty, opaque field paint as a button without a frame.
        /// </summary>
        public int Xc6q()
        {
            return xmKbQ.GetInt(xsJbQ);
        }
        public void setFlatStyle(int c)
        {
            xmKbQ = xmKbQ.PutInt(xsJbQ, c);
        }
        public void setImageFilterName(string s)
        {
            xmKbQ = xmKbQ.PutString(OZC_ELEMENT_ImageFILTERNAME, s);
        }
        /**
		 * 取得表单的图像过滤器的名称
		 */
        public string X16q()
        {
            return xmKbQ.GetString(OZC_ELEMENT_ImageFILTERNAME);
        }
        /**
         * 取表单图像过滤器
         */
        public OZIFImage XZ6q()
        {
            // The cached filter is reused while its name equals X16q(); C# string == compares by
            // value. Otherwise the filter is looked up by name and accepted only if its type is
            // 304.
            string strFilterName = X16q();
            //以名称比较，提高运行状态下的处理效率
            if (m_imageFilter != null && m_imageFilter.getName() == strFilterName) return m_imageFilter;

            OZInputFilter pFilter = xmjbQ.FindInputFilter(strFilterName);
            // When the lookup fails, null is returned and the old cache stays. Its name no longer
            // matches, so each later call looks the filter up again.
            if (pFilter == null) return null;

            int type = pFilter.getType();
            if (type != 304) return null;

            // The filter is cached only after both checks pass, so the cast cannot meet a filter
            // of another type.
            m_imageFilter = (OZIFImage)pFilter;

            return m_imageFilter;
        }
        /**
         * 取表单的身份证扫描过滤器
         */
        public OZIFIDScan XW6q()
        {
            // Same lookup as XZ6q, but it accepts only type 305.
            string strFilterName = XX6q();
            //以名称比较，提高运行状态下的处理效率
            if (m_IDScanFilter != null && m_IDScanFilter.getName() == strFilterName) return m_IDScanFilter;

            OZInputFilter pFilter = xmjbQ.FindInputFilter(strFilterName);
            if (pFilter == null) return null;

            int type = pFilter.getType();
            if (type != 305) return null;

            m_IDScanFilter = (OZIFIDScan)pFilter;

            return m_IDScanFilter;
        }
        /**
         * 设置控件的身份证扫描过滤器的名称
         */
        public void setIDScanFilterName(string s)
        {
            xmKbQ = xmKbQ.PutString(OZC_ELEMENT_IDSCANFILTERNAME, s);
        }
        /**
		 * 取得表单的身份证扫描过滤器的名称
		 */
        public string XX6q()
        {
            return xmKbQ.GetString(OZC_ELEMENT_IDSCANFILTERNAME);
        }

        /**
        * 取表单的印章提取过滤器
        */
        public OZIFSealScan X46q()
        {
            // Same lookup as XZ6q, but it accepts only type 306.
            string strFilterName = X56q();
            //以名称比较，提高运行状态下的处理效率
            if (m_SealScanFilter != null && m_SealScanFilter.getName() == strFilterName) return m_SealScanFilter;

            OZInputFilter pFilter = xmjbQ.FindInputFilter(strFilterName);
            if (pFilter == null) return null;

            int type = pFilter.getType();
            if (type != 306) return null;

            m_SealScanFilter = (OZIFSealScan)pFilter;

            return m_SealScanFilter;
        }
        /**
         * 设置控件的印章扫描过滤器的名称
         */
        public void setSealScanFilterName(string s)
        {
            xmKbQ = xmKbQ.PutString(OZC_ELEMENT_SEALSCANFILTERNAME, s);
        }
        /**
        * 取得表单的印章扫描过滤器的名称
        */
        public string X56q()
        {
            return xmKbQ.GetString(OZC_ELEMENT_SEALSCANFILTERNAME);
        }

        /// <summary>
        /// 取图像的Base64编码值
        /// </summary>
        /// <param name="strFileName">图像文件名称</param>
        /// <returns>Base64编码值</returns>
        public string getImageBase64Encoding(string strFileName)
        {
            // Reads the whole file into memory and hands it to the stream overload. A data URL
            // comes back only when that overload re-encodes the image; otherwise the file name is
            // returned unchanged.
            string strBase64 = "";
            OZFileStream fs = new OZFileStream(strFileName, 16);
            byte[] bkey = new byte[fs.GetLength()];
            fs.Read(bkey, 0, fs.GetLength());
            OZMemoryStream datas = new OZMemoryStream();
            datas.Write(bkey, 0, fs.GetLength());
            strBase64 = getImageBase64Encoding(datas);
            if (zyuZ.IsEmpty(strBase64)) return strFileName;
            return strBase64;
        }
        /// <summary>
        /// 取图像的Base64编码值
        /// </summary>
        /// <param name="stream">图像数据流</param>
        /// <returns>Base64编码值</returns>
        public string getImageBase64Encoding(OZMemoryStream stream)
        {
            // Returns "" when the stream is null or empty, when the bytes do not decode to an
            // image, or when the image already fits the DPI budget. Only a downscaled image yields
            // a data URL.
            string strBase64 = "";
            if (stream == null || stream.GetLength() == 0) return strBase64;
            OZIFImage sFilter = XZ6q();
            // The budget is the global image-picker maximum DPI, replaced by the filter's X2Jq()
            // when that is positive. A budget of 0 or less turns downscaling off.
            int nMaxDPI = xmjbQ.Xwkbq().GetOptAll().GetOptEForm().GetImagePickerMaxDPI();
            if (sFilter != null && sFilter.X2Jq() > 0)
            {
                nMaxDPI = sFilter.X2Jq();
            }

            BufferedImage pImg = null;
            pImg = OZReportImage.CreatePictureObject(stream.getBytes());
            if (pImg != null)
            {

                int nWidth = pImg.getWidth();
                int nHeight = pImg.getHeight();
                double dWidth = this.getWidth();
                double dHeight = this.getHeight();
                int nMaxWidth = nWidth;
                int nMaxHeight = nHeight;
                bool zoomImage = false;
                //比较图片的宽高和控件区域的宽高
                if (nMaxDPI > 0) //以最大DPI为限制
                {
                    // The field size times nMaxDPI/72 gives the pixel budget, and since that
                    // factor appears on both sides, this compares aspect ratios. For a 144x72
                    // field at 150 DPI the budget is 300x150 pixels. A 1200x400 image gives
                    // 1200*150 > 400*300, so width limits: nMaxWidth=300 and
                    // nMaxHeight=round(300*400/1200)=100. Images already inside the budget are
                    // never enlarged.
                    if (nWidth * (dHeight * nMaxDPI / 72.0) > nHeight * (dWidth * nMaxDPI / 72.0))
                    {
                        //宽度优先
                        if (dWidth * nMaxDPI / 72.0 < nWidth)
                        {
                            // Guards the division that derives the other side from the aspect
                            // ratio.
                            if (nWidth != 0)
                            {
                                nMaxWidth = (int)zyuZ._round(dWidth * nMaxDPI / 72.0);
                                nMaxHeight = (int)zyuZ._round(((double)nMaxWidth * nHeight) / nWidth);
                                zoomImage = true;
                            }
                        }
                    }
                    else
                    {
                        //高度优先
                        if (dHeight * nMaxDPI / 72.0 < nHeight)
                        {
                            if (nHeight != 0)
                            {
                                nMaxHeight = (int)zyuZ._round(dHeight * nMaxDPI / 72.0);
                                nMaxWidth = (int)zyuZ._round(((double)nMaxHeight * nWidth) / nHeight);
                                zoomImage = true;
                            }
                        }
                    }
                }

                // picType picks the output encoding. 1bpp gives 1 (mono PNG), 8bpp indexed gives 8
                // (gray PNG) unless it is a GIF, which gives 32. 16bpp RGB and 24bpp give 32
                // (PNG). ARGB from a PNG gives 24 (PNG). ARGB from other formats, and every
                // unlisted format, stay 0 and become JPEG.
                int picType = 0;
                if (zoomImage)
                {
                    System.Drawing.Image img = pImg.gdiplusImage;
                    PixelFormat imgPixelFormat = img.PixelFormat;
                    stream.SetPosition(0);

                    switch (imgPixelFormat)
                    {
                        case PixelFormat.Format1bppIndexed:
                            picType = 1;
                            break;
                        case PixelFormat.Format8bppIndexed:
                            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif))
                                picType = 32;
                            else
                                picType = 8;
                            break;
                        case PixelFormat.Format16bppRgb555:
                        case PixelFormat.Format16bppRgb565:
                        case PixelFormat.Format24bppRgb:
                            picType = 32;
                            break;
                        case PixelFormat.Format16bppArgb1555:
                        case PixelFormat.Format32bppArgb:
                            if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png))
                            {
                                picType = 24;
                            }
                            else
                            {
                                picType = 0;
                            }
                            break;
                        default:
                            break;
                    }

                    OZBitmap canvas;
                    // Canvases for mono and gray output are created with a white color argument;
                    // the others use the plain constructor.
                    if (picType == 1 || picType == 8)
                    {
                        canvas = new OZBitmap(nMaxWidth, nMaxHeight, zyuZ.RGB(255, 255, 255));
                    }
                    else
                    {
                        canvas = new OZBitmap(nMaxWidth, nMaxHeight);
                    }
                    Bitmap bmpCanvas = null;
                    try
                    {
                        OZCDC g = null;
                        g = new OZCanvasDC(xmjbQ.xQWbQ, true, xmjbQ.Xplbq(), canvas.X65bq(), xmjbQ.X5kbq(),
                            xmjbQ.xxWbQ, xmjbQ.Xxkbq(), 72, 1.0, null, 3);
                        // Draws the whole source image, nWidth x nHeight, scaled into the
                        // nMaxWidth x nMaxHeight target.
                        g.drawImage_(pImg, "", 0, 0, nMaxWidth, nMaxHeight, 0, 0, nWidth, nHeight);
                        g.Dispose();
                        bmpCanvas = canvas.X55bq();
                    }
                    finally
                    {
                        canvas.Dispose();
                    }

                    //把图像编码为Base64数据
                    string imgType = "png";
                    // Mono and gray output is converted from the canvas bitmap before saving as
                    // PNG, types 24 and 32 save the canvas as PNG directly, and type 0 saves it as
                    // JPEG.
                    MemoryStream ms = new MemoryStream();
                    try
                    {
                        if (picType == 1)
                        {
                            imgType = "png";
                            Bitmap bmp1bppMono = OZBitmap.get1bppMono(bmpCanvas);
                            bmpCanvas.Dispose();
                            bmp1bppMono.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        else if (picType == 8)//灰度图像
                        {
                            imgType = "png";
                            Bitmap bmp8bppGray = OZBitmap.get8bppGray(bmpCanvas);
                            bmpCanvas.Dispose();
                            bmp8bppGray.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        else if (picType == 24 || picType == 32)//带透明效果的图像
                        {
                            imgType = "png";
                            bmpCanvas.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        else
                        {
                            imgType = "jpeg";
                            int nImageJPGQuality = JPGQUALITY;
                            // The filter's quality X1Jq() is used only when it lies in 0..100;
                            // otherwise quality 100 applies.
                            if (sFilter != null && sFilter.X1Jq() >= 0 && sFilter.X1Jq() <= JPGQUALITY)
                            {
                                nImageJPGQuality = sFilter.X1Jq();
                            }
                            BufferedImage.saveJpg_gdiplus(bmpCanvas, ms, nImageJPGQuality);
                        }
                    }
                    catch (Exception e)
                    {
                        // Any encoding failure surfaces as a CJIOException wrapping the original
                        // exception.
                        throw new CJIOException(e);
                    }
                    finally
                    {
                        if (ms != null)
                        {
                            try
                            {
                                ms.Close();
                            }
                            catch (Exception e)
                            {
                            }
                        }
                    }
                    // MemoryStream.ToArray still returns the buffer after Close, so reading it
                    // here is valid.
                    byte[] bytes = ms.ToArray();
                    if (bytes != null && bytes.Length > 0)
                    {
                        try
                        {
                            // The result looks like "data:image/png;base64,..." or
                            // "data:image/jpeg;base64,...".
                            strBase64 = "data:image/" + imgType + ";base64," + Convert.ToBase64String(bytes);
                        }
                        catch (Exception e)
                        {
                        }
                    }
                }
            }
            return strBase64;
        }
    }
