/*
 * Records and removes activities for comments on a category note.
 */
using System;

namespace Common.Updaters.Activities
{
    public interface ICommentOnCategoryNoteUpdater
    {
        void Add(Guid commentId, string movieId, Guid categoryNoteId, string commentatorId, string categoryNoterId);

        /// <summary>
        /// Removal needs only the comment, movie and note ids, not the user ids that Add takes.
        /// </summary>
        void Remove(Guid commentId, string movieId, Guid categoryNoteId);
    }
}
