/*
 * Declares saving an existing UserTracking record.
 */
using Common.Datas.CollectionFactories.Users;

namespace Common.Updaters.Users
{
    public interface IUserTrackingUpdater
    {
        void Update(UserTracking user);
    }
}
