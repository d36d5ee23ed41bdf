/*
 * Builds the flat name/value dictionary that configures the viewer for one report or for a chain
 * of reports. Each setter adds keys for one concern, such as connection, form and data arguments,
 * toolbar, print, or export. Keys for report index 0 have no prefix, and later reports use
 * "childN." as set by GetPrefixForChild. Entries are added with Dictionary.Add, so calling the
 * same setter twice with the same index throws on the duplicate key. Export and direct-print
 * setters both write the unprefixed "viewer.mode", so only one of them can be used per dictionary.
 * The image list is built once in the static constructor and shared by all calls.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.InteropServices;

using System.IO;
using System.Reflection;
using JALDETRO.UIFramework.DataModel;
using EnumUtils = JALDETRO.UIFramework.JALDETROEnumUtils;

namespace OzReporter
{
    class OzAssembleParam
    {
        /// <summary>
        /// Written as the value of information.debug by both connection setters.
        /// </summary>
        private static string debug = "true";
        /// <summary>
        /// 클라이언트 경로에 있는 이미지 파라미터 리스트
        /// </summary>
        private static List<string> imageParams;
        /// <summary>
        /// Holds the result of OZUtil.GenXml from the most recent SetOdiParam call that took the VO
        /// branch; each such call replaces the previous value.
        /// </summary>
        internal static string[] saveFileNames = null;

        /// <summary>
        /// 정적 필드 초기화
        /// </summary>
        static OzAssembleParam()
        {
            // The "{0}" placeholder is filled with the scheme chosen below, followed by the
            // configured web service IP address setting.
            string imageUriString = "{0}://"+ JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS;
            string url = JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_URL;

            if (url.Contains("https"))
            {
                imageUriString = string.Format(imageUriString, "https");
            }
            else
            {
                imageUriString = string.Format(imageUriString, "http");
            }
            
            imageParams = new List<string>();
            imageParams.Add("ozp://image/1depth.jpg=" + imageUriString + "/images/1depth.jpg");
            imageParams.Add("ozp://image/2depth.jpg=" + imageUriString + "/images/2depth.jpg");
            imageParams.Add("ozp://image/BSA_logo01.jpg=" + imageUriString + "/images/BSA_logo01.jpg");
            imageParams.Add("ozp://image/bsr_jaldetro_notc_title_logo.jpg=" + imageUriString + "/images/bsr_jaldetro_notc_title_logo.jpg");
            imageParams.Add("ozp://image/btm_logo.jpg=" + imageUriString + "/images/btm_logo.jpg");
            imageParams.Add("ozp://image/jaldetro_emble.jpg=" + imageUriString + "/images/jaldetro_emble.jpg");
            imageParams.Add("ozp://image/logo.gif=" + imageUriString + "/images/logo.gif");
            imageParams.Add("ozp://image/logo.jpg=" + imageUriString + "/images/logo.jpg");
            imageParams.Add("ozp://image/logo_eng.gif=" + imageUriString + "/images/logo_eng.gif");
            imageParams.Add("ozp://image/logo_simple.jpg=" + imageUriString + "/images/logo_simple.jpg");
            imageParams.Add("ozp://image/top_logo.jpg=" + imageUriString + "/images/top_logo.jpg");
            imageParams.Add("ozp://image/bullet.png=" + imageUriString + "/images/bullet.png");
        }

        /// <summary>
        /// 이미지 파라미터 세팅
        /// </summary>
        /// <param name="assembledParam"></param>
        /// <param name="index"></param>
        internal static void SetImageParam(IDictionary<string, string> assembledParam, int index)
        {
            // The count key is written first; then args1 to argsN are written, where N is the list
            // size, which is 12 as built above. Loop index i is 1-based, so entry i-1 goes into
            // "args"+i; for example, args1 holds the first image entry.
            assembledParam.Add(GetPrefixForChild(index) + "repository_agent.item_fetch_src.pcount", imageParams.Count.ToString());
            for (int i = 1; i < imageParams.Count + 1; i++)
            {
                assembledParam.Add(GetPrefixForChild(index) + "repository_agent.item_fetch_src.args" + i, imageParams[i - 1]);
            }
        }

        internal static void SetConnectionParam(OzReportParam ozParam, 
                                                IDictionary<string, string> assembledParam,
                                                int index)
        {
            // The alpha DPI is added only when the flag asks for it; otherwise the viewer keeps
            // its own setting.
            if (ozParam.ApplyBackgroundAlphaDpi)
            {
                assembledParam.Add(GetPrefixForChild(index) + "print.backgroundalphadpi", ozParam.BackgroundAlphaDpi.ToString());
            }

            assembledParam.Add(GetPrefixForChild(index) + "connection.fetchtype", "CONCURRENT");
            OzAssembleParam.SetImageParam(assembledParam, index);
            assembledParam.Add(GetPrefixForChild(index) + "connection.compresseddatamodule", "true");
            assembledParam.Add(GetPrefixForChild(index) + "connection.servlet", ozParam.CONNECTION_SERVLET);
            // This uses the same test as SetOdiParam. When both VO lists have entries, the data
            // comes from the generated XML and not from the server.
            if (ozParam.VO.Count > 0 && ozParam.VOType.Count > 0)
            {
                assembledParam.Add(GetPrefixForChild(index) + "connection.datafromserver", "false");
            }
            else
            {
                assembledParam.Add(GetPrefixForChild(index) + "connection.datafromserver", "true");
            }

            // The display name is written only when it is non-empty. SetBcqreConnectionParam, by
            // contrast, always writes it.
            if (ozParam.DisplayName != null &&
                !"".Equals(ozParam.DisplayName))
            {
                assembledParam.Add(GetPrefixForChild(index) + "connection.displayname", ozParam.DisplayName);
            }
            // Category and report name are joined with a slash, for example "ACC" and "R01" give
            // "ACC/R01".
            assembledParam.Add(GetPrefixForChild(index) + "connection.reportname", ozParam.Category + "/" + ozParam.ReportName);
            assembledParam.Add(GetPrefixForChild(index) + "information.debug", debug);
            assembledParam.Add(GetPrefixForChild(index) + "viewer.isframe", ozParam.Frame.ToString());
            assembledParam.Add(GetPrefixForChild(index) + "viewer.usestatusbar", ozParam.ShowStatusBar.ToString());
            assembledParam.Add(GetPrefixForChild(index) + "viewer.showtree", ozParam.ShowTree.ToString());
            assembledParam.Add(GetPrefixForChild(index) + "viewer.printcommand", ozParam.PrintCommand.ToString());
            // When UseProgressBar is false, the ExportProgressBar value is written. When it is
            // true, the key is left out.
            if (!ozParam.UseProgressBar)     
                assembledParam.Add(GetPrefixForChild(index) + "viewer.useprogressbar", ozParam.ExportProgressBar.ToString()); 

            if (!"".Equals(ozParam.FileDlgSaveFormat)) 
                assembledParam.Add(GetPrefixForChild(index) + "export.applyformat", ozParam.FileDlgSaveFormat);
            
            // The Nomal view mode is the one left unwritten; any other mode is written using its
            // enum string value.
            if (ozParam.ViewMode != VIEW_MODE.Nomal) 
                assembledParam.Add(GetPrefixForChild(index) + "viewer.viewmode", EnumUtils.stringValueOf(ozParam.ViewMode));
        }


        /// <summary>
        /// Escapes each newline as the two characters backslash and n; a null value gives an empty
        /// string.
        /// </summary>
        private string GetParamWithNewLine(string value)
        {
            var result = "";
            if (value != null)
                result = value.Replace("\n", "\\n");
            return result;
        }

        internal static void SetFormParam(OzReportParam ozParam,
                                          IDictionary<string, string> assembledParam,
                                          int index)
        {

            // pcount is written only for a non-empty list. Each pair then becomes argsN =
            // "key=value" with N starting at 1, for example {id: 7} gives connection.args1 =
            // "id=7".
            if (ozParam.formParamList.Count > 0)
            {
                assembledParam.Add(GetPrefixForChild(index) + "connection.pcount", ozParam.formParamList.Count.ToString());
            }

            int _index = 1;
            foreach (var item in ozParam.formParamList)
            {
                assembledParam.Add(GetPrefixForChild(index) + "connection.args" + _index++, item.Key + "=" + item.Value);
            }
        }
        internal static void SetOdiParam(OzReportParam ozParam,
                                        IDictionary<string, string> assembledParam,
                                        int index)
        {
            // When both VO lists have entries, XML is generated and passed as the single argument
            // "xmlData=<XmlData>" with pcount 1. Otherwise, the named data function's own
            // parameter list is used.
            if (ozParam.VO.Count > 0 && ozParam.VOType.Count > 0)
            {
                OzAssembleParam.saveFileNames = OZUtil.GenXml(ozParam);
                assembledParam.Add(GetPrefixForChild(index) + "odi.odinames", ozParam.OdiName);
                assembledParam.Add(GetPrefixForChild(index) + "odi." + ozParam.OdiName + ".usescheduleddata", ozParam.USE_SCHEDULED_DATA);
                assembledParam.Add(GetPrefixForChild(index) + "odi." + ozParam.OdiName + ".pcount", "1");
                assembledParam.Add(GetPrefixForChild(index) + "odi." + ozParam.OdiName + ".args1", "xmlData=" + ozParam.XmlData);
            }
            else
            {
                // With an empty OdiName, no odi keys are written at all.
                if (!"".Equals(ozParam.OdiName))//odi 함수
                {
                    // odinames and pcount are written only for a non-empty list, so an empty list
                    // adds nothing.
                    if (ozParam.OdiParamList.Count > 0)
                    {
                        assembledParam.Add(GetPrefixForChild(index) + "odi.odinames", ozParam.OdiName);
                        assembledParam.Add(GetPrefixForChild(index) + "odi." + ozParam.OdiName + ".pcount", ozParam.OdiParamList.Count.ToString());
                    }

                    int _index = 1;
                    foreach (var item in ozParam.OdiParamList)
                    {
                        assembledParam.Add(GetPrefixForChild(index) + "odi." + ozParam.OdiName + ".args" + _index++, item.Key + "=" + item.Value);
                    }
                }
            }
            
        }

        /// <summary>
        /// Index 0 or negative gives no prefix; index 2 gives "child2.".
        /// </summary>
        private static string GetPrefixForChild(int index)
        {
            if (index > 0) 
                return "child" + index + ".";
            else
                return "";
        }

        /// <summary>
        /// These keys have no child prefix, so they apply to the whole viewer and not to one report
        /// in a chain.
        /// </summary>
        internal static void SetPdfExportParam(OzReportParam ozParam,
                                               IDictionary<string, string> assembledParam)
        {
            assembledParam.Add("viewer.exportcommand", "true");
            assembledParam.Add("viewer.mode", "export");
           
            // When the export window is hidden, export mode is set to silent.
            if (!ozParam.ShowExportWindow)
            {
                assembledParam.Add("export.mode", "silent");
            }

            // With no path given, the method writes into the system temp folder. It also
            // overwrites ExportFileName with "<OdiName>_" plus a timestamp. Both changes are made
            // on ozParam itself, so the caller can read the chosen location afterwards.
            if (ozParam.ExportPath == null ||
                "".Equals(ozParam.ExportPath))
            {
                ozParam.ExportPath = System.IO.Path.GetTempPath();
                ozParam.ExportFileName = ozParam.OdiName + "_" + DateTime.Now.ToString("yyyyMMddhhmmssfff");
            }

            assembledParam.Add("export.path", ozParam.ExportPath);
            assembledParam.Add("export.filename", ozParam.ExportFileName);
            // OZUtil.GetExportFormat converts the ExportFormat value to the string written under
            // export.format.
            assembledParam.Add("export.format", OZUtil.GetExportFormat(ozParam.ExportFormat));
            assembledParam.Add("export.confirmsave", "false");
        }

        /// <summary>
        /// Follows SetConnectionParam but adds connection.openfile and the external module DLL. It
        /// writes the display name without the emptiness check, and it leaves out datafromserver,
        /// reportname, progress bar and the debug-free ordering.
        /// </summary>
        internal static void SetBcqreConnectionParam(OzReportParam ozParam,
                                                IDictionary<string, string> assembledParam,
                                                int index)
        {
            if (ozParam.ApplyBackgroundAlphaDpi)
            {
                assembledParam.Add(GetPrefixForChild(index) + "print.backgroundalphadpi", ozParam.BackgroundAlphaDpi.ToString());
            }

            assembledParam.Add(GetPrefixForChild(index) + "connection.fetchtype", "CONCURRENT");
            OzAssembleParam.SetImageParam(assembledParam, index);
            assembledParam.Add(GetPrefixForChild(index) + "connection.compresseddatamodule", "true");
            assembledParam.Add(GetPrefixForChild(index) + "connection.openfile", ozParam.CONNECTION_OPENFILE);
            assembledParam.Add(GetPrefixForChild(index) + "connection.servlet", ozParam.CONNECTION_SERVLET);
            assembledParam.Add(GetPrefixForChild(index) + "connection.displayname", ozParam.DisplayName);
            assembledParam.Add(GetPrefixForChild(index) + "viewer.isframe", ozParam.Frame.ToString());
            assembledParam.Add(GetPrefixForChild(index) + "information.debug", debug);
            assembledParam.Add(GetPrefixForChild(index) + "viewer.printcommand", ozParam.PrintCommand.ToString());
            assembledParam.Add(GetPrefixForChild(index) + "viewer.usestatusbar", ozParam.ShowStatusBar.ToString());
            assembledParam.Add(GetPrefixForChild(index) + "viewer.showtree", ozParam.ShowTree.ToString());

            // The DLL path is built from the folder of the entry assembly, so the file must sit
            // beside the running executable.
            string barcodeDll = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\OZNETPrintBarcodeEX.dll";
            assembledParam.Add(GetPrefixForChild(index) + "print.externalmoduleEx", barcodeDll);
            // The print module key is always written; the export module key is added only when
            // ExportWithBcqre is set.
            if (ozParam.ExportWithBcqre)
            {
                assembledParam.Add(GetPrefixForChild(index) + "export.externalmodule", barcodeDll);
            }

            if (!"".Equals(ozParam.FileDlgSaveFormat))    
                assembledParam.Add(GetPrefixForChild(index) + "export.applyformat", ozParam.FileDlgSaveFormat);
            
            if (ozParam.ViewMode != VIEW_MODE.Nomal)  
                assembledParam.Add(GetPrefixForChild(index) + "viewer.viewmode", EnumUtils.stringValueOf(ozParam.ViewMode));
        }

        internal static void SetBcqreExtraParam(OzReportParam ozParam,
                                      IDictionary<string, string> assembledParam,
                                      int index)
        {
            // All values go into one "connection.extraparam" string built by GetBcqreExtraParam.
            assembledParam.Add(GetPrefixForChild(index) + "connection.extraparam", GetBcqreExtraParam(ozParam));
        }

        /// <summary>
        /// Joins fields with '&amp;' in a fixed order: flags and names, then the form and
        /// data-function parts, then layout numbers, copies and the log part. The form and
        /// data-function helpers end each of their pieces with '&amp;' themselves, so no separator
        /// is added after them. The log part comes last and has no trailing '&amp;'.
        /// </summary>
        private static string GetBcqreExtraParam(OzReportParam ozParam)
        {
            StringBuilder namevaluepair = new StringBuilder();
            namevaluepair.Append("ShowCustomPrintUI=true");
            namevaluepair.Append("&");
            namevaluepair.Append("reportname=" + ozParam.ReportName);
            namevaluepair.Append("&");
            namevaluepair.Append("odinames=" + ozParam.OdiName);
            namevaluepair.Append("&");
            namevaluepair.Append(GetBcqreFormParam(ozParam));
            namevaluepair.Append(GetBcqreOdiParam(ozParam));
            namevaluepair.Append("category=" + ozParam.Category);
            namevaluepair.Append("&");
            // Landscape orientation uses BWidthLandscape; every other orientation uses BWidth.
            int bWidth = ozParam.BWidth();
            if (ozParam.PaperOrientation == OzReportParam.PAPER_ORIENTATION.landscpae)
            {
                bWidth = ozParam.BWidthLandscape();
            }
            namevaluepair.Append("BWidth=" + bWidth);
            namevaluepair.Append("&");
            namevaluepair.Append("BMinHeight=" + ozParam.BMinHeight());
            namevaluepair.Append("&");
            namevaluepair.Append("BMaxHeight=" + ozParam.BMaxHeight());
            namevaluepair.Append("&");
            namevaluepair.Append("BLeft=" + ozParam.BLeft);
            namevaluepair.Append("&");
            namevaluepair.Append("BTop=" + ozParam.BTop);
            namevaluepair.Append("&");
            namevaluepair.Append("CopyLeft=" + ozParam.CopyLeft);
            namevaluepair.Append("&");
            namevaluepair.Append("CopyTop=" + ozParam.CopyTop);
            namevaluepair.Append("&");
            namevaluepair.Append("ShowCopies=false");
            namevaluepair.Append("&");
            // With no PrintOption, one copy is sent.
            namevaluepair.Append("printCopies=" + (ozParam.PrintOption == null ? "1" : ozParam.PrintOption.Copies.ToString()));
            namevaluepair.Append("&");
            namevaluepair.Append(GetBcqreLogParam(ozParam));
            return namevaluepair.ToString();
        }

        private static string GetBcqreLogParam(OzReportParam ozParam)
        {
            StringBuilder namevaluepair = new StringBuilder();
            var ozUtil = new OZUtil();
            // A null result from GetUserRegiSeq is sent as an empty value, giving
            // "USER_REGI_SEQ=".
            var regiseq = ozUtil.GetUserRegiSeq(ozParam.UIView);
            namevaluepair.Append("BCQRE_ID=" + ozParam.BCQRE_ID);
            namevaluepair.Append("&");
            namevaluepair.Append("USER_REGI_SEQ=" + (regiseq == null ? "" : regiseq));
            return namevaluepair.ToString();
        }

        /// <summary>
        /// An ISSUG_DOCU_NO argument carrying BCQRE_ID is always appended after the form pairs, and
        /// formpcount counts it. For example, two pairs give
        /// formpcount=3&amp;args1=a=1&amp;args2=b=2&amp;args3=ISSUG_DOCU_NO=&lt;id&gt;&amp;.
        /// </summary>
        private static string GetBcqreFormParam(OzReportParam ozParam)
        {
            StringBuilder namevaluepair = new StringBuilder();
            if (ozParam.FormParamList.Count > 0)
                namevaluepair.Append("formpcount=" + (ozParam.FormParamList.Count + 1) + "&");
            int index = 1;
            foreach (var item in ozParam.FormParamList)
            {
                // '&' in values is written as %26 so it cannot be taken for the separator between
                // fields; keys are not escaped.
                namevaluepair.Append("args" + index++ + "=" + item.Key + "=" + item.Value.Replace("&", "%26") + "&");
            }
            namevaluepair.Append("args" + index++ + "=ISSUG_DOCU_NO=" + ozParam.BCQRE_ID + "&");            

            return namevaluepair.ToString();
        }

        private static string GetBcqreOdiParam(OzReportParam ozParam)
        {
            StringBuilder namevaluepair = new StringBuilder();
            int odiIndex = 1;
            // Unlike the form part, the count here equals the list size, and values are not
            // escaped.
            if (ozParam.OdiParamList.Count > 0)
                namevaluepair.Append("odipcount=" + ozParam.OdiParamList.Count + "&");
            foreach (var item in ozParam.OdiParamList)
            {
                namevaluepair.Append("odiargs" + odiIndex++ + "=" + item.Key + "=" + item.Value + "&");
            }
            return namevaluepair.ToString();
        }

        /// <summary>
        /// For N reports, childcount is N-1. The first report uses unprefixed keys and the rest use
        /// indexes 1 to N-1. ConcatPage is read from the first report only. A single report adds
        /// neither key.
        /// </summary>
        internal static void SetMultiReportParam(OzReportParam[] multiOzParam, IDictionary<string, string> assembledParam)
        {
            if (multiOzParam.Length > 1)
            {
                assembledParam.Add("viewer.childcount", (multiOzParam.Length - 1).ToString());
                assembledParam.Add("global.concatpage", multiOzParam[0].ConcatPage.ToString());
            }
        }

        /// <summary>
        /// 툴바 파라미터 세팅
        /// </summary>
        /// <param name="ozParam"></param>
        /// <param name="assembledParam"></param>
        /// <param name="index"></param>
        internal static void SetToolbarParam(OzReportParam ozParam, 
                                        IDictionary<string, string> assembledParam,
                                        int index)
        {
            // A null toolbar adds nothing. A disabled toolbar adds only toolbar.all=false.
            // Otherwise each button setting is written from its property.
            if (ozParam.OzToolbar != null)
            {
                if (ozParam.OzToolbar.Disable)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.all", "false");
                }
                else
                {
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.open", ozParam.OzToolbar.Open.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.save", ozParam.OzToolbar.Save.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.print", ozParam.OzToolbar.Print.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.showtree", ozParam.OzToolbar.Tree.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.refresh", ozParam.OzToolbar.Refresh.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.inputparameter", ozParam.OzToolbar.InputParameter.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.addmemo", ozParam.OzToolbar.AddMemo.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.savedm", ozParam.OzToolbar.SaveDataModule.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.find", ozParam.OzToolbar.Find.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.pagenavigator", ozParam.OzToolbar.PageNavigator.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.top", ozParam.OzToolbar.Top.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.up", ozParam.OzToolbar.Up.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.down", ozParam.OzToolbar.Down.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.bottom", ozParam.OzToolbar.Bottom.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.leftmost", ozParam.OzToolbar.LeftMost.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.left", ozParam.OzToolbar.Left.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.right", ozParam.OzToolbar.Right.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.rightmost", ozParam.OzToolbar.RightMost.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.zoomin", ozParam.OzToolbar.ZoomIn.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.zoomout", ozParam.OzToolbar.ZoomOut.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.zoomreset", ozParam.OzToolbar.ZoomReset.ToString());
                    // The zoomtype key takes its value from the ZoomRatio property.
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.zoomtype", ozParam.OzToolbar.ZoomRatio.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.about", ozParam.OzToolbar.About.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.help", ozParam.OzToolbar.Help.ToString());
                    assembledParam.Add(GetPrefixForChild(index) + "toolbar.close", ozParam.OzToolbar.Close.ToString());
                                
                }
            }
        }

        /// <summary>
        /// 프린트 옵션 파라미터 세팅
        /// </summary>
        /// <param name="ozParam"></param>
        /// <param name="assembledParam"></param>
        /// <param name="index"></param>
        internal static void SetPrintParam(OzReportParam ozParam,
                                           IDictionary<string, string> assembledParam,
                                           int index)
        {
            // Most options are written only when they differ from their Default value, so the
            // viewer keeps its own default for them. Adjust is the exception: it is skipped when
            // it is True. Copies is always written.
            if (ozParam.PrintOption != null)
            {
                if (ozParam.PrintOption.Adjust != OzBool.True)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.adjust", EnumUtils.stringValueOf(
                        ozParam.PrintOption.Adjust));
                }
                if (ozParam.PrintOption.Mode != OzPrintMode.Default)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.mode", EnumUtils.stringValueOf(
                        ozParam.PrintOption.Mode));
                }
                assembledParam.Add(GetPrefixForChild(index) + "print.copies", ozParam.PrintOption.Copies.ToString());
                if (ozParam.PrintOption.Once != OzBool.Default)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.once", EnumUtils.stringValueOf(
                        ozParam.PrintOption.Once));
                }
                if (ozParam.PrintOption.Orientation != OzPrintOrientation.Default)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.orientation", EnumUtils.stringValueOf(
                        ozParam.PrintOption.Orientation));
                }
                if (ozParam.PrintOption.PageRange != OzPrintPageRange.Default)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.pagerange", EnumUtils.stringValueOf(
                        ozParam.PrintOption.PageRange));
                    // The explicit pages string is added only for the Range page-range mode.
                    if (ozParam.PrintOption.PageRange == OzPrintPageRange.Range)
                    {
                        assembledParam.Add(GetPrefixForChild(index) + "print.pages", ozParam.PrintOption.Pages);
                    }
                }
                if (ozParam.PrintOption.Collate != OzBool.Default)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.collate", EnumUtils.stringValueOf(
                        ozParam.PrintOption.Collate));
                }
                if (ozParam.PrintOption.Size != OzPrintSize.Default)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.size", EnumUtils.stringValueOf(
                        ozParam.PrintOption.Size));
                }
                if (ozParam.PrintOption.AllDocument != OzBool.Default)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.alldocument", EnumUtils.stringValueOf(
                        ozParam.PrintOption.AllDocument));
                }
                if (ozParam.PrintOption.UsePrintProgressBar != OzBool.Default)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.useprogressbar", EnumUtils.stringValueOf(
                        ozParam.PrintOption.UsePrintProgressBar));
                }
                if (ozParam.PrintOption.Duplex != OzPrintDuplex.Default)
                {
                    assembledParam.Add(GetPrefixForChild(index) + "print.duplex", EnumUtils.stringValueOf(
                        ozParam.PrintOption.Duplex));
                }
            }
        }


        /// <summary>
        /// Writes the unprefixed viewer.mode key; a dictionary that already went through
        /// SetPdfExportParam would throw here on the duplicate key.
        /// </summary>
        internal static void SetDirectPrintParam(OzReportParam ozParam,
                                                 IDictionary<string, string> assembledParam)
        {
            assembledParam.Add("viewer.mode", "print");
        }
    }
}
