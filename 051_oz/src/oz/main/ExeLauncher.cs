/*
 * Turns newline-separated event messages into named notifications for the hosting control.
 * SetEventString splits its input into lines and looks for a known tag in the first line. It
 * copies a fixed number of following lines into a list, or for commands every line up to the
 * closing tag, and passes that list to a Fire method. Each Fire method forwards a fixed
 * notification name through the CNotifierToEvent built in the constructor. SetParam has to run
 * before LoadExecuteable, because LoadExecuteable reads the post command from the options that
 * SetParam stores.
 */
using System;
using java.io;
using oz;
using oz.api;
using oz.viewer;
using oz.viewer.app;
using oz.viewer.notify;
using oz.viewer.util;
using oz.viewer.error;
using oz.viewer.opt;

namespace oz.main
{
    class ExeLauncher
    {
        /// <summary>
        /// Kinds of message that SetEventString records in m_iEvent when it recognises a tag; the
        /// mail, link and later tags leave it at _NONE.
        /// </summary>
        public const int _NONE = 0x00;
        public const int _PRINT = 0x01;
        public const int _EXPORT = 0x02;
        public const int _ERROR = 0x03;
        public const int _EXIT = 0x04;
        public const int _PROGRESS = 0x05;
        public const int _OZCOMMAND = 0x06;

        public bool m_bKillProcess;
        public OZCViewerOptAll m_pOptAll;
        public bool m_bDirect;
        private OZCViewerInformation mi;
        private OZCApplet m_pControl;
        /// <summary>
        /// Created from the control in the constructor; every Fire method sends through it with the
        /// third argument true.
        /// </summary>
        private CNotifierToEvent m_pNotifier;
        /// <summary>
        /// Filled by SetParam from its text argument.
        /// </summary>
        public String m_strparam_tobe_sent;
        String m_strparam;
        private int m_iEvent;
        String m_str_param;

        /// <summary>
        /// Stores the control and viewer information and creates the notifier. Options stay null
        /// and direct mode stays off until SetParam is called.
        /// </summary>
        public ExeLauncher(OZCApplet pControl, OZCViewerInformation pmi, String str_param)
        {
            this.m_pControl = pControl;
            m_iEvent = 0;
            m_pNotifier = new CNotifierToEvent(m_pControl);
            mi = pmi;
            this.m_pOptAll = null;
            m_str_param = str_param;
            m_bDirect = false;
        }

