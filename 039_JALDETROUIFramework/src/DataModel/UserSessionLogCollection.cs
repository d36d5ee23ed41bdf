/*
 * Gives UserLoginLogDataT items list change notifications for data binding.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework.DataModel
{
    public class UserSessionLogCollection : BindingList<UserLoginLogDataT>
    {

    }
}
