using System;
using Common.SharedObject;

namespace Common.Updaters.Notes
{
    /// <summary>
    /// Adds a comment to an element, or removes the element's comment with a given Id.
    /// </summary>
    public class ElementCommentBuilder : IElementCommentBuilder
    {
        public void AddComment(ICommentables element, LocalComment localComment)
        {
            element.Comments.Add(localComment);
        }

        public void RemoveComment(ICommentables element, Guid commentId)
        {
            element.Comments.RemoveAll(a => a.Id == commentId);
        }
    }
}
