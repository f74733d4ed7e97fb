/*
 * Flattens a tree into one lazy sequence in depth-first pre-order: each item comes first, then all
 * its descendants, before its next sibling. Null sequences and null child lists count as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Siemens.SelvoLor.Basics.Basics.Extensions
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<TIn> SelectRecursive<TIn>(this IEnumerable<TIn> enumerable, Func<TIn, IEnumerable<TIn>> children)
        {
            return (enumerable ?? Enumerable.Empty<TIn>()).Select((item, idx, depth) => item, children);
        }

        /// <summary>
        /// The index and depth passed to func go unused by SelectRecursive's identity projection.
        /// </summary>
        private static IEnumerable<TOut> Select<TIn, TOut>(this IEnumerable<TIn> enumerable, Func<TIn, int, int, TOut> func, Func<TIn, IEnumerable<TIn>> children, int depth = 0)
        {
            return enumerable.SelectMany((item, idx) => Enumerable.Repeat(func(item, idx, depth), 1)
                                        .Concat((children(item) ?? Enumerable.Empty<TIn>())
                                        .Select(func, children, depth + 1)));
        }
    }
}
