using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Windows;

namespace App.CommonCodes
{
	/// <summary>
	/// Service locator used by the user interface of the worker host.
	/// </summary>
	public partial class UiServiceLocator : IServiceLocator, IServiceProvider
	{
		[NonSerialized]
		internal string instanceName;

		/// <summary>
		/// Gets the running application.
		/// </summary>
		private MainApplication App
		{
			get
			{
				// Yields null rather than throwing when there is no current application or it is
				// not a MainApplication, so callers must check the result before use.
				return Application.Current as MainApplication;
			}
		}

		/// <summary>
		/// Gets or sets the common code provider.
		/// </summary>
		private ICommonCodeProvider CommonCodeProvider { get; set; }

		/// <summary>
		/// Gets or sets the security service.
		/// </summary>
		private ISecurityService SecurityService { get; set; }

		/// <summary>
		/// Gets or sets the view manager.
		/// </summary>
		private IViewManager ViewManager { get; set; }

		/// <summary>
		/// Gets or sets the profile catalog manager.
		/// </summary>
		private IProfileCatalogManager ProfileCatalogManager { get; set; }

		/// <summary>
		/// Hands out the worker host's services, each made on first use and kept: the common codes
		/// and the view manager (both through the parent process), the security service, the
		/// application's profile catalog and its shell. Any other service throws.
		/// </summary>
		TService IServiceLocator.GetInstance<TService>()
		{
			Type serviceType = typeof(TService);
			object service;

			if (serviceType == typeof(ICommonCodeProvider))
			{
				if (this.CommonCodeProvider == null)
				{
					this.CommonCodeProvider = new CommonCodeProvider();
				}
				service = this.CommonCodeProvider;
			}
			else if (serviceType == typeof(ISecurityService))
			{
				if (this.SecurityService == null)
				{
					this.SecurityService = new SecurityService();
				}
				service = this.SecurityService;
			}
			else if (serviceType == typeof(IViewManager))
			{
				if (this.ViewManager == null)
				{
					this.ViewManager = new ViewManager();
				}
				service = this.ViewManager;
			}
			else if (serviceType == typeof(IProfileCatalogManager))
			{
				// The worker host keeps no catalog of its own: the application's (which has none).
				if (this.ProfileCatalogManager == null)
				{
					this.ProfileCatalogManager = this.App.ProfileCatalog;
				}
				service = this.ProfileCatalogManager;
			}
			else if (serviceType == typeof(IShell))
			{
				service = this.App.GetShell();
			}
			else
			{
				throw new InvalidOperationException(MainApplication.InvalidStateMessage);
			}

			return (TService)service;
		}

		[Obsolete]
		IEnumerable<TService> IServiceLocator.GetAllInstances<TService>()
		{
			// The other IServiceLocator members throw, so a service is resolved only by its type
			// (GetInstance<TService>()), never by key or as a collection.
			throw new InvalidOperationException(MainApplication.InvalidStateMessage);
		}

		[Obsolete]
		IEnumerable<object> IServiceLocator.GetAllInstances(Type serviceType)
		{
			throw new InvalidOperationException(MainApplication.InvalidStateMessage);
		}

		[Obsolete]
		TService IServiceLocator.GetInstance<TService>(string key)
		{
			throw new InvalidOperationException(MainApplication.InvalidStateMessage);
		}

		[Obsolete]
		object IServiceLocator.GetInstance(Type serviceType, string key)
		{
			throw new InvalidOperationException(MainApplication.InvalidStateMessage);
		}

		[Obsolete]
		object IServiceLocator.GetInstance(Type serviceType)
		{
			throw new InvalidOperationException(MainApplication.InvalidStateMessage);
		}

		/// <summary>
		/// Throws instead of returning null for an unknown service, so code that probes an
		/// IServiceProvider and expects null gets an InvalidOperationException.
		/// </summary>
		[Obsolete]
		object IServiceProvider.GetService(Type serviceType)
		{
			throw new InvalidOperationException(MainApplication.InvalidStateMessage);
		}

		/// <summary>
		/// Initializes a new instance of the UiServiceLocator class.
		/// </summary>
		public UiServiceLocator()
		{
		}
	}
}
