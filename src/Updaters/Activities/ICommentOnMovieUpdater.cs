/*
 * Records and removes activities for comments on a movie, by comment, movie and commentator.
 */
using System;

namespace Common.Updaters.Activities
{
    public interface ICommentOnMovieUpdater
    {
        void Add(Guid commentId, string movieId, string commentatorId);

        void Remove(Guid commentId, string movieId, string commentatorId);
    }
}
