using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace App
{
    internal static class ProtectedSingletonHolder001 {
        internal static void WriteTicks(CafePoster.PostData data, string ticks) => data.Idx = ticks;
    }

    internal static class ProtectedSingletonHolder027 {
        internal static void Invoke(ICollection<CafePoster> list) => list.Clear();
    }

    internal static class ProtectedSingletonHolder032 {
        internal static CafePoster.PostData Invoke(List<CafePoster.PostData> list, int index) => list[index];
        internal static CafePoster.PostData Call(List<CafePoster.PostData> list, int index) => list[index];
    }

    internal static class ProtectedSingletonHolder045 {
        internal static IEnumerator<CafePoster> Call(IEnumerable<CafePoster> list) => list.GetEnumerator();
    }

    internal static class ProtectedSingletonHolder056 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column4;
    }

    internal static class ProtectedSingletonHolder057 {
        internal static void Invoke(CafePoster.PostData data, List<string> paths) => data.imgContent = paths;
    }

    internal static class ProtectedSingletonHolder074 {
        internal static string ElementAt(List<string> list, int index) => list.ElementAt(index);
    }

    internal static class ProtectedSingletonHolder080 {
        internal static List<CafePoster.PostData> Call(CafePoster poster) => poster.PostingList;
    }

    internal static class ProtectedSingletonHolder094 {
        internal static string[] Split(string text, char[] separators) => text.Split(separators);
    }

    internal static class ProtectedSingletonHolder096 {
        internal static void Invoke(CafePoster.PostData data, int value) => data.FirstNumber = value;
    }

    internal static class ProtectedSingletonHolder103 {
        internal static void Call(CafePoster entry, string fore) => entry.Fore = fore;
    }

    internal static class ProtectedSingletonHolder109 {
        internal static void Invoke(CafePoster.PostData data, string type) => data.DP = type;
    }

    internal static class ProtectedSingletonHolder111 {
        internal static CafePoster Call(IEnumerator<CafePoster> entries) => entries.Current;
    }

    internal static class ProtectedSingletonHolder135 {
        internal static void Invoke(Window window) => window.ShowDialog();
    }

    internal static class ProtectedSingletonHolder148 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column14;
    }
}
