using System;

namespace Common.Datas.CollectionFactories.Activities
{
    /// <summary>
    /// Gives each new activity entry a new Id.
    /// </summary>
    public class ActivityFactory : IActivityFactory
    {
        public ActivityData Create()
        {
            return new ActivityData { Id = Guid.NewGuid() };
        }
    }
}
