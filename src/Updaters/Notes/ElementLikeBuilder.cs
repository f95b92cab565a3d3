using System.Linq;

namespace Common.Updaters.Notes
{
    /// <summary>
    /// Gives an element at most one like for each liker, or withdraws the liker's like.
    /// </summary>
    public class ElementLikeBuilder : IElementLikeBuilder
    {
        private readonly ILikeFactory _likeFactory;

        public ElementLikeBuilder()
        {
            _likeFactory = new LikeFactory();
        }

        public void BuildLike(ILikeables element, string liker, bool toLike)
        {
            if (!toLike)
            {
                element.Likes.RemoveAll(a => a.Liker == liker);
            }
            else if (element.Likes.All(a => a.Liker != liker))
            {
                element.Likes.Add(_likeFactory.Create(liker));
            }
        }
    }
}
