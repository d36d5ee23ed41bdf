global using OZCIcon = ImageIcon;

using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

/// <summary>
/// An icon read from an image location. Each element it hands out (Xygq, getIcon) is a new
/// Image, since a WPF element can stand in one place only; without a readable image the element
/// is empty.
/// </summary>
internal class ImageIcon
{
    private readonly BitmapImage m_source;

    /// <summary>The icon's description (its tooltip text), when one is given.</summary>
    private readonly string m_description;

    public ImageIcon(string location, string description) : this(location)
    {
        m_description = description;
    }

    public ImageIcon(string location)
    {
        if (string.IsNullOrEmpty(location))
        {
            return;
        }
        try
        {
            BitmapImage source = new BitmapImage();
            source.BeginInit();
            source.UriSource = new Uri(location, UriKind.RelativeOrAbsolute);
            source.CacheOption = BitmapCacheOption.OnLoad;
            source.EndInit();
            source.Freeze();
            m_source = source;
        }
        catch (Exception)
        {
            m_source = null;
        }
    }

    public object Xygq()
    {
        Image image = null;
        ViewerContext.InvokeUI(() =>
        {
            image = new Image();
            image.Source = m_source;
        });
        return image;
    }

    public object getIcon()
    {
        return Xygq();
    }
}
