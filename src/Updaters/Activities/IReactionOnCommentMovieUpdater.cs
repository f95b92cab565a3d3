/*
 * Records and removes activities for reactions to comments on a movie.
 */
using System;

namespace Common.Updaters.Activities
{
    public interface IReactionOnCommentMovieUpdater
    {
        void Add(Guid reactionId, string movieId, Guid parentCommentId,
            string parentCommentatorUser, string reactionUserId);

        /// <summary>
        /// Unlike Add, Remove takes no parent comment id, and its last string is named
        /// commentatorId.
        /// </summary>
        void Remove(Guid reactionId, string movieId, string parentCommentatorUser, string commentatorId);
    }
}
