/*
 * Feed entry for one reply to a comment on a movie. The public constructor copies only the base
 * entry's Id. The reply and its parent comment are Guids; the movie and both member Ids are
 * strings.
 */
using System;

namespace Common.Datas.CollectionFactories.Activities
{
    /// <summary>
    /// A member replied to a comment on a movie.
    /// </summary>
    public class ReactionOnCommentMovieData : ActivityData
    {
        private ReactionOnCommentMovieData()
        {
        }

        public ReactionOnCommentMovieData(ActivityData activity)
            : base(activity)
        {
        }

        public Guid ReactionId { get; set; }

        public string MovieId { get; set; }

        public Guid CommentParentId { get; set; }

        public string CommentatorParentId { get; set; }

        public string ReactionUserId { get; set; }
    }
}
