namespace Common.Datas.CollectionFactories.Activities
{
    /// <summary>
    /// Creates the base of a new activity entry.
    /// </summary>
    public interface IActivityFactory
    {
        ActivityData Create();
    }
}
