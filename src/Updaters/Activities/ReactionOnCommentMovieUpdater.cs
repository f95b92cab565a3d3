/*
 * Stores and removes reactions to movie comments in one user's activity list. MovieCommentHandler
 * calls Add when a reply is posted under a movie comment and Remove when that reply is deleted,
 * and each call saves the user.
 */
using System;

using Common.Datas.CollectionFactories.Activities;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Activities
{
    public class ReactionOnCommentMovieUpdater : ActivityUpdater, IReactionOnCommentMovieUpdater
    {
        public ReactionOnCommentMovieUpdater(UserConversations user)
            : base(user)
        {
        }

        public void Add(Guid reactionId, string movieId, Guid parentCommentId, string parentCommentatorUser, string reactionUserId)
        {
            // The parameter order (parent comment id before parent commentator) is mapped onto the
            // properties by name, so positional callers must follow the signature, not the
            // property layout.
            User.Activities.Add(new ReactionOnCommentMovieData(ActivityFactory.Create())
            {
                ReactionId = reactionId,
                MovieId = movieId,
                CommentatorParentId = parentCommentatorUser,
                CommentParentId = parentCommentId,
                ReactionUserId = reactionUserId
            });
            UserUpdater.UpdateUser(User);
        }


        public void Remove(Guid reactionId, string movieId, string commentatorParentId, string commentatorId)
        {
            User.Activities.RemoveAll(a => a is ReactionOnCommentMovieData &&
                                           ((ReactionOnCommentMovieData)a).ReactionId == reactionId &&
                                           ((ReactionOnCommentMovieData)a).MovieId == movieId &&
                                           ((ReactionOnCommentMovieData)a).CommentatorParentId == commentatorParentId);

            UserUpdater.UpdateUser(User);
        }
    }
}
