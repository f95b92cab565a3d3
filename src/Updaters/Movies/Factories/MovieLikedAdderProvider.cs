using System.Linq;
using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Movies.Factories
{
    /// <summary>
    /// Finds the member's entry for a movie by link, or adds a new one to the member; the caller
    /// saves the member.
    /// </summary>
    public class MovieLikedAdderProvider : IMovieLikedAdderProvider
    {
        private readonly UserConversations _user;
        private readonly IMovieLikedFactory _movieLikedFactory;

        public MovieLikedAdderProvider(UserConversations user)
        {
            _user = user;
            _movieLikedFactory = new MovieLikedFactory();
        }

        public MovieLiked GetMovie(Cinema movie)
        {
            var movieLiked = _user.Movies.Elements.FirstOrDefault(a => a.GetLink() == movie.GetLink());
            if (movieLiked == null)
            {
                movieLiked = _movieLikedFactory.Create(movie);
                _user.Movies.Elements.Add(movieLiked);
            }

            return movieLiked;
        }
    }
}
