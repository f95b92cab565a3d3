/*
 * Adds a comment to any ICommentables element, or removes one from it by Guid.
 */
using System;
using Common.SharedObject;

namespace Common.Updaters.Notes
{
    public interface IElementCommentBuilder
    {
        void AddComment(ICommentables element, LocalComment localComment);
        void RemoveComment(ICommentables element, Guid commentId);
    }
}
