/*
 * Declares removal of one activity by its Guid.
 */
using System;

namespace Common.Updaters.Activities
{
    public interface IActivityUpdater
    {
        void Remove(Guid activityId);
    }
}
