using System;
using System.Windows.Interop;

/// <summary>
/// The colour dialog: shows the colours to pick from with the given colour selected, owned by the
/// window of the given component. OK hands the picked colour to ok, cancelling hands the first
/// colour to cancel; closed runs after either.
/// </summary>
internal class OZColorDialog
{
    public delegate void DialogDelegate(OZColor color);

    public static void showDialog(UIComponent parent, string title, OZColor color, DialogDelegate ok, DialogDelegate cancel, EventHandler closed)
    {
        ViewerContext.InvokeUI(() =>
        {
            using (System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog())
            {
                dialog.FullOpen = true;
                if (color != null)
                {
                    dialog.Color = System.Drawing.Color.FromArgb(color.color.R, color.color.G, color.color.B);
                }
                System.Windows.Forms.DialogResult result;
                System.Windows.Window owner = parent == null ? null : oz.viewer.ui.item.OZUIConst.getTopOwnerWindow(parent);
                if (owner != null)
                {
                    System.Windows.Forms.NativeWindow ownerWindow = new System.Windows.Forms.NativeWindow();
                    ownerWindow.AssignHandle(new WindowInteropHelper(owner).Handle);
                    try
                    {
                        result = dialog.ShowDialog(ownerWindow);
                    }
                    finally
                    {
                        ownerWindow.ReleaseHandle();
                    }
                }
                else
                {
                    result = dialog.ShowDialog();
                }
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    if (ok != null)
                    {
                        ok(new OZColor(dialog.Color.R, dialog.Color.G, dialog.Color.B));
                    }
                }
                else if (cancel != null)
                {
                    cancel(color);
                }
            }
            if (closed != null)
            {
                closed(parent, EventArgs.Empty);
            }
        });
    }
}
