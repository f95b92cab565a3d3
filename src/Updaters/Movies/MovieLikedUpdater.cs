/*
 * Keeps one user's liked-movie entry for a movie in step with a status pattern. Update finds or
 * creates the entry, sets its current pattern, records or refreshes a history item for that
 * pattern, and then saves the user. Remove drops the history items for a pattern. MovieLiked
 * exposes the entry last looked up.
 */
using System;
using System.Linq;
using Common.Datas;

using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Movies
{
    public class MovieLikedUpdater : IMovieLikedUpdater
    {
        private readonly UserConversations _user;
        private readonly Factories.IMovieLikedFactory _movieLikedFactory;

        public MovieLiked MovieLiked { get; private set; }

        private MovieLikedUpdater()
        {
            _movieLikedFactory = new Factories.MovieLikedFactory();
        }

        public MovieLikedUpdater(UserConversations user)
            : this()
        {
            _user = user;
        }

        public void Update(string pattern, Cinema movie)
        {
            // SingleOrDefault throws if two entries share the movie's link.
            MovieLiked = _user.Movies.Elements.SingleOrDefault(a => a.Movie.Link == movie.GetLink());
            if (MovieLiked == null)
            {
                MovieLiked = _movieLikedFactory.Create(movie);
                MovieLiked.Pattern = pattern;
                _user.Movies.Elements.Add(MovieLiked);
            }
            else
            {
                MovieLiked.Pattern = pattern;
            }

            // This code adds at most one history item per pattern. For example, Update("seen")
            // twice leaves one "seen" item whose Date is refreshed, while a later Update("liked")
            // adds a second item and makes "liked" the current Pattern.
            if (MovieLiked.StatusHistoricalItems.All(a => a.Pattern != pattern))
            {
                MovieLiked.StatusHistoricalItems.Add(new MovieLikedStatusHistoricalItem(pattern));
            }
            else
            {
                var historicalItem = MovieLiked.StatusHistoricalItems.SingleOrDefault(a => a.Pattern == pattern);
                if (historicalItem != null)
                {
                    historicalItem.Date = DateTime.Now;
                }
            }

            MongoContext.Instance.UserConversationFactory.UpdateUser(_user);
        }

        public void Remove(string pattern, Cinema movie)
        {
            // Changes here stay on the in-memory _user, and nothing is saved to storage in this
            // method. MovieLiked keeps its previous value when the list is empty.
            if (!_user.Movies.Elements.Any()) return;
            MovieLiked = _user.Movies.Elements.SingleOrDefault(a => a.Movie.Link == movie.GetLink());
            MovieLiked?.StatusHistoricalItems.RemoveAll(a => a.Pattern == pattern);
        }
    }
}
