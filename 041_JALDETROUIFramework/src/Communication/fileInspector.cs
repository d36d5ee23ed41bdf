using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Windows;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Endpoint behaviour of the file-transfer clients: each request carries the session's shared
    /// cookie (the application's, or CommunicationData's where no application runs) as its HTTP
    /// Cookie header, so the server's log can tie the transfer to the session.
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
            string cookie = Application.Current == null
                ? CommunicationData.SharedCookie
                : (Application.Current as IApplication).SharedCookie;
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
