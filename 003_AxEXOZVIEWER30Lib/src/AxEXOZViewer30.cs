namespace AxEXOZVIEWER30Lib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using EXOZVIEWER30Lib;

    /// <summary>
    /// Arguments of the viewer's OZPostCommand event; a handler may change them, and the multicaster hands the new values
    /// back to the viewer.
    /// </summary>
    public class _DEXOZViewer30Events_OZPostCommandEvent
    {
        public string cmd;
        public string msg;

        public _DEXOZViewer30Events_OZPostCommandEvent(string cmd, string msg)
        {
            this.cmd = cmd;
            this.msg = msg;
        }
    }

    public delegate void _DEXOZViewer30Events_OZPostCommandEventHandler(object sender, _DEXOZViewer30Events_OZPostCommandEvent e);

    /// <summary>
    /// Arguments of the viewer's OZPrintCommand event; a handler may change them, and the multicaster hands the new values
    /// back to the viewer.
    /// </summary>
    public class _DEXOZViewer30Events_OZPrintCommandEvent
    {
        public string msg;
        public string code;
        public string reportname;
        public string printername;
        public string printcopy;
        public string printpages;
        public string printrange;
        public string username;
        public string printerdrivername;

        public _DEXOZViewer30Events_OZPrintCommandEvent(string msg, string code, string reportname, string printername, string printcopy, string printpages, string printrange, string username, string printerdrivername)
        {
            this.msg = msg;
            this.code = code;
            this.reportname = reportname;
            this.printername = printername;
            this.printcopy = printcopy;
            this.printpages = printpages;
            this.printrange = printrange;
            this.username = username;
            this.printerdrivername = printerdrivername;
        }
    }

    public delegate void _DEXOZViewer30Events_OZPrintCommandEventHandler(object sender, _DEXOZViewer30Events_OZPrintCommandEvent e);

    /// <summary>
    /// Arguments of the viewer's OZExportCommand event; a handler may change them, and the multicaster hands the new values
    /// back to the viewer.
    /// </summary>
    public class _DEXOZViewer30Events_OZExportCommandEvent
    {
        public string code;
        public string path;
        public string filename;
        public string pagecount;

        public _DEXOZViewer30Events_OZExportCommandEvent(string code, string path, string filename, string pagecount)
        {
            this.code = code;
            this.path = path;
            this.filename = filename;
            this.pagecount = pagecount;
        }
    }

    public delegate void _DEXOZViewer30Events_OZExportCommandEventHandler(object sender, _DEXOZViewer30Events_OZExportCommandEvent e);

    /// <summary>
    /// Arguments of the viewer's OZProgressCommand event; a handler may change them, and the multicaster hands the new values
    /// back to the viewer.
    /// </summary>
    public class _DEXOZViewer30Events_OZProgressCommandEvent
    {
        public string step;
        public string state;
        public string reportname;

        public _DEXOZViewer30Events_OZProgressCommandEvent(string step, string state, string reportname)
        {
            this.step = step;
            this.state = state;
            this.reportname = reportname;
        }
    }

    public delegate void _DEXOZViewer30Events_OZProgressCommandEventHandler(object sender, _DEXOZViewer30Events_OZProgressCommandEvent e);

    /// <summary>
    /// Arguments of the viewer's OZCommand event; a handler may change them, and the multicaster hands the new values
    /// back to the viewer.
    /// </summary>
    public class _DEXOZViewer30Events_OZCommandEvent
    {
        public string code;
        public string args;

        public _DEXOZViewer30Events_OZCommandEvent(string code, string args)
        {
            this.code = code;
            this.args = args;
        }
    }

    public delegate void _DEXOZViewer30Events_OZCommandEventHandler(object sender, _DEXOZViewer30Events_OZCommandEvent e);

    /// <summary>
    /// Arguments of the viewer's OZErrorCommand event; a handler may change them, and the multicaster hands the new values
    /// back to the viewer.
    /// </summary>
    public class _DEXOZViewer30Events_OZErrorCommandEvent
    {
        public string code;
        public string errmsg;
        public string detailmsg;
        public string reportname;

        public _DEXOZViewer30Events_OZErrorCommandEvent(string code, string errmsg, string detailmsg, string reportname)
        {
            this.code = code;
            this.errmsg = errmsg;
            this.detailmsg = detailmsg;
            this.reportname = reportname;
        }
    }

    public delegate void _DEXOZViewer30Events_OZErrorCommandEventHandler(object sender, _DEXOZViewer30Events_OZErrorCommandEvent e);

    /// <summary>
    /// Arguments of the viewer's OZMailCommand event; a handler may change them, and the multicaster hands the new values
    /// back to the viewer.
    /// </summary>
    public class _DEXOZViewer30Events_OZMailCommandEvent
    {
        public string code;

        public _DEXOZViewer30Events_OZMailCommandEvent(string code)
        {
            this.code = code;
        }
    }

    public delegate void _DEXOZViewer30Events_OZMailCommandEventHandler(object sender, _DEXOZViewer30Events_OZMailCommandEvent e);

    /// <summary>
    /// Arguments of the viewer's OZUserActionCommand event; a handler may change them, and the multicaster hands the new values
    /// back to the viewer.
    /// </summary>
    public class _DEXOZViewer30Events_OZUserActionCommandEvent
    {
        public string type;
        public string args;

        public _DEXOZViewer30Events_OZUserActionCommandEvent(string type, string args)
        {
            this.type = type;
            this.args = args;
        }
    }

    public delegate void _DEXOZViewer30Events_OZUserActionCommandEventHandler(object sender, _DEXOZViewer30Events_OZUserActionCommandEvent e);

    /// <summary>
    /// Arguments of the viewer's OZLinkCommand event; a handler may change them, and the multicaster hands the new values
    /// back to the viewer.
    /// </summary>
    public class _DEXOZViewer30Events_OZLinkCommandEvent
    {
        public string docIndex;
        public string componentName;
        public string tag;
        public string value;

        public _DEXOZViewer30Events_OZLinkCommandEvent(string docIndex, string componentName, string tag, string value)
        {
            this.docIndex = docIndex;
            this.componentName = componentName;
            this.tag = tag;
            this.value = value;
        }
    }

    public delegate void _DEXOZViewer30Events_OZLinkCommandEventHandler(object sender, _DEXOZViewer30Events_OZLinkCommandEvent e);

    public delegate void _DEXOZViewer30Events_OZBankBookPrintCommandEventHandler(object sender, _DEXOZViewer30Events_OZBankBookPrintCommandEvent e);

    /// <summary>
    /// Windows Forms host of the report viewer control. It connects an AxEXOZViewer30EventMulticaster to the
    /// control's event source and raises the control's events, with this host as sender, for the handlers attached
    /// here.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{0def32f8-170f-46f8-b1ff-4bf7443f5f25}")]
    public class AxEXOZViewer30 : AxHost
    {
        private EXOZViewer30 ocx;

        private AxEXOZViewer30EventMulticaster eventMulticaster;

        private AxHost.ConnectionPointCookie cookie;

        public AxEXOZViewer30() : base("0def32f8-170f-46f8-b1ff-4bf7443f5f25")
        {
        }

        public event _DEXOZViewer30Events_OZPostCommandEventHandler OZPostCommand;

        public event _DEXOZViewer30Events_OZPrintCommandEventHandler OZPrintCommand;

        public event _DEXOZViewer30Events_OZExportCommandEventHandler OZExportCommand;

        public event _DEXOZViewer30Events_OZProgressCommandEventHandler OZProgressCommand;

        public event _DEXOZViewer30Events_OZCommandEventHandler OZCommand;

        public event _DEXOZViewer30Events_OZErrorCommandEventHandler OZErrorCommand;

        public event EventHandler OZExitCommand;

        public event _DEXOZViewer30Events_OZMailCommandEventHandler OZMailCommand;

        public event _DEXOZViewer30Events_OZUserActionCommandEventHandler OZUserActionCommand;

        public event _DEXOZViewer30Events_OZLinkCommandEventHandler OZLinkCommand;

        public event _DEXOZViewer30Events_OZBankBookPrintCommandEventHandler OZBankBookPrintCommand;

        internal void RaiseOnOZPostCommand(object sender, _DEXOZViewer30Events_OZPostCommandEvent e)
        {
            if (this.OZPostCommand != null)
            {
                this.OZPostCommand(sender, e);
            }
        }

        internal void RaiseOnOZPrintCommand(object sender, _DEXOZViewer30Events_OZPrintCommandEvent e)
        {
            if (this.OZPrintCommand != null)
            {
                this.OZPrintCommand(sender, e);
            }
        }

        internal void RaiseOnOZExportCommand(object sender, _DEXOZViewer30Events_OZExportCommandEvent e)
        {
            if (this.OZExportCommand != null)
            {
                this.OZExportCommand(sender, e);
            }
        }

        internal void RaiseOnOZProgressCommand(object sender, _DEXOZViewer30Events_OZProgressCommandEvent e)
        {
            if (this.OZProgressCommand != null)
            {
                this.OZProgressCommand(sender, e);
            }
        }

        internal void RaiseOnOZCommand(object sender, _DEXOZViewer30Events_OZCommandEvent e)
        {
            if (this.OZCommand != null)
            {
                this.OZCommand(sender, e);
            }
        }

        internal void RaiseOnOZErrorCommand(object sender, _DEXOZViewer30Events_OZErrorCommandEvent e)
        {
            if (this.OZErrorCommand != null)
            {
                this.OZErrorCommand(sender, e);
            }
        }

        internal void RaiseOnOZExitCommand(object sender, EventArgs e)
        {
            if (this.OZExitCommand != null)
            {
                this.OZExitCommand(sender, e);
            }
        }

        internal void RaiseOnOZMailCommand(object sender, _DEXOZViewer30Events_OZMailCommandEvent e)
        {
            if (this.OZMailCommand != null)
            {
                this.OZMailCommand(sender, e);
            }
        }

        internal void RaiseOnOZUserActionCommand(object sender, _DEXOZViewer30Events_OZUserActionCommandEvent e)
        {
            if (this.OZUserActionCommand != null)
            {
                this.OZUserActionCommand(sender, e);
            }
        }

        internal void RaiseOnOZLinkCommand(object sender, _DEXOZViewer30Events_OZLinkCommandEvent e)
        {
            if (this.OZLinkCommand != null)
            {
                this.OZLinkCommand(sender, e);
            }
        }

        internal void RaiseOnOZBankBookPrintCommand(object sender, _DEXOZViewer30Events_OZBankBookPrintCommandEvent e)
        {
            if (this.OZBankBookPrintCommand != null)
            {
                this.OZBankBookPrintCommand(sender, e);
            }
        }

        /// <summary>
        /// Connects the multicaster to the control's event source once the control exists; a failure leaves the
        /// control without events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxEXOZViewer30EventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DEXOZViewer30Events));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (EXOZViewer30) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
