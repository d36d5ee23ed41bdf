/*
 * Relays event callbacks from a viewer component to its parent AxEXOZViewer30 object. The
 * multicaster implements the _DEXOZViewer30Events interface and holds the parent it was
 * constructed with. Each callback with parameters copies its ref arguments into a new
 * event-argument object and passes that object to the matching RaiseOn method on the parent. It
 * then writes the object's fields back into the ref parameters, so the caller sees any values
 * changed during the raise. The parameterless exit callback passes a plain EventArgs instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxEXOZVIEWER30Lib
{
    /// <summary>
    /// Event execution class for the OZBankBookPrint _DEXOZViewer30Events event.
    /// </summary>
    public class _DEXOZViewer30Events_OZBankBookPrintCommandEvent
    {
        /// <summary>
        /// Field
        /// </summary>
        public string data;

        /// <summary>
        /// Constructor
        /// </summary>
        public _DEXOZViewer30Events_OZBankBookPrintCommandEvent(System.String data)
        {
            // The string is stored as given, with no null or empty check, so a null argument
            // reaches handlers as null.
            this.data = data;
        }

    }

    /// <summary>
    /// Event Step Class for AxEXOZViewer30
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxEXOZViewer30EventMulticaster : EXOZVIEWER30Lib._DEXOZViewer30Events
    {

        /// <summary>
        /// Parent AxEXOZViewer30 variable
        /// </summary>
        private AxEXOZViewer30 parent;

        /// <summary>
        /// Constructor for the AxEXOZViewer30EventMulticaster class
        /// </summary>
        public AxEXOZViewer30EventMulticaster(AxEXOZViewer30 parent)
        {
            // Every callback dereferences this field without a null check, so a null parent here
            // makes each later callback throw NullReferenceException.
            this.parent = parent;
        }

        /// <summary>
        /// Stage class corefuntion (OZPostCommand event method)
        /// </summary>
        public virtual void OZPostCommand(ref System.String cmd, ref System.String msg)
        {
            // The event object is built from the incoming ref values before the raise, so handlers
            // start from the caller's current strings.
            _DEXOZViewer30Events_OZPostCommandEvent e = new _DEXOZViewer30Events_OZPostCommandEvent(cmd, msg);
            parent.RaiseOnOZPostCommand(parent, e);
            // Copying back after the raise returns any changes made to e.cmd or e.msg to the
            // caller; if nothing changes the fields, the caller gets its original values.
            cmd = e.cmd;
            msg = e.msg;
        }

        /// <summary>
        /// Stage class corefuntion (OZPrintCommand event method)
        /// </summary>
        public virtual void OZPrintCommand(ref System.String msg, ref System.String code, ref System.String reportname, ref System.String printername, ref System.String printcopy, ref System.String printpages, ref System.String printrange, ref System.String username, ref System.String printerdrivername)
        {
            // The constructor takes all nine strings in the same order as this method's
            // parameters, and the copy-back below reads them by name.
            _DEXOZViewer30Events_OZPrintCommandEvent e = new _DEXOZViewer30Events_OZPrintCommandEvent(msg, code, reportname, printername, printcopy, printpages, printrange, username, printerdrivername);
            parent.RaiseOnOZPrintCommand(parent, e);
            // Each of the nine fields is copied back in turn. A field added to the event class but
            // left out here would not return its changes to the caller.
            msg = e.msg;
            code = e.code;
            reportname = e.reportname;
            printername = e.printername;
            printcopy = e.printcopy;
            printpages = e.printpages;
            printrange = e.printrange;
            username = e.username;
            printerdrivername = e.printerdrivername;
        }

        /// <summary>
        /// Stage class corefuntion (OZExportCommand event method)
        /// </summary>
        public virtual void OZExportCommand(ref System.String code, ref System.String path, ref System.String filename, ref System.String pagecount)
        {
            // Same wrap, raise and copy-back sequence as the other callbacks, for four export
            // strings.
            _DEXOZViewer30Events_OZExportCommandEvent e = new _DEXOZViewer30Events_OZExportCommandEvent(code, path, filename, pagecount);
            parent.RaiseOnOZExportCommand(parent, e);
            code = e.code;
            path = e.path;
            filename = e.filename;
            pagecount = e.pagecount;
        }

        /// <summary>
        /// Stage class corefuntion (OZProgressCommand event method)
        /// </summary>
        public virtual void OZProgressCommand(ref System.String step, ref System.String state, ref System.String reportname)
        {
            // The step, state and report name strings are wrapped, raised, then written back to
            // the caller's references.
            _DEXOZViewer30Events_OZProgressCommandEvent e = new _DEXOZViewer30Events_OZProgressCommandEvent(step, state, reportname);
            parent.RaiseOnOZProgressCommand(parent, e);
            step = e.step;
            state = e.state;
            reportname = e.reportname;
        }

        /// <summary>
        /// Stage class corefuntion (OZCommand event method)
        /// </summary>
        public virtual void OZCommand(ref System.String code, ref System.String args)
        {
            // Code and args travel both ways: in through the event object and back out through the
            // ref parameters after the raise.
            _DEXOZViewer30Events_OZCommandEvent e = new _DEXOZViewer30Events_OZCommandEvent(code, args);
            parent.RaiseOnOZCommand(parent, e);
            code = e.code;
            args = e.args;
        }

        /// <summary>
        /// Stage class corefuntion (OZErrorCommand event method)
        /// </summary>
        public virtual void OZErrorCommand(ref System.String code, ref System.String errmsg, ref System.String detailmsg, ref System.String reportname)
        {
            // The four error strings follow the same pattern, so whatever the raise leaves in the
            // error fields reaches the caller.
            _DEXOZViewer30Events_OZErrorCommandEvent e = new _DEXOZViewer30Events_OZErrorCommandEvent(code, errmsg, detailmsg, reportname);
            parent.RaiseOnOZErrorCommand(parent, e);
            code = e.code;
            errmsg = e.errmsg;
            detailmsg = e.detailmsg;
            reportname = e.reportname;
        }

        /// <summary>
        /// Stage class corefuntion (OZExitCommand event method)
        /// </summary>
        public virtual void OZExitCommand()
        {
            // A fresh, empty EventArgs is created because this callback has no data to carry in
            // either direction.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOZExitCommand(parent, e);
        }

        /// <summary>
        /// Stage class corefuntion (OZMailCommand event method)
        /// </summary>
        public virtual void OZMailCommand(ref System.String code)
        {
            // The single code string is wrapped and then copied back after the raise.
            _DEXOZViewer30Events_OZMailCommandEvent e = new _DEXOZViewer30Events_OZMailCommandEvent(code);
            parent.RaiseOnOZMailCommand(parent, e);
            code = e.code;
        }

        /// <summary>
        /// Stage class corefuntion (OZUserActionCommand event method)
        /// </summary>
        public virtual void OZUserActionCommand(ref System.String type, ref System.String args)
        {
            // Type and args are passed through an event object, and the values left in its fields
            // are written back to the caller.
            _DEXOZViewer30Events_OZUserActionCommandEvent e = new _DEXOZViewer30Events_OZUserActionCommandEvent(type, args);
            parent.RaiseOnOZUserActionCommand(parent, e);
            type = e.type;
            args = e.args;
        }

        /// <summary>
        /// Stage class corefuntion (OZLinkCommand event method)
        /// </summary>
        public virtual void OZLinkCommand(ref System.String docIndex, ref System.String componentName, ref System.String tag, ref System.String value)
        {
            // The four link values go into the event object in parameter order and are restored
            // from it by name after the raise.
            _DEXOZViewer30Events_OZLinkCommandEvent e = new _DEXOZViewer30Events_OZLinkCommandEvent(docIndex, componentName, tag, value);
            parent.RaiseOnOZLinkCommand(parent, e);
            docIndex = e.docIndex;
            componentName = e.componentName;
            tag = e.tag;
            value = e.value;
        }

        /// <summary>
        /// Stage class corefuntion (OZBankBookPrint event method)
        /// </summary>
        public virtual void OZBankBookPrintCommand(ref System.String data)
        {
            // Uses the data-holding class defined at the top of this file, whose only state is the
            // public data field.
            _DEXOZViewer30Events_OZBankBookPrintCommandEvent e = new _DEXOZViewer30Events_OZBankBookPrintCommandEvent(data);
            parent.RaiseOnOZBankBookPrintCommand(parent, e);
            // Writing e.data back lets a change made during the raise reach the caller through the
            // ref parameter.
            data = e.data;
        }
    }
}
