/*
 * Embeds an OZ report viewer in a WPF Grid that stretches to fill its container. Each public entry
 * point turns one OzReportParam, or an array of them, into a flat string dictionary through the
 * OzAssembleParam setters, passing each report's array index. It hands that dictionary to
 * CreateReport, which gets a viewer from OZReportAPI, attaches the shared event handler and adds
 * the viewer's panel as a child. BCQRE variants generate a key per report, and some record it in
 * BcqreIDs so that a successful print reports it to a web service. Export and print outcomes
 * arrive as viewer command events and are raised again on the dispatcher.
 */
using System;
using System.IO;
using System.Windows.Controls;
using System.Collections.Generic;

using System.Collections;
using System.Windows;
using System.Windows.Media;

using System.Windows.Threading;

using System.Diagnostics;
using System.Xml;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using OzReporter.COMN.OzBCQreWS;
using oz.api;

namespace OzReporter
{
    public class JALDETROEmbeddedOzViewer : System.Windows.Controls.Grid
    {
        /// <summary>
        /// Raised through the dispatcher when the viewer sends OZExportCommand; on failure the args
        /// carry false, empty strings and a page count of 0.
        /// </summary>
        public event EventHandler<OzExportEventArgs> ExportCompleted;
        /// <summary>
        /// Raised through the dispatcher when the viewer sends OZPrintCommand, after the BCQRE log
        /// updates for a successful print have run.
        /// </summary>
        public event EventHandler<OzPrintEventArgs> PrintCompleted;

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            this.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            this.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
            // BcqreIDs exists only once this has run, so the BCQRE entry points and the print
            // handler depend on initialization having happened first; Dispose checks for null.
            BcqreIDs = new List<string>();
        }

