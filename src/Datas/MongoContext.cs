/*
 * Holds one lazily built connection for the whole process. The first read of Instance opens the
 * client from MONGODB_URI or the default and creates both collection factories on that URI's
 * database. Lazy runs this construction only once, even across threads.
 */
using System;
using Common.Datas.CollectionFactories.Cinemas;
using Common.Datas.CollectionFactories.Users;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using MongoDB.Driver;

namespace Common.Datas
{
    /// <summary>
    /// The one shared connection to the database named in MONGODB_URI
    /// (mongodb://localhost:27017/common by default), with a factory for each collection.
    /// </summary>
    public class MongoContext
    {
        private static readonly Lazy<MongoContext> _instance = new Lazy<MongoContext>(() => new MongoContext());

        private MongoContext()
        {
            // The serializer is registered before any collection is read, so that Guid Ids are
            // stored in the standard form. A second registration for Guid would throw, which the
            // single construction avoids.
            BsonSerializer.RegisterSerializer(new GuidSerializer(GuidRepresentation.Standard));
            var url = MongoUrl.Create(Environment.GetEnvironmentVariable("MONGODB_URI") ?? "mongodb://localhost:27017/common");
            var database = new MongoClient(url).GetDatabase(url.DatabaseName);
            CinemaFactory = new CinemaFactory(database);
            UserConversationFactory = new UserConversationFactory(database);
        }

        public static MongoContext Instance
        {
            get { return _instance.Value; }
        }

        public CinemaFactory CinemaFactory { get; }

        public UserConversationFactory UserConversationFactory { get; }
    }
}
