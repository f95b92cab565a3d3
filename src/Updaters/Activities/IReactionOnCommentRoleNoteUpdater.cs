/*
 * Records and removes activities for reactions to comments on a role note.
 */
using System;

namespace Common.Updaters.Activities
{
    public interface IReactionOnCommentRoleNoteUpdater
    {
        /// <summary>
        /// Here the role noter comes before the parent comment's author. The category version uses
        /// the reverse order, so check the order when wiring either one.
        /// </summary>
        void Add(Guid reactionId, string movieId, Guid commentParentId, Guid roleNoteId,
            string reactionUserId, string roleNoterId,
            string commentatorParentId);

        void Remove(Guid reactionId, string movieId, Guid commentParentId, Guid roleNoteId);
    }
}
