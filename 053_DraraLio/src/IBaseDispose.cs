/*
 * Declares one parameterless BaseDispose method that implementing types must provide.
 */
namespace DraraLio
{
    public interface IBaseDispose
    {
        void BaseDispose();
    }
}
