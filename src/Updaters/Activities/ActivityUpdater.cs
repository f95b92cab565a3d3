/*
 * Shared base for the per-user activity updaters. It holds one UserConversations document and
 * makes sure its Activities list exists, so subclasses can append or remove activity records and
 * then persist the whole user through IUserUpdater.
 */
using System;

using Common.Containers;
using Common.Datas.CollectionFactories.Activities;
using Common.SharedObject.Conversations;
using Common.Updaters.Users;
using Unity;



namespace Common.Updaters.Activities
{
    public abstract class ActivityUpdater : IActivityUpdater
    {
        protected readonly IUserUpdater UserUpdater;
        protected readonly IActivityFactory ActivityFactory;
        protected readonly UserConversations User;

        /// <summary>
        /// Resolves both collaborators from the shared Unity container, and is reached only through
        /// the protected constructor's this() chain.
        /// </summary>
        private ActivityUpdater()
        {
            UserUpdater = UnityContainerCommon.GetContainer().Resolve<IUserUpdater>();
            ActivityFactory = UnityContainerCommon.GetContainer().Resolve<IActivityFactory>();
        }

        protected ActivityUpdater(UserConversations user)
            : this()
        {
            if (user == null) throw new ArgumentNullException(nameof(user));
            if (user.Activities == null) user.Activities = new System.Collections.Generic.List<ActivityData>();
            User = user;
        }
        public void Remove(Guid activityId)
        {
            if (User.Activities == null) return;
            // Removes every activity with this Id, not just the first, and writes the user even
            // when nothing matched.
            User.Activities.RemoveAll(a => a.Id == activityId);
            UserUpdater.UpdateUser(User);
        }
    }
}
