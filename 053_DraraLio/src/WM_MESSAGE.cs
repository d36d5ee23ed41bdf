/*
 * Windows mouse message codes for left and right button down, up and double-click.
 */
namespace DraraLio
{
    public enum WM_MESSAGE
    {
        WM_LBUTTONDOWN =  0x0201,
        WM_LBUTTONUP =  0x0202,
        WM_LBUTTONDBLCLK =  0x0203,
        WM_RBUTTONDOWN =  0x0204,
        WM_RBUTTONUP =  0x0205,
        WM_RBUTTONDBLCLK =  0x0206,
    }
}