        public void SetEventString(String pEvent)
        {
            // Null or empty input returns before the reset below, so m_iEvent keeps its previous
            // value.
            if(pEvent == null || JavaStringMethods.length(pEvent) == 0)
            {
                return;
            }
	        String[] token = zyuZ.getTokens(pEvent, "\n");
	        OZList<String> tok = new OZList<String>() ;

	        String str = token[0] ;
            int i;

	        // Reset before matching, so an unrecognised tag or a branch that records no kind
	        // leaves _NONE.
	        m_iEvent = _NONE ;
	        // Tags are matched by substring search, so a tag may sit anywhere in the first line;
	        // the first branch that matches, in this order, handles the message and returns. A
	        // print message needs ten argument lines after the tag, because indexing past the
	        // token array throws.
	        if(str.IndexOf("<oz printer>") != -1)
	        {
				tok.Add(token[1]) ;
                tok.Add(token[2]);
                tok.Add(token[3]);
                tok.Add(token[4]);
                tok.Add(token[5]);
                tok.Add(token[6]);
                tok.Add(token[7]);
                tok.Add(token[8]);
                tok.Add(token[9]);
                tok.Add(token[10]);
		        m_iEvent = _PRINT ;

		        FirePrintEvent( tok ) ;
		        return ;
	        }

	        // Each single-format export tag sends its three following lines to the same export
	        // notification; the tag itself is not in the list, so the receiver sees only the
	        // arguments.
	        if(str.IndexOf("<oz txt export>") != -1)
	        {
				tok.Add(token[1]) ;
				tok.Add(token[2]) ;
				tok.Add(token[3]) ;

		        FireExportEvent(tok) ;
		        m_iEvent = _EXPORT ;
		        return ;
	        }
         
	        if(str.IndexOf("<oz excel export>") != -1)
	        {
				tok.Add(token[1]) ;
				tok.Add(token[2]) ;
				tok.Add(token[3]) ;

		        FireExportEvent(tok) ;
				m_iEvent = _EXPORT ;
		        return ;
	        }

	        if(str.IndexOf("<oz pdf export>") != -1)
	        {
				tok.Add(token[1]) ;
				tok.Add(token[2]) ;
				tok.Add(token[3]) ;

		        FireExportEvent(tok) ;
				m_iEvent = _EXPORT ;
		        return ;
	        }

	        if(str.IndexOf("<oz jpg export>") != -1)
	        {
				tok.Add(token[1]) ;
				tok.Add(token[2]) ;
				tok.Add(token[3]) ;

		        FireExportEvent(tok) ;
				m_iEvent = _EXPORT ;
		        return ;
	        }

	        if(str.IndexOf("<oz svg export>") != -1)
	        {
				tok.Add(token[1]) ;
				tok.Add(token[2]) ;
				tok.Add(token[3]) ;

		        FireExportEvent(tok) ;
				m_iEvent = _EXPORT ;
		        return ;
	        }

	        if(str.IndexOf("<oz html export>") != -1)
	        {
				tok.Add(token[1]) ;
				tok.Add(token[2]) ;
				tok.Add(token[3]) ;

		        FireExportEvent(tok) ;
				m_iEvent = _EXPORT ;
		        return ;
	        }

	        if(str.IndexOf("<oz ozz export>") != -1)
	        {
				tok.Add(token[1]);
				tok.Add(token[2]);
				tok.Add(token[3]);

		        FireExportEvent(tok) ;
				m_iEvent = _EXPORT ;
		        return ;
	        }
 
	        // The export dialog message differs only in taking four argument lines.
	        if(str.IndexOf("<oz export dlg>") != -1)
	        {
				tok.Add(token[1]);
				tok.Add(token[2]);
				tok.Add(token[3]);
				tok.Add(token[4]);

		        FireExportEvent(tok) ;
				m_iEvent = _EXPORT ;
		        return ;
	        }

	        // Form messages send no notification and leave m_iEvent at _NONE.
	        if(str.IndexOf("<oz app form>") != -1)
	        {
		        String page = token[1] ;
		        String idx = token[2] ;

		        return ;
	        }

	        if(str.IndexOf("<oz app error>") != -1)
	        {
				tok.Add(token[1]);
				tok.Add(token[2]);
				tok.Add(token[3]);
				tok.Add(token[4]);

		        FireErrorEvent(tok) ;
		        m_iEvent = _ERROR ;
		        return ;
	        }

	        // Exit notifies with an empty argument list.
	        if(str.IndexOf("<oz app exit>") != -1)
	        {
		        FireExitEvent(tok) ;
		        m_iEvent = _EXIT ;
		        return ;
	        }
    	  
	        if(str.IndexOf("<oz command>") != -1)
	        {
		        String strCommand = token[1] ;

		        for (i = 2 ; i < token.Length; ++i )
		        {
			        str = token[i] ;

			        if(zyuZ.CompareNoCase(str, "</oz command>") == 0)
			        {
				        break ;
			        }

			        tok.Add( str ) ;

		        }

		        FireOZCommandEvent(strCommand, tok) ;
		        m_iEvent = _OZCOMMAND ;

		        return ;
	        }

	        // Mail, link, user action and the tags after them notify but leave m_iEvent at _NONE.
	        if(str.IndexOf("<oz mail>") != -1)
	        {
				tok.Add(token[1]);
		        FireMailEvent(tok) ;

		        return ;
	        }

	        if(str.IndexOf("<oz link>") != -1)
	        {
				tok.Add(token[1]) ;
		        tok.Add( token[2] );
                tok.Add(token[3]);
                tok.Add(token[4]);
		        FireLinkEvent(tok) ;

		        return ;
            }

            if (str.IndexOf("<oz useraction>") != -1)
            {
                tok.Add(token[1]);
                tok.Add(token[2]);
                FireUserActionEvent(tok);

                return;
            }
            
            if(str.IndexOf("<oz bankbookprint>") != -1)
	        {
				tok.Add(token[1]) ;

		        FireBankBookPrintEvent(tok) ;

		        return ;
	        }
            
            // token[0] equals str here, because only the command branch reassigns str and that
            // branch returns.
            if(token[0].IndexOf("<oz pagechange>") != -1)
	        {
				tok.Add(token[1]) ;

		        FirePageChangeEvent(tok) ;

		        return ;
	        }
            
            if(str.IndexOf("<oz reportchange>") != -1)
	        {
				tok.Add(token[1]) ;

		        FireReportChangeEvent(tok) ;

		        return ;
	        }
            
            if(str.IndexOf("<oz userevent>") != -1)
	        {
				tok.Add(token[1]) ;

		        FireUserEvent(tok) ;

		        return ;
	        }
            
            if(str.IndexOf("<oz exportmemorystream>") != -1)
	        {
				tok.Add(token[1]);

		        FireExportMemoryStreamCallBack(tok) ;

		        return ;
	        }

            // Four argument lines for the e-form input notification; a tag that matches no branch
            // produces no notification at all.
            if (str.IndexOf("<oz eforminputevent>") != -1)
            {
                tok.Add(token[1]);
                tok.Add(token[2]);
                tok.Add(token[3]);
                tok.Add(token[4]);
                FireEFormInputEventCommand(tok);
            }
        }

