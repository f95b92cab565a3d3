using MongoDB.Driver;

namespace Common.Datas.CollectionFactories
{
    /// <summary>
    /// Reads one collection's documents by Id and saves a document whole, replacing the one with
    /// its Id or inserting it when there is none.
    /// </summary>
    public abstract class CollectionFactory<T>
    {
        private readonly IMongoCollection<T> _collection;

        protected CollectionFactory(IMongoCollection<T> collection)
        {
            _collection = collection;
        }

        protected T GetById(string id)
        {
            return _collection.Find(Builders<T>.Filter.Eq("_id", id)).FirstOrDefault();
        }

        protected void Save(string id, T document)
        {
            _collection.ReplaceOne(Builders<T>.Filter.Eq("_id", id), document, new ReplaceOptions { IsUpsert = true });
        }
    }
}
