using System;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    /// <summary>
    /// Application Evnet Argument Class
    /// </summary>
    public class DataTypeEventArgs : EventArgs
    {
        /// <summary>
        /// ServiceType holds the enum's zero value until it is set.
        /// </summary>
        private DataServiceType _serviceType;
        /// <summary>
        /// DataService 유형을 읽거나 변경한다.
        /// </summary>
        public DataServiceType ServiceType
        {
            get { return _serviceType; }
            set { _serviceType = value; }
        }

        /// <summary>
        /// Initializes a new instance of the DataTypeEventArgs class.
        /// </summary>
        public DataTypeEventArgs()
            :base()
        {
        }
    }
}
