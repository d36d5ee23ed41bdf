/*
 * Writes HWPML XML elements for report components to the output writer xqJcQ: arrows become LINE
 * elements, ovals and the two mark types become ELLIPSE elements, and images or painted components
 * become PICTURE elements. Every writer turns the component's position into output units the same
 * way: subtract the page origin (xiJcQ, xjJcQ), multiply by the two scale factors xJJcQ and xKJcQ,
 * and round. An image's path is resolved through the document's repository agent and registered
 * with x8IcQ, which returns the BinItem ID that the PICTURE refers to. If no image can be
 * resolved, the component is rendered to JPEG bytes instead. Measured image sizes are cached per
 * path in xTJcQ, and x7DcQ is incremented for each PICTURE element written.
 */
using System;
using OZWPFViewer.viewer;

internal partial class HwpmlPageWriter
{
    /// <summary>
    /// Writes the LINE opening tag with endpoints chosen by Xwabq(): 1 is horizontal, 2 is
    /// vertical, 3 runs from the bottom-left to the top-right, and 4 runs from the top-left to the
    /// bottom-right. It then writes the shape tags and the first part of LINESHAPE, and
    /// makeArrowStyle finishes and closes the element.
    /// </summary>
    private void makeArrow(zXlZ pOneArrow)
    {
        // Example: left 110 with origin 10 and scale factors 2 and 1.5 gives (110-10)*2*1.5 = 300.
        int nL = (int)zyuZ._round((pOneArrow.getLeft() - xiJcQ) * xJJcQ * xKJcQ);
        int nT = (int)zyuZ._round((pOneArrow.getTop() - xjJcQ) * xJJcQ * xKJcQ);
        int nW = (int)zyuZ._round(pOneArrow.getWidth() * xJJcQ * xKJcQ);
        int nH = (int)zyuZ._round(pOneArrow.getHeight() * xJJcQ * xKJcQ);
        
        string pTemp = "";
        switch (pOneArrow.Xwabq()) {
            case 1:
                pTemp="<LINE StartX=\"0\" StartY=\"0\" EndX=\"";
                pTemp+=oz.viewer.util.Convertor.IntToString(nW);
                pTemp+="\" EndY=\"0\" IsReverseHY=\"false\">";
                xqJcQ.write(pTemp);
                // A horizontal line gets a height of 0 in its object tag, but the common tag still
                // gets the component's full nW and nH.
                xqJcQ.write(makeShapeObTag(nL, nT, nW, 0));
                xqJcQ.write("<DRAWINGOBJECT>\n");
                xqJcQ.write(makeShapeComTag(nW, nH));
                break;
            case 2:
                pTemp="<LINE StartX=\"0\" StartY=\"0\" EndX=\"0\" ";
                pTemp+="EndY=\"";
                pTemp+=oz.viewer.util.Convertor.IntToString(nH);
                pTemp+="\" IsReverseHY=\"false\">";
                xqJcQ.write(pTemp);
                // A vertical line gets a width of 0 in its object tag.
                xqJcQ.write(makeShapeObTag(nL, nT, 0, nH));
                xqJcQ.write("<DRAWINGOBJECT>\n");
                xqJcQ.write(makeShapeComTag(nW, nH));
                break;
            case 3:
                // The line starts at the bottom-left corner (0, nH) and ends at the top-right
                // corner (nW, 0).
                pTemp="<LINE StartX=\"0\" StartY=\"";
                pTemp+=oz.viewer.util.Convertor.IntToString(nH);
                pTemp+="\" EndX=\"";
                pTemp+=oz.viewer.util.Convertor.IntToString(nW);
                pTemp+="\" EndY=\"0\" IsReverseHY=\"false\">";
                xqJcQ.write(pTemp);
                xqJcQ.write(makeShapeObTag(nL, nT, nW, nH));
                xqJcQ.write("<DRAWINGOBJECT>\n");
                xqJcQ.write(makeShapeComTag(nW, nH));
                break;
            case 4:
                pTemp="<LINE StartX=\"0\" StartY=\"0\" EndX=\"";
                pTemp+=oz.viewer.util.Convertor.IntToString(nW);
                pTemp+="\" EndY=\"";
                pTemp+=oz.viewer.util.Convertor.IntToString(nH);
                pTemp+="\" IsReverseHY=\"false\">";
                xqJcQ.write(pTemp);
                xqJcQ.write(makeShapeObTag(nL, nT, nW, nH));
                xqJcQ.write("<DRAWINGOBJECT>\n");
                xqJcQ.write(makeShapeComTag(nW, nH));
                break;
        }
        // The line width uses the same scale factors as the position but is not rounded here.
        double pWd = pOneArrow.Xrmbq();
        pWd = pWd*xJJcQ*xKJcQ;
        int Clr=convertColor(pOneArrow.Xqmbq());

        pTemp = "<LINESHAPE Color=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(Clr);
        pTemp+="\" Width=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(pWd);
        pTemp+="\" ";
        // The line is dotted only when both Xlabq() and Xuabq() are positive; zero or negative
        // values give a solid line.
        if (pOneArrow.Xlabq()>0 && pOneArrow.Xuabq()>0) 
            pTemp+="Style=\"Dot\" ";
        else 
            pTemp+="Style=\"Solid\" ";
        // The LINESHAPE tag is left open on purpose: makeArrowStyle must be called next to add the
        // arrow attributes and close LINESHAPE, DRAWINGOBJECT and LINE.
        xqJcQ.write(pTemp);
        makeArrowStyle(pOneArrow);
    }

