using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// Represents a collection of UserEventDataT objects.
    /// Inherits BindingList.
    /// </summary>
    public class UserEventDataTCollection : BindingList<UserEventDataT>
    {
        /// <summary>
        /// BindingList raises ListChanged on add and remove, so bound views see list edits.
        /// </summary>
        public UserEventDataTCollection() : base() { }
    }
}
