/*
 * Declares a provider that builds a list of Cinema suggestions for a user over a date range.
 */
using System;
using System.Collections.Generic;
using Common.SharedObject;
using Common.SharedObject.Cinemas;
using Common.SharedObject.Conversations;

namespace Common.Suggestions.Movies
{
    public interface IMoviesSuggestionProvider
    {
        /// <summary>
        /// The provider takes participants and a note argument besides the user and dates. When
        /// callers leave out start and offset, they get 0 and -1.
        /// </summary>
        List<Cinema> GetMovies(
            UserConversations user,
            DateTime startDate,
            DateTime endDate,
            List<string> participants,
            NoteArgumentEnity noteEntity,
            int start = 0,
            int offset = -1);

    }
}