    /// <summary>
    /// Completes the LINESHAPE tag that makeArrow opened, adding head and tail styles and sizes,
    /// and closes the arrow's elements.
    /// </summary>
    private void makeArrowStyle(zXlZ pOneArrow) {
        string Head="";
        string Tail="";
        string HS="";
        string TS="";
        string pTemp="";

        // XJKq() sets the size of each decorated end: below 10 gives SmallSmall, 10 up to below 15
        // gives MediumMedium, and 15 or more gives LargeLarge. For example, 12 gives MediumMedium.
        if (pOneArrow.XJKq()<10) 
            pTemp="SmallSmall";
        else if (pOneArrow.XJKq()<15) 
            pTemp="MediumMedium";
        else 
            pTemp="LargeLarge";
        // XIKq() 1 decorates only the tail, 2 decorates only the head, and any other value
        // decorates both. An undecorated end gets style Normal and a fixed MediumMedium size.
        switch (pOneArrow.XIKq()) {
            case 1:
                Head="Normal";
                HS="MediumMedium"; TS=pTemp;
                // XKKq() sets the decoration shape: 1 is Arrow, 2 or 3 is ConcaveArrow, 4 is
                // FilledDiamond, and 5 or 6 is FilledCircle. Any other value leaves the string
                // empty, so the attribute is written as an empty value.
                switch (pOneArrow.XKKq()) {
                    case 1: Tail="Arrow";   break;
                    case 2:
                    case 3: Tail="ConcaveArrow"; break;
                    case 4: Tail="FilledDiamond"; break;
                    case 5:
                    case 6: Tail="FilledCircle"; break;
                }
                break;
            case 2:
                Tail="Normal";
                HS=pTemp; TS="MediumMedium";
                switch (pOneArrow.XKKq()) {
                    case 1: Head="Arrow";   break;
                    case 2:
                    case 3: Head="ConcaveArrow"; break;
                    case 4: Head="FilledDiamond"; break;
                    case 5:
                    case 6: Head="FilledCircle"; break;
                }
                break;
            default: 
                HS=TS=pTemp;
                switch (pOneArrow.XKKq()) {
                    case 1: Head=Tail="Arrow";   break;
                    case 2:
                    case 3: Head=Tail="ConcaveArrow"; break;
                    case 4: Head=Tail="FilledDiamond"; break;
                    case 5:
                    case 6: Head=Tail="FilledCircle"; break;
                }
                break;
        }
        // The closing sequence matches the LINE, DRAWINGOBJECT and open LINESHAPE tags that
        // makeArrow wrote.
        pTemp="EndCap=\"Flat\" HeadStyle=\"";
        pTemp+=Head;
        pTemp+="\" TailStyle=\"";
        pTemp+=Tail;
        pTemp+="\" HeadSize=\"";
        pTemp+=HS;
        pTemp+="\" TailSize=\"";
        pTemp+=TS;
        pTemp+="\"/></DRAWINGOBJECT></LINE>\n";
        xqJcQ.write(pTemp);
    }

    private void makeCircle(OZCBaseComponent pOneCircle) {
        // Type 24 takes neither mark branch, so the component is read as a ComponentOval.
        makeCircle(pOneCircle, 24);
    }

    private void makeCircle(OZCBaseComponent pOneCircle, int nCompType) {
        int nL, nT, nW, nH;
        // For types 53 and 52 the ellipse is inset inside the component box. Left and top move by
        // 3.75, and width and height shrink by 7.5 before scaling. For example, a width of 20
        // becomes 12.5 before it is multiplied by the scale factors.
        if (nCompType == 53 || nCompType == 52) {
            nL = (int)zyuZ._round((pOneCircle.getLeft()- xiJcQ+3+0.75)*xJJcQ*xKJcQ);
            nT = (int)zyuZ._round((pOneCircle.getTop()- xjJcQ+3+0.75)*xJJcQ*xKJcQ);
            nW = (int)zyuZ._round((pOneCircle.getWidth()-3-3-1.5)*xJJcQ*xKJcQ);
            nH = (int)zyuZ._round((pOneCircle.getHeight()-3-3-1.5)*xJJcQ*xKJcQ);
        }else {
            nL = (int)zyuZ._round((pOneCircle.getLeft()- xiJcQ)*xJJcQ*xKJcQ);
            nT = (int)zyuZ._round((pOneCircle.getTop()- xjJcQ)*xJJcQ*xKJcQ);
            nW = (int)zyuZ._round(pOneCircle.getWidth()*xJJcQ*xKJcQ);
            nH = (int)zyuZ._round(pOneCircle.getHeight()*xJJcQ*xKJcQ);
        }
        
        // The ellipse is described in its own local box. The center is (nW/2, nH/2), axis 1 ends
        // at the middle of the right edge (nW, nH/2), and axis 2 ends at the middle of the top
        // edge (nW/2, 0). Integer division means nW = 101 gives a center X of 50.
        string pTemp="<ELLIPSE IntervalDirty=\"false\" HasArcProperty=\"false\" ArcType=\"Normal\" CenterX=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nW/2);
        pTemp+="\" CenterY=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nH/2);
        pTemp+="\" Axis1X=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nW);
        pTemp+="\" Axis1Y=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nH/2);
        pTemp+="\" Axis2X=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nW/2);
        pTemp+="\" ";
        xqJcQ.write(pTemp);
        xqJcQ.write("Axis2Y=\"0\" Start1X=\"0\" Start1Y=\"0\" End1X=\"0\" End1Y=\"0\" Start2X=\"0\" Start2Y=\"0\" End2X=\"0\" End2Y=\"0\">\n");
        xqJcQ.write(makeShapeObTag(nL, nT, nW, nH));
        xqJcQ.write("<DRAWINGOBJECT>\n");
        xqJcQ.write(makeShapeComTag(nW, nH));
        double wd;
        int clr;
        // The marks use a fixed line width and take their color from the subclass-specific getter;
        // any other type reads the width and color from ComponentOval.
        if (nCompType == 53) {
            // This width is written as it is, without the scale factors that the oval branch
            // applies.
            wd = 150.0705;
            clr = convertColor(((CheckBoxInputComponent)pOneCircle).Xt6q());
        }else if (nCompType == 52) {
            wd = 150.0705;
            clr = convertColor(((OZInputRadioButton)pOneCircle).XM7q());
        } else {
            // Any type other than 53 or 52 is cast to ComponentOval, so the component passed in
            // must be one.
            wd = ((ComponentOval)pOneCircle).Xrmbq()*xJJcQ*xKJcQ;
            clr = convertColor(((ComponentOval)pOneCircle).Xqmbq());
        }

        pTemp="<LINESHAPE Color=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(clr);
        pTemp+="\" Width=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(wd);
        pTemp+="\" Style=\"Solid\" EndCap=\"Flat\"/>\n";
        xqJcQ.write(pTemp);
        // Only ovals get a fill, and only when the component is not transparent. The mark types
        // never write a FILLBRUSH.
        if (nCompType != 53 
            && nCompType != 52 
            && pOneCircle.isTransparent()==false) {
            int pClr = convertColor(pOneCircle.getFillColor());
            pTemp="<FILLBRUSH><WINDOWBRUSH FaceColor=\"";
            pTemp+=oz.viewer.util.Convertor.IntToString(pClr);
            pTemp+="\" HatchColor=\"0\"/></FILLBRUSH>\n";
            xqJcQ.write(pTemp);
        }
        // Closes the DRAWINGOBJECT and ELLIPSE elements opened above, after the optional fill.
        xqJcQ.write("</DRAWINGOBJECT>\n</ELLIPSE>\n");
    }

