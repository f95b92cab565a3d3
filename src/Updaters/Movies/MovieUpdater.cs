using Common.Datas;
using Common.SharedObject.Cinemas;

namespace Common.Updaters.Movies
{
    /// <summary>
    /// Saves a whole movie, storing it when it is new.
    /// </summary>
    public class MovieUpdater : IMovieUpdater
    {
        public void Update(Cinema cinema)
        {
            MongoContext.Instance.CinemaFactory.UpdateCinema(cinema);
        }
    }
}
