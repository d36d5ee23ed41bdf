global using OZCViewerGlobal = ViewerContext;
global using ViewerGlobal = ViewerContext;
global using UIThread = ViewerContext;
global using UIInvoker = ViewerContext;
global using OZUIInvoker = ViewerContext;
global using OZUIThread = ViewerContext;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Collections;
    
/// <summary>
/// Viewer settings, caches and UI-thread access shared by the viewer code. Each thread can have its
/// own instance; threads without one share a single global instance.
/// </summary>
internal class ViewerContext {
	
    /// <summary>
    /// Instance for the current thread
    /// </summary>
    [ThreadStaticAttribute]
    private static ViewerContext threadLocalInstance = null;

    /// <summary>
    /// Creates the instance for the current thread
    /// </summary>
    public static void start() {
        // Replaces any context this thread already had; other threads are not affected.
        threadLocalInstance = new ViewerContext();
    }
	
    /// <summary>
    /// static variable clear
    /// </summary>
    public static void Reset() {
        // Only the calling thread's instance is dropped; the global instance is kept. The static
        // caches are cleared for every thread, and xnlbQ is set back to 1.
        threadLocalInstance = null;
        if (oz.viewer.util.OZCUtility.API_USE_MSG != null) {
            JavaStringMethods.Clear(oz.viewer.util.OZCUtility.API_USE_MSG);
        }
        if (common.io.file.OZFileOutputStream.API_USE_MSG != null) {
            common.io.file.OZFileOutputStream.API_USE_MSG.Clear();
        }
        if (zkjZ.xmlbQ != null) {
            zkjZ.xmlbQ.Clear();
        }
        zkjZ.xnlbQ = 1;
    }
	
    /// <summary>
    /// Returns the instance of the current thread, or the global instance when the thread has none.
    /// </summary>
    /// <returns></returns>
    public static ViewerContext GetInstance() {
        // Threads that never called start, or called Reset, use the global instance, so settings
        // written there are shared.
        if (threadLocalInstance == null) {
            return globalInstance;
        } else {
            return threadLocalInstance;
        }
    }

    /// <summary>
    /// singleton pattern instance
    /// </summary>
    private static ViewerContext globalInstance = new ViewerContext();

    public bool flag1;
    public bool flag2;
    public bool flag3;
    public bool flag4;
    public bool flag5;
    public int value1;
    public int value2;
    public int value3;
    public int value4;
    public int value5;
    public OZProperty currentViewer;
    public bool flag6;
	
    public String text1 = "";
    
    public readonly Dictionary<int, OZProperty> viewers = new Dictionary<int, OZProperty>();

    public bool flag7 = true;
    
    /// <summary>
    /// Its Dispatcher is the one used to run work on the UI thread.
    /// </summary>
    public TextBlock dispatcherTarget;
    
    /// <summary>
    /// Compared with the current thread's id, so work from the UI thread runs inline.
    /// </summary>
    public int uiThreadId;
    public WeakReference weakReference;
    
    public Boolean flag8 = false;
    public Boolean flag9 = false;
    public Boolean flag10 = false;

    public int value6;
    public int value7;
    public int value8;
    public int value9;
    public int value10;
    public int value11;
    public int value12;
    public int value13;
    public int value14;
    public JavaMap<string, object> properties;

    /// <summary>The reports opened so far, which numbers the names of unnamed reports.</summary>
    public int reportCount;

    /// <summary>The UI calls a new frame starts with as still waiting; set to 0 by the frame.</summary>
    public int PendingCount;

    /// <summary>Numbers the page folders of the report managers (ozpages0, ozpages1, ...).</summary>
    public int m_nTempFolderNo;

    /// <summary>Numbers the items of the reports' tables of contents.</summary>
    public int m_nTocItemNo;

    /// <summary>Set when the HTML5 SVG viewer is asked to print through PDF.</summary>
    public bool PdfPrint;

    public delegate void InvokeUIDelegate();

    /// <summary>
    /// If invokeOtherThread is true, the call is queued on the thread pool and returns at once, and
    /// exceptions go to catchAction. Otherwise the work runs synchronously on the caller.
    /// </summary>
    public static void InvokeUI(bool invokeOtherThread, InvokeUIDelegate action, Action<Exception> catchAction) {
        WaitCallback call = null;
        if (invokeOtherThread) {
            if (call == null) {
                call = (o => {
                    try {
                        InvokeUI(action);
                    } catch (Exception e) {
                        if (catchAction != null) {
                            catchAction(e);
                        } else {
                            throw e;
                        }
                    }
                });
            }
            ThreadPool.QueueUserWorkItem(call);
        } else {
            InvokeUI(action);
        }
    }