    /// <summary>
    /// Resolves the image source, measures the image when its alignment needs the size, registers
    /// it with x8IcQ and passes the ID to makeSubImage. When the source cannot be found through the
    /// repository, the component is painted instead. An empty trimmed path writes nothing.
    /// </summary>
    private void makeImage(LabelComponent pOneComp) {
        string pPath = pOneComp.getCaption();
        // For type 82 the path comes from the value of the zUmZ cast, not from the caption.
        if(pOneComp.getType()==82)
        {
            pPath=((zUmZ)pOneComp).getValue();
        }
        pPath = zyuZ.Trim(pPath);
        // These sizes stay 0 unless the image is measured. makeSubImage then returns without
        // output for every alignment except 2 and 3.
        double imageWidth = 0.0f;
        double imageHeight = 0.0f;
        // Source resolution is skipped only when Xgcbq() is negative and the alignment Xfcbq() is
        // 3. In that case the component is painted.
        if (pOneComp.Xgcbq() >= 0 || pOneComp.Xfcbq() != 3)
        {
          if (!zyuZ.IsEmpty(pPath))
          {
            zkjZ repository = this.xc3Q.GetDocument().GetRepositoryAgent();
            // Without a repository agent the component is always painted.
            if (repository != null)
            {
              OZURLInfo targetInfo = new OZURLInfo();
              string filePath = pPath;
              // ProcessOZURL may rewrite the path and returns a kind code. A path that
              // CheckFromOZP accepts is forced to code 3, which sends it to the binary lookup
              // below.
              int num = repository.ProcessOZURL(ref filePath, targetInfo);
              pPath = filePath;
              if (repository.CheckFromOZP(pPath))
                num = 3;
              // Code 6 builds the path from two targetInfo parts. Codes 2, 4, 5 and 6 all continue
              // to the moniker section below; code 4 keeps the rewritten path unchanged.
              if (num == 6)
              {
                pPath = targetInfo.xGlbQ + targetInfo.XNFq();
              }
              else if (num != 4)
              {
                if (num == 2)
                {
                  pPath = targetInfo.xHlbQ;
                  // A local path that does not exist is cleared before the moniker section tries
                  // to open it.
                  if (!FileUtil.IsExist(pPath))
                    pPath = "";
                }
                else if (num == 5)
                {
                  pPath = targetInfo.xHlbQ;
                  if (!FileUtil.IsExist(pPath))
                    pPath = "";
                }
                else
                {
                  // Every other code loads the item's bytes from the repository. Any exception is
                  // treated the same as a missing item.
                  ByteArrayStream binaryInfo = null;
                  try
                  {
                      repository.GetItemBinary(ref pPath, ref binaryInfo, false);
                  }
                  catch (System.Exception)
                  {
                    binaryInfo = null;
                  }
                  if (binaryInfo != null)
                  {
                    // Measuring is skipped when Xgcbq() is negative and the alignment is 2,
                    // because that alignment does not use the image size.
                    if (pOneComp != null && (pOneComp.Xgcbq() >= 0 || pOneComp.Xfcbq() != 2))
                    {
                      // The size cache is keyed by the resolved path, so the same image is decoded
                      // at most once per writer.
                      if (this.xTJcQ.containsKey(pPath))
                      {
                        OZSize imageSize = this.xTJcQ.@get(pPath);
                        imageWidth = (double) imageSize.xGibQ;
                        imageHeight = (double) imageSize.xHibQ;
                      }
                      else
                      {
                        // The component's own decoded image is used when it has one; otherwise the
                        // fetched bytes are decoded.
                        BufferedImage picObj = pOneComp.Xkcbq();
                        if (picObj == null)
                        {
                          try
                          {
                            picObj = OZReportImage.CreatePictureObject(binaryInfo.XwCq());
                          }
                          catch (System.Exception)
                          {
                          }
                        }
                        // If the bytes cannot be decoded, this branch writes nothing at all, not
                        // even a painted fallback.
                        if (picObj == null)
                            return;

                        // The pixel size is scaled by 72/96 and truncated. For example, 400 px
                        // becomes 300.
                        imageWidth = picObj != null ? (int) ((double) picObj.getWidth() * 72.0 / 96.0) : -1;
                        imageHeight = picObj != null ? (int) ((double) picObj.getHeight() * 72.0 / 96.0) : -1;
                        this.xTJcQ.put(pPath, new OZSize(imageWidth, imageHeight));
                        pOneComp.XObbq();
                      }
                    }
                    binaryInfo = null;
                    bool nNeedAdjustImg = false;
                    if (pOneComp != null)
                    {
                      // Alignments 15, 16 and 17 turn on position adjustment in makeSubImage.
                      if (pOneComp.Xfcbq() == 15 || pOneComp.Xfcbq() == 16 || pOneComp.Xfcbq() == 17)
                        nNeedAdjustImg = true;
                    }
                    // The picture refers to the repository item by the ID that AddRepository
                    // returns.
                    this.makeSubImage(pOneComp, this.x8IcQ.AddRepository(pPath), imageWidth, imageHeight, nNeedAdjustImg);
                    return;
                  }
                  // When the repository has no bytes for the item, the component is painted
                  // instead.
                  this.makeSubImage(pOneComp, this.paintImage(pOneComp), imageWidth, imageHeight);
                  return;
                }
              }
            }
            else
            {
              this.makeSubImage(pOneComp, this.paintImage(pOneComp), imageWidth, imageHeight);
              return;
            }

            // Reached for codes 2, 4, 5 and 6. The path is opened as a moniker file so the image
            // can be read and referenced.
            common.io.http.OZMonikerFile file = new common.io.http.OZMonikerFile();
            try
            {
              // If opening, reading or decoding throws, the catch block paints the component. The
              // file is closed in both cases.
              file.open(pPath);
     
              if (pOneComp != null && (pOneComp.Xgcbq() >= 0 || pOneComp.Xfcbq() != 2))
              {
                if (this.xTJcQ.containsKey(pPath))
                {
                  OZSize cachedSize = this.xTJcQ.@get(pPath);
                  imageWidth = (double) cachedSize.xGibQ;
                  imageHeight = (double) cachedSize.xHibQ;
                }
                else
                {
                  BufferedImage pictureObj = pOneComp.Xkcbq();
                  if (pictureObj == null)
                  {
                    // The whole file is read into memory before it is decoded.
                    java.io.ByteArrayOutputStream byteArrayOutputStream = new java.io.ByteArrayOutputStream();
                    file.read(byteArrayOutputStream);
                    byte[] src = byteArrayOutputStream.toByteArray();
                    pictureObj = OZReportImage.CreatePictureObject(src);
                    pOneComp.XObbq();
                  }
                  // Unlike the repository branch, an undecodable image here caches -1 sizes.
                  // makeSubImage then writes nothing for alignments that need the size.
                  imageWidth = pictureObj != null ? (int) ((double) pictureObj.getWidth() * 72.0 / 96.0) : -1;
                  imageHeight = pictureObj != null ? (int) ((double) pictureObj.getHeight() * 72.0 / 96.0) : -1;
                  this.xTJcQ.put(pPath, new OZSize(imageWidth, imageHeight));
                }
              }
              this.makeSubImage(pOneComp, this.x8IcQ.AddMoniker(pPath), imageWidth, imageHeight);
            }
            catch (System.Exception)
            {
              this.makeSubImage(pOneComp, this.paintImage(pOneComp), imageWidth, imageHeight);
            }
            finally
            {
              file.close();
            }
          }
        }
        else
          this.makeSubImage(pOneComp, this.paintImage(pOneComp), imageWidth, imageHeight);
    }

