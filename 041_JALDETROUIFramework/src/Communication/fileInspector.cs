using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Endpoint behaviour of the file-transfer clients and of the clients EndpointFactory makes:
    /// each request carries the session's shared cookie (the application's, or CommunicationData's
    /// where no application runs) as its HTTP Cookie header, so the server ties the call to the
    /// session.
    /// </summary>
    public class fileInspector : IEndpointBehavior, IClientMessageInspector
    {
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
            IApplication application = RunningApplication.Get();
            string cookie = application == null
                ? CommunicationData.SharedCookie
                : application.SharedCookie;
            if (string.IsNullOrEmpty(cookie))
            {
                return null;
            }

            object property;
            HttpRequestMessageProperty httpRequest;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
            {
                httpRequest = (HttpRequestMessageProperty)property;
            }
            else
            {
                httpRequest = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequest);
            }
            httpRequest.Headers["Cookie"] = cookie;
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }
    }
}
