/*
 * Binds the shared read and save logic to the cinemas collection. A movie is looked up by Id,
 * giving null when none matches. It is saved under its own Id, replacing the stored one or
 * inserting it when new.
 */
using Common.SharedObject.Cinemas;
using MongoDB.Driver;

namespace Common.Datas.CollectionFactories.Cinemas
{
    /// <summary>
    /// Reads and saves movies in the cinemas collection.
    /// </summary>
    public class CinemaFactory : CollectionFactory<Cinema>
    {
        public CinemaFactory(IMongoDatabase database)
            : base(database.GetCollection<Cinema>("cinemas"))
        {
        }

        public Cinema GetCinemaById(string id)
        {
            return GetById(id);
        }

        public void UpdateCinema(Cinema cinema)
        {
            Save(cinema.Id, cinema);
        }
    }
}
