using System.Collections.Generic;

namespace Common.SharedObject.Conversations
{
    /// <summary>
    /// A member's own entries for the movies it liked, commented or voted on.
    /// </summary>
    public class MoviesLiked
    {
        public List<MovieLiked> Elements { get; set; } = new List<MovieLiked>();
    }
}
