/*
 * A menu entry that extends IMenuT with a single Dummy string.
 */
namespace JALDETRO.UIFramework
{
    public interface IMenuItemT : IMenuT
    {
        string Dummy { set; get; }
    }
}
