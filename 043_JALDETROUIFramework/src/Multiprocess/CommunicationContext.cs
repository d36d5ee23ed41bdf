/*
 * Carries the parent process's session values to a worker as one answer value of ProxyLink's
 * XmlSerializer, which lists this type among its known types. That serializer writes only public
 * members it can read and set, so a new value needs a public getter and setter, like these, to
 * reach the worker.
 */
using System;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// The parent process's session values, which the worker host's IApplication reads through
    /// MainProxy.GetCommunicationContext.
    /// </summary>
    [Serializable]
    public class CommunicationContext
    {
        public string HostName { get; set; }
        public string SharedCookie { get; set; }
        public string ServerEnSessionKey { get; set; }
        public string ServerSSID { get; set; }
        public bool IsWebServiceEnabled { get; set; }
        public DateTime AppDateTime { get; set; }
        public string DN { get; set; }
        public string AppBrowserGuid { get; set; }
        public bool IsWebDebugMode { get; set; }
        public string UserEqNum { get; set; }
        public bool IsTransSplunk { get; set; }
        public ChangeAuthorityDiv SwitchUserAccs { get; set; }
        public LoginType UserLoginType { get; set; }
    }
}
