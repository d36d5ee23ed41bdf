/*
 * A toggle button whose icon comes from an image named in user resources.
 */
using System;
using System.Windows.Controls;
using oz.util.ui;
using System.Windows;
class ImageToggleButton : ToggleButtonWrapper
{

    public void SetButtonImage(string str)
    {
        String image = zyuZ.getImageByUserResource(str);
        this.setIcon(new ImageIcon(image));
    }


}
