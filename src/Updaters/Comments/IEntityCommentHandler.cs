/*
 * Declares adding and removing comments on an entity, and replies to a parent comment.
 */
using System;
using Common.SharedObject;

namespace Common.Updaters.Comments
{
    public interface IEntityCommentHandler
    {
        /// <summary>
        /// AddComment takes the commenter first, then the entity, then the text, and returns the
        /// created LocalComment.
        /// </summary>
        LocalComment AddComment(string identifier, string entityId, string comment);
        void Remove(Guid id, string entityId);
        /// <summary>
        /// Replies put the entity id first and the commentator after the parent id. This order
        /// differs from AddComment, and all of these are strings.
        /// </summary>
        LocalComment AddCommentToComment(string entityId, Guid commentParentId, string commentator, string comment);
        void RemoveCommentFromComment(Guid commentId, Guid commentParentId, string entityId);
    }
}
