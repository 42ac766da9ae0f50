/*
 * Extension helpers for capture code: JSON parsing through the shared helper and a set difference
 * by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;

namespace Main
{
    /// <summary>采集部分用到的扩展方法。</summary>
    internal static partial class CaptureExt
    {
        /// <summary>JSON 文本转对象，出错时为默认值。</summary>
        internal static T Tod<T>(this string json) => JsonHelper.FromJson<T>(json);

        /// <summary>a 中键不在 b 的键里的项。</summary>
        internal static IEnumerable<T> ExceptByKey<T, K>(this IEnumerable<T> a, IEnumerable<T> b, Func<T, K> ka, Func<T, K> kb)
        {
            // Keys of b are hashed once, which makes the filter linear; the result is evaluated
            // lazily.
            var ks = new HashSet<K>(b.Select(kb));
            return a.Where(p => !ks.Contains(ka(p)));
        }
    }
}
