/*
 * Applies a like or dislike from one user to a movie, mirroring the vote on the user's liked-movie
 * entry and on the movie document, and persisting each. Like and Dislike differ only in the flag
 * passed to the shared Action method. Action loads both documents, fails if either is missing, and
 * updates the user before the movie.
 */
using System;
using Common.Containers;
using Common.Datas;


using Common.Updaters.Users;

using Common.Providers.Users;
using Unity;
using Unity.Resolution;

namespace Common.Updaters.Movies
{
    public class MovieLiker : Likers.IEntityLiker
    {
        private readonly IUserProvider _userProvider;
        private readonly IUserUpdater _userUpdater;
        private readonly IMovieUpdater _movieUpdater;
        private readonly Factories.IMovieLikedFactory _movieLikedFactory;
        private readonly Notes.IElementLikeBuilder _elementLikeBuilder;

        public MovieLiker()
        {
            _userProvider = new UserProvider();
            _userUpdater = new UserUpdater();
            _movieLikedFactory = new Factories.MovieLikedFactory();
            _elementLikeBuilder = new Notes.ElementLikeBuilder();
            _movieUpdater = new MovieUpdater();
        }

        public void Like(string identifier, string entityId)
        {
            Action(identifier, entityId, true);
        }


        public void Dislike(string identifier, string entityId)
        {
            Action(identifier, entityId, false);
        }

        /// <summary>
        /// toLike is true for Like and false for Dislike; the like builder decides how a repeated
        /// or switched vote is applied.
        /// </summary>
        private void Action(string identifier, string entityId, bool toLike)
        {
            var movie = MongoContext.Instance.CinemaFactory.GetCinemaById(entityId);
            if (movie == null) throw new Exception($"movie with {entityId} does longer exist");

            var user = _userProvider.GetUserByIdentifier(identifier);
            if (user == null) throw new Exception($"user with {identifier} does longer exist");


            // The liked entry is resolved per call with the user injected as the constructor
            // argument named user, so it belongs to this user's document.
            var movieLiked = UnityContainerCommon.GetContainer()
                            .Resolve<Factories.IMovieLikedAdderProvider>(new ParameterOverride("user", user))
                            .GetMovie(movie);

            // The user's copy is saved before the movie's, so an error in the second write leaves
            // the vote stored only on the user.
            _elementLikeBuilder.BuildLike(movieLiked, identifier, toLike);
            _userUpdater.UpdateUser(user);

            _elementLikeBuilder.BuildLike(movie, identifier, toLike);
            _movieUpdater.Update(movie);

        }
    }
}
