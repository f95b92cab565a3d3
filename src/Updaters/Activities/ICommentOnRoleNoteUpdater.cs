/*
 * Records and removes activities for comments on a role note.
 */
using System;

namespace Common.Updaters.Activities
{
    public interface ICommentOnRoleNoteUpdater
    {
        /// <summary>
        /// Add takes the commentator and the role noter as two strings in that order, so swapping
        /// them still compiles.
        /// </summary>
        void Add(Guid commentId, string movieId, Guid roleNoteId,
            string commentatorId, string roleNoterId);

        void Remove(Guid commentId, string movieId, Guid roleNoteId);
    }
}
