/*
 * Tests MovieCommentHandler, MovieLiker and MovieLikedUpdater by reading the movie and members
 * back after each call. A comment is expected in three places: the movie's Comments, the
 * commenter's own copy of the movie under Movies.Elements, and a feed entry; removal must clear
 * all three. Replies and likes follow the same pattern, and bad ids either change nothing or
 * throw.
 */
using System;
using System.Linq;
using Common.Datas.CollectionFactories.Activities;
using Common.Updaters.Movies;
using Xunit;
using static Common.Tests.StandInDatabase;

namespace Common.Tests
{
    /// <summary>
    /// Comments, replies, likes and pattern history on a movie, read back from the database.
    /// </summary>
    public class MovieTests
    {
        private readonly MovieCommentHandler _handler = new MovieCommentHandler();

        [Fact]
        public void AddCommentStoresItOnTheMovieTheMembersCopyAndFeed()
        {
            var movie = NewMovie();
            var alice = NewMember();

            // The returned comment carries the id that the member's copy and the
            // CommentOnMovieData entry are expected to share.
            var comment = _handler.AddComment(alice.Id, movie.Id, "Great");

            Assert.Equal("Great", Assert.Single(Movie(movie.Id).Comments).Comment);
            var stored = Member(alice.Id);
            Assert.Equal(comment.Id, Assert.Single(Assert.Single(stored.Movies.Elements).Comments).Id);
            Assert.Equal(comment.Id, Assert.IsType<CommentOnMovieData>(Assert.Single(stored.Activities)).CommentId);
        }

        [Fact]
        public void RemoveTakesTheCommentFromTheMovieTheCopyAndFeed()
        {
            var movie = NewMovie();
            var alice = NewMember();
            var comment = _handler.AddComment(alice.Id, movie.Id, "Great");

            _handler.Remove(comment.Id, movie.Id);

            Assert.Empty(Movie(movie.Id).Comments);
            var stored = Member(alice.Id);
            Assert.Empty(Assert.Single(stored.Movies.Elements).Comments);
            Assert.Empty(stored.Activities);
        }

        [Fact]
        public void ReplyHangsUnderTheCommentAndGoesToTheReplyersFeed()
        {
            var movie = NewMovie();
            var alice = NewMember();
            var bob = NewMember();
            var comment = _handler.AddComment(alice.Id, movie.Id, "Great");

            // The argument order differs from AddComment: movie id, parent comment id, replying
            // member, then text.
            var reply = _handler.AddCommentToComment(movie.Id, comment.Id, bob.Id, "Agreed");

            Assert.Equal("Agreed", Assert.Single(Assert.Single(Movie(movie.Id).Comments).Comments).Comment);
            var aliceCopy = Assert.Single(Member(alice.Id).Movies.Elements);
            Assert.Equal(reply.Id, Assert.Single(Assert.Single(aliceCopy.Comments).Comments).Id);
            // The feed entry goes to the replier, not the parent's author, and its
            // CommentatorParentId names the parent comment's author.
            var reaction = Assert.IsType<ReactionOnCommentMovieData>(Assert.Single(Member(bob.Id).Activities));
            Assert.Equal(alice.Id, reaction.CommentatorParentId);
        }

        [Fact]
        public void RemoveReplyTakesItFromTheMovieTheCopyAndFeed()
        {
            var movie = NewMovie();
            var alice = NewMember();
            var bob = NewMember();
            var comment = _handler.AddComment(alice.Id, movie.Id, "Great");
            var reply = _handler.AddCommentToComment(movie.Id, comment.Id, bob.Id, "Agreed");

            // Order here is reply id, parent comment id, then movie id.
            _handler.RemoveCommentFromComment(reply.Id, comment.Id, movie.Id);

            Assert.Empty(Assert.Single(Movie(movie.Id).Comments).Comments);
            Assert.Empty(Assert.Single(Assert.Single(Member(alice.Id).Movies.Elements).Comments).Comments);
            Assert.Empty(Member(bob.Id).Activities);
        }

        [Fact]
        public void CommentErrorPaths()
        {
            var movie = NewMovie();
            var alice = NewMember();
            _handler.AddComment(alice.Id, movie.Id, "Great");

            // An unknown comment id is expected to change nothing and not throw: the checks below
            // still find the comment and its feed entry.
            _handler.Remove(Guid.NewGuid(), movie.Id);

            Assert.Single(Movie(movie.Id).Comments);
            Assert.Single(Member(alice.Id).Activities);
            // Assert.Throws matches the exact type, so the handler must throw plain Exception, not
            // a subtype, for an unknown parent comment, movie or member.
            Assert.Throws<Exception>(() => _handler.AddCommentToComment(movie.Id, Guid.NewGuid(), alice.Id, "Agreed"));
            Assert.Throws<Exception>(() => _handler.AddComment(alice.Id, "no-such-movie", "Great"));
            Assert.Throws<Exception>(() => _handler.AddComment("no-such-member", movie.Id, "Great"));
        }

        [Fact]
        public void LikeCountsOnceAndDislikeWithdrawsIt()
        {
            var movie = NewMovie();
            var bob = NewMember();
            var liker = new MovieLiker();

            liker.Like(bob.Id, movie.Id);
            // The repeated like must not add a second entry: both the movie and the member's copy
            // keep exactly one.
            liker.Like(bob.Id, movie.Id);

            Assert.Equal(bob.Id, Assert.Single(Movie(movie.Id).Likes).Liker);
            Assert.Equal(bob.Id, Assert.Single(Assert.Single(Member(bob.Id).Movies.Elements).Likes).Liker);

            liker.Dislike(bob.Id, movie.Id);

            Assert.Empty(Movie(movie.Id).Likes);
            Assert.Empty(Assert.Single(Member(bob.Id).Movies.Elements).Likes);
        }

        [Fact]
        public void PatternHistoryKeepsEachPatternOnce()
        {
            var movie = NewMovie();
            var bob = NewMember();

            var updater = new MovieLikedUpdater(bob);
            // After A, B, A the current pattern is the latest, A, while the history keeps each
            // pattern once in first-seen order: A, B.
            updater.Update("A", movie);
            updater.Update("B", movie);
            updater.Update("A", movie);

            var entry = Assert.Single(Member(bob.Id).Movies.Elements);
            Assert.Equal("A", entry.Pattern);
            Assert.Equal(new[] { "A", "B" }, entry.StatusHistoricalItems.Select(a => a.Pattern));

            var stored = Member(bob.Id);
            // Remove works on the read-back member and the test saves it explicitly; afterwards
            // the current pattern stays A but only B remains in the history.
            new MovieLikedUpdater(stored).Remove("A", movie);
            new Updaters.Users.UserUpdater().UpdateUser(stored);

            entry = Assert.Single(Member(bob.Id).Movies.Elements);
            Assert.Equal("A", entry.Pattern);
            Assert.Equal("B", Assert.Single(entry.StatusHistoricalItems).Pattern);
        }
    }
}
