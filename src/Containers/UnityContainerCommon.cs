using Common.Datas.CollectionFactories.Activities;
using Common.Updaters.Activities;
using Common.Updaters.Movies.Factories;
using Common.Updaters.Users;
using Unity;

namespace Common.Containers
{
    /// <summary>
    /// The one shared container; types built for a member take it as the "user" constructor
    /// parameter.
    /// </summary>
    public static class UnityContainerCommon
    {
        private static readonly IUnityContainer _container = new UnityContainer()
            .RegisterType<IUserUpdater, UserUpdater>()
            .RegisterType<IActivityFactory, ActivityFactory>()
            .RegisterType<IMovieLikedAdderProvider, MovieLikedAdderProvider>()
            .RegisterType<ICommentOnMovieUpdater, CommentOnMovieUpdater>()
            .RegisterType<IReactionOnCommentMovieUpdater, ReactionOnCommentMovieUpdater>();

        public static IUnityContainer GetContainer()
        {
            return _container;
        }
    }
}
