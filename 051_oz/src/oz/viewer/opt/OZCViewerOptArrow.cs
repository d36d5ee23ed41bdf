/*
 * Holds arrow options on top of the inherited line options: the arrow type, shape and size. The
 * setters map keywords, compared without regard to case, to integer codes, and an unknown keyword
 * leaves the current code unchanged. Clone copies the line fields through the base class and then
 * the arrow fields into the target.
 */
using System;

using oz.viewer;
using oz.viewer.error;
using oz.viewer.opt;

namespace oz.viewer.opt
{
    class OZCViewerOptArrow : OZCViewerOptLine
    {
        private int m_nArrowType;	    //! 矢印の種別(片方,双方)
        private int m_nArrowShape	;   //! 矢印の形状(三角,菱形,丸)
        private int m_nArrowSize	;   //! 大きさ(横幅+縦幅の和をピクセルで指定する)

        public OZCViewerOptArrow(OZCViewerOptAll pOptAll)
            : base(pOptAll)
        {
            m_nArrowType	= 1;	//! 矢印の種別(両方、前のみ、後ろのみ)
            m_nArrowShape	= 1;	//! 矢印の形状(丸、ダイヤ、三角、矢印)
            m_nArrowSize		= 10;	//! 大きさ(横幅+縦幅の和をピクセルで指定する)
        }
         ////! 矢印の種別(片方,双方)を設定します。
       public void SetArrowType( String strType )
       {
	        // "normal" gives 1, "reverse" gives 2 and "both" gives 3; the constructor starts at 1,
	        // the same as "normal".
	        if ( zyuZ.CompareNoCase( strType,"normal" ) ==0 )
	        {
		        m_nArrowType = 1;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strType, "reverse") ==0 )
	        {
		        m_nArrowType = 2;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strType,"both") ==0 )
	        {
		        m_nArrowType = 3;
		        return;
	        }
        }
       ////! 矢印の種別(片方,双方)を返します。
       public int GetArrowType ()
       {
           return m_nArrowType;
       }
       ////! 矢印のサイズを設定します。
       public void SetArrowSize( int si)
       {
	        // Stored exactly as given, with no range check.
	        m_nArrowSize = si;
       }
       public int GetArrowSize ()
       {
            return m_nArrowSize ;
       }
       ////! 矢印の形状を設定します。
       public void SetArrowShape( String strShpae)
       {
	        // Six keywords map to 1 through 6 in the order checked, so "Diamond" in any casing
	        // gives 4; the default of 1 matches "triangle".
	        if ( zyuZ.CompareNoCase( strShpae,"triangle" ) ==0 )
	        {
		        m_nArrowShape = 1;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strShpae,"sharptriangle") ==0 )
	        {
		        m_nArrowShape = 2;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strShpae,"opentriangle" ) ==0 )
	        {
		        m_nArrowShape = 3;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strShpae,"diamond" ) ==0 )
	        {
		        m_nArrowShape = 4;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strShpae,"circle" ) ==0 )
	        {
		        m_nArrowShape = 5;
		        return;
	        }
	        if ( zyuZ.CompareNoCase( strShpae,"semicircle" ) ==0 )
	        {
		        m_nArrowShape = 6;
		        return ;
	        }
        }

       ////! 矢印の形状を返します。
       public int  GetArrowShape ()
       {
           return m_nArrowShape ;
       }
         //! 矢印属性のコピー
         public void Clone(OZCViewerOptArrow pArrow)
         {
	         // The base call fills pArrow's line fields first, and the lines below add the three
	         // arrow fields; the copy runs from this object into pArrow.
	         base.Clone( pArrow );
    		     
	         pArrow.m_nArrowType =	m_nArrowType;	//! 矢印の種別(両方、前のみ、後ろのみ)
	         pArrow.m_nArrowShape =	m_nArrowShape;	//! 矢印の形状(丸、ダイヤ、三角、矢印)
	         pArrow.m_nArrowSize	=	m_nArrowSize;	//! 大きさ(横幅+縦幅の和をピクセルで指定する)
         }
    }
}
