/*
 * Builds an editor tool's display content, a WPF Image loaded from the stored path or the tooltip
 * text when loading fails.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace OZWPFViewer_Lib {
    class EditorToolIcon {
        string path;
        string tooltip;

        public EditorToolIcon(string imagePath) : this(imagePath, "") { }
        public EditorToolIcon(string image, string tooltip) {
            this.path = image;
            this.tooltip = tooltip;
        }
        public string getImagePath() { return this.path;}

        public Object getImage() {
            try {
                return new Image() { Source = new BitmapImage(new Uri(path)) };
            } catch(Exception) {
                // Any exception from the Uri or bitmap load lands here, so callers get a string
                // instead; with the one-argument constructor that string is empty.
                return tooltip;
            }
        }
    }
}