        /// <summary>
        /// Writes each parameter twice to the debug output: once as key=value lines, and once as C#
        /// statements that add the same pair to a viewer.parameters collection.
        /// </summary>
        private void PrintDebug(IDictionary<string, string> parameters)
        {
            string strParameter = "";
            string strSource = "";
            foreach (string key in parameters.Keys)
            {
                strParameter += key + "=" + parameters[key] + Environment.NewLine;
                strSource += @"viewer.parameters.Add(""" + key + @""",""" + parameters[key] + @""");" + Environment.NewLine;
            }
            Debug.WriteLine("[OZ Parameters ====================================]");
            Debug.WriteLine(strParameter);
            Debug.WriteLine("[==============================================]");
            Debug.WriteLine(strSource);
        }

        /// <summary>
        /// Builds the parameters for one plain report, always at index 0: connection, form, ODI,
        /// toolbar and print settings, plus direct-print settings only when isDirectPrint is true.
        /// </summary>
        private void SingleReport(OzReportParam ozParam, bool isDirectPrint)
        {
            IDictionary<string, string> parameters = new Dictionary<string, string>();

            OzAssembleParam.SetConnectionParam(ozParam, parameters, 0);
            OzAssembleParam.SetFormParam(ozParam, parameters, 0);
            OzAssembleParam.SetOdiParam(ozParam, parameters, 0);
            OzAssembleParam.SetToolbarParam(ozParam, parameters, 0);
            OzAssembleParam.SetPrintParam(ozParam, parameters, 0);
            if (isDirectPrint)
                OzAssembleParam.SetDirectPrintParam(ozParam, parameters);

            CreateReport(parameters);
        }

        public void Show(OzReportParam ozParam)
        {
            SingleReport(ozParam, false);
        }

        public void DirectPrint(OzReportParam ozParam)
        {
            SingleReport(ozParam, true);
        }


        /// <summary>
        /// Combines several reports into one dictionary. SetMultiReportParam sees the whole array
        /// first, then each element is written under its own index i. BCQRE elements use the BCQRE
        /// connection and extra setters in place of the connection, form and ODI setters. Keys
        /// generated here are stored on the element but not added to BcqreIDs. An empty array
        /// yields only what SetMultiReportParam adds.
        /// </summary>
        private IDictionary<string, string> GetMultiReportParams(OzReportParam[] multiOzParam, bool isDirectPrint)
        {
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            OzAssembleParam.SetMultiReportParam(multiOzParam, parameters);

            for (int i = 0; i < multiOzParam.Length; i++)
            {
                if (multiOzParam[i].ReportType == OZREPORT_TYPE.BCQRE)
                {
                    multiOzParam[i].BCQRE_ID = OZUtil.GenKey(multiOzParam[i].OdiName);
                    // Null when the Grid's parent is not a TaskView.
                    multiOzParam[i].UIView = this.Parent as TaskView;

                    OzAssembleParam.SetBcqreConnectionParam(multiOzParam[i], parameters, i);
                    OzAssembleParam.SetBcqreExtraParam(multiOzParam[i], parameters, i);
                }
                else
                {
                    OzAssembleParam.SetConnectionParam(multiOzParam[i], parameters, i);
                    OzAssembleParam.SetFormParam(multiOzParam[i], parameters, i);
                    OzAssembleParam.SetOdiParam(multiOzParam[i], parameters, i);
                }

                // With three reports, for example, toolbar, print and direct-print parameters come
                // from multiOzParam[0] only, while elements 1 and 2 contribute just their data
                // settings.
                if (i == 0)
                {
                    OzAssembleParam.SetToolbarParam(multiOzParam[i], parameters, i);
                    OzAssembleParam.SetPrintParam(multiOzParam[i], parameters, i);
                    if(isDirectPrint) OzAssembleParam.SetDirectPrintParam(multiOzParam[i], parameters);
                }
            }

            return parameters;
        }

        //창을 따로 띄우기 위함입니다
        private IDictionary<string, string> GetMultiReportParamsForNet(OzReportParam[] multiOzParam, bool isDirectPrint)
        {
            // Same layout as GetMultiReportParams, but every element goes through the plain
            // connection, form and ODI setters whatever its ReportType, and no BCQRE key is
            // generated.
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            OzAssembleParam.SetMultiReportParam(multiOzParam, parameters);

            for (int i = 0; i < multiOzParam.Length; i++)
            {                
                    OzAssembleParam.SetConnectionParam(multiOzParam[i], parameters, i);
                    OzAssembleParam.SetFormParam(multiOzParam[i], parameters, i);
                    OzAssembleParam.SetOdiParam(multiOzParam[i], parameters, i);
               

                if (i == 0)
                {
                    OzAssembleParam.SetToolbarParam(multiOzParam[i], parameters, i);
                    OzAssembleParam.SetPrintParam(multiOzParam[i], parameters, i);
                    if (isDirectPrint) OzAssembleParam.SetDirectPrintParam(multiOzParam[i], parameters);
                }
            }

            return parameters;
        }

        public void Show(OzReportParam[] multiOzParam)
        {
            IDictionary<string, string> parameters = GetMultiReportParams(multiOzParam, false);
            CreateReport(parameters);
        }

        //창을 따로 띄우기 위함입니다
        public void OzShowForNet(OzReportParam[] multiOzParam)
        {
            IDictionary<string, string> parameters = GetMultiReportParamsForNet(multiOzParam, false);
            CreateReport(parameters);
        }
        
        public void DirectPrint(OzReportParam[] multiOzParam)
        {
            IDictionary<string, string> parameters = GetMultiReportParams(multiOzParam, true);
            CreateReport(parameters);
        }

        /// <summary>
        /// Generates a key from the ODI name and stores it both on the parameter and in BcqreIDs,
        /// so that a later successful print logs it. Unlike SingleReport, no form or ODI setters
        /// run, connection data comes from the BCQRE setters, and direct-print settings are added
        /// before the toolbar and print settings.
        /// </summary>
        private  void BcqreReport(OzReportParam ozParam, bool isDirectPrint)
        {
            Debug.WriteLine("### ShowWithBcqre GenKey Before");
            ozParam.BCQRE_ID = OZUtil.GenKey(ozParam.OdiName);
            Debug.WriteLine("### ShowWithBcqre GenKey After");
            BcqreIDs.Add(ozParam.BCQRE_ID);
            ozParam.UIView = this.Parent as TaskView;

            IDictionary<string, string> parameters = new Dictionary<string, string>();
            OzAssembleParam.SetBcqreConnectionParam(ozParam, parameters, 0);
            OzAssembleParam.SetBcqreExtraParam(ozParam, parameters, 0);
            if (isDirectPrint) OzAssembleParam.SetDirectPrintParam(ozParam, parameters);
            OzAssembleParam.SetToolbarParam(ozParam, parameters, 0);
            OzAssembleParam.SetPrintParam(ozParam, parameters, 0);
            
            CreateReport(parameters);
        }

        /// <summary>
        /// Treats every element as a BCQRE report and records each generated key in BcqreIDs.
        /// Element 0 is indexed before anything else, so an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void BcqreMultiReport(OzReportParam[] multiOzParam, bool isDirectPrint)
        {
            // Set on the first element before SetMultiReportParam receives the array.
            multiOzParam[0].ConcatPage = true;
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            OzAssembleParam.SetMultiReportParam(multiOzParam, parameters);

            for (int i = 0; i < multiOzParam.Length; i++)
            {
                multiOzParam[i].BCQRE_ID = OZUtil.GenKey(multiOzParam[i].OdiName);
                BcqreIDs.Add(multiOzParam[i].BCQRE_ID);
                multiOzParam[i].UIView = this.Parent as TaskView;

                OzAssembleParam.SetBcqreConnectionParam(multiOzParam[i], parameters, i);
                OzAssembleParam.SetBcqreExtraParam(multiOzParam[i], parameters, i);

                if (i == 0)
                {
                    if (isDirectPrint) OzAssembleParam.SetDirectPrintParam(multiOzParam[i], parameters);
                    OzAssembleParam.SetToolbarParam(multiOzParam[i], parameters, i);
                    OzAssembleParam.SetPrintParam(multiOzParam[i], parameters, i);
                }
            }
            
            CreateReport(parameters);
        }

        public void ShowWithBcqre(OzReportParam ozParam)
        {
            BcqreReport(ozParam, false);
        }

        public void DirectPrintWithBcqre(OzReportParam ozParam)
        {
            BcqreReport(ozParam, true);
        }

        public void ShowWithBcqre(OzReportParam[] multiOzParam)
        {
            BcqreMultiReport(multiOzParam, false);
        }

        public void DirectPrintWithBcqre(OzReportParam[] multiOzParam)
        {
            BcqreMultiReport(multiOzParam, true);
        }

        public void Export(OzReportParam ozParam)
        {
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            OzAssembleParam.SetConnectionParam(ozParam, parameters, 0);
            OzAssembleParam.SetFormParam(ozParam, parameters, 0);
            OzAssembleParam.SetOdiParam(ozParam, parameters, 0);
            OzAssembleParam.SetPdfExportParam(ozParam, parameters);

            CreateReport(parameters);
        }

        /// <summary>
        /// Records the key in BcqreIDs as BcqreReport does, but leaves UIView unset and adds form
        /// and ODI settings on top of the BCQRE connection data, ahead of the PDF export settings.
        /// </summary>
        public void ExportWithBcqre(OzReportParam ozParam)
        {
            ozParam.BCQRE_ID = OZUtil.GenKey(ozParam.OdiName);
            BcqreIDs.Add(ozParam.BCQRE_ID);

            IDictionary<string, string> parameters = new Dictionary<string, string>();
            OzAssembleParam.SetBcqreConnectionParam(ozParam, parameters, 0);
            OzAssembleParam.SetBcqreExtraParam(ozParam, parameters, 0);
            OzAssembleParam.SetFormParam(ozParam, parameters, 0);
            OzAssembleParam.SetOdiParam(ozParam, parameters, 0);
            OzAssembleParam.SetPdfExportParam(ozParam, parameters);

            CreateReport(parameters);
        }

        /// <summary>
        /// Uses the BCQRE-aware multi-report assembly without direct print, then adds PDF export
        /// settings taken from element 0; an empty array throws at that index.
        /// </summary>
        public void Export(OzReportParam[] multiOzParam)
        {
            IDictionary<string, string> parameters = GetMultiReportParams(multiOzParam, false);
            OzAssembleParam.SetPdfExportParam(multiOzParam[0], parameters);

            CreateReport(parameters);
        }

        /// <summary>
        /// Every call replaces the viewer field with a new viewer and adds another panel to
        /// Children without removing earlier ones. init receives the event handler before the panel
        /// is fetched and attached, and the logged tick values between the steps time each stage.
        /// </summary>
        private void CreateReport(IDictionary<string, string> parameters)
        {
            Debug.WriteLine("### ShowWithBcqre CreageReport");
            PrintDebug(parameters);
            Debug.WriteLine("### 시작1: " + DateTime.Now.Ticks);
            viewer = OZReportAPI.getOZReport(parameters);
            Debug.WriteLine("### 시작2: " + DateTime.Now.Ticks);
            EventHandler<OZEmbededEvent> eh = GetEventHandler();
            Debug.WriteLine("### 시작2-1: " + DateTime.Now.Ticks);
            viewer.init(eh);
            Debug.WriteLine("### 시작3: " + DateTime.Now.Ticks);
            System.Windows.Controls.Panel panel = viewer.getPanel();
            Debug.WriteLine("### 시작4: " + DateTime.Now.Ticks);
            
            this.Children.Add(panel);
            Debug.WriteLine("### 시작5: " + DateTime.Now.ToLongTimeString());
        }


        /// <summary>
        /// Clears the recorded keys, then, only if a viewer exists, disposes it and deletes each
        /// file listed by OZUtil.GetSaveFileName. A null list ends the method early, and the first
        /// failed delete is logged and skips the remaining files.
        /// </summary>
        public void Dispose()
        {
            if (BcqreIDs != null)
                BcqreIDs.Clear();
           
                if(viewer != null)
                {
                    ((IDisposable)viewer).Dispose();
                    List<string> file = OZUtil.GetSaveFileName;
                    if (file == null) return;
                    try
                    {
                        foreach(string f in file)
                            File.Delete(f);
                    }
                    catch(System.Exception e)
                    {
                        System.Diagnostics.Debug.WriteLine("Oz Data Xml File Delete Error : " + e.Message);
                    }
                }
        }

        /// <summary>
        /// Returns a new handler each time it is called. The handler ignores every event whose type
        /// is not 0 (command) and dispatches on the command string; only OZExportCommand and
        /// OZPrintCommand do any work.
        /// </summary>
        private EventHandler<OZEmbededEvent> GetEventHandler()
        {
            EventHandler<OZEmbededEvent> eh = (sender, events) =>
            {
                // Positional arguments whose meaning depends on the command; the export and print
                // branches read them at fixed indexes.
                object[] cmds = events.getParams();
                const int EVENT_TYPE_COMMAND = 0;
                int type = events.getEventType();

                if (type != EVENT_TYPE_COMMAND) return;

                string command = events.getCommand();

                if ("OZPostCommand".Equals(command))
                {

                }
                else if ("OZCommand".Equals(command))
                {
                }
                else if ("OZBankBookPrintCommand".Equals(command))
                {
                }
                else if ("OZErrorCommand".Equals(command))
                {
                }
                else if ("OZUserActionCommand ".Equals(command))
                {
                }
                else if ("OZExportCommand".Equals(command))
                {
                    bool success = false;
                    string path = "";
                    string fileName = "";
                    int pageCount = 0;

                    // Export reports success as the string "1" in slot 0, followed by path, file
                    // name and page count; any other value keeps the false, empty and zero
                    // defaults.
                    if ("1".Equals(cmds[0].ToString()))
                    {
                        success = true;
                        path = cmds[1].ToString();
                        fileName = cmds[2].ToString();
                        pageCount = Convert.ToInt32(cmds[3].ToString());
                    }

                    if (ExportCompleted != null)
                    {
                        // Queued on this control's dispatcher at Background priority, so
                        // subscribers run asynchronously on the dispatcher's thread rather than
                        // inside this handler.
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Background,
                                (DispatcherOperationCallback)(state =>
                                {
                                    this.ExportCompleted.Invoke(this, new OzExportEventArgs(success, path, fileName, pageCount));
                                    return null;
                                }),
                          null);                        
                    }
                }
                else if ("OZLinkCommand".Equals(command))
                {

                }
                else if ("OZMailCommand".Equals(command))
                {

                }
                else if ("OZPrintCommand".Equals(command))
                {
                    OzPrintEventArgs printEvent = new OzPrintEventArgs();
                    printEvent.Message = cmds[0].ToString();
                    // Print uses the opposite convention to export: "0" in slot 1 means success,
                    // and slot 0 holds a message.
                    if ("0".Equals(cmds[1].ToString())) printEvent.Success = true;
                    else printEvent.Success = false;
                    printEvent.ReportName = cmds[2].ToString();
                    printEvent.PrinterName = cmds[3].ToString();
                    // Convert.ToInt32 throws on non-numeric text, which ends the handler before
                    // the log update and the event.
                    printEvent.PrintCount = Convert.ToInt32(cmds[4].ToString());
                    printEvent.PrintPageCount = Convert.ToInt32(cmds[5].ToString());
                    printEvent.PrintRange = cmds[6].ToString();
                    printEvent.UserName = cmds[7].ToString();
                    printEvent.PrinterDriverName = cmds[8].ToString();
                    printEvent.PrintPageRange = cmds[9].ToString();

                    // On success each recorded key is sent to updateBCQreLog, with a new proxy per
                    // key that the using block disposes. Keys stay in BcqreIDs afterwards, so a
                    // second successful print sends them again.
                    if (printEvent.Success)
                    {
                        foreach (string bcqreID in BcqreIDs)
                        {
                            COMNOzBCQreWSPortTypeClient ozClient = EndpointFactory.GetProxy<COMNOzBCQreWSPortTypeClient>("COMN.OzBCQreWS");
                            using (ozClient)
                            {
                                ozClient.updateBCQreLog(bcqreID);
                            }
                        }
                    }

                    // Raised on the dispatcher like ExportCompleted; the queued callback captures
                    // this printEvent instance.
                    if (PrintCompleted != null)
                    {
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Background,
                                (DispatcherOperationCallback)(state =>
                                {
                                   this.PrintCompleted.Invoke(this, printEvent);
                                    return null;
                                }),
                          null);
                        
                    }
                }
                else if ("OZProgressCommand".Equals(command))
                {

                }
                else if ("OZExitCommand ".Equals(command))
                {

                }
            };
            return eh;
        }

        // 분석
        public void Test(IDictionary<string, string> paramss)
        {
            CreateReport(paramss);            
        }

        /// <summary>
        /// Creates a viewer with viewer.emptyframe set and attaches the event handler, but does not
        /// add its panel to Children; a later CreateReport replaces this viewer.
        /// </summary>
        public void PreLoad()
        {
            Debug.WriteLine("### PreLoad Start");
            IDictionary<string, string> paramss = new Dictionary<string, string>();
            paramss.Add("viewer.emptyframe", "true");
            viewer = OZReportAPI.getOZReport(paramss);
            EventHandler<OZEmbededEvent> eh = GetEventHandler();
            viewer.init(eh);
            Debug.WriteLine("### PreLoad End");
        }

        #region 필드 ===================================================================================
        /// <summary>
        /// Keys generated for BCQRE reports, accumulated across calls until Dispose clears them.
        /// </summary>
        private List<string> BcqreIDs;
        /// <summary>
        /// The most recently created viewer; Dispose acts on this one only.
        /// </summary>
        public EvneRix viewer;
        #endregion
    }
}
