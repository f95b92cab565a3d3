/*
 * Adds and removes "comment on movie" activities in the injected user's activity list, and saves
 * the user after each change.
 */
using System;

using Common.Datas.CollectionFactories.Activities;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Activities
{
    public class CommentOnMovieUpdater : ActivityUpdater, ICommentOnMovieUpdater
    {
        public CommentOnMovieUpdater(UserConversations user)
            : base(user)
        {
        }

        public void Add(Guid commentId, string movieId, string commentatorId)
        {
            // Each call appends a new record, so adding the same comment twice leaves two entries.
            User.Activities.Add(new CommentOnMovieData(ActivityFactory.Create())
            {
                CommentId = commentId,
                MovieId = movieId,
                CommentatorId = commentatorId
            });
            UserUpdater.UpdateUser(User);
        }

        public void Remove(Guid commentId, string movieId, string commentatorId)
        {
            // All three keys must match, including the commentator, and every matching record is
            // removed. The user is saved even if none matched.
            User.Activities.RemoveAll(a => a is CommentOnMovieData &&
                                           ((CommentOnMovieData) a).CommentId == commentId &&
                                           ((CommentOnMovieData) a).MovieId == movieId &&
                                           ((CommentOnMovieData) a).CommentatorId == commentatorId);
            UserUpdater.UpdateUser(User);
        }
    }
}
