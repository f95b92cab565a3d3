/*
 * Declares building a Like record for one liker.
 */
using Common.SharedObject;

namespace Common.Updaters.Notes
{
    public interface ILikeFactory
    {
        Like Create(string liker);
    }
}