    /// <summary>
    /// Writes a PICTURE that fills the component box, with no clipping, margins or line shape. A
    /// negative ID, as returned when painting fails, writes nothing.
    /// </summary>
    private void makeSubImage_others(OZCBaseComponent comp, int nID) {
        if (nID<0) return;
        int nL = (int)zyuZ._round((comp.getLeft() - xiJcQ)*xJJcQ*xKJcQ);
        int nT = (int)zyuZ._round((comp.getTop() - xjJcQ)*xJJcQ*xKJcQ);
        int nW = (int)zyuZ._round(comp.getWidth()*xJJcQ*xKJcQ);
        int nH = (int)zyuZ._round(comp.getHeight()*xJJcQ*xKJcQ);
        string pTemp;

        pTemp="<PICTURE>";
        pTemp+=makeShapeObTag(nL, nT, nW, nH);
        pTemp+=makeShapeComTag(nW, nH);
        xqJcQ.write(pTemp);
        pTemp="<IMAGERECT X0=\"0\" Y0=\"0\" X1=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nW);
        pTemp+="\" Y1=\"0\" X2=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nW);
        pTemp+="\" Y2=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nH);
        pTemp+="\" X3=\"0\" Y3=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nH);
        pTemp+="\"/>\n";
        xqJcQ.write(pTemp);
        pTemp="<IMAGECLIP Left=\"0\" Top=\"0\" Right=\"0\" Bottom=\"0\"/>\n";
        xqJcQ.write(pTemp);
        xqJcQ.write("<INSIDEMARGIN Left=\"0\" Right=\"0\" Top=\"0\" Bottom=\"0\"/>\n");
        pTemp="<IMAGE Bright=\"0\" Contrast=\"0\" Effect=\"RealPic\" BinItem=\"";
        pTemp+=Convert.ToString(nID);
        // x7DcQ counts written pictures; both picture writers increment it.
        x7DcQ++;
        pTemp+="\"/>\n";
        xqJcQ.write(pTemp);
        xqJcQ.write("</PICTURE>\n");
    }

