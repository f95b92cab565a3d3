/*
 * Adds and removes comments and replies on a movie while keeping three copies aligned: the movie
 * document, a user's liked-movie entry, and a user's activity list. Each operation edits the movie
 * and persists it with IMovieUpdater, then edits the liked entry and persists that user with
 * IUserUpdater. It then records or deletes the activity through an updater resolved from Unity
 * with the user injected. Activity updaters save the user again themselves, so one call can write
 * the same user more than once.
 */
using System;
using System.Linq;
using Common.Containers;
using Unity;
using Unity.Resolution;

namespace Common.Updaters.Movies
{
    public class MovieCommentHandler : Comments.IEntityCommentHandler
    {
        private readonly Notes.IElementCommentBuilder _elementCommentBuilder;
        private readonly Notes.ICommentFactory _commentFactory;
        private readonly Users.IUserUpdater _userUpdater;
        private readonly Providers.Users.IUserProvider _userProvider;
        private readonly IMovieUpdater _movieUpdater;
        private readonly Providers.Movies.IMoviesProvider _moviesProvider;

        public MovieCommentHandler()
        {
            _elementCommentBuilder = new Notes.ElementCommentBuilder();
            _commentFactory = new Notes.CommentFactory();
            _userUpdater = new Users.UserUpdater();
            _movieUpdater = new MovieUpdater();
            _userProvider = new Providers.Users.UserProvider();
            _moviesProvider = new Providers.Movies.MoviesProvider();
        }

        public SharedObject.LocalComment AddComment(string identifier, string entityId, string comment)
        {
            var movie = Datas.MongoContext.Instance.CinemaFactory.GetCinemaById(entityId);
            if (movie == null) throw new Exception($"movie with {entityId} does longer exist");
            var user = Datas.MongoContext.Instance.UserConversationFactory.GetUserByUserId(identifier);
            if (user == null) throw new Exception($"user with {identifier} does longer exist");

            // The liked entry comes from this user's document, so the UpdateUser call below must
            // follow the AddComment on it.
            var movieLiked = UnityContainerCommon.GetContainer()
                        .Resolve<Factories.IMovieLikedAdderProvider>(GetUserParameter(user))
                        .GetMovie(movie);

            var localComment = _commentFactory.CreateComment(identifier, comment);

            // The same LocalComment instance goes into both the movie and the liked entry, so both
            // copies share one Id, which Remove uses to find it in each.
            _elementCommentBuilder.AddComment(movie, localComment);
            _elementCommentBuilder.AddComment(movieLiked, localComment);

            _userUpdater.UpdateUser(user);
            _movieUpdater.Update(movie);

            // The activity is keyed by the new comment's Id, the movie id and the commentator
            // taken from the comment.
            UnityContainerCommon.GetContainer().Resolve<Updaters.Activities.ICommentOnMovieUpdater>(GetUserParameter(user))
                        .Add(localComment.Id, entityId, localComment.Commentator);

            return localComment;
        }

        public void Remove(Guid id, string entityId)
        {
            var movie = Datas.MongoContext.Instance.CinemaFactory.GetCinemaById(entityId);
            if (movie == null) throw new Exception($"movie with {entityId} dose longer exist");

            // An unknown comment id returns without changes, so a repeated Remove does nothing.
            var comment = movie.Comments?.FirstOrDefault(a => a.Id == id);
            if (comment == null) return;

            // The owner is found through the comment's commentator. If that user is gone, the
            // movie copy is still removed but no activity removal is attempted.
            var user = _userProvider.GetUserByIdentifier(comment.Commentator);
            var movieLiked = user?.Movies.Elements.FirstOrDefault(a => a.GetLink() == movie.GetLink());


            if (movieLiked != null)
            {

                _elementCommentBuilder.RemoveComment(movieLiked, id);
                _userUpdater.UpdateUser(user);
            }

            _elementCommentBuilder.RemoveComment(movie, id);
            _movieUpdater.Update(movie);

            if (user == null) return;
            UnityContainerCommon.GetContainer().Resolve<Updaters.Activities.ICommentOnMovieUpdater>(GetUserParameter(user))
             .Remove(comment.Id, entityId, comment.Commentator);
        }

