/*
 * Runs one report API call on a dedicated single-threaded-apartment thread. The constructor
 * captures shared static values on the creating thread, and Run writes them back on the new thread
 * before calling into OZReportAPI, leaving the return value in _result. The caller must fill the
 * fields for the chosen mode before starting _thread and must read _result only after the thread
 * has finished.
 */
using System;
using System.Text;
using System.Collections;
using System.Threading;

namespace oz.api
{
    
	class STAMainThread
	{
		internal System.Threading.Thread _thread;
		private OZReportAPI _api;
		public object _result;
        private JavaMap<string, byte[]> _map;
        public System.Text.StringBuilder _API_ERROR_MSG;
        public int _s_nSDMIamgeMapID = 1;
        //======================================================================
        // Call RunToServer
        //======================================================================
        internal Object _server;
        internal Object _paramss;
        internal Object _logger;
        internal Object _context;

        //======================================================================
        // Call runToAPI
        //======================================================================
       internal Object _delimeter;

        //======================================================================
        // Call previewRunToServer
        //======================================================================
       internal System.Collections.Hashtable _repository;
       internal int _isServer;
       public STAMainThread(OZReportAPI api)
		{
				_api = api;
                _thread = new System.Threading.Thread(new ParameterizedThreadStart(Run));
                _thread.SetApartmentState(ApartmentState.STA);
                _map = zkjZ.xmlbQ;
                _API_ERROR_MSG = OZReportAPI.API_ERROR_MSG;
                _s_nSDMIamgeMapID = zkjZ.xnlbQ;
		}

		/// <summary>
		/// main has to be an STAMainThread, or me is null and the call throws. An _isServer of 0
		/// calls _runToServer, 2 calls _runToAPI with _paramss and _delimeter cast to strings, and
		/// any other value calls _previewRunToServer.
		/// </summary>
		public void  Run(object main)
		{
            
            STAMainThread me = main as STAMainThread;
            zkjZ.xmlbQ = _map;
            OZReportAPI.API_ERROR_MSG = _API_ERROR_MSG;
            zkjZ.xnlbQ = _s_nSDMIamgeMapID;
			if(_isServer == 0 )
			{
                _result = me._api._runToServer(me._server,me._paramss , me._logger, me._context);
			}
			else if(_isServer == 2)
			{
				_result = me._api._runToAPI(((System.String) me._paramss), ((System.String) me._delimeter), me._logger);
			}
          else
            {
                _result = me._api._previewRunToServer(me._paramss, me._logger, me._repository );
            }
		}
	}
}