    private void makeSubImage(LabelComponent pOneComp,int nID,double imageWidth,double imageHeight)
    {
        makeSubImage(pOneComp,nID, imageWidth, imageHeight, false);
    }
    /// <summary>
    /// Works out how the image sits inside the frame for the chosen alignment: the crop
    /// (IMAGECLIP), the padding (INSIDEMARGIN) and the shape size. It then writes the PICTURE
    /// element and, when needed, an outline afterwards. A negative ID or an empty frame writes
    /// nothing.
    /// </summary>
    private void makeSubImage(LabelComponent pOneComp,int nID,double imageWidth,double imageHeight,bool bNeedAdjustImg) {
        if (nID<0) return;
        int nL = (int)zyuZ._round((pOneComp.getLeft() - xiJcQ)*xJJcQ*xKJcQ);
        int nT = (int)zyuZ._round((pOneComp.getTop() - xjJcQ)*xJJcQ*xKJcQ);
        int nW = (int)zyuZ._round(pOneComp.getWidth()*xJJcQ*xKJcQ);
        int nH = (int)zyuZ._round(pOneComp.getHeight()*xJJcQ*xKJcQ);
        if (nW <= 0) return;
        if (nH <= 0) return;

        int nClipL=0, nClipT=0, nClipR=0, nClipB=0, nInMarL=0, nInMarT=0, nInMarR=0, nInMarB=0;
        int nNewImgW=nW;
        int nNewImgH=nH;
        double nRatio;
        // A non-negative Xgcbq() forces alignment 0 and becomes the top clip offset. A negative
        // one is reset to 0 and the component's own alignment is used.
        double nRotate = pOneComp.Xgcbq();
        int nAlign=pOneComp.Xfcbq();
        string pTemp;

        if (nRotate>=0) nAlign=0;
        else nRotate=0; 
        // Alignments 2 and 3 skip this block, so the image fills the frame with no clip or margins
        // and its size is not needed.
        if(nAlign!=2 && nAlign!=3)
        {
            if (imageWidth<=0 || imageHeight<=0) return;
            // A positive difference means the scaled image is larger than the frame. For example,
            // a 300-wide image in a 200-wide frame at scale 1 gives nDifW = 100.
            int nDifW = (int)zyuZ._round(imageWidth*xJJcQ*xKJcQ-nW);
            int nDifH = (int)zyuZ._round(imageHeight*xJJcQ*xKJcQ-nH);

            switch (nAlign) {
                // Extra width or height is cropped from the right or bottom, and a shortfall
                // becomes a right or bottom margin. For example, nDifW = -50 with nW = 200 gives a
                // right margin of 50 and nClipR = 150. The clip top and bottom are shifted by the
                // scaled Xgcbq() value.
                case 0:
                    if(nDifW>0) nClipR=nW;
                    else {nInMarR=-nDifW; nClipR=nW-nInMarR;}
                    nClipT=(int)zyuZ._round(nRotate*xJJcQ*xKJcQ);
                    if (nDifH>nClipT) nClipB=nH+(int)zyuZ._round(nRotate*xJJcQ*xKJcQ);
                    else {nInMarB=-nDifH+nClipT; nClipB=nH+(int)zyuZ._round(nRotate*xJJcQ*xKJcQ)-nInMarB;}
                    break;
                // Centers on both axes: extra size is cropped evenly from both sides, and a
                // shortfall becomes equal margins. For example, nDifW = 100 with nW = 200 gives
                // clip left 50 and clip right 250. Odd differences lose 1 to integer division.
                case 1:
                    if (nDifW>0) { nClipL=nDifW/2; nClipR=nW+nDifW/2;}
                    else { nInMarL=nInMarR=-nDifW/2; nClipR=nW+nDifW;}
                    if (nDifH>0) { nClipT=nDifH/2; nClipB=nH+nDifH/2;}
                    else { nInMarT=nInMarB=-nDifH/2; nClipB=nH+nDifH;}
                    break;
                // Fits the image width to the frame. With nRatio = frame width / scaled image
                // width, the clip spans the frame in image units. For example, nW = 200 and a
                // scaled image width of 400 give a ratio of 0.5 and nClipR = 400. If the fitted
                // image is taller than the frame, nH is rescaled; otherwise the shape shrinks to
                // the image height and the rest becomes a bottom margin.
                case 5:
                    nRatio=nW/(imageWidth*xJJcQ*xKJcQ);
                    nClipR=(int)zyuZ._round(nW/nRatio);
                    nClipB=(int)zyuZ._round(nH/nRatio);
                    if (imageHeight*xJJcQ*xKJcQ*nRatio>nH)
                    {
                        nNewImgH=nH;nH=(int)zyuZ._round(nH*nRatio);
                    } else {
                        nNewImgH=(int)(imageHeight*xJJcQ*xKJcQ*nRatio);
                        nInMarB=(int)(nH-imageHeight*xJJcQ*xKJcQ*nRatio);
                        nH=zyuZ._round((float)nNewImgH);
                    }
                    break;
                // Same width fit as case 5, but centered vertically: the clip top is half the
                // height difference. It is negative when the fitted image is shorter than the
                // frame.
                case 15:
                    nRatio=nW/(imageWidth*xJJcQ*xKJcQ);
                    nClipR=(int)zyuZ._round(nW/nRatio);
                    nClipT=(int)zyuZ._round((imageHeight*xJJcQ*xKJcQ*nRatio-nH)/2);
                    if (imageHeight*xJJcQ*xKJcQ*nRatio>nH)
                    {
                        nClipB=(int)zyuZ._round(nH/nRatio+nClipT);
                        nNewImgH=nH;nH=(int)zyuZ._round(nH*nRatio);
                    } else {
                        nClipB=(int)zyuZ._round(nH/nRatio);
                        nNewImgH=(int)(imageHeight*xJJcQ*xKJcQ*nRatio);
                        nInMarT=(int)((nH-imageHeight*xJJcQ*xKJcQ*nRatio)/2);
                        nInMarB=nInMarT;
                        nH=zyuZ._round((float)nNewImgH);
                    }
                    break;
                // Fits the image height to the frame; this mirrors case 5 with the axes swapped,
                // leaving any extra as a right margin.
                case 6:
                    nRatio=nH/(imageHeight*xJJcQ*xKJcQ);
                    nClipB=(int)zyuZ._round(nH/nRatio);
                    nClipR=(int)zyuZ._round(nW/nRatio);
                    if (imageWidth*xJJcQ*xKJcQ*nRatio>nW)
                    {
                        nNewImgW=nW;nW=(int)zyuZ._round(nW*nRatio);
                    } else {
                        nNewImgW=(int)(imageWidth*xJJcQ*xKJcQ*nRatio);
                        nInMarR=(int)(nW-imageWidth*xJJcQ*xKJcQ*nRatio);
                        nW=zyuZ._round((float)nNewImgW);
                    }
                    break;
                // Same height fit as case 6, but centered horizontally, with the leftover split
                // between equal left and right margins.
                case 16:
                    nRatio=nH/(imageHeight*xJJcQ*xKJcQ);
                    nClipB=(int)zyuZ._round(nH/nRatio);
                    nClipL=(int)zyuZ._round((imageWidth*xJJcQ*xKJcQ*nRatio-nW)/2);
                    if (imageWidth*xJJcQ*xKJcQ*nRatio>nW)
                    {
                        nClipR=(int)zyuZ._round(nW/nRatio+nClipL);
                        nNewImgW=nW;nW=(int)zyuZ._round(nW*nRatio);
                    } else {
                        nClipR=(int)zyuZ._round(nW/nRatio);
                        nNewImgW=(int)(imageWidth*xJJcQ*xKJcQ*nRatio);
                        nInMarL=(int)((nW-imageWidth*xJJcQ*xKJcQ*nRatio)/2);
                        nInMarR=nInMarL;
                        nW=zyuZ._round((float)nNewImgW);
                    }
                    break;
                case 7:
                    // Fits the axis with the smaller frame-to-image ratio, as case 5 or case 6
                    // would. Both sides of the test share the same scale factors, so comparing
                    // unscaled sizes gives the same choice.
                    if((nW/imageWidth)<(nH/imageHeight))
                    {
                        nRatio=nW/(imageWidth*xJJcQ*xKJcQ);
                        nClipR=(int)zyuZ._round(nW/nRatio);
                        nClipB=(int)zyuZ._round(nH/nRatio);
                        if (imageHeight*xJJcQ*xKJcQ*nRatio>nH)
                        {
                            nNewImgH=nH;nH=(int)zyuZ._round(nH*nRatio);
                        } else {
                            nNewImgH=(int)(imageHeight*xJJcQ*xKJcQ*nRatio);
                            nInMarB=(int)(nH-imageHeight*xJJcQ*xKJcQ*nRatio);
                            nH=zyuZ._round((float)nNewImgH);
                        }
                    }
                    else
                    {
                        nRatio=nH/(imageHeight*xJJcQ*xKJcQ);
                        nClipB=(int)zyuZ._round(nH/nRatio);
                        nClipR=(int)zyuZ._round(nW/nRatio);
                        if (imageWidth*xJJcQ*xKJcQ*nRatio>nW)
                        {
                            nNewImgW=nW;nW=(int)zyuZ._round(nW*nRatio);
                        } else {
                            nNewImgW=(int)(imageWidth*xJJcQ*xKJcQ*nRatio);
                            nInMarR=(int)(nW-imageWidth*xJJcQ*xKJcQ*nRatio);
                            nW=zyuZ._round((float)nNewImgW);
                        }
                    }
                    break;
                case 17:
                    // Fits the axis with the smaller ratio, using the centered forms of cases 15
                    // and 16.
                    if((nW/imageWidth)<(nH/imageHeight))
                    {
                        nRatio=nW/(imageWidth*xJJcQ*xKJcQ);
                        nClipR=(int)zyuZ._round(nW/nRatio);
                        nClipT=(int)zyuZ._round((imageHeight*xJJcQ*xKJcQ*nRatio-nH)/2);
                        if (imageHeight*xJJcQ*xKJcQ*nRatio>nH)
                        {
                            nClipB=(int)zyuZ._round(nH/nRatio+nClipT);
                            nNewImgH=nH;nH=(int)zyuZ._round(nH*nRatio);
                        } else {
                            nClipB=(int)zyuZ._round(nH/nRatio);
                            nNewImgH=(int)(imageHeight*xJJcQ*xKJcQ*nRatio);
                            nInMarT=(int)((nH-imageHeight*xJJcQ*xKJcQ*nRatio)/2);
                            nInMarB=nInMarT;
                            nH=zyuZ._round((float)nNewImgH);
                        }
                    }
                    else
                    {
                        nRatio=nH/(imageHeight*xJJcQ*xKJcQ);
                        nClipB=(int)zyuZ._round(nH/nRatio);
                        nClipL=(int)zyuZ._round((imageWidth*xJJcQ*xKJcQ*nRatio-nW)/2);
                        if (imageWidth*xJJcQ*xKJcQ*nRatio>nW)
                        {
                            nClipR=(int)zyuZ._round(nW/nRatio+nClipL);
                            nNewImgW=nW;nW=(int)zyuZ._round(nW*nRatio);
                        } else {
                            nClipR=(int)zyuZ._round(nW/nRatio);
                            nNewImgW=(int)(imageWidth*xJJcQ*xKJcQ*nRatio);
                            nInMarL=(int)((nW-imageWidth*xJJcQ*xKJcQ*nRatio)/2);
                            nInMarR=nInMarL;
                            nW=zyuZ._round((float)nNewImgW);
                        }
                    }
                    break;
                // Cases 8 to 14 do not scale the image. The excess width is cropped from both
                // sides in cases 8 and 13, from the left in cases 9, 11 and 14, and from the right
                // in cases 10 and 12. Extra height is cropped from the bottom in cases 8 and 9,
                // from both ends in cases 10 and 11, and from the top in cases 12 to 14. Any
                // alignment not listed leaves the clip and margins at 0.
                case 8:
                    if (nDifW>0) { nClipL=nDifW/2; nClipR=nW+nDifW/2;}
                    else { nInMarL=nInMarR=-nDifW/2; nClipR=nW+nDifW;}
                    if (nDifH>0) nClipB=nH;
                    else { nInMarB=-nDifH; nClipB=nH+nInMarB;}
                    break;
                case 9:
                    if (nDifW>0) { nClipL=nDifW; nClipR=nW+nDifW;}
                    else { nInMarL=-nDifW; nClipR=nW+nDifW;}
                    if (nDifH>0) nClipB=nH;
                    else { nInMarB=-nDifH; nClipB=nH+nInMarB;}
                    break;
                case 10:
                    if (nDifW>0) nClipR=nW;
                    else { nInMarR=-nDifW; nClipR=nW-nInMarR;}
                    if (nDifH>0) { nClipT=nDifH/2; nClipB=nH+nDifH/2;}
                    else { nInMarT=nInMarB=-nDifH/2; nClipB=nH+nDifH;}
                    break;
                case 11:
                    if (nDifW>0) { nClipL=nDifW; nClipR=nW+nDifW;}
                    else { nInMarL=-nDifW; nClipR=nW-nInMarL;}
                    if (nDifH>0) { nClipT=nDifH/2; nClipB=nH+nDifH/2;}
                    else { nInMarT=nInMarB=-nDifH/2; nClipB=nH+nDifH;}
                    break;
                case 12:
                    if (nDifW>0) nClipR=nW;
                    else { nInMarR=-nDifW; nClipR=nW-nInMarR;}
                    if (nDifH>0) { nClipT=nDifH; nClipB=nH+nDifH;}
                    else { nInMarT=-nDifH; nClipB=nH-nInMarT;}
                    break;
                case 13:
                    if (nDifW>0) { nClipL=nDifW/2; nClipR=nW+nDifW/2;}
                    else { nInMarL=nInMarR=-nDifW/2; nClipR=nW+nDifW;}
                    if (nDifH>0) { nClipT=nDifH; nClipB=nH+nDifH;}
                    else { nInMarT=-nDifH; nClipB=nH-nInMarT;}
                    break;
                case 14:
                    if (nDifW>0) { nClipL=nDifW; nClipR=nW+nDifW;}
                    else { nInMarL=-nDifW; nClipR=nW-nInMarL;}
                    if (nDifH>0) { nClipT=nDifH; nClipB=nH+nDifH;}
                    else { nInMarT=-nDifH; nClipB=nH-nInMarT;}
                    break;
            }
        }
            
        // The object tag gets the fitted image size (nNewImgW, nNewImgH), while the common tag and
        // IMAGERECT get nW and nH, which the fit cases may have rescaled.
        pTemp="<PICTURE>";
        
        if( !bNeedAdjustImg )
        {
            pTemp+=makeShapeObTag(nL, nT, nNewImgW, nNewImgH);
        }
        else
        {
            // nClipL and nClipT are negative only when the centered image is smaller than its
            // frame; subtracting them moves the shape right or down by that amount.
            pTemp+=makeShapeObTag(nL - ( nClipL < 0 ? nClipL : 0 ), nT - ( nClipT < 0 ? nClipT : 0 ), nNewImgW, nNewImgH);
        }
            
        pTemp+=makeShapeComTag(nW, nH);
        xqJcQ.write(pTemp);        
        bool bSetNoLine=false;
        // Alignment 3 writes no LINESHAPE at all.
        if (nAlign!=3) {
            if (!pOneComp.isNoFrame()) {
                // A border line is written only when all four sides have a positive width and no
                // adjustment is requested. The line uses the thinnest side, so widths 1, 2, 1 and
                // 3 give 1.
                if ( !bNeedAdjustImg && pOneComp.getBorderTop().XGCq()>0 && pOneComp.getBorderRight().XGCq()>0
                    && pOneComp.getBorderBottom().XGCq()>0 && pOneComp.getBorderLeft().XGCq()>0 ) {
                    double pWd=pOneComp.getBorderTop().XGCq();
                    pWd=zyuZ.__min(pWd, pOneComp.getBorderRight().XGCq());
                    pWd=zyuZ.__min(pWd, pOneComp.getBorderBottom().XGCq());
                    pWd=zyuZ.__min(pWd, pOneComp.getBorderLeft().XGCq());
                    int col=s_getBorderColor(pOneComp);
                    int pClr=convertColor(col);
                    pTemp="<LINESHAPE Color=\"";
                    pTemp+=oz.viewer.util.Convertor.IntToString(pClr);
                    pTemp+="\" Width=\"";
                    pTemp+=oz.viewer.util.Convertor.IntToString(pWd*xJJcQ*xKJcQ);
                    pTemp+="\" Style=\"Solid\" EndCap=\"Flat\"/>\n";
                    xqJcQ.write(pTemp);
                } else {
                    // Without a usable border the line shape is turned off, and makeOutline draws
                    // the frame after the PICTURE is closed.
                    xqJcQ.write("<LINESHAPE Width=\"0\" Style=\"None\"/>\n");
                    bSetNoLine=true;
                }
            } else {
                xqJcQ.write("<LINESHAPE Style=\"None\"/>\n");
            }
        }
        pTemp="<IMAGERECT X0=\"0\" Y0=\"0\" X1=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nW);
        pTemp+="\" Y1=\"0\" X2=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nW);
        pTemp+="\" Y2=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nH);
        pTemp+="\" X3=\"0\" Y3=\"";
        pTemp+=oz.viewer.util.Convertor.IntToString(nH);
        pTemp+="\"/>\n";
        xqJcQ.write(pTemp);
        // Clip values are in the same units as IMAGERECT and can be negative for the centered fit
        // cases.
        pTemp=string.Format("<IMAGECLIP Left=\"{0}\" Top=\"{1}\" Right=\"{2}\" Bottom=\"{3}\"/>\n", nClipL, nClipT, nClipR, nClipB);
        xqJcQ.write(pTemp);
        // With adjustment on, margins are written as 0 because the shifted position in the object
        // tag already accounts for them.
        if( !bNeedAdjustImg )
            pTemp=string.Format("<INSIDEMARGIN Left=\"{0}\" Right=\"{1}\" Top=\"{2}\" Bottom=\"{3}\"/>\n", nInMarL, nInMarR, nInMarT, nInMarB);
        else
            pTemp=string.Format("<INSIDEMARGIN Left=\"{0}\" Right=\"{1}\" Top=\"{2}\" Bottom=\"{3}\"/>\n", 0, 0, 0, 0);

        xqJcQ.write(pTemp);
        pTemp="<IMAGE Bright=\"0\" Contrast=\"0\" Effect=\"RealPic\" BinItem=\"";
        pTemp+=Convert.ToString(nID);
        x7DcQ++;
        pTemp+="\"/>\n";
        xqJcQ.write(pTemp);
        xqJcQ.write("</PICTURE>\n");
        if (bSetNoLine) makeOutline(pOneComp);
    }

