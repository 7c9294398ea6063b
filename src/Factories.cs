using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace App
{
    internal static class StringArrayFactory
    {
        internal static string[] CreateArray(int length) => new string[length];
    }

    internal static class CharArrayFactory
    {
        internal static char[] ToCharArray(int length) => new char[length];
    }

    internal static class StringArrayLength
    {
        internal static int GetLength(string[] array) => array.Length;
    }

    internal static class NameValueFactory
    {
        internal static NameValueCollection CreateCollection() => new NameValueCollection();
    }

    internal static class CookieFactory
    {
        internal static CookieContainer Create() => new CookieContainer();
    }

    internal static class JsonParser
    {
        internal static JObject ParseObject(string json) => JObject.Parse(json);
    }

    internal static class DoubleParser
    {
        internal static double Parse(string s) => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
    }

    internal static class StringSplitHelper
    {
        internal static string[] SplitBy(string input, string pattern) => Regex.Split(input, pattern);
    }

    internal static class SequenceCopier
    {
        // T is IEnumerable<E>: the items are copied into a new List<E>, so the source may be cleared afterwards.
        internal static T Copy<T>(IEnumerable source) => (T)Activator.CreateInstance(typeof(List<>).MakeGenericType(typeof(T).GetGenericArguments()), source);
    }

    internal static class TimeUtil
    {
        internal static long GetTimestamp() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }

    // No caller uses an effect or a result of the next three calls; they do nothing.
    internal static class StartupHook
    {
        internal static void Run() { }
    }

    internal static class WindowHelper
    {
        internal static void Prepare() { }
    }

    internal static class EnvironmentCheck
    {
        internal static void IsValid() { }
    }
}
