/*
 * Records and deletes "comment on a category note" activities in one user's activity list, and
 * persists the user through the base class's UserUpdater after each change.
 */
using System;

using Common.Datas.CollectionFactories.Activities;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Activities
{
    public class CommentOnCategoryNoteUpdater : ActivityUpdater, ICommentOnCategoryNoteUpdater
    {
        public CommentOnCategoryNoteUpdater(UserConversations user)
            : base(user)
        {
        }

        public void Add(Guid commentId, string movieId, Guid categoryNoteId, string commentatorId, string categoryNoterId)
        {
            // ActivityFactory.Create() supplies the common activity data that the typed record is
            // built from. Remove matches on the comment, movie and category note ids set here, but
            // not on the two user ids.
            User.Activities.Add(new CommentOnCategoryNoteData(ActivityFactory.Create())
            {
                CommentId = commentId,
                MovieId = movieId,
                CategoryNoteId = categoryNoteId,
                CommentatorId = commentatorId,
                CategoryNoterId = categoryNoterId

            });
            UserUpdater.UpdateUser(User);
        }

        public void Remove(Guid commentId, string movieId, Guid categoryNoteId)
        {
            // Matches on type plus the comment, movie and category note ids, so every duplicate
            // record is removed, not only the first.
            User.Activities.RemoveAll(a => a is CommentOnCategoryNoteData &&
                                                ((CommentOnCategoryNoteData)a).CommentId == commentId &&
                                                ((CommentOnCategoryNoteData)a).MovieId == movieId &&
                                                ((CommentOnCategoryNoteData)a).CategoryNoteId == categoryNoteId);
            UserUpdater.UpdateUser(User);
        }
    }
}
