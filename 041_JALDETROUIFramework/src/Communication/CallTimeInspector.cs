using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Endpoint behaviour of the clients EndpointFactory makes: times each call, named by the
    /// service's key and its operation ("FLED.CdSrchWS.retrieveCd"), from its request to its reply.
    /// The time goes to CommunicationTimeMap while a measurement runs (IsStart; a fault is marked
    /// IsError), and as a WEB_SERVICE activity record with the session's cookie while records are
    /// sent (IsTransSplunk).
    /// </summary>
    public class CallTimeInspector : IEndpointBehavior, IClientMessageInspector
    {
        private readonly string key;

        public CallTimeInspector(string key)
        {
            this.key = key;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // The operation is the first element of the body, read from a copy of the request.
            MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);
            request = buffer.CreateMessage();
            HttpResponseTime time = new HttpResponseTime();
            time.WSName = key;
            using (Message copy = buffer.CreateMessage())
            {
                if (!copy.IsEmpty)
                {
                    using (XmlDictionaryReader body = copy.GetReaderAtBodyContents())
                    {
                        body.MoveToContent();
                        time.WSName = key + "." + body.LocalName;
                    }
                }
            }
            time.ActionStart = DateTime.Now;
            return time;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            HttpResponseTime time = (HttpResponseTime)correlationState;
            time.ActionEnd = DateTime.Now;
            time.IsError = reply.IsFault;

            CommunicationTimeMap map = CommunicationTimeMap.Instance;
            if (map.IsStart)
            {
                lock (map)
                {
                    map.HttpResponseList.Add(time);
                }
            }

            IApplication application = RunningApplication.Get();
            if (application == null ? CommunicationData.IsTransSplunk : application.IsTransSplunk)
            {
                SplunkUserInfo info = new SplunkUserInfo();
                info.ActionType = SplunkActionType.WEB_SERVICE;
                info.BaseInfo = new SplunkBaseInfo();
                info.BaseInfo.ApplicationGuid = application == null ? CommunicationData.AppBrowserGuid : application.AppBrowserGuid;
                info.BaseInfo.UserID = application == null ? CommunicationData.UserEqNum : application.UserEqNum;
                info.ServiceInfo = new WebServiceInfo();
                info.ServiceInfo.WSName = time.WSName;
                info.ServiceInfo.ActionStart = time.ActionStart;
                info.ServiceInfo.ActionEnd = time.ActionEnd;

                string cookie = application == null ? CommunicationData.SharedCookie : application.SharedCookie;
                TransferSplunk.Instance.PostSend(info, cookie, application == null ? null : application.HostName);
            }
        }
    }
}
