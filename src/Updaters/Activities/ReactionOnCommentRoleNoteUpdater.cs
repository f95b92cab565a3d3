/*
 * Adds and removes reactions to comments on role notes in one user's activity list, and saves the
 * user through UserUpdater after each change.
 */
using System;
using Common.Datas.CollectionFactories.Activities;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Activities
{
    public class ReactionOnCommentRoleNoteUpdater : ActivityUpdater, IReactionOnCommentRoleNoteUpdater
    {


        public ReactionOnCommentRoleNoteUpdater(UserConversations user)
            : base(user)
        {
        }

        /// <summary>
        /// The parameters end reactionUserId, roleNoterId, commentatorParentId, unlike the
        /// category-note variant, so positional arguments must follow this signature.
        /// </summary>
        public void Add(Guid reactionId, string movieId, Guid commentParentId, Guid roleNoteId, string reactionUserId, string roleNoterId, string commentatorParentId)
        {
            // ActivityFactory.Create() produces the base activity data, and the typed record
            // copies all seven arguments, of which Remove later matches four.
            User.Activities.Add(new ReactionOnCommentRoleNoteData(ActivityFactory.Create())
            {
                ReactionId = reactionId,
                MovieId = movieId,
                CommentParentId = commentParentId,
                RoleNoteId = roleNoteId,
                ReactionUserId = reactionUserId,
                RoleNoterId = roleNoterId,
                CommentatorParentId = commentatorParentId
            });
            UserUpdater.UpdateUser(User);
        }

        public void Remove(Guid reactionId, string movieId, Guid commentParentId, Guid roleNoteId)
        {
            // Matching uses the reaction, movie, parent comment and role note ids. Every match is
            // removed, and the user is saved even when none was found.
            User.Activities.RemoveAll(a => a is ReactionOnCommentRoleNoteData &&
                                           ((ReactionOnCommentRoleNoteData)a).ReactionId == reactionId &&
                                           ((ReactionOnCommentRoleNoteData)a).MovieId == movieId &&
                                           ((ReactionOnCommentRoleNoteData)a).CommentParentId == commentParentId &&
                                           ((ReactionOnCommentRoleNoteData)a).RoleNoteId == roleNoteId);
            UserUpdater.UpdateUser(User);
        }
    }
}