    /// <summary>
    /// Resolves the caption as an image source the same way makeImage does, but only registers it
    /// and returns the BinItem ID, writing nothing. It returns -1 when the caption is empty, no
    /// repository exists, the item is not found or the file cannot be opened.
    /// </summary>
    private int makeTableImage(LabelComponent pOneComp)
    {
        int nID = -1;
        string name = pOneComp.getCaption();
        name = name.Trim();
        // Because && binds tighter than ||, this proceeds when Xgcbq() is non-negative or the
        // alignment is not one of the fit modes 5, 6, 7, 15, 16 or 17.
        if (pOneComp.Xgcbq() >= 0 || pOneComp.Xfcbq() != 5 && pOneComp.Xfcbq() != 6 && pOneComp.Xfcbq() != 7 && pOneComp.Xfcbq() != 15 && pOneComp.Xfcbq() != 16 && pOneComp.Xfcbq() != 17)
        {
         if (JavaStringMethods.length(name) != 0)
         {
          zkjZ repository = this.xc3Q.GetDocument().GetRepositoryAgent();
          if (repository != null)
          {
            OZURLInfo targetInfo = new OZURLInfo();
            string filePath = name;
            int num = repository.ProcessOZURL(ref filePath, targetInfo);
            name = filePath;
            // The OZP check uses the path rewritten by ProcessOZURL.
            if (repository.CheckFromOZP(name))
              num = 3;
            if (num == 6)
            {
              name = targetInfo.xGlbQ + targetInfo.XNFq();
            }
            else if (num != 4)
            {
              if (num == 2)
              {
                name = targetInfo.xHlbQ;
                if (!FileUtil.IsExist(name))
                  name = "";
              }
              else if (num == 5)
              {
                name = targetInfo.xHlbQ;
                if (!FileUtil.IsExist(name))
                  name = "";
              }
              else
              {
                // The bytes are fetched only to confirm that the item exists; an ID is registered
                // only when they are present, and the bytes themselves are discarded.
                ByteArrayStream binaryInfo = null;
                try
                {
                    repository.GetItemBinary(ref name, ref binaryInfo, false);
                }
                catch (Exception)
                {
                  binaryInfo = null;
                }
                if (binaryInfo != null)
                {
                  binaryInfo = null;
                  nID = this.x8IcQ.AddRepository(name);
                }
                else
                  nID = -1;
                return nID;
              }
            }
          }
          else
            return nID;
          // Codes 2, 4, 5 and 6 reach this point. The moniker is registered only if opening it
          // succeeds; a failure leaves nID at -1.
          common.io.http.OZMonikerFile ozMonikerFile = new common.io.http.OZMonikerFile();
          try
          {
            ozMonikerFile.open(name);
            nID = this.x8IcQ.AddMoniker(name);
          }
          catch (Exception)
          {
          }
          finally
          {
            ozMonikerFile.close();
          }
         }
        }
        return nID;
    }

