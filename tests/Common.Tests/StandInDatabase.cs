/*
 * Gives the tests one database and small helpers: a module initializer starts a MongoStandIn
 * server and sets MONGODB_URI, and the helpers save fresh movies and members or read them back by
 * id.
 */
using System;
using System.Runtime.CompilerServices;
using Common.Providers.Movies;
using Common.Providers.Users;
using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;
using Common.Updaters.Movies;
using Common.Updaters.Users;
using MongoStandIn;

namespace Common.Tests
{
    /// <summary>
    /// Starts the MongoDB stand-in before any test, points MONGODB_URI at it, and stores and reads
    /// movies and members through the library.
    /// </summary>
    internal static class StandInDatabase
    {
        /// <summary>
        /// ModuleInitializer runs once when the assembly loads, before any test calls into the
        /// library.
        /// </summary>
        [ModuleInitializer]
        internal static void Start()
        {
            var port = new StandInServer().Start(0);
            Environment.SetEnvironmentVariable("MONGODB_URI", $"mongodb://127.0.0.1:{port}/common-tests");
        }

        public static Cinema NewMovie()
        {
            // A random Guid id keeps records made by different tests apart in the one shared
            // database.
            var id = Guid.NewGuid().ToString();
            var movie = new Cinema { Id = id, Link = "/movies/" + id };
            new MovieUpdater().Update(movie);
            return movie;
        }

        public static UserConversations NewMember()
        {
            var member = new UserConversations { Id = Guid.NewGuid().ToString() };
            new UserUpdater().UpdateUser(member);
            return member;
        }

        public static Cinema Movie(string id)
        {
            return new MoviesProvider().GetMovieById(id);
        }

        public static UserConversations Member(string id)
        {
            return new UserProvider().GetUserByIdentifier(id);
        }
    }
}
