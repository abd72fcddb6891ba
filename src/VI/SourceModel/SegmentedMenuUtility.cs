using System;
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    static class SegmentedMenuUtility
    {
        /// <summary>
        /// Sorts a collection into splits by a given predicate.
        /// </summary>
        /// <typeparam name="TListItem">The type of the items to sort.</typeparam>
        /// <typeparam name="TSortKey">The type of the sort key.</typeparam>
        /// <param name="resources">The items to sort.</param>
        /// <param name="splitPredicate">Returns true for items that form a segment of their own.</param>
        /// <param name="sortKeySelector">Selects the sort key of an item.</param>
        /// <param name="comparer">Compares the sort keys.</param>
        /// <returns>The items, sorted within each segment.</returns>
        public static IEnumerable<TListItem> SortSegmentedMenu<TListItem, TSortKey>(
            IEnumerable<TListItem> resources,
            Func<TListItem, bool> splitPredicate,
            Func<TListItem, TSortKey> sortKeySelector,
            IComparer<TSortKey> comparer)
        {
            // First we separate the list into sections by islands
            List<IEnumerable<TListItem>> splitResources = new List<IEnumerable<TListItem>>();
            // Items matching the predicate stay at their position as one-item segments, and only
            // the runs between them are sorted. Example: c, a, X, b, a with X matching gives a, c,
            // X, a, b. Empty runs add nothing.
            List<TListItem> nonIslandCache = new List<TListItem>();

            foreach (var resource in resources)
            {
                if (splitPredicate(resource))
                {
                    splitResources.Add(nonIslandCache);
                    splitResources.Add(new List<TListItem>() { resource });
                    nonIslandCache = new List<TListItem>();
                }
                else
                    nonIslandCache.Add(resource);
            }

            // Add the last non-cached list of non islands, too.
            splitResources.Add(nonIslandCache);

            // Sort each of the segments using the provided comparer.
            IEnumerable<TListItem> sortedResources = Enumerable.Empty<TListItem>();
            splitResources.ForEach(split =>
            {
                // The result is deferred: sorting runs on each enumeration of the returned
                // sequence, while the input is read once up front. OrderBy is stable, so equal
                // keys keep their input order, and a null comparer uses the default one.
                sortedResources = Enumerable.Concat(
                    sortedResources,
                    split.OrderBy(resource => sortKeySelector(resource), comparer));
            });

            return sortedResources;
        }
    }
}
