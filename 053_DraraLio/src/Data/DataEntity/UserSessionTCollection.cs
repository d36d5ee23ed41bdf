/*
 * A bindable list of UserSessionT objects with BindingList change notifications.
 */
using System.ComponentModel;

namespace DraraLio.Data.DataEntity
{
    public class UserSessionTCollection : BindingList<UserSessionT>
    {
        public UserSessionTCollection()
        { }
    }
}
