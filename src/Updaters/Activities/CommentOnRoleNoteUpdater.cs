/*
 * Maintains "comment on role note" activities for one user. Add appends a record built from a
 * factory-made activity and Remove deletes records by key, and each is followed by saving the
 * whole user.
 */
using System;

using Common.Datas.CollectionFactories.Activities;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Activities
{
    public class CommentOnRoleNoteUpdater : ActivityUpdater, ICommentOnRoleNoteUpdater
    {


        public CommentOnRoleNoteUpdater(UserConversations user)
            : base(user)
        {
        }

        public void Add(Guid commentId, string movieId, Guid roleNoteId, string commentatorId, string roleNoterId)
        {
            // The role note's Guid is stored in the property named RoleNote, which Remove compares
            // against. The commentator and role noter ids are stored but not used for matching.
            User.Activities.Add(new CommentOnRoleNoteData(ActivityFactory.Create())
            {
                CommentId = commentId,
                MovieId = movieId,
                RoleNote = roleNoteId,
                CommentatorId = commentatorId,
                RoleNoterId = roleNoterId
            });
            UserUpdater.UpdateUser(User);
        }

        public void Remove(Guid commentId, string movieId, Guid roleNoteId)
        {
            User.Activities.RemoveAll(a => a is CommentOnRoleNoteData &&
                                           ((CommentOnRoleNoteData) a).CommentId == commentId &&
                                           ((CommentOnRoleNoteData) a).MovieId == movieId &&
                                           ((CommentOnRoleNoteData) a).RoleNote == roleNoteId
                                           );
            UserUpdater.UpdateUser(User);
        }
    }
}