        /// <summary>
        /// Stores the reply under the parent comment on the movie and in the parent commentator's
        /// liked entry, then records a reaction on the replier's document. Example: B replies to
        /// A's comment, so A is saved and B gains a reaction naming A's Id.
        /// </summary>
        public SharedObject.LocalComment AddCommentToComment(string entityId, Guid commentParentId, string commentator, string comment)
        {
            var movie = _moviesProvider.GetMovieById(entityId);
            if (movie == null) throw new Exception($"movie with {entityId} does longer exist");
            var reply = _commentFactory.CreateComment(commentator, comment);

            var movieCommentParent = movie.Comments.FirstOrDefault(a => a.Id == commentParentId);
            if (movieCommentParent != null)
            {
                _elementCommentBuilder.AddComment(movieCommentParent, reply);
                _movieUpdater.Update(movie);
            }


            // The parent is looked up again after the movie write. If it is absent this throws,
            // and because the first block was skipped, nothing has been stored.
            var commentParent = movie.Comments.FirstOrDefault(a => a.Id == commentParentId);
            if (commentParent == null) throw new Exception($"comment with {commentParentId} does longer exist");

            var commentParentUser = _userProvider.GetUserByIdentifier(commentParent.Commentator);
            if (commentParentUser == null) throw new Exception($"user with {commentParent.Commentator} does longer exist");

            var user = _userProvider.GetUserByIdentifier(commentator);
            if (user == null) throw new Exception($"user with {commentator} does longer exist");

            // The liked entry comes from the parent commentator's document, not the replier's.
            var movieLiked = UnityContainerCommon.GetContainer().Resolve<Factories.IMovieLikedAdderProvider>(GetUserParameter(commentParentUser)).GetMovie(movie);
            if (movieLiked == null) throw new Exception($"movieLiked with  {movie.Link} does longer exist");


            var movieLikedCommentParent = movieLiked.Comments.FirstOrDefault(a => a.Id == commentParentId);
            // When the parent is not in the liked entry, the reply is returned with only the movie
            // updated and no activity recorded.
            if (movieLikedCommentParent == null) return reply;


            _elementCommentBuilder.AddComment(movieLikedCommentParent, reply);
            _userUpdater.UpdateUser(commentParentUser);

            UnityContainerCommon.GetContainer().Resolve<Updaters.Activities.IReactionOnCommentMovieUpdater>(GetUserParameter(user))
              .Add(reply.Id, movie.Id, commentParent.Id, commentParentUser.Id, reply.Commentator);


            return reply;
        }

        /// <summary>
        /// Mirrors AddCommentToComment. It removes the reply from the movie, then from the parent
        /// commentator's liked entry, then removes the reaction from the replier's document. A
        /// missing movie, parent, reply or user throws.
        /// </summary>
        public void RemoveCommentFromComment(Guid commentId, Guid commentParentId, string entityId)
        {
            var movie = _moviesProvider.GetMovieById(entityId);
            if (movie == null) throw new Exception($"movie with {entityId} does longer exist");

            var commentParent = movie.Comments.FirstOrDefault(a => a.Id == commentParentId);
            if (commentParent == null) throw new Exception($"comment with {commentParentId} does longer exist");

            var comment = commentParent.Comments.FirstOrDefault(a => a.Id == commentId);
            if (comment == null) throw new Exception($"comment with {commentParentId} does longer contain comment with {commentId}");

            _elementCommentBuilder.RemoveComment(commentParent, commentId);
            _movieUpdater.Update(movie);


            var commentParentUser = _userProvider.GetUserByIdentifier(commentParent.Commentator);
            if (commentParentUser == null) throw new Exception($"user with {commentParent.Commentator} does longer exist");

            var movieLiked = UnityContainerCommon.GetContainer().Resolve<Factories.IMovieLikedAdderProvider>(GetUserParameter(commentParentUser)).GetMovie(movie);

            var movieLikedCommentParent = movieLiked.Comments.FirstOrDefault(a => a.Id == commentParentId);
            // If the liked entry lacks the parent, the method stops after the movie write and the
            // activity is kept.
            if (movieLikedCommentParent == null) return;

            _elementCommentBuilder.RemoveComment(movieLikedCommentParent, commentId);
            _userUpdater.UpdateUser(commentParentUser);


            var commentUser = _userProvider.GetUserByIdentifier(comment.Commentator);
            // This check runs after both stores are written, so a missing replier leaves the
            // comment removed but throws before the activity step.
            if (commentUser == null) throw new Exception($"user with {comment.Commentator} does longer exist");

            UnityContainerCommon.GetContainer().Resolve<Updaters.Activities.IReactionOnCommentMovieUpdater>(GetUserParameter(commentUser))
             .Remove(commentId, movie.Id, movieLikedCommentParent.Commentator, comment.Commentator);

        }

        /// <summary>
        /// Unity's ParameterOverride supplies this object for a constructor parameter named user
        /// during that one Resolve call.
        /// </summary>
        private static ParameterOverride GetUserParameter(object user)
        {
            return new ParameterOverride("user", user);
        }
    }
}