    public static void BeginInvokeUI(InvokeUIDelegate action) {
        if (oz.api.OZReportAPI.isServerAPI()) {
            action();
            return;
        }
        // Dispatcher.Invoke blocks until the action has run at ApplicationIdle priority, despite
        // the method name.
        ViewerContext.GetInstance().dispatcherTarget.Dispatcher.Invoke(DispatcherPriority.ApplicationIdle, action);
    }

    public static void InvokeUI(InvokeUIDelegate action) {
        // In server API mode there is no UI dispatcher and the action runs directly on the caller.
        if (oz.api.OZReportAPI.isServerAPI()) {
            action();
            return;
        }
        // Running inline on the UI thread is needed: queuing and then waiting there would block
        // the thread that has to run the action.
        if (GetInstance().uiThreadId == Thread.CurrentThread.ManagedThreadId) {
            action();
            return;
        }
        DispatcherOperation operation;
        {
            ManualResetEvent wait = new ManualResetEvent(false);
            Exception exceptionInAction = null;
			
            // The action runs on the UI thread. Its exception is caught there and handed back, and
            // the event is set in every case so the waiting caller is released.
            operation = GetInstance().dispatcherTarget.Dispatcher.BeginInvoke(new Action(() => {
                try {
                    action();
                } catch (Exception er) {
                    exceptionInAction = er;
                }
                wait.Set();
            }));
			
            var status = operation.Status;
            // An aborted or completed operation is not waited on; waiting on an aborted one would
            // block forever because wait is never set.
            if (status == DispatcherOperationStatus.Aborted) {
                zyuZ.println_debug(string.Format("InvokeUI Aborted [UI_TID:{0}, TID:{1}]", GetInstance().uiThreadId, Thread.CurrentThread.ManagedThreadId));
            } else if (status == DispatcherOperationStatus.Completed) {
                zyuZ.println_debug(string.Format("InvokeUI Completed [UI_TID:{0}, TID:{1}]", GetInstance().uiThreadId, Thread.CurrentThread.ManagedThreadId));
            } else {
                wait.WaitOne();
            }
            if (exceptionInAction != null) {
                // The UI-thread exception is rethrown on the caller, wrapped, with the original as
                // InnerException.
                throw new Exception("Exception detected in InvokeUI time!", exceptionInAction);
            }
        }
    }

    public readonly JavaMap<string, long> longValues = new JavaMap<string, long>();

    public JavaMap<string, oz.cframework.cp.LoginInfo> loginInfos = new JavaMap<string, oz.cframework.cp.LoginInfo>();

    public JavaMap<string, oz.cframework.cp.USLInfo> uslInfos = new JavaMap<string, oz.cframework.cp.USLInfo>();

    public string text2 = "";

    public string text3 = "";
    
    public int xGedQ = 1709647602;
    
    public TagElement tracker = new TagElement();

    public int value16 = 1;
    
    public int value17 = 1;
    
    public int value18;
    
    public bool flag11;
    public bool flag12 = false;
    
    public oz.client.util.TimeZone timeZone;
    public int value19 = 0;
    
    public Hashtable sharedTable;
    
    public OZReportTemplate layout = null;

    public ViewerContext() {
    }

    /// <summary>
    /// The engine's files reach the context and these members under the following names.
    /// </summary>
    public static ViewerContext XkSbq() {
        return GetInstance();
    }

    public static ViewerContext getInstance() {
        return GetInstance();
    }

    public OZProperty xledQ { get { return currentViewer; } set { currentViewer = value; } }

    public Dictionary<int, OZProperty> xnedQ { get { return viewers; } }

    public WeakReference xc3Q { get { return weakReference; } set { weakReference = value; } }

    public JavaMap<string, long> xmedQ { get { return longValues; } }

    public JavaMap<string, object> xKedQ { get { return properties; } set { properties = value; } }

    public Hashtable xRedQ { get { return sharedTable; } set { sharedTable = value; } }

    public OZReportTemplate xSedQ { get { return layout; } set { layout = value; } }

    public TagElement xHedQ { get { return tracker; } set { tracker = value; } }

    /// <summary>
    /// Counters: component ids (xjedQ, kept to 24 bits by its users), viewer ids, and the numbers
    /// of exported images and temporary files; the image number starts at 1.
    /// </summary>
    public int xjedQ;
    public int xkedQ;
    public int xyedQ;
    public int xAedQ;
    public int xDedQ;
    public int xEedQ;
    public int xLedQ;
    public int xNedQ = 1;

    /// <summary>
    /// The lock shared by all components while they build their default property set.
    /// </summary>
    public string xIRbQ = "";

    /// <summary>
    /// The export prefix of a client-side save; while it is set, exported images go to files of
    /// their own.
    /// </summary>
    public string xxedQ = "";

    public bool xuedQ;
    public bool xvedQ;
    public bool xwedQ;
    public bool xOedQ;
    public bool isErrorMessage;
    public bool isArabic;
}
