/*
 * Feed entry for one reply to a comment on a role note. The public constructor copies only the
 * base entry's Id. The reply, parent comment and role note are Guids; the movie, ReactionUserId,
 * RoleNoterId and CommentatorParentId are strings.
 */
using System;

namespace Common.Datas.CollectionFactories.Activities
{
    /// <summary>
    /// A member replied to a comment on a role note.
    /// </summary>
    public class ReactionOnCommentRoleNoteData : ActivityData
    {
        private ReactionOnCommentRoleNoteData()
        {
        }

        public ReactionOnCommentRoleNoteData(ActivityData activity)
            : base(activity)
        {
        }

        public Guid ReactionId { get; set; }

        public string MovieId { get; set; }

        public Guid CommentParentId { get; set; }

        public Guid RoleNoteId { get; set; }

        public string ReactionUserId { get; set; }

        public string RoleNoterId { get; set; }

        public string CommentatorParentId { get; set; }
    }
}
