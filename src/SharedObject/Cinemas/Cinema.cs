using System.Collections.Generic;
using Common.Updaters.Notes;

namespace Common.SharedObject.Cinemas
{
    /// <summary>
    /// A movie with its comments and likes, stored by Id.
    /// </summary>
    public class Cinema : ICommentables, ILikeables
    {
        public string Id { get; set; }

        public string Link { get; set; }

        public List<LocalComment> Comments { get; set; } = new List<LocalComment>();

        public List<Like> Likes { get; set; } = new List<Like>();

        public string GetLink()
        {
            return Link;
        }
    }
}
