using System;

namespace Common.Datas.CollectionFactories.Activities
{
    /// <summary>
    /// A member commented on a role note of a movie.
    /// </summary>
    public class CommentOnRoleNoteData : ActivityData
    {
        private CommentOnRoleNoteData()
        {
        }

        public CommentOnRoleNoteData(ActivityData activity)
            : base(activity)
        {
        }

        public Guid CommentId { get; set; }

        public string MovieId { get; set; }

        public Guid RoleNote { get; set; }

        public string CommentatorId { get; set; }

        public string RoleNoterId { get; set; }
    }
}
