using System;
using Common.SharedObject;

namespace Common.Updaters.Notes
{
    /// <summary>
    /// Creates a new comment with a new Id and no replies.
    /// </summary>
    public class CommentFactory : ICommentFactory
    {
        public LocalComment CreateComment(string commentator, string comment)
        {
            return new LocalComment { Id = Guid.NewGuid(), Commentator = commentator, Comment = comment };
        }
    }
}