        /// <summary>
        /// If process creation throws, shows a message, prints a debug trace and returns false.
        /// Otherwise sends the configured post command, when one is set, as an OZPostCommand
        /// notification and returns true.
        /// </summary>
        public Boolean LoadExecuteable()
        {
            try
            {
                CreateOZProcess();
            }
            catch (System.Exception fnfe)
            {
                MessageDialog.showMessageDialog(null, "Can't create a OZViewer process [" + JavaStringMethods.getMessage(fnfe) + "]", "", 0);
                ViewerException.printStackTrace_Debug(fnfe);
                return false;
            }

            // Reads the options stored by SetParam.
            if (!zyuZ.IsEmpty(m_pOptAll.GetOptApplet().GetPostCommand()))
            {
                OZList<String> args = new OZList<String>();
                args.Add(m_pOptAll.GetOptApplet().GetPostCommand());
                m_pNotifier.OZNotify("OZPostCommand", args, true);
            }

            return true;
        }

        void WriteStream(String strparam, OutputStream outputStream)
        {
            OZCUtility.WriteSystemOutForUTF(strparam, outputStream);
        }

        private void CreateOZProcess()
        {
            zyuZ.NOT_YET(this);
        }

        private Uri[] getJarURL()
        {
            zyuZ.NOT_YET(this);
            return null;
        }

        private String makeClassPath(Uri[] urls)
        {
            zyuZ.NOT_YET(this);
            return "";
        }

        private String GetCommand()
        {
            zyuZ.NOT_YET(this);
            return "";
        }

        /// <summary>
        /// Clones the caller's options into a new object held by this launcher. When preview is
        /// off, the launcher runs in direct mode.
        /// </summary>
        public void SetParam(OZCViewerOptAll pOptAll, String strparamText)
        {
            m_pOptAll = new OZCViewerOptAll();
            pOptAll.Clone(m_pOptAll);

            if(!m_pOptAll.GetOptApplet().IsPreview())
            {
                m_bDirect = true;
            }
            this.m_strparam_tobe_sent = strparamText;
        }

        /// <summary>
        /// Each Fire method maps one event kind to a fixed notification name; FireOZCommandEvent
        /// instead uses the name taken from the message.
        /// </summary>
        void FireExitEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZExitCommand", args, true);
        }

        void FirePrintEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZPrintCommand", args, true);
        }

        void FireExportEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZExportCommand", args, true);
        }

        void FireErrorEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZErrorCommand", args, true);
        }

        void FireProgressEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZProgressCommand", args, true);
        }

	    void FireOZCommandEvent(String str_command, OZList<String> args)
        {
            m_pNotifier.OZNotify(str_command, args, true);
        }

        void FireMailEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZMailCommand", args, true);
        }

        void FireLinkEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZLinkCommand", args, true);
        }
        
        void FireUserActionEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZUserActionCommand", args, true);
        }
        
        void FireBankBookPrintEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZBankBookPrintCommand", args, true);
        }
        
        void FirePageChangeEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZPageChangeCommand", args, true);
        }
        
        void FirePageBindEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZPageBindCommand", args, true);
        }
        
        void FireReportChangeEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZReportChangeCommand", args, true);
        }
        
        void FireUserEvent(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZUserEvent", args, true);
        }
        
        void FireExportMemoryStreamCallBack(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZExportMemoryStreamCallBack", args, true);
        }

        void FireEFormInputEventCommand(OZList<String> args)
        {
            m_pNotifier.OZNotify("OZEFormInputEventCommand", args, true);
        }
    }
}
