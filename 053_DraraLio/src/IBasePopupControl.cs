/*
 * Declares one parameterless PopupClosed method that implementing types must provide.
 */
namespace DraraLio
{
    public interface IBasePopupControl
    {
        void PopupClosed();
    }
}
