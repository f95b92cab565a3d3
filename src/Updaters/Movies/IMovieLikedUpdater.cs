/*
 * Updates and removes a movie in the liked movies that the MovieLiked property exposes, keyed by a
 * string pattern.
 */
using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Movies
{
    public interface IMovieLikedUpdater
    {
        MovieLiked MovieLiked { get; }
        void Update(string pattern, Cinema movie);

        void Remove(string pattern, Cinema movie);
    }
}