    /// <summary>
    /// Renders the component to image bytes at the writer's image DPI and registers them as base64
    /// "jpg" data. Any exception returns -1, which both picture writers treat as a reason to write
    /// nothing.
    /// </summary>
    private int paintImage(OZCBaseComponent comp) {
        try{
            byte[] src = s_paintImage(comp, xzJcQ.GetImageDpi());
            String pBase64 = Convert.ToBase64String(src);
            return x8IcQ.AddBase64(pBase64, "jpg");
        }catch(Exception){
            return -1;
        }
    }

    private void makeOthers(OZCBaseComponent comp) {
        // Components without a dedicated writer are drawn as a painted picture that fills their
        // box.
        makeSubImage_others(comp, paintImage(comp));
    }

    /// <summary>
    /// When bit 0 of xmjbQ.xyWbQ is clear, the height is temporarily set to X1dbq() + 4 while
    /// makeLabel runs; for example, 20 becomes 24. The original height is restored before
    /// paintInputControl, so the control is painted at the component's real size.
    /// </summary>
    private void makeListBox(OZCDC pDC, OZCBaseComponent comp, OZPage page) {
        double ori_h, tmp_h;
        ori_h = ((LabelComponent)comp).getHeight();
        if((comp.xmjbQ.xyWbQ&1)==0){
            tmp_h = ((LabelComponent)comp).X1dbq();
            tmp_h += 4;

            ((LabelComponent)comp).setHeight(tmp_h);
        }

        LabelComponent itmComp = ((LabelComponent)comp);
        makeLabel(pDC, itmComp, page);
        ((LabelComponent)comp).setHeight(ori_h);
        paintInputControl(comp);
    }
}
