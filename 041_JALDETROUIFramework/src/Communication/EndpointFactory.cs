using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using JALDETRO.UIFramework.DataModel.Properties;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Makes the generated web-service clients (ClientBase&lt;&gt; subclasses) of the back office.
    /// The key is the service's name, the start of its contract's ConfigurationName
    /// ("FLED.CdSrchWS"); the address is the settings' WEB_SERVICE_URL filled with
    /// WEB_SERVICE_IP_ADDRESS and the key, and the binding is the framework's SOAP binding
    /// (as the file transfer's, but with text encoding). Its calls carry the session (fileInspector)
    /// and are timed (CallTimeInspector).
    /// </summary>
    public static class EndpointFactory
    {
        /// <summary>
        /// Largest reply taken, 100 MB, as for the file transfer.
        /// </summary>
        private const int MaxReceivedMessageSize = 104857600;

        public static T GetProxy<T>(string key) where T : class
        {
            return GetProxy<T>(key, null, null);
        }

        public static T GetProxy<T>(string key, BehaviorParameterT parameter) where T : class
        {
            return GetProxy<T>(key, null, parameter);
        }

        /// <summary>
        /// timeoutSeconds, when given, limits each call's send and reply; null keeps the binding's
        /// default (one minute, ten for the reply).
        /// </summary>
        public static T GetProxy<T>(string key, int? timeoutSeconds, BehaviorParameterT parameter) where T : class
        {
            string address = GetAddress(key);

            var binding = new BasicHttpBinding();
            if (address.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            binding.MaxReceivedMessageSize = MaxReceivedMessageSize;
            // A string or array in the reply may be as long as the reply itself.
            binding.ReaderQuotas.MaxStringContentLength = MaxReceivedMessageSize;
            binding.ReaderQuotas.MaxArrayLength = MaxReceivedMessageSize;
            if (timeoutSeconds.HasValue)
            {
                binding.SendTimeout = TimeSpan.FromSeconds(timeoutSeconds.Value);
                binding.ReceiveTimeout = TimeSpan.FromSeconds(timeoutSeconds.Value);
            }

            T proxy = (T)Activator.CreateInstance(typeof(T), binding, new EndpointAddress(address));
            ServiceEndpoint endpoint = (ServiceEndpoint)typeof(T).GetProperty("Endpoint").GetValue(proxy, null);
            // Each call is timed and carries the session's cookie, as the file transfer's do.
            endpoint.Behaviors.Add(new CallTimeInspector(key));
            endpoint.Behaviors.Add(new fileInspector());
            return proxy;
        }

        public static T GetExtendedProxy<T>(string key, BehaviorParameterT parameter, IWaitMessageBox waitMessageBox)
            where T : class, IWaitMessageBoxSupportProxy
        {
            return GetExtendedProxy<T>(key, null, parameter, waitMessageBox);
        }

        /// <summary>
        /// As GetProxy; the client's calls then run behind the wait box (none when it is null).
        /// </summary>
        public static T GetExtendedProxy<T>(string key, int? timeoutSeconds, BehaviorParameterT parameter, IWaitMessageBox waitMessageBox)
            where T : class, IWaitMessageBoxSupportProxy
        {
            T proxy = GetProxy<T>(key, timeoutSeconds, parameter);
            proxy.WaitMessageBox = waitMessageBox;
            return proxy;
        }

        /// <summary>
        /// The service's address from the settings, e.g. https://{server}/webservices/FLED.CdSrchWS.
        /// </summary>
        private static string GetAddress(string key)
        {
            return String.Format(Settings.Default.WEB_SERVICE_URL, Settings.Default.WEB_SERVICE_IP_ADDRESS, key);
        }
    }
}
