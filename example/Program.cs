/*
 * The comment, reply and like calls take only Ids and run after the movie and both members have
 * been saved. The reply is attached through the Id that AddComment returned. Printing walks the
 * stored comment tree through the recursive Print. Each member's feed is shown as the runtime type
 * names of its entries, so a subclass of ActivityData prints its own name.
 */
using System;
using System.Linq;
using Common.Providers.Movies;
using Common.Providers.Users;
using Common.SharedObject;
using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;
using Common.Updaters.Movies;
using Common.Updaters.Users;

namespace Example
{
    /// <summary>
    /// Stores a movie and two members, lets one comment, the other reply and like, and prints what
    /// the database then holds. Needs a MongoDB server at MONGODB_URI (see README.md).
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var movie = new Cinema { Id = "inception", Link = "/movies/inception" };
            new MovieUpdater().Update(movie);
            new UserUpdater().UpdateUser(new UserConversations { Id = "alice" });
            new UserUpdater().UpdateUser(new UserConversations { Id = "bob" });

            var commentHandler = new MovieCommentHandler();
            var comment = commentHandler.AddComment("alice", movie.Id, "A dream within a dream.");
            commentHandler.AddCommentToComment(movie.Id, comment.Id, "bob", "Is the top still spinning?");
            new MovieLiker().Like("bob", movie.Id);

            var stored = new MoviesProvider().GetMovieById(movie.Id);
            Console.WriteLine($"Movie {stored.Id} ({stored.Link})");
            foreach (var movieComment in stored.Comments)
            {
                Print(movieComment, "  ");
            }
            // Each like is shown by the identifier it carries: a single like by bob prints "liked
            // by: bob".
            Console.WriteLine($"  liked by: {string.Join(", ", stored.Likes.Select(a => a.Liker))}");

            foreach (var userId in new[] { "alice", "bob" })
            {
                var user = new UserProvider().GetUserByIdentifier(userId);
                Console.WriteLine($"Feed of {user.Id}: {string.Join(", ", user.Activities.Select(a => a.GetType().Name))}");
            }
        }

        /// <summary>
        /// Each reply level is indented two spaces deeper than its parent: a top-level comment
        /// prints after two spaces, and a reply to it after four.
        /// </summary>
        private static void Print(LocalComment comment, string indent)
        {
            Console.WriteLine($"{indent}{comment.Commentator}: {comment.Comment}");
            foreach (var reply in comment.Comments)
            {
                Print(reply, indent + "  ");
            }
        }
    }
}
