/*
 * Opens a saved report dropped onto the viewer window. Of the dropped paths, the first whose
 * extension is .ozz in any letter case goes to the main frame's RunWithOZZ, and the rest are
 * ignored. Without a frame, file-drop data or a file list, the drop does nothing.
 */
using System;
using System.IO;
using System.Windows;

namespace oz.viewer.frame
{
    /// <summary>
    /// Files dropped on the viewer's window: a saved report (.ozz) is opened in the frame.
    /// </summary>
    internal class OZDragNDropAction
    {
        private readonly OZCMainFrame m_pFrame;

        public OZDragNDropAction(OZCMainFrame frame)
        {
            m_pFrame = frame;
        }

        public void drop(object sender, DragEventArgs e)
        {
            if (m_pFrame == null || !e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files == null)
            {
                return;
            }
            foreach (string file in files)
            {
                if (string.Equals(Path.GetExtension(file), ".ozz", StringComparison.OrdinalIgnoreCase))
                {
                    m_pFrame.RunWithOZZ(file);
                    return;
                }
            }
        }
    }
}
