/*
 * Declares creating a UserTracking record for a user id.
 */
using Common.Datas.CollectionFactories.Users;

namespace Common.Updaters.Users
{
    public interface IUserTrackingFactory
    {
        UserTracking Create(string userid);
    }
}
