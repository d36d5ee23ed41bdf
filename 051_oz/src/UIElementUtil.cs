/*
 * The three global aliases let other code call these same static helpers under the names
 * UIElementHelper, OZComponentUtil or ElementUtil. The helpers give an element keyboard focus,
 * read or set its visibility, and shift or grow the children of a Canvas layout. Except for Focus,
 * the work runs inside a delegate passed to ViewerContext.InvokeUI, and any result is captured
 * into a local variable from inside that delegate. The layout pass is guarded by a flag that the
 * caller owns.
 */
global using UIElementHelper = UIElementUtil;
global using OZComponentUtil = UIElementUtil;
global using ElementUtil = UIElementUtil;
using System;
using System.Windows;
using System.Windows.Controls;
using oz.viewer.ui.item;
/// <summary>
/// Helpers that read or change WPF elements; most of them marshal the work through ViewerContext.InvokeUI.
/// </summary>
internal static class UIElementUtil
{
    /// <summary>
    /// Tries to focus the element at once; the retry below is queued only when that first attempt
    /// reports failure.
    /// </summary>
    public static void Focus(UIElement element)
    {
        if (!element.Focus())
        {
            // The retry is posted to the element's own dispatcher at Input priority and runs
            // later, after the current work; its result is not checked.
            element.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new System.Threading.ThreadStart(() =>
             {
                 element.Focus();
             }));
        }
    }
    public static bool isVisible(System.Windows.UIElement e)
    {
        var isVisible = false;
        // The delegate writes into the captured local; the method returns whatever that local
        // holds once InvokeUI returns, which is false if the delegate has not run yet.
        ViewerContext.InvokeUI(() =>
        {
            isVisible = e.IsVisible;
        });
        return isVisible;
    }
    public static void setVisible(System.Windows.UIElement e, bool visible)
    {
        ViewerContext.InvokeUI(() =>
        {
            // Collapsed is used for hiding, so the hidden element takes no layout space, unlike
            // Visibility.Hidden.
            if (visible)
                e.Visibility = Visibility.Visible;
            else
                e.Visibility = Visibility.Collapsed;
        });
    }
    //silverlight 와 JAVA의 Layout 차이점 때문에 Location정보를 수정 해줌.
    public static void convertJavaToSilverlightMargin(ref bool isProcess, System.Windows.Controls.Canvas layout)
    {
        // The caller's flag makes this pass run at most once per flag variable: it is set to true
        // before the UI work is even queued, and it is never reset here.
        if (isProcess)
        {
            return;
        }
        isProcess = true;

        ViewerContext.InvokeUI(() =>
        {

            var cnt = layout.Children.Count;

            for (int i = 0; i < cnt; i++)
            {
                // Every child of the layout is cast to FrameworkElement, so a child of any other
                // type throws InvalidCastException.
                var child = (FrameworkElement)layout.Children[i];
                if (child is System.Windows.Controls.Border)
                {
                    var boarder = (System.Windows.Controls.Border)child;
                    string name = zyuZ.valueOf(boarder.Tag);
                    // A title border is expected to hold a Grid whose second child is a Border.
                    // The children of that inner Canvas move 5 left and 13 up, so a child at Left
                    // 20 and Top 30 ends at 15 and 17. Labels in that Canvas grow 2 in height, and
                    // the outer border then narrows by 5.
                    if (OZUIConst.TITLEBORDERNAME.Equals(name))
                    {
                        System.Windows.Controls.Grid g = (System.Windows.Controls.Grid)boarder.Child;

                        System.Windows.Controls.Border titleBoarder = (System.Windows.Controls.Border)g.Children[1];
                        UIElement ui = titleBoarder.Child;

                        if ((ui is System.Windows.Controls.Canvas))
                        {

                            System.Windows.Controls.Canvas c2 = (System.Windows.Controls.Canvas)ui;

                            var cnt2 = c2.Children.Count;
                            for (int j = 0; j < cnt2; j++)
                            {
                                double left = System.Windows.Controls.Canvas.GetLeft(c2.Children[j]);
                                System.Windows.Controls.Canvas.SetLeft(c2.Children[j], left - 5);
                                double ctop = System.Windows.Controls.Canvas.GetTop(c2.Children[j]);
                                System.Windows.Controls.Canvas.SetTop(c2.Children[j], ctop - 13);

                                if (c2.Children[j] is System.Windows.Controls.Label)
                                {
                                    ((Label)c2.Children[j]).Height = ((Label)c2.Children[j]).Height + 2;
                                }
                            }


                        }

                        child.Width = child.Width - 5;
                    }
                    else
                    {
                        // Other borders get no position shift: only the labels inside their Canvas
                        // child grow 2 in height.
                        UIElement ui = boarder.Child;

                        if ((ui is System.Windows.Controls.Canvas))
                        {
                            System.Windows.Controls.Canvas c2 = (System.Windows.Controls.Canvas)ui;

                            var cnt2 = c2.Children.Count;
                            for (int j = 0; j < cnt2; j++)
                            {
                                if (c2.Children[j] is System.Windows.Controls.Label)
                                {
                                    ((Label)c2.Children[j]).Height = ((Label)c2.Children[j]).Height + 2;
                                }
                            }

                        }

                    }
                }
                // This check is separate from the Border branch above, so a Label placed directly
                // in the layout also grows by 2.
                if (child is Label)
                {
                    child.Height = child.Height + 2;
                }

            }


        });
    }

}
