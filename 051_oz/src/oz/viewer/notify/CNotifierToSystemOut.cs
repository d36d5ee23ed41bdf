/*
 * Writes viewer events as plain-text blocks through OZCUtility.WriteSystemOut, each block made of
 * an opening tag line, one line per value and a closing tag line. The methods are static and keep
 * no shared state, so each call builds and writes its own block. Methods taking a list return
 * without output on a null list and read a fixed number of its elements, so the list must hold at
 * least that many.
 */
using System;
using oz.viewer.util;

namespace oz.viewer.notify
{
    class CNotifierToSystemOut
    {
        /// <summary>
        /// The class holds no state; it is used through its static methods.
        /// </summary>
        public CNotifierToSystemOut() {}

        // Function : Print Event
        public static void PrintWorkEventOut(string msg, string code, string reportname, string printername, string printcopy, string printpages, string printrange, string username, string printerdrivername, string printpagesrange)
        {
            // A print event gives ten value lines between the tags, in parameter order from msg to
            // printpagesrange.
            string str = "<oz printer>\n";
            str += msg + "\n";
            str += code + "\n";
            str += reportname + "\n";
            str += printername + "\n";
            str += printcopy + "\n";
            str += printpages + "\n";
            str += printrange + "\n";
            str += username + "\n";
            str += printerdrivername + "\n";
            str += printpagesrange + "\n";
            str += "</oz printer>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Result of Assigning TextExport
        public static void TextWorkEventOut(string strcode, string strmsg)
        {
            // A code line, then a message line.
            string str = "<oz txt export>\n";
            str += strcode+ "\n";
            str += strmsg+ "\n";
            str += "</oz txt export>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Assigning EXCEL Export Results
        public static void ExcelWorkEventOut(string strcode, string strmsg)
        {
            // Same two-line layout as the text export block.
            string str = "<oz excel export>\n";
            str += strcode+ "\n";
            str += strmsg+ "\n";
            str += "</oz excel export>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Export Dlg Export.
        public static void ExportWorkEventOut(string strcode, string strpath, string strfilename, string strPageCount, string strFileNames)
        {
            // Five value lines: code, path, file name, page count and file names.
            string str = "<oz export dlg>\n";
            str += strcode+ "\n";
            str += strpath+ "\n";
            str += strfilename+ "\n";
            str += strPageCount + "\n";
            str += strFileNames + "\n";
            str += "</oz export dlg>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Assignig JPEG export results
        public static void JpegWorkEventOut(string strcode, string strmsg)
        {
          // The closing tag is written as "</oz jpg export >", with a space before the bracket
          // that the opening tag lacks; the TIFF, PDF, HTML and SVG blocks end the same way.
          string str = "<oz jpg export>\n";
          str += strcode+ "\n";
          str += strmsg+ "\n";
          str += "</oz jpg export >\n";
          OZCUtility.WriteSystemOut(str);
       }

        // Function : Assign TIFF export results
        public static void TiffWorkEventOut(string strcode, string strmsg)
        {
         // Same two-line layout as the JPEG block.
         string str = "<oz tif export>\n";
         str += strcode+ "\n";
         str += strmsg+ "\n";
         str += "</oz tif export >\n";
         OZCUtility.WriteSystemOut(str);
      }

        // Function : Assign PDF export results
        public static void PDFWorkEventOut(string strcode, string strmsg)
        {
         // Same two-line layout as the JPEG block.
         string str = "<oz pdf export>\n";
         str += strcode+ "\n";
         str += strmsg+ "\n";
         str += "</oz pdf export >\n";
         OZCUtility.WriteSystemOut(str);
      }

        // Function : Assigning HTML export Results
        public static void HTMLWorkEventOut(string strcode, string strmsg)
        {
            // Code then message, with the spaced closing tag.
            string str = "<oz html export>\n";
            str += strcode + "\n";
            str += strmsg + "\n";
            str += "</oz html export >\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Assigning SVG Export Results
        public static void SVGWorkEventOut(string strcode, string strmsg)
        {
            // Code then message, with the spaced closing tag.
            string str = "<oz svg export>\n";
            str += strcode + "\n";
            str += strmsg + "\n";
            str += "</oz svg export >\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Exit Event
        public static void ExitWorkEventOut()
        {
            // The closing text begins with a newline, so the block holds one empty line between
            // the tags.
            string str = "<oz app exit>\n";
            str += "\n</oz app exit>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Command Event
        public static void CommandEventOut(string str_command, OZList<string> args)
        {
         // Each argument gets its own line after the command name, so an empty list gives only the
         // command line.
         String str = "<oz command>\n";
         str += str_command;
         str += "\n";
         int n = args.GetCount();
         String sArg="";
         int i;
            for (i = 0; i < n; i++) 
                sArg += args.GetAt(i) + "\n";
         str += sArg;
         str += "</oz command>\n";
         OZCUtility.WriteSystemOut(str);
      }

        // Debugging with internal for Link.
        public static void LinkEventOut(OZList<string> strAttrs)
        {
            // The list needs at least four elements; the first four are written in order.
            if (strAttrs == null) return;
            string str = "<oz link>\n";
            str += strAttrs.GetAt(0) + "\n";
            str += strAttrs.GetAt(1) + "\n";
            str += strAttrs.GetAt(2) + "\n";
            str += strAttrs.GetAt(3) + "\n";
            str += "</oz link>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Output Event Information
        public static void InformationWorkEventOut(string strInfo)
        {
            // A single information line.
            string str = "<oz information>\n";
            str += strInfo + "\n";
            str += "</oz information>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Output at start progress screen.
        public static void ProgressWorkEventOut(string strstep, string strstate, string strReportName)
        {
            string str = "<oz progress>\n";
            str += strstep + "\n";
            str += strstate + "\n";
            str += strReportName + "\n";
            str += "</oz progress>\n";
        }

        // Function : Output of UserAction Event
        public static void UserActionEventOut(OZList<string> strAttrs)
        {
            // The first two elements are written.
            if (strAttrs == null) return;
            string str = "<oz useraction>\n";
            str += strAttrs.GetAt(0) + "\n";
            str += strAttrs.GetAt(1) + "\n";
            str += "</oz useraction>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Mail Event
        public static void MailEventOut(string code)
        {
            // A single code line.
            string str = "<oz mail>\n";
            str += code + "\n";
            str += "</oz mail>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Error Event
        public static void ErrorEventOut(string strCode, string strMessage, string strDetailMessage, string strReportName)
        {
            // Code, message, detail message and report name, one per line.
            string str = "<oz app error>\n";
            str += strCode + "\n";
            str += strMessage + "\n";
            str += strDetailMessage + "\n";
            str += strReportName + "\n";
            str += "</oz app error>\n";
            OZCUtility.WriteSystemOut(str);	
        }

        // Function : Output of BankBook Event
        public static void BankBookPrintEventOut(OZList<string> strAttrs)
        {
            // Only the first element is written.
            if (strAttrs == null) return;
            string str = "<oz bankbookprint>\n";
            str += strAttrs.GetAt(0) + "\n";
            str += "</oz bankbookprint>\n";
            OZCUtility.WriteSystemOut(str);
        }
		
        // Function : Output of PageChange Event
        public static void PageChangeEventOut(OZList<string> strAttrs)
        {
            // Only the first element is written.
            if (strAttrs == null) return;
            string str = "<oz pagechange>\n";
            str += strAttrs.GetAt(0) + "\n";
            str += "</oz pagechange>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Output of PageBind Event
        public static void PageBindEventOut(OZList<string> strAttrs)
        {
            // The first two elements are written.
            if (strAttrs == null) return;
            string str = "<oz pagebind>\n";
            str += strAttrs.GetAt(0) + "\n";
            str += strAttrs.GetAt(1) + "\n";
            str += "</oz pagebind>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Output of ReportChange Event
        public static void ReportChangeEventOut(OZList<string> strAttrs)
        {
            // Only the first element is written.
            if (strAttrs == null) return;
            string str = "<oz reportchange>\n";
            str += strAttrs.GetAt(0) + "\n";
            str += "</oz reportchange>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Output of UserEvent Event
        public static void UserEventOut(OZList<string> strAttrs)
        {
            // Three elements are always written, and a fourth only when the list holds more than
            // three.
            if (strAttrs == null) return;
            string str = "<oz userevent>\n";
            str += strAttrs.GetAt(0) + "\n";
            str += strAttrs.GetAt(1) + "\n";
            str += strAttrs.GetAt(2) + "\n";
            if (strAttrs.GetSize() > 3)
                str += strAttrs.GetAt(3) + "\n";
            str += "</oz userevent>\n";
            OZCUtility.WriteSystemOut(str);
        }

        // Function : Output of ExportMemoryStreamCallBack.
        public static void ExportMemoryStreamCallBack(OZList<string> strAttrs)
        {
            // Only the first element is written.
            if (strAttrs == null) return;
            string str = "<oz exportmemorystream>\n";
            str += strAttrs.GetAt(0) + "\n";
            str += "</oz exportmemorystream>\n";
            OZCUtility.WriteSystemOut(str);
        }


        // Function : Output of EFormInputEvent
        public static void EFormInputEventCommand(OZList<string> strAttrs)
        {
            // The list needs at least four elements; the first four are written in order.
            if (strAttrs == null) return;
            String str = "<oz eforminputevent>\n";
            str += strAttrs.GetAt(0) + "\n";
            str += strAttrs.GetAt(1) + "\n";
            str += strAttrs.GetAt(2) + "\n";
            str += strAttrs.GetAt(3) + "\n";
            str += "</oz eforminputevent>\n";
            OZCUtility.WriteSystemOut(str);
        }
    }

}
