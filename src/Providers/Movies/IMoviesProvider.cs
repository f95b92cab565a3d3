using Common.SharedObject.Cinemas;

namespace Common.Providers.Movies
{
    /// <summary>
    /// Finds a movie by its Id.
    /// </summary>
    public interface IMoviesProvider
    {
        Cinema GetMovieById(string id);
    }
}
