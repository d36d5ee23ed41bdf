/*
 * Capability contracts for designer controls: whether a component can be selected and its selected
 * state, whether it can move, and whether it can resize, with a change event for resizing.
 */
using System;

namespace Cylerel.Controls.Designer
{
    /// <summary>
    /// 提供该接口的控件,表示可以使用DxUI.Sketcher的及相关的设计器控件
    /// </summary>
    public interface ISelectable
    {
        bool CanSelectable { get; }
        bool IsSelected { get; set; }
    }
    /// <summary>
    /// 此接口针对表示'可移动组件'
    /// </summary>
    public interface IMovable
    {
        bool CanMove { get; }
    }
    /// <summary>
    /// 此接口针对表示'可调整控件大小组件'
    /// </summary>
    public interface IResizable
    {
        bool CanResize { get; }
        event EventHandler CanResizeChanged;
    } 
}
