/*
 * Declares building a LocalComment from a commentator and the comment text.
 */
using Common.SharedObject;

namespace Common.Updaters.Notes
{
    public interface ICommentFactory
    {
        LocalComment CreateComment(string commentator, string comment);
    }
}
