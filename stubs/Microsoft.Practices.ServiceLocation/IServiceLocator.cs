// Stand-in for Microsoft.Practices.ServiceLocation, the service-locator abstraction the parts were built against
// (no registry serves it under this namespace). CommonServiceLocator 2.0.5, which is served, declares the same
// interface in namespace CommonServiceLocator; it cannot be handed on to, because 047's UiServiceLocator implements
// these members explicitly against this interface, which a derived interface does not declare (CS0539).
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.ServiceLocation
{
    /// <summary>
    /// Resolves services by type, by type and key, or as all registered instances.
    /// </summary>
    public interface IServiceLocator : IServiceProvider
    {
        object GetInstance(Type serviceType);

        object GetInstance(Type serviceType, string key);

        IEnumerable<object> GetAllInstances(Type serviceType);

        TService GetInstance<TService>();

        TService GetInstance<TService>(string key);

        IEnumerable<TService> GetAllInstances<TService>();
    }
}
