/*
 * Selects the menu search key: program name, program ID or short key.
 */
namespace DraraLio
{
    public enum SEARCH_MENU { ProgramName, ProgramId, ShortKey };
}
