using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Input;
using Newtonsoft.Json;

namespace App
{
    internal static class InstanceHolder008 {
        internal static string Invoke(object text, object value) => string.Concat(text, value);
    }

    internal static class InstanceHolder014 {
        internal static void Invoke(ListingViewModel model, bool value) => model.IsDel = value;
    }

    internal static class InstanceHolder019 {
        internal static void Invoke(CafePoster.PostData data, string tradeDetail) => data.DM = tradeDetail;
    }

    internal static class InstanceHolder023 {
        internal static void c89a7f95596e317cfc7dba035c2c3f5d7(object component, Uri resourceLocator) => Application.LoadComponent(component, resourceLocator);
    }

    internal static class InstanceHolder034 {
        internal static void Invoke(CafePoster.PostData data, string link) => data.attachLink = link;
    }

    internal static class InstanceHolder035 {
        internal static bool AreEqual(string a, string b) => a == b;
    }

    internal static class InstanceHolder044 {
        internal static ObservableCollection<string> Get(ActivityLogger logger) => logger.CafeLines;
    }

    internal static class InstanceHolder047 {
        internal static bool Exists(string path) => Directory.Exists(path);
    }

    internal static class InstanceHolder055 {
        internal static void c2cd52c1e7825fc73fabd209eba301504(UIElement element, MouseButtonEventHandler handler) => element.MouseLeftButtonDown += handler;
    }

    internal static class InstanceHolder059 {
        internal static void Invoke(IList list) => list.Clear();
    }

    internal static class InstanceHolder066 {
        internal static string Invoke(CrawlModels.ImageItem item) => item.FilePath;
    }

    internal static class InstanceHolder068 {
        internal static string Invoke(ListingViewModel model) => model.Addr;
    }

    internal static class InstanceHolder070 {
        internal static void Invoke(ListingViewModel model, MainWindowViewModel mainForm) => model.MainForm = mainForm;
    }

    internal static class InstanceHolder071 {
        internal static void AppendReport(CafePoster.PostData data, string title) => data.PName = title;
    }

    internal static class InstanceHolder073 {
        internal static int Count2(ICollection<string> list) => list.Count;
    }

    internal static class InstanceHolder077 {
        internal static void Dispose(IDisposable disposable) => disposable.Dispose();
    }

    internal static class InstanceHolder079 {
        internal static string Call(CafePoster.PostData data) => data.ArticleId;
    }

    internal static class InstanceHolder088 {
        internal static void Invoke(ListingViewModel model, bool value) => model.IsChange = value;
    }

    internal static class InstanceHolder092 {
        internal static List<CafePoster> Invoke(CafePoster poster) => poster.WorkList;
    }

    internal static class InstanceHolder093 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column15;
    }

    internal static class InstanceHolder098 {
        internal static void Invoke(ListingViewModel model, string index) => model.Cate2Index = index;
    }

    internal static class InstanceHolder099 {
        internal static List<CrawlModels.StoreRecord> Invoke() => new List<CrawlModels.StoreRecord>();
    }

    internal static class InstanceHolder102 {
        internal static void Invoke(Window window, Window owner) => window.Owner = owner;
    }

    internal static class InstanceHolder104 {
        internal static void c89a7f95596e317cfc7dba035c2c3f5d7(ConfirmWindow window) => window.InitializeComponent();
    }

    internal static class InstanceHolder130 {
        internal static bool Invoke(ListingViewModel model) => model.CheckedAll;
    }

    internal static class InstanceHolder131 {
        internal static bool Contains(string text, string value) => text.Contains(value);
    }

    internal static class InstanceHolder132 {
        internal static string Serialize(object value) => JsonConvert.SerializeObject(value);
    }

    internal static class InstanceHolder136 {
        internal static string Call(CafePoster entry) => entry.Num;
    }
}
