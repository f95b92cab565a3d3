using System.Collections.Generic;
using Common.SharedObject.Cinemas;
using Common.Updaters.Notes;

namespace Common.SharedObject.Conversations
{
    /// <summary>
    /// A member's copy of one movie, matched by link: its pattern and pattern history, comments and
    /// likes.
    /// </summary>
    public class MovieLiked : ICommentables, ILikeables
    {
        public Cinema Movie { get; set; }

        public string Pattern { get; set; }

        public List<MovieLikedStatusHistoricalItem> StatusHistoricalItems { get; set; } = new List<MovieLikedStatusHistoricalItem>();

        public List<LocalComment> Comments { get; set; } = new List<LocalComment>();

        public List<Like> Likes { get; set; } = new List<Like>();

        public string GetLink()
        {
            return Movie.Link;
        }
    }
}
