// Stand-in for Microsoft.Practices.Unity, of which the parts use only the attribute that marks a property for
// injection.
using System;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// Marks a property the container fills when it builds the object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DependencyAttribute : Attribute
    {
    }
}
