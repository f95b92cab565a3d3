using System;

namespace Common.SharedObject.Conversations
{
    /// <summary>
    /// One pattern in a liked movie's history, with when it was last set.
    /// </summary>
    public class MovieLikedStatusHistoricalItem
    {
        private MovieLikedStatusHistoricalItem()
        {
        }

        public MovieLikedStatusHistoricalItem(string pattern)
        {
            Pattern = pattern;
            Date = DateTime.Now;
        }

        public string Pattern { get; set; }

        public DateTime Date { get; set; }
    }
}
