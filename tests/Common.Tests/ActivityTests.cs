/*
 * Tests that the activity updaters add entries to a member's feed and remove them again, reading
 * the member back after each step so the checks see stored state rather than the object in memory.
 * Each test starts from a new member, so its feed begins empty.
 */
using System;
using System.Linq;
using Common.Datas.CollectionFactories.Activities;
using Common.Updaters.Activities;
using Xunit;
using static Common.Tests.StandInDatabase;

namespace Common.Tests
{
    /// <summary>
    /// A member's activity feed, read back from the database.
    /// </summary>
    public class ActivityTests
    {
        /// <summary>
        /// The same ids go to Add and Remove so each removal matches its entry; xUnit builds a new
        /// class instance per test, so every test gets fresh ids.
        /// </summary>
        private readonly Guid _commentId = Guid.NewGuid();
        private readonly Guid _noteId = Guid.NewGuid();

        [Fact]
        public void NoteUpdatersAddAndRemoveTheirEntries()
        {
            var member = NewMember();
            var parentId = Guid.NewGuid();

            // The adds run in this order because the type check below expects the feed to keep
            // insertion order.
            new CommentOnCategoryNoteUpdater(member).Add(_commentId, "movie", _noteId, "alice", "carol");
            new CommentOnRoleNoteUpdater(member).Add(_commentId, "movie", _noteId, "alice", "carol");
            new ReactionOnCommentCategoryUpdater(member).Add(_commentId, "movie", parentId, _noteId, "bob", "alice", "carol");
            // Unlike the category reaction, the last two names are swapped here; the RoleNoterId
            // check expects the sixth argument to be stored there.
            new ReactionOnCommentRoleNoteUpdater(member).Add(_commentId, "movie", parentId, _noteId, "bob", "carol", "alice");

            var feed = Member(member.Id).Activities;
            Assert.Equal(new[] { typeof(CommentOnCategoryNoteData), typeof(CommentOnRoleNoteData), typeof(ReactionOnCommentCategoryData), typeof(ReactionOnCommentRoleNoteData) },
                feed.Select(a => a.GetType()));
            Assert.Equal(_noteId, ((CommentOnRoleNoteData)feed[1]).RoleNote);
            Assert.Equal("carol", ((ReactionOnCommentRoleNoteData)feed[3]).RoleNoterId);

            new CommentOnCategoryNoteUpdater(member).Remove(_commentId, "movie", _noteId);
            new CommentOnRoleNoteUpdater(member).Remove(_commentId, "movie", _noteId);
            new ReactionOnCommentCategoryUpdater(member).Remove(_commentId, "movie", parentId, _noteId);
            new ReactionOnCommentRoleNoteUpdater(member).Remove(_commentId, "movie", parentId, _noteId);

            Assert.Empty(Member(member.Id).Activities);
        }

        [Fact]
        public void RemoveByIdTakesOnlyThatEntry()
        {
            var member = NewMember();
            new CommentOnMovieUpdater(member).Add(_commentId, "movie", "alice");
            new CommentOnCategoryNoteUpdater(member).Add(_commentId, "movie", _noteId, "alice", "carol");

            var stored = Member(member.Id);
            // Activities[0] is the movie comment added first, yet a category-note updater removes
            // it by id, so removal by id is expected to ignore the entry's type.
            new CommentOnCategoryNoteUpdater(stored).Remove(stored.Activities[0].Id);

            Assert.IsType<CommentOnCategoryNoteData>(Assert.Single(Member(member.Id).Activities));
        }

        [Fact]
        public void UpdaterRulesOnMembersAndCommentators()
        {
            Assert.Throws<ArgumentNullException>(() => new CommentOnMovieUpdater(null));

            var member = NewMember();
            var movieUpdater = new CommentOnMovieUpdater(member);
            movieUpdater.Add(_commentId, "movie", "alice");
            // Removing with a different commentator than the one added is expected to leave the
            // movie comment in place, as the final check shows.
            movieUpdater.Remove(_commentId, "movie", "bob");
            var categoryUpdater = new CommentOnCategoryNoteUpdater(member);
            categoryUpdater.Add(_commentId, "movie", _noteId, "alice", "carol");
            categoryUpdater.Remove(_commentId, "movie", _noteId);

            Assert.IsType<CommentOnMovieData>(Assert.Single(Member(member.Id).Activities));
        }
    }
}
