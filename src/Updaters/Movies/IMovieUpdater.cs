/*
 * Declares a single update of a Cinema entry.
 */
using Common.SharedObject.Cinemas;

namespace Common.Updaters.Movies
{
    public interface IMovieUpdater
    {
        void Update(Cinema cinema);
    }
}
