/*
 * Each member's value is a default width: 200 for pulldown items, 240 for menu search.
 */
namespace DraraLio
{
    public enum ListItemDefaultWidth
    {
        PulldownListItem = 200,
        MenuSearchItem = 240
    }
}
