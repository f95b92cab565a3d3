/*
 * Declares a collection of route cycle models, keyed by degree, that records movie counts per
 * degree.
 */
using System.Collections.Generic;

namespace Common.Suggestions.Movies
{
    public interface IRouteCycleModels
    {
        /// <summary>
        /// Each entry pairs a degree with its movie count.
        /// </summary>
        void Add(int degree, int moviesCount);

        bool HasElements();

        bool HasDegree(int degree);

        bool IsMaxDegree(int degree);

        /// <summary>
        /// Callers can test a degree against the largest one stored, either as equal or as beyond
        /// it.
        /// </summary>
        bool IsAfterMaxDegree(int degree);

        int Count();

        List<RouteCycleModel> GetElements();

    }
}
