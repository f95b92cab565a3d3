using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Movies.Factories
{
    /// <summary>
    /// Creates an empty entry that refers to the movie by its Id and link.
    /// </summary>
    public class MovieLikedFactory : IMovieLikedFactory
    {
        public MovieLiked Create(Cinema movie)
        {
            return new MovieLiked { Movie = new Cinema { Id = movie.Id, Link = movie.Link } };
        }
    }
}
