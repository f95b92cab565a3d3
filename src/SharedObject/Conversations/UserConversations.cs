using System.Collections.Generic;
using Common.Datas.CollectionFactories.Activities;

namespace Common.SharedObject.Conversations
{
    /// <summary>
    /// A member, known by Id, with its activity feed and its liked movies.
    /// </summary>
    public class UserConversations
    {
        public string Id { get; set; }

        public List<ActivityData> Activities { get; set; } = new List<ActivityData>();

        public MoviesLiked Movies { get; set; } = new MoviesLiked();
    }
}
