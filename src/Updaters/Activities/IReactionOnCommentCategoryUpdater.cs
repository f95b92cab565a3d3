/*
 * Records and removes activities for reactions to comments on a category note.
 */
using System;

namespace Common.Updaters.Activities
{
    public interface IReactionOnCommentCategoryUpdater
    {
        /// <summary>
        /// The three string ids come in this order: the reacting user, then the parent comment's
        /// author, then the category noter.
        /// </summary>
        void Add(Guid reactionId, string movieId, Guid commentParentId, Guid categoryNoteId,
            string reactionUserId, string commentatorParentId, string categoryNoterId);

        void Remove(Guid reactionId, string movieId, Guid commentParentId, Guid categoryNoteId);
    }
}
