/*
 * Marks which items of a sequence are not descendants of any other item in it. The result maps
 * every visited node: true for such topmost source items, false for all descendants.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Siemens.SelvoLor.Basics.Basics.Extensions
{
    public static class TopmostSelectExtensions
    {
        /// <summary>
        /// Gets all children recursively and marks the topmost objects
        /// </summary>
        /// <returns>A dictionary where bool: true means topmost node is part of the enumerable, false if not </returns>
        public static IReadOnlyDictionary<TSource, bool> TopmostSelect<TSource>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TSource>> childSelector)
        {
            if (childSelector == null)
            {
                throw new ArgumentNullException("childSelector");
            }

            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var topmostNodes = new Dictionary<TSource, bool>();

            foreach (TSource item in source)
            {
                // Items already present, as an earlier duplicate or a descendant, are skipped. A
                // later parent still demotes an earlier root: with source {C, P} where C is P's
                // child, C is first true, then P's pass sets it false.
                if (!topmostNodes.ContainsKey(item))
                {
                    // OfType drops null descendants before they reach the dictionary.
                    childSelector(item).SelectRecursive(childSelector)
                        .OfType<TSource>().ToList().ForEach(node => {
                            if (topmostNodes.ContainsKey(node))
                            {
                                topmostNodes[node] = false;
                            }
                            else
                            {
                                topmostNodes.Add(node, false);
                            }
                        });
                    topmostNodes.Add(item, true);
                }
            }

            return topmostNodes;
        }
    }
}
