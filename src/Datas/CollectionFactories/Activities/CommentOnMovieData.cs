/*
 * Feed entry for one comment on a movie. The public constructor copies only the Id of the given
 * base entry and leaves the other fields to be set.
 */
using System;

namespace Common.Datas.CollectionFactories.Activities
{
    /// <summary>
    /// A member commented on a movie.
    /// </summary>
    public class CommentOnMovieData : ActivityData
    {
        private CommentOnMovieData()
        {
        }

        public CommentOnMovieData(ActivityData activity)
            : base(activity)
        {
        }

        public Guid CommentId { get; set; }

        public string MovieId { get; set; }

        public string CommentatorId { get; set; }
    }
}
