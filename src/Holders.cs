using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using System.Windows;

namespace App
{
    internal static class StringHolder
    {
        internal static readonly string Text = string.Empty;
    }

    internal static class ObjectHolder
    {
        internal static readonly object Value = null;
    }

    internal static class DefaultHolder
    {
        internal static readonly ObservableCollection<CafePoster.AccountInfo> Value = null;
    }

    internal static class NullThread
    {
        internal static readonly Thread Value = null;
    }

    internal static class NullCookie
    {
        internal static readonly CookieContainer Value = null;
    }

    internal static class SignerHolder
    {
        internal static readonly HMACSHA256 Signer = null;
    }

    internal static class EntryListHolder
    {
        internal static List<ProductInfo> Entries => new List<ProductInfo>();
    }

    internal static class WindowHolder
    {
        internal static Window Window => Application.Current.MainWindow;
    }

    internal static class Table
    {
        internal static CafePoster Get(ActivityLogger d) => d.Poster;

        internal static CafePoster Invoke(ActivityLogger d) => d.Poster;
    }

    internal static class FlagEpsilon
    {
        internal static ObservableCollection<CafePoster> Get(ActivityLogger d) => d.WorkList;

        internal static ObservableCollection<CafePoster> Invoke(ActivityLogger d) => d.WorkList;
    }

    internal static class FlagZeta
    {
        internal static void Invoke(ActivityLogger d, string value) => d.ReVisible = value;
    }

    // Despite its name it puts a kept row back: the callers clear the list just before.
    internal static class RowRemover
    {
        internal static void Invoke(ICollection<CafePoster.AccountInfo> list, CafePoster.AccountInfo item) => list.Add(item);
    }

    internal static class ListAppender
    {
        internal static void Invoke(ObservableCollection<string> list, string item) => list.Add(item);

        internal static void AddItem(ObservableCollection<string> list, string item) => list.Add(item);
    }

    internal static class ListAccessor
    {
        internal static List<string> Invoke(ListingViewModel d) => d.Cate1List;
    }

    internal static class PostDataSetter
    {
        internal static void Invoke(CafePoster.PostData d, int value) => d.SecondNumber = value;
    }

    internal static class PosterAccessor
    {
        internal static ActivityLogger Invoke(MainWindowViewModel d) => d.Crawler;
    }

    internal static class BufferProvider
    {
        internal static CafePoster Invoke(ActivityLogger d) => d.Poster;
    }

    internal static class RecordFieldHolder
    {
        internal static string Invoke(CrawlModels.StoreRecord d) => d.Column10;
    }
}
