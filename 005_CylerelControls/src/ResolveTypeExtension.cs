/*
 * Resolves a type named in XAML by loading an assembly by name and looking the type up in it.
 * ProvideValue hands back either that Type or, when RequireInstance is set, a new instance made
 * with its parameterless constructor.
 */
using System;
using System.Xaml;
using System.Windows.Markup;
using System.Reflection;

namespace Cylerel.Controls
{
	public class ResolveTypeExtension : MarkupExtension
	{
		#region fields
		private string m_TypeName;
		private string m_AssemblyName;
		private bool m_RequireInstance;
		#endregion

		#region properties
		public string TypeName
		{
			get
			{
				return this.m_TypeName;
			}
			set
			{
				this.m_TypeName = value;
			}
		}

		public string AssemblyName
		{
			get
			{
				return this.m_AssemblyName;
			}
			set
			{
				this.m_AssemblyName = value;
			}
		}

		public bool RequireInstance
		{
			get
			{
				return this.m_RequireInstance;
			}
			set
			{
				this.m_RequireInstance = value;
			}
		}
		#endregion

		#region methods
		/// <summary>
		/// Both TypeName and AssemblyName must be non-empty, or this throws
		/// InvalidOperationException before any loading happens.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			if (string.IsNullOrEmpty(this.TypeName))
			{
				throw new InvalidOperationException("DataGridFactory needs TypeName");
			}
			if (string.IsNullOrEmpty(this.AssemblyName))
			{
				throw new InvalidOperationException("DataGridFactory needs AssemblyName");
			}
			Assembly assembly = Assembly.Load(this.AssemblyName);
			// If the assembly has no type with this full name, GetType returns null, so null is
			// returned when no instance is required.
			Type type = assembly.GetType(this.m_TypeName);
			if (this.RequireInstance)
			{
				return Activator.CreateInstance(type);
			}
			return type;
		}
		#endregion
	}
}
