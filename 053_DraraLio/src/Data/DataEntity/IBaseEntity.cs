/*
 * Declares one parameterless Save method that implementing entity types must provide.
 */
namespace DraraLio.Data.DataEntity
{
    public interface IBaseEntity
    {
        void Save();
    }
}
