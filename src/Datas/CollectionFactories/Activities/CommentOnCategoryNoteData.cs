using System;

namespace Common.Datas.CollectionFactories.Activities
{
    /// <summary>
    /// A member commented on a category note of a movie.
    /// </summary>
    public class CommentOnCategoryNoteData : ActivityData
    {
        private CommentOnCategoryNoteData()
        {
        }

        public CommentOnCategoryNoteData(ActivityData activity)
            : base(activity)
        {
        }

        public Guid CommentId { get; set; }

        public string MovieId { get; set; }

        public Guid CategoryNoteId { get; set; }

        public string CommentatorId { get; set; }

        public string CategoryNoterId { get; set; }
    }
}
