using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Movies.Factories
{
    /// <summary>
    /// Creates a member's entry for a movie.
    /// </summary>
    public interface IMovieLikedFactory
    {
        MovieLiked Create(Cinema movie);
    }
}
