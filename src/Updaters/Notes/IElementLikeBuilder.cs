/*
 * Declares setting or clearing a like on an ILikeables element; toLike chooses which.
 */
namespace Common.Updaters.Notes
{
    public interface IElementLikeBuilder
    {
        void BuildLike(ILikeables element, string liker, bool toLike);
    }
}
