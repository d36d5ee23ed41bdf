/*
 * Answers a text query about the viewer's reports as a string by passing the item through one long
 * else-if chain of exact keys and keys of the form PREFIX=number, some with a trailing
 * ,PAGE_AT=number. Keyed forms turn the number into a view with FindView, or into a page with the
 * report manager's GetPageComponentInAllDOc. They then read page counts, form input and memo
 * exports, validity and button-trigger results, comment pen settings, display names or Base64 data
 * from that view's document or the page's owner. Items tied to form input check
 * Environment.s_beForm and answer an empty string when it is false. Most failed lookups or parses
 * also answer an empty string. Because a plain _AT= prefix test would also accept the matching
 * ,PAGE_AT= form, each page form is tested before its plain form.
 */
using System;
using common.io;
using java.io;
using oz.viewer.ozz;
using oz.cframework.cp.io;
using oz.viewer.error;
using oz.viewer.ui;
using oz.viewer.util;
using oz.viewer.view;
using System.Windows.Controls;
using oz.viewer.doc;
using Environment = oz.cframework.cp.io.Environment;
using JString = JavaStringMethods;

namespace oz.viewer.frame
{
	using CConvUtilFromC4j = OZCDC;
	internal partial class OZCMainFrame
    {

        /// <summary>
        /// 지정된 item 정보의 값을 반환한다. item값으로는 다음과 같다.
        /// <br>"TOTAL_PAGE" : 총페이지 수</br>
        /// <br>"CURRENT_PAGE" : 현재 페이지 수</br> 
        /// <br>"CURRENT_PAGE_AT=n" : 인덱스 n인 뷰의 현재 페이지 수</br> 
        /// <br>"REPORT_COUNT" : 전체 보고서 수</br> 
        /// </summary>
        /// <param name="str_item">얻고자 하는 item 정보</param>
        /// <returns>item 정보의 값</returns>
        public String GetInformation(String str_item)
        {
            // doc is the document GetDocument returns for this frame. When it is null, every item
            // answers an empty string, even items such as REPORT_COUNT that never read doc
            // afterwards.
            OZCViewerReportDoc doc = GetDocument();

            if (doc == null)
                return "";

            // result stays empty unless a branch assigns it. An unknown item, or a known item
            // whose condition fails without an early return, therefore comes back as an empty
            // string.
            String result = "";

            // Exact keys are matched when zyuZ.CompareNoCase returns 0. The total comes from the
            // page structure fetched with false, and a missing structure answers an empty string.
            if (zyuZ.CompareNoCase(str_item, "TOTAL_PAGE") == 0) {
				if(doc.GetPageStructure(false) == null)
					return "";
				result = zyuZ.valueOf(doc.GetPageStructure(false).GetTotalPage());
            }
            else if (JString.length(str_item) > 14 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 14), "TOTAL_PAGE_AT=") == 0) {
                // The length test is strictly greater than the 14-character prefix, so at least
                // one character follows it, and a bare "TOTAL_PAGE_AT=" falls through to an empty
                // result. The first '=' closes the prefix: for "TOTAL_PAGE_AT=3" index is 13 and
                // the text "3" is read.
                int index = str_item.IndexOf('=');
                int at = zyuZ._ttoi(JString.substring(str_item, index + 1, JString.length(str_item)));

                // FindView turns the number into a view, and a number with no view answers an
                // empty string. The total is read from that view's own document rather than from
                // doc.
                OZCViewerReportView view = FindView(at);
                if(view == null)
                    return "";
                if(view.GetDocument().GetPageStructure(false) == null)
                    return "";
                result = String.Format("{0}", view.GetDocument().GetPageStructure(false).GetTotalPage());
            }
            else if(JString.length(str_item) > 29 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 29), "TOTAL_PAGE_OF_REPORT_FILE_AT=") == 0) {
                // The first '=' ends the 29-character prefix, so "TOTAL_PAGE_OF_REPORT_FILE_AT=1"
                // asks for report number 1. This prefix and TOTAL_PAGE_AT= differ within their
                // first 14 characters, so the earlier branch never takes this item.
                int index = str_item.IndexOf('=');
                int at = zyuZ._ttoi(JString.substring(str_item, index + 1, JString.length(str_item)));

                // count starts at -1 and steps up by one whenever it differs from the entry's
                // m_nReportIndex. With report indexes 0,0,1,1,2 the counts are also 0,0,1,1,2, so
                // at=1 adds the totals of the third and fourth entries. The loop does not stop at
                // a match, so every entry whose count equals at is added in.
                int count = -1;
                int totalpage = 0;
                for (int i=0; i<m_wndContainer.GetSize(); i++) {
                    if(count != m_wndContainer.GetAt(i).GetDocument().m_nReportIndex)
                        count++;
                    
                    if(count == at) {
                        // A missing page structure answers an empty string, as in the other
                        // TOTAL_PAGE branches. IsPageStructures chooses between a per-index
                        // total, which takes the container position i, and the plain total.
                        if(m_wndContainer.GetAt(i).GetDocument().GetPageStructure(false) == null)
                            return "";
                        if(m_wndContainer.GetAt(i).GetDocument().GetPageStructure(false).IsPageStructures())
                            totalpage += m_wndContainer.GetAt(i).GetDocument().GetPageStructure(false).GetTotalPageAtIndex(i);
                        else
                            totalpage += m_wndContainer.GetAt(i).GetDocument().GetPageStructure(false).GetTotalPage();
                    }
                }

                // totalpage stays 0 when no entry's count equals at, so a report number with no
                // entries answers "0", not an empty string.
                result = zyuZ._toString(totalpage);
            }
			else if(zyuZ.CompareNoCase(str_item, "CURRENT_PAGE") == 0) {
				// The null check is made on the page structure fetched with false, before either
				// way of reading the current page is chosen.
				if(doc.GetPageStructure(false) == null)
					return "";
                // With concatenated preview on in m_pOpt, the number comes from GetPageNoConcat of
                // the page component at the report manager's current vertical and horizontal page.
                // Otherwise it comes from GetCurPage of the page structure. Either way one is
                // added, so a value of 0 is reported as "1".
                if(m_pOpt.GetOptGlobal().IsConcatPreview()) {
                    IPage comp = doc.GetReportManager().GetPageStructure(true).GetPageComponent(doc.GetReportManager().GetCurrentVPage(), doc.GetReportManager().GetCurrentHPage());
                    result = String.Format("{0}", comp.GetPageNoConcat() + 1);
                }
                else
				    result = String.Format("{0}", doc.GetPageStructure(false).GetCurPage() + 1);
            }
            else if (JString.length(str_item) > 16 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 16), "CURRENT_PAGE_AT=") == 0)
            {
                // This uses the same parse as TOTAL_PAGE_AT=, after a 16-character prefix. The
                // current page is read from the found view's document and report manager, not from
                // doc, while the concatenated-preview choice still reads this frame's m_pOpt.
                int index = str_item.IndexOf('=');
                int at = zyuZ._ttoi(JString.substring(str_item, index + 1, JString.length(str_item)));
                OZCViewerReportView view = FindView(at);
                if (view == null)
                    return "";
                if (view.GetDocument().GetPageStructure(false) == null)
                    return "";
                if (m_pOpt.GetOptGlobal().IsConcatPreview())
                {
                    IPage comp = view.GetDocument().GetReportManager().GetPageStructure(true).GetPageComponent(view.GetDocument().GetReportManager().GetCurrentVPage(), view.GetDocument().GetReportManager().GetCurrentHPage());
                    result = String.Format("{0}", comp.GetPageNoConcat() + 1);
                }
                else
                    result = String.Format("{0}", view.GetDocument().GetPageStructure(false).GetCurPage() + 1);
            }
            else if (zyuZ.CompareNoCase(str_item, "ACCESSIBLE_PAGECONTENTS") == 0) {
                result = "";
            } else if (zyuZ.CompareNoCase(str_item, "REPORT_COUNT") == 0) {
                // GetDocCount gives the number of reports. CURRENT_REPORT_INDEX reports GetIndex
                // of the current document, the same kind of index that REPORTINDEX_BY_DISPLAYNAME
                // answers.
                result = zyuZ._toString(GetDocCount());
            } else if (zyuZ.CompareNoCase(str_item, "CURRENT_REPORT_INDEX") == 0) {
                result = zyuZ._toString(GetDocument().GetIndex());
            } else if (zyuZ.CompareNoCase(str_item, "INPUT_XML") == 0) {
                // Input, memo, validity and trigger items all depend on Environment.s_beForm. The
                // flag passed to GetInputXML is false here and true for INPUT_XML_ALL, which is
                // the only difference between the two items.
                if (Environment.s_beForm)
                    result = GetInputXML(false);
                else
                    result = "";
            } else if (zyuZ.CompareNoCase(str_item, "INPUT_XML_ALL") == 0) {
                if (Environment.s_beForm)
                    result = GetInputXML(true);
                else
                    result = "";
            } else {
                // This branch must come before the plain INPUT_XML_AT= test, whose prefix also
                // matches "INPUT_XML_AT=2,PAGE_AT=5". IndexOf(",PAGE_AT=") must be greater than
                // 13, so at least one character of view number comes before the comma.
                if (JString.length(str_item) > 13 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 13), "INPUT_XML_AT=") == 0 && str_item.IndexOf(",PAGE_AT=") > 13)
                {
                    // For "INPUT_XML_AT=2,PAGE_AT=5", index is 14, so the view number is the text
                    // from 13 up to the comma, "2". The page number starts 9 characters after the
                    // comma, the length of ",PAGE_AT=", and gives "5".
                    int index = str_item.IndexOf(",PAGE_AT=");
                    int at = -1;

                    try
                    {
                        // A parse that fails by throwing OZCException answers an empty string
                        // instead of passing the exception to the caller.
                        at = Convertor.strToInt(JString.substring(str_item, 13, index));
                    }
                    catch (OZCException e)
                    {
                        return "";
                    }

                    OZCViewerReportView view = FindView(at);
                    if (view == null)
                    {
                        return "";
                    }

                    int page = -1;
                    try
                    {
                        page = Convertor.strToInt(JString.substring(str_item, index + 9, JString.length(str_item)));
                    }
                    catch (OZCException e2)
                    {
                        return "";
                    }

                    OZCViewerReportDoc docAt = view.GetDocument();
                    // The page number is looked up across all documents through the view's report
                    // manager. When it resolves, the document that owns that page replaces the
                    // view's document, so the export follows the page's owner. An unresolved page
                    // leaves page2 null, and the view's document is used with a null page.
                    IPage page2 = docAt.GetReportManager().GetPageComponentInAllDOc(page, false);

                    if (page2 != null) {
                        docAt = page2.m_pOwner.GetDocument();
                    }

                    if (docAt != null && Environment.s_beForm)
                        result = GetInputXML(docAt, page2);
                    else
                        result = "";
                } else if (JString.length(str_item) > 13 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 13), "INPUT_XML_AT=") == 0)
                {
                    // Without a page part, the first '=' ends the prefix, so "INPUT_XML_AT=2"
                    // reads view 2. Here the number is parsed with zyuZ._ttoi rather than
                    // Convertor.strToInt, and GetInputXML gets a null page.
                    int i2 = str_item.IndexOf('=');
                    int at = zyuZ._ttoi(str_item.Substring(i2 + 1));
                    OZCViewerReportView view = FindView(at);
                    if (view == null)
                        return "";

                    OZCViewerReportDoc doc3 = view.GetDocument();
                    if (doc3 != null && Environment.s_beForm)
                        result = GetInputXML(doc3, null);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "INPUT_XML_CURRENT_PAGE") == 0) {
                    // Only the report manager is null-checked. Its current page component chooses
                    // the document, and when there is no current page the item answers an empty
                    // string even in form mode.
                    if (doc.GetReportManager() == null)
                        return "";

                    OZCViewerReportDoc doc4 = doc;
                    IPage page3 = doc4.GetReportManager().GetCurrentPageComponent();
                    if (page3 != null)
                        doc4 = page3.m_pOwner.GetDocument();

                    if (page3 != null && Environment.s_beForm)
                        result = GetInputXML(doc4, page3);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "INPUT_XML_ALL_GROUP_BY_REPORT") == 0) {
                    // The group-by-report item calls the two-argument overload with true and true,
                    // while INPUT_XML_ALL passes a single true.
                    if (Environment.s_beForm)
                        result = GetInputXML(true, true);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "INPUT_JSON") == 0) {
                    // The JSON items mirror the XML items above one for one, calling GetInputJSON
                    // with the same arguments. The memo items below repeat the same shapes with
                    // GetMemoXML and GetMemoJSON.
                    if (Environment.s_beForm)
                        result = GetInputJSON(false);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "INPUT_JSON_ALL") == 0) {
                    if (Environment.s_beForm)
                        result = GetInputJSON(true);
                    else
                        result = "";
                } else if (JString.length(str_item) > 14 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 14), "INPUT_JSON_AT=") == 0 && str_item.IndexOf(",PAGE_AT=") > 14) {
                    // "INPUT_JSON_AT=" is 14 characters, so the view number is the text from 14 up
                    // to the comma. This branch stays ahead of the plain INPUT_JSON_AT= branch for
                    // the same reason as the XML pair.
                    int indexAt = str_item.IndexOf(",PAGE_AT=");
                    int atView = -1;

                    try
                    {
                        atView = Convertor.strToInt(JString.substring(str_item, 14, indexAt));
                    }
                    catch (OZCException e3)
                    {
                        return "";
                    }

                    OZCViewerReportView view = FindView(atView);
                    if (view == null)
                    {
                        return "";
                    }

                    int indexPage = -1;
                    try
                    {
                        // The page number again starts 9 characters after the comma, past
                        // ",PAGE_AT=". As in the XML form, a page found in any document replaces
                        // doc5 with the page's owner.
                        indexPage = Convertor.strToInt(JString.substring(str_item, indexAt + 9, JString.length(str_item)));
                    }
                    catch (OZCException e4)
                    {
                        return "";
                    }

                    OZCViewerReportDoc doc5 = view.GetDocument();
                    IPage page4 = doc5.GetReportManager().GetPageComponentInAllDOc(indexPage, false);

                    if (page4 != null) {
                        doc5 = page4.m_pOwner.GetDocument();
                    }

                    if (doc5 != null && Environment.s_beForm)
                        result = GetInputJSON(doc5, page4);
                    else
                        result = "";
                } else if (JString.length(str_item) > 14 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 14), "INPUT_JSON_AT=") == 0) {

                    // The first '=' sits at 13, so in "INPUT_JSON_AT=4" the text "4" selects the
                    // view.
                    int index = str_item.IndexOf('=');
                    int atView = zyuZ._ttoi(str_item.Substring(index + 1));

                    OZCViewerReportView view = FindView(atView);
                    if (view == null)
                    {
                        return "";
                    }

                    OZCViewerReportDoc doc5 = view.GetDocument();
                    if (doc5 != null && Environment.s_beForm)
                        result = GetInputJSON(doc5, null);
                    else
                        result = "";

                } else if (zyuZ.CompareNoCase(str_item, "INPUT_JSON_CURRENT_PAGE") == 0) {
                    // The current page is resolved the same way as in INPUT_XML_CURRENT_PAGE, and
                    // the page's owner document and the page go to GetInputJSON.
                    if (doc.GetReportManager() == null)
                        return "";

                    OZCViewerReportDoc doc4 = doc;
                    IPage page3 = doc4.GetReportManager().GetCurrentPageComponent();
                    if (page3 != null)
                        doc4 = page3.m_pOwner.GetDocument();

                    if (page3 != null && Environment.s_beForm)
                        result = GetInputJSON(doc4, page3);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "INPUT_JSON_ALL_GROUP_BY_REPORT") == 0) {
                    if (Environment.s_beForm)
                        result = GetInputJSON(true, true);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "MEMO_XML") == 0) {
                    // The memo prefixes are 12 characters for MEMO_XML_AT= and 13 for
                    // MEMO_JSON_AT=, and each page form again precedes its plain form.
                    if (Environment.s_beForm)
                        result = GetMemoXML(false);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "MEMO_XML_ALL") == 0) {
                    if (Environment.s_beForm)
                        result = GetMemoXML(true);
                    else
                        result = "";
                } else if (JString.length(str_item) > 12 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 12), "MEMO_XML_AT=") == 0 && str_item.IndexOf(",PAGE_AT=") > 12) {
                    int indexAt = str_item.IndexOf(",PAGE_AT=");
                    int atView = -1;

                    try
                    {
                        // For "MEMO_XML_AT=1,PAGE_AT=3", the comma is at 13, the view text from 12
                        // to 13 is "1", and the page text from 22 to the end is "3".
                        atView = Convertor.strToInt(JString.substring(str_item, 12, indexAt));
                    }
                    catch (OZCException e5)
                    {
                        return "";
                    }

                    OZCViewerReportView view = FindView(atView);
                    if (view == null)
                    {
                        return "";
                    }

                    int indexPage = -1;
                    try
                    {
                        indexPage = Convertor.strToInt(JString.substring(str_item, indexAt + 9, JString.length(str_item)));
                    }
                    catch (OZCException e6)
                    {
                        return "";
                    }

                    OZCViewerReportDoc doc5 = view.GetDocument();
                    IPage page4 = doc5.GetReportManager().GetPageComponentInAllDOc(indexPage, false);

                    if (page4 != null) {
                        doc5 = page4.m_pOwner.GetDocument();
                    }

                    if (doc5 != null && Environment.s_beForm)
                        result = GetMemoXML(doc5, page4);
                    else
                        result = "";
                } else if (JString.length(str_item) > 12 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 12), "MEMO_XML_AT=") == 0) {

                    // The first '=' ends the prefix at 11, so everything after it is the view
                    // number.
                    int index = str_item.IndexOf('=');
                    int atView = zyuZ._ttoi(str_item.Substring(index + 1));

                    OZCViewerReportView view = FindView(atView);
                    if (view == null)
                    {
                        return "";
                    }

                    OZCViewerReportDoc doc5 = view.GetDocument();
                    if (doc5 != null && Environment.s_beForm)
                        result = GetMemoXML(doc5, null);
                    else
                        result = "";

                } else if (zyuZ.CompareNoCase(str_item, "MEMO_XML_CURRENT_PAGE") == 0) {
                    if (doc.GetReportManager() == null)
                        return "";

                    OZCViewerReportDoc doc4 = doc;
                    IPage page3 = doc4.GetReportManager().GetCurrentPageComponent();
                    if (page3 != null)
                        doc4 = page3.m_pOwner.GetDocument();

                    if (page3 != null && Environment.s_beForm)
                        result = GetMemoXML(doc4, page3);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "MEMO_XML_ALL_GROUP_BY_REPORT") == 0) {
                    if (Environment.s_beForm)
                        result = GetMemoXML(true, true);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "MEMO_JSON") == 0) {
                    if (Environment.s_beForm)
                        result = GetMemoJSON(false);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "MEMO_JSON_ALL") == 0) {
                    if (Environment.s_beForm)
                        result = GetMemoJSON(true);
                    else
                        result = "";
                } else if (JString.length(str_item) > 13 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 13), "MEMO_JSON_AT=") == 0 && str_item.IndexOf(",PAGE_AT=") > 13) {
                    int indexAt = str_item.IndexOf(",PAGE_AT=");
                    int atView = -1;

                    try
                    {
                        // "MEMO_JSON_AT=" is 13 characters, so the view number is the text from 13
                        // up to the comma, and the page number follows 9 characters after the
                        // comma.
                        atView = Convertor.strToInt(JString.substring(str_item, 13, indexAt));
                    }
                    catch (OZCException e7)
                    {
                        return "";
                    }

                    OZCViewerReportView view = FindView(atView);
                    if (view == null)
                    {
                        return "";
                    }

                    int indexPage = -1;
                    try
                    {
                        indexPage = Convertor.strToInt(JString.substring(str_item, indexAt + 9, JString.length(str_item)));
                    }
                    catch (OZCException e8)
                    {
                        return "";
                    }

                    OZCViewerReportDoc doc5 = view.GetDocument();
                    IPage page4 = doc5.GetReportManager().GetPageComponentInAllDOc(indexPage, false);
                    if (page4 != null) {
                        doc5 = page4.m_pOwner.GetDocument();
                    }

                    if (doc5 != null && Environment.s_beForm)
                        result = GetMemoJSON(doc5, page4);
                    else
                        result = "";
                } else if (JString.length(str_item) > 13 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 13), "MEMO_JSON_AT=") == 0) {

                    int index = str_item.IndexOf('=');
                    int atView = zyuZ._ttoi(str_item.Substring(index + 1));

                    OZCViewerReportView view = FindView(atView);
                    if (view == null)
                    {
                        return "";
                    }

                    OZCViewerReportDoc doc5 = view.GetDocument();
                    if (doc5 != null && Environment.s_beForm)
                        result = GetMemoJSON(doc5, null);
                    else
                        result = "";

                } else if (zyuZ.CompareNoCase(str_item, "MEMO_JSON_CURRENT_PAGE") == 0) {
                    if (doc.GetReportManager() == null)
                        return "";

                    OZCViewerReportDoc doc4 = doc;
                    IPage page3 = doc4.GetReportManager().GetCurrentPageComponent();
                    if (page3 != null)
                        doc4 = page3.m_pOwner.GetDocument();

                    if (page3 != null && Environment.s_beForm)
                        result = GetMemoJSON(doc4, page3);
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "MEMO_JSON_ALL_GROUP_BY_REPORT") == 0) {
                    if (Environment.s_beForm)
                        result = GetMemoJSON(true, true);
                    else
                        result = "";
                    
                } else if (JString.length(str_item) > 24 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 24), "INPUT_CHECK_VALIDITY_AT=") == 0 && str_item.IndexOf(",PAGE_AT=") > 24) {
                    // "INPUT_CHECK_VALIDITY_AT=" is 24 characters. The page form is tested first
                    // because the plain prefix test below would also accept it.
                    int indexAt = str_item.IndexOf(",PAGE_AT=");
                    int atView = -1;

                    try
                    {
                        atView = Convertor.strToInt(JString.substring(str_item, 24, indexAt));
                    }
                    catch (OZCException e9)
                    {
                        return "";
                    }

                    OZCViewerReportView view = FindView(atView);
                    if (view == null)
                    {
                        return "";
                    }

                    int indexPage = -1;
                    try
                    {
                        indexPage = Convertor.strToInt(JString.substring(str_item, indexAt + 9, JString.length(str_item)));
                    }
                    catch (OZCException e10)
                    {
                        return "";
                    }

                    // Unlike the input and memo page forms, a page that cannot be found answers an
                    // empty string. The view's own document runs OnCheckValidity on that page
                    // without switching to the page's owner. True is reported as "valid" and false
                    // as an empty string.
                    IPage page2 = view.GetDocument().GetReportManager().GetPageComponentInAllDOc(indexPage, false);
                    if (page2 == null)
                        return "";

                    if (Environment.s_beForm)
                        result = view.GetDocument().OnCheckValidity(page2) ? "valid" : "";
                    else
                        result = "";
                } else if (JString.length(str_item) > 24 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 24), "INPUT_CHECK_VALIDITY_AT=") == 0) {
                    // The first '=' is the one in the prefix, at 23, and OnCheckValidity is called
                    // with a null page.
                    int index = str_item.IndexOf('=');
                    int atView = zyuZ._ttoi(str_item.Substring(index + 1));

                    OZCViewerReportView view = FindView(atView);
                    if (view == null)
                    {
                        return "";
                    }

                    if (Environment.s_beForm)
                        result = view.GetDocument().OnCheckValidity(null) ? "valid" : "";
                    else
                        result = "";

                } else if (zyuZ.CompareNoCase(str_item, "INPUT_CHECK_VALIDITY") == 0) {
                    // In concatenated-page mode, read through GetGlobalOptAll rather than m_pOpt,
                    // the page at the current vertical and horizontal position decides which
                    // document is checked. A missing page or owner answers an empty string.
                    // Reassigning doc changes only the local reference for the rest of this call.
                    if (GetGlobalOptAll().GetOptGlobal().IsConcatPage()) {
                        IPage comp = doc.GetReportManager().GetPageStructure(true).GetPageComponent(doc.GetReportManager().GetCurrentVPage(), doc.GetReportManager().GetCurrentHPage());
                        if (comp == null)
                            return "";
                        doc = comp.m_pOwner.GetDocument();
                        if (doc == null)
                            return "";
                    }

                    if (Environment.s_beForm)
                        result = doc.OnCheckValidity(null) ? "valid" : "";
                    else
                        result = "";
                } else if (JString.length(str_item) > 29 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 29), "INPUT_CHECK_VALIDITY_PAGE_AT=") == 0) {
                    // "INPUT_CHECK_VALIDITY_PAGE_AT=" differs from "INPUT_CHECK_VALIDITY_AT="
                    // within its first 24 characters, so the earlier branches do not take it. The
                    // number after '=' is a page index looked up across all documents. The page is
                    // required in both modes, but its owner replaces doc only in concatenated-page
                    // mode.
                    int index = str_item.IndexOf('=');
                    int pageAt = zyuZ._ttoi(str_item.Substring(index + 1));

                    IPage comp = doc.GetReportManager().GetPageComponentInAllDOc(pageAt, false);
                    if (comp == null)
                        return "";

                    if (GetGlobalOptAll().GetOptGlobal().IsConcatPage()) {
                        doc = comp.m_pOwner.GetDocument();
                        if (doc == null)
                            return "";
                    }

                    if (Environment.s_beForm)
                        result = doc.OnCheckValidity(comp) ? "valid" : "";
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "INPUT_CHECK_VALIDITY_CURRENT_PAGE") == 0) {
                    // The current page component is required in both modes and is passed to
                    // OnCheckValidity. The document switch to the page's owner again happens only
                    // in concatenated-page mode.
                    IPage comp = doc.GetReportManager().GetPageStructure(true).GetPageComponent(doc.GetReportManager().GetCurrentVPage(), doc.GetReportManager().GetCurrentHPage());
                    if (comp == null)
                        return "";
                    if (GetGlobalOptAll().GetOptGlobal().IsConcatPage()) {
                        doc = comp.m_pOwner.GetDocument();
                        if (doc == null)
                            return "";
                    }

                    if (Environment.s_beForm)
                        result = doc.OnCheckValidity(comp) ? "valid" : "";
                    else
                        result = "";
                } else if (JString.length(str_item) > 23 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 23), "INPUT_TRIGGER_CLICK_AT=") == 0) {
                    // When no view matches, this item answers "false" rather than an empty string.
                    // Outside form mode it answers an empty string, and in form mode the result of
                    // OnButtonClick becomes "true" or "false".
                    int index = str_item.IndexOf('=');
                    int atView = zyuZ._ttoi(str_item.Substring(index + 1));

                    OZCViewerReportView view = FindView(atView);
                    if (view == null)
                        return "false";

                    if (Environment.s_beForm)
                        result = view.GetDocument().OnButtonClick(null) ? "true" : "false";
                    else
                        result = "";

                } else if (zyuZ.CompareNoCase(str_item, "INPUT_TRIGGER_CLICK") == 0) {
                    // This mirrors INPUT_CHECK_VALIDITY, but a missing page or owner in
                    // concatenated-page mode answers "false".
                    if (GetGlobalOptAll().GetOptGlobal().IsConcatPage()) {
                        IPage comp = doc.GetReportManager().GetPageStructure(true).GetPageComponent(doc.GetReportManager().GetCurrentVPage(), doc.GetReportManager().GetCurrentHPage());
                        if (comp == null)
                            return "false";
                        doc = comp.m_pOwner.GetDocument();
                        if (doc == null)
                            return "false";
                    }

                    if (Environment.s_beForm)
                        result = doc.OnButtonClick(null) ? "true" : "false";
                    else
                        result = "";
                } else if (JString.length(str_item) > 28 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 28), "INPUT_TRIGGER_CLICK_PAGE_AT=") == 0) {
                    // Here a page that cannot be found answers an empty string, while the
                    // CURRENT_PAGE form below answers "false" for a missing page.
                    int index = str_item.IndexOf('=');
                    int pageAt = zyuZ._ttoi(str_item.Substring(index + 1));
                    IPage comp = doc.GetReportManager().GetPageComponentInAllDOc(pageAt, false);
                    if (null == comp)
                        return "";
                    if (GetGlobalOptAll().GetOptGlobal().IsConcatPage()) {
                        doc = comp.m_pOwner.GetDocument();
                        if (doc == null)
                            return "";
                    }

                    if (Environment.s_beForm)
                        result = doc.OnButtonClick(comp) ? "true" : "false";
                    else
                        result = "";
                } else if (zyuZ.CompareNoCase(str_item, "INPUT_TRIGGER_CLICK_CURRENT_PAGE") == 0) {
                    IPage comp = doc.GetReportManager().GetPageStructure(true).GetPageComponent(doc.GetReportManager().GetCurrentVPage(), doc.GetReportManager().GetCurrentHPage());
                    if (comp == null)
                        return "false";
                    if (GetGlobalOptAll().GetOptGlobal().IsConcatPage()) {
                        doc = comp.m_pOwner.GetDocument();
                        if (doc == null)
                            return "false";
                    }

                    if (Environment.s_beForm)
                        result = doc.OnButtonClick(comp) ? "true" : "false";
                    else
                        result = "";
                }
                /* COMMENT 처리 */
                else if (zyuZ.CompareNoCase(str_item, "COMMENT_SELECTEDPEN") == 0) {
                    // When several selection flags are set, the first true one in the order pen,
                    // highlight pen, eraser wins. With none set, result stays empty. Outside form
                    // mode the comment items return an empty string directly.
                    if (Environment.s_beForm) {
                        if(GetGlobalOptAll().GetOptComment().IsPenSelected())
                            result = "pen";
                        else if(GetGlobalOptAll().GetOptComment().IsHPenSelected())
                            result = "highlightpen";
                        else if(GetGlobalOptAll().GetOptComment().IsEraserSelected())
                            result = "eraser";
                    }else
                        return "";
                } else if (zyuZ.CompareNoCase(str_item, "COMMENT_PEN_THICK") == 0) {
                    if (Environment.s_beForm)
                        result = zyuZ._toString(GetGlobalOptAll().GetOptComment().GetPenThick());
                    else
                        return "";
                } else if (zyuZ.CompareNoCase(str_item, "COMMENT_PEN_COLOR") == 0) {
                    // The colour is formatted by RGBToString on OZCDC, which is aliased here as
                    // CConvUtilFromC4j.
                    if (Environment.s_beForm)
                        result = CConvUtilFromC4j.RGBToString(GetGlobalOptAll().GetOptComment().GetPenColor());
                    else
                        return "";
                } else if (zyuZ.CompareNoCase(str_item, "COMMENT_HIGHLIGHTPEN_THICK") == 0) {
                    if (Environment.s_beForm)
                        result = zyuZ._toString(GetGlobalOptAll().GetOptComment().GetHighlightPenThick());
                    else
                        return "";
                } else if (zyuZ.CompareNoCase(str_item, "COMMENT_HIGHLIGHTPEN_COLOR") == 0) {
                    if (Environment.s_beForm)
                        result = CConvUtilFromC4j.RGBToString(GetGlobalOptAll().GetOptComment().GetHighlightPenColor());
                    else
                        return "";
                } else if (zyuZ.CompareNoCase(str_item, "COMMENT_HIGHLIGHTPEN_TRANSPARENCY") == 0) {
                    if (Environment.s_beForm)
                        result = zyuZ._toString(GetGlobalOptAll().GetOptComment().GetHighlightPenTransparency());
                    else
                        return "";
                } else if (zyuZ.CompareNoCase(str_item, "COMMENT_MODE") == 0) {
                    // The nested if has no braces, so its else pairs with the inner if and the
                    // last else pairs with the outer if. In form mode, input mode gives "input"
                    // and any other state gives "comment".
                    if (Environment.s_beForm)
                         if(GetGlobalOptAll().GetOptComment().IsInputMode())
                            result = "input"; 
                         else
                            result = "comment"; 
                    else
                        return "";
                }
                else if (zyuZ.CompareNoCase(str_item, "DISPLAYNAME") == 0) {
                    // The tree display name comes from the connection options of doc. The
                    // DISPLAYNAME_AT= form reads it from the found view's document instead.
                    result = (String) doc.GetOptAll().GetOptConnection().GetDisplayNameForTree();
                } else if (JString.length(str_item) > 15 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 15), "DISPLAYNAME_AT=") == 0) {
                    int index = str_item.IndexOf('=');
                    int at = zyuZ._ttoi(JString.substring(str_item, index + 1, JString.length(str_item)));
                    OZCViewerReportView view = FindView(at);
                    if (view == null) {
                        return "";
                    }
                    result = (String) view.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
                } else if (JString.length(str_item) > 27 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 27), "REPORTINDEX_BY_DISPLAYNAME=") == 0) {
                    // The name is everything after the first '=', so a name that itself contains
                    // '=' is still compared whole. The length test above needs at least one
                    // character after the 27-character prefix.
                    String strDisplay = "";
                    String strDisplay2 = "";
                    int index = str_item.IndexOf('=');
                    if (JString.length(str_item) > index + 1) {
                        strDisplay = JString.substring(str_item, index + 1, JString.length(str_item));
                    }
                    // "-1" is the answer when no container entry matches or m_wndContainer is
                    // null. Names are compared with String.Equals, which is ordinal and
                    // case-sensitive, and the first match in container order wins. The answer is
                    // that document's GetIndex, not the position i2.
                    result = "-1";
                    if (JString.length(strDisplay) != 0 && m_wndContainer != null) {
                        for (int i2 = 0; i2 < m_wndContainer.GetSize(); i2++) {
                            strDisplay2 = (String) m_wndContainer.GetAt(i2).GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
                            if (strDisplay.Equals(strDisplay2)) {
                                int i3 = m_wndContainer.GetAt(i2).GetDocument().GetIndex();
                                result = String.Format("{0}", i3);
                                break;
                            }
                        }
                    }
                } else if (zyuZ.CompareNoCase(str_item, "MEMO_DATA") == 0) {
                    // The bytes SaveModiFile returns for doc's report manager are Base64-encoded.
                    // A null buffer, or an exception during encoding, leaves an empty result.
                    byte[] buf = COZZManager.SaveModiFile(doc.GetReportManager(), true);
                    if (buf != null) {
                        try {
                            result = Convert.ToBase64String(buf);
                        } catch (System.Exception e) {
                        }
                    }
                } else if (JString.length(str_item) > 13 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 13), "MEMO_DATA_AT=") == 0) {
                    int index = str_item.IndexOf('=');
                    int at = zyuZ._ttoi(JString.substring(str_item, index + 1, JString.length(str_item)));
                    OZCViewerReportView view = FindView(at);
                    if (view == null) {
                        return "";
                    }
                    byte[] buf = COZZManager.SaveModiFile(view.GetDocument().GetReportManager(), true);
                    if (buf != null) {
                        try {
                            result = Convert.ToBase64String(buf);
                        } catch (System.Exception e2) {
                        }
                    }
                } else if (zyuZ.CompareNoCase(str_item, "EFORM_DATA") == 0) {
                    // result is still empty here, so returning it outside form mode answers an
                    // empty string.
                    if (!Environment.s_beForm)
                        return result;

                    // The integers 1003 and 1 are written ahead of what SaveEFormInputs writes
                    // from doc's report manager and options. Any exception while writing answers
                    // an empty string.
                    ByteArrayOutputStream bos = new ByteArrayOutputStream();
                    CJDataOutputStream dout = null;
                    try {
                        dout = new CJDataOutputStream(new BufferedOutputStream(bos));
                        dout.writeInt(1003);
                        dout.writeInt(1);
                        COZZManager ozz = new COZZManager("", "", true, true, this);
                        ozz.SaveEFormInputs(dout, doc.GetReportManager(), doc.GetOptAll());
                    } catch (System.Exception e3) {
                        return "";
                    }
                    // Closing dout before bos is read lets bytes still held in the
                    // BufferedOutputStream reach bos. An error on close is ignored, and whatever
                    // bos holds is encoded.
                    if (dout != null) {
                        try {
                            dout.close();
                        } catch (System.Exception e4) {
                        }
                    }
                    byte[] buf = bos.toByteArray();
                    if (buf != null) {
                        try {
                            result = Convert.ToBase64String(buf);
                        } catch (System.Exception e5) {
                        }
                    }
                } else if (JString.length(str_item) > 14 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 14), "EFORM_DATA_AT=") == 0) {
                    // The form-mode check comes before FindView, so outside form mode the number
                    // is never parsed. The rest repeats EFORM_DATA for the found view's document.
                    if (!Environment.s_beForm)
                        return result;

                    int index = str_item.IndexOf('=');
                    int at = zyuZ._ttoi(JString.substring(str_item, index + 1, JString.length(str_item)));
                    OZCViewerReportView view = FindView(at);
                    if (view == null) {
                        return "";
                    }
                    ByteArrayOutputStream bos = new ByteArrayOutputStream();
                    CJDataOutputStream dout = null;
                    try {
                        dout = new CJDataOutputStream(new BufferedOutputStream(bos));
                        dout.writeInt(1003);
                        dout.writeInt(1);
                        COZZManager ozz = new COZZManager("", "", true, true, this);
                        ozz.SaveEFormInputs(dout, view.GetDocument().GetReportManager(), view.GetDocument().GetOptAll());
                    } catch (System.Exception e6) {
                        return "";
                    }
                    if (dout != null) {
                        try {
                            dout.close();
                        } catch (System.Exception e7) {
                        }
                    }
                    byte[] buf = bos.toByteArray();
                    if (buf != null) {
                        try {
                            result = Convert.ToBase64String(buf);
                        } catch (System.Exception e8) {
                        }
                    }
                } else if (zyuZ.CompareNoCase(str_item, "DATA_INFO") == 0) {
                    // GetDataInfo works on doc here and on the found view's document in the
                    // DATA_INFO_AT= form.
                    result = GetDataInfo(doc);
                } else if (JString.length(str_item) > 13 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 13), "DATA_INFO_AT=") == 0) {
                    int index = str_item.IndexOf('=');
                    int at = zyuZ._ttoi(JString.substring(str_item, index + 1, JString.length(str_item)));
                    OZCViewerReportView view = FindView(at);
                    if (view == null) {
                        // A missing view answers "[]" rather than the empty string that the other
                        // _AT= items answer.
                        return "[]";
                    }
                    result = GetDataInfo(view.GetDocument());
                } else if (JString.length(str_item) > 21 && zyuZ.CompareNoCase(JString.substring(str_item, 0, 21), "INVALID_INFO_JSON_AT=") == 0) {
                    // Outside form mode the INVALID_INFO_JSON items leave result unassigned, so
                    // they answer an empty string.
                    if (Environment.s_beForm) {
                        int index = str_item.IndexOf('=');
                        int at = zyuZ._ttoi(JString.substring(str_item, index + 1, JString.length(str_item)));
                        OZCViewerReportView view = FindView(at);
                        if (view == null) {
                            return "";
                        }
                        result = MakeInvalidInfo(view.GetDocument());
                    }
                } else if (zyuZ.CompareNoCase(str_item, "INVALID_INFO_JSON") == 0) {
                    if (Environment.s_beForm) {
                        result = MakeInvalidInfo(doc);
                    }
                }
            }
            // Every branch that does not return early ends here, so unmatched items and branches
            // that never assign result answer an empty string.
            return result;
        }
    }
}
