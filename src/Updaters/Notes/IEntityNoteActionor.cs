/*
 * Declares the actions taken on one entity's note: a description, likes, comments and replies.
 */
using System;
using Common.SharedObject;

namespace Common.Updaters.Notes
{
    public interface IEntityNoteActionor
    {
        void AddDescription(string description);
        /// <summary>
        /// Like and LikeComment take a toLike flag instead of having separate unlike methods.
        /// </summary>
        void Like(string liker, bool toLike);

        void AddComment(LocalComment localComment);

        void RemoveComment(Guid commentId);

        void LikeComment(Guid commentId,string liker, bool toLike);

        /// <summary>
        /// Replies are added under a parent comment's Guid.
        /// </summary>
        void AddCommentToComment(Guid commentId, LocalComment localComment);

        /// <summary>
        /// The parent id comes first, then the reply's own id.
        /// </summary>
        void RemoveCommentFromComment(Guid commentParentId, Guid commentId);
    }
}
