/*
 * Visual-tree searches. FindVisualParent climbs one parent at a time and returns the nearest
 * ancestor of type T, or null at the root. FindVisualChild visits every descendant depth-first and
 * collects each match, including matches nested inside other matches. Both methods catch any
 * exception, write its message to the console and return null. Callers must therefore handle null
 * as well as an empty list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ObsaTix.Utility
{
    public static class Helper
    {
        /// <summary>
        /// 親の要素を取得します。
        /// 再帰で呼ばれます。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T FindVisualParent<T>(DependencyObject obj) where T : DependencyObject
        {
            try
            {
                // GetParent throws for a null object or one that is not a Visual or Visual3D. The
                // catch below turns that into a null result.
                var parent = VisualTreeHelper.GetParent(obj);

                if (parent != null)
                {
                    if (parent is T match)
                    {
                        return match;
                    }

                    return FindVisualParent<T>(parent);
                }

                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// 子の要素を取得します。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static List<T> FindVisualChild<T>(DependencyObject obj) where T : DependencyObject
        {
            var resultList = new List<T>();

            try
            {
                var count = VisualTreeHelper.GetChildrenCount(obj);
                for (var i = 0; i < count; ++i)
                {
                    var child = VisualTreeHelper.GetChild(obj, i);
                    // A match is added before its descendants, so results come in pre-order.
                    if (child is T match)
                    {
                        resultList.Add(match);

                        var result = FindVisualChild<T>(child);
                        // A null from the recursive call means that subtree threw. Only that
                        // subtree is skipped, and its siblings are still searched.
                        if (result != null)
                        {
                            resultList.AddRange(result);
                        }
                    }
                    else
                    {
                        var result = FindVisualChild<T>(child);
                        if (result != null)
                        {
                            resultList.AddRange(result);
                        }
                    }
                }

                return resultList;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

    }
}
