using System;
using MongoDB.Bson.Serialization.Attributes;

namespace Common.Datas.CollectionFactories.Activities
{
    /// <summary>
    /// One entry of a member's activity feed; each kind keeps the Id it is built from, and the
    /// kinds are known types so that a feed reads back as the right kinds.
    /// </summary>
    [BsonKnownTypes(typeof(CommentOnMovieData), typeof(CommentOnCategoryNoteData), typeof(CommentOnRoleNoteData),
        typeof(ReactionOnCommentMovieData), typeof(ReactionOnCommentCategoryData), typeof(ReactionOnCommentRoleNoteData))]
    public class ActivityData
    {
        public ActivityData()
        {
        }

        protected ActivityData(ActivityData activity)
        {
            Id = activity.Id;
        }

        public Guid Id { get; set; }
    }
}
