/*
 * Declares a movie collection that can be filtered by categories, tags, links or liked actors, and
 * that can be grouped by tags. Each filter returns another IMoviesRepository, so filters can be
 * chained before the Items list is read.
 */
using System;
using System.Collections.Generic;
using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;

namespace Common.Suggestions.Movies
{
    public interface IMoviesRepository
    {
        List<IMovieSuggestable> Items { get; set; }

        bool HasMovie(string link);

        /// <summary>
        /// The predicate gets a movie's category list and decides whether that movie is kept.
        /// </summary>
        IMoviesRepository GetMoviesWithThisCategories(Func<List<string>, bool> predicate);

        /// <summary>
        /// The predicate gets a movie's tag list, in the same way as the category filter.
        /// </summary>
        IMoviesRepository GetMoviesWithThisTags(Func<List<string>, bool> predicate);

        IMovieSuggestable GetMovie(string url);

        IMoviesRepository GetMovies(Func<string, bool> predicate);

        /// <summary>
        /// The result maps each tag name to an integer count.
        /// </summary>
        Dictionary<string, int> GetTagsGroupedByMovies();

        IMoviesRepository GetFavoritesMoviesByActors(IEnumerable<IActorLiked> actors);

        /// <summary>
        /// Replaces one entry of Items at the given index.
        /// </summary>
        void ReplaceMovie(int index, IMovieSuggestable movieSuggestable);
    }
}
