using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Movies.Factories
{
    /// <summary>
    /// Gives one member's entry for a movie, adding it to the member when it is missing.
    /// </summary>
    public interface IMovieLikedAdderProvider
    {
        MovieLiked GetMovie(Cinema movie);
    }
}
