/*
 * Declares a handler with a single Build step, plus the two compiler kinds: by tags and by
 * favorite actors.
 */
namespace Common.Suggestions.Movies
{
    public interface IMoviesToSuggestHandler
    {
        void Build();
    }

    public enum MoviesToSuggestCompilerType
    {
        ByTags,
        ByFavoritesActors,
    }
}
