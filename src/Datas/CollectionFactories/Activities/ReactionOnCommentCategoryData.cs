/*
 * Feed entry for one reply to a comment on a category note. The public constructor copies only the
 * base entry's Id. The reply, its parent comment and the note are named by Guid; the movie and
 * three member Ids are strings.
 */
using System;

namespace Common.Datas.CollectionFactories.Activities
{
    /// <summary>
    /// A member replied to a comment on a category note.
    /// </summary>
    public class ReactionOnCommentCategoryData : ActivityData
    {
        private ReactionOnCommentCategoryData()
        {
        }

        public ReactionOnCommentCategoryData(ActivityData activity)
            : base(activity)
        {
        }

        public Guid ReactionId { get; set; }

        public string MovieId { get; set; }

        public Guid CommentParentId { get; set; }

        public Guid CategoryNoteId { get; set; }

        public string ReactionUserId { get; set; }

        public string CommentatorParentId { get; set; }

        public string CategoryNoterId { get; set; }
    }
}
