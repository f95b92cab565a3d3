using Common.SharedObject;

namespace Common.Updaters.Notes
{
    /// <summary>
    /// Creates a like for the given liker.
    /// </summary>
    public class LikeFactory : ILikeFactory
    {
        public Like Create(string liker)
        {
            return new Like { Liker = liker };
        }
    }
}
