/*
 * Tracks reactions to comments on category notes in one user's activity list. Add records the
 * reaction with its parent comment, its category note and the three user ids involved, Remove
 * deletes records by ids, and both persist the user afterwards.
 */
using System;
using Common.Datas.CollectionFactories.Activities;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Activities
{
    public class ReactionOnCommentCategoryUpdater : ActivityUpdater, IReactionOnCommentCategoryUpdater
    {
        public ReactionOnCommentCategoryUpdater(UserConversations user)
            : base(user)
        {
        }

        public void Add(Guid reactionId, string movieId, Guid commentParentId, Guid categoryNoteId, string reactionUserId, string commentatorParentId, string categoryNoterId)
        {
            // The argument order here ends reactionUserId, commentatorParentId, categoryNoterId,
            // which differs from the role-note reaction updater, so positional callers must follow
            // this exact signature.
            User.Activities.Add(new ReactionOnCommentCategoryData(ActivityFactory.Create())
            {
                ReactionId = reactionId,
                MovieId = movieId,
                CommentParentId = commentParentId,
                CategoryNoteId = categoryNoteId,
                ReactionUserId = reactionUserId,
                CommentatorParentId = commentatorParentId,
                CategoryNoterId = categoryNoterId
            });
            UserUpdater.UpdateUser(User);
        }

        public void Remove(Guid reactionId, string movieId, Guid commentParentId, Guid categoryNoteId)
        {
            // A record is removed only when all four ids match. User ids are not compared, and
            // every matching record is removed.
            User.Activities.RemoveAll(a => a is ReactionOnCommentCategoryData &&
                                           ((ReactionOnCommentCategoryData)a).ReactionId == reactionId &&
                                           ((ReactionOnCommentCategoryData)a).MovieId == movieId &&
                                           ((ReactionOnCommentCategoryData)a).CommentParentId == commentParentId &&
                                           ((ReactionOnCommentCategoryData)a).CategoryNoteId == categoryNoteId);
            UserUpdater.UpdateUser(User);
        }
    }
}
