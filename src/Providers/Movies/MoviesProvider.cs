using Common.Datas;
using Common.SharedObject.Cinemas;

namespace Common.Providers.Movies
{
    /// <summary>
    /// Reads a movie from the database.
    /// </summary>
    public class MoviesProvider : IMoviesProvider
    {
        public Cinema GetMovieById(string id)
        {
            return MongoContext.Instance.CinemaFactory.GetCinemaById(id);
        }
    }
}
