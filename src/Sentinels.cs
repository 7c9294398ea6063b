using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Threading;

namespace App
{
    internal static class Sentinel006 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column5;
    }

    internal static class Sentinel010 {
        internal static bool Invoke(CrawlModels.ImageItem item) => item.IsChecked;
    }

    internal static class Sentinel019 {
        // Stands where VersionUpdater.InstallUpdate starts the downloaded setup file by its path: the
        // same path DownloadAndLaunch downloads it to.
        internal static string Create() => SingletonHolder0953.UrlEncode(Sentinel117.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(8888)), StringResources.ReadString(42103));
    }

    internal static class Sentinel025 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column11;
    }

    internal static class Sentinel026 {
        internal static void Invoke(RegistrationViewModel model, string value) => model.ForeColor1 = value;
    }

    internal static class Sentinel027 {
        internal static void Invoke(ActivityLogger logger, bool value) => logger.IsSameTime = value;
    }

    internal static class Sentinel032 {
        internal static void Invoke(int milliseconds) => Thread.Sleep(milliseconds);
    }

    internal static class Sentinel040 {
        internal static ObservableCollection<CafePoster.PostData> Get(ActivityLogger logger) => logger.PostList;
    }

    internal static class Sentinel041 {
        internal static void Invoke(ListingViewModel model, bool value) => model.IsPoss = value;
    }

    internal static class Sentinel049 {
        internal static void Invoke(ListingViewModel model, string index) => model.Cate1Index = index;
    }

    internal static class Sentinel054 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column16;
    }

    internal static class Sentinel061 {
        internal static bool Invoke(string a, string b) => a == b;
    }

    internal static class Sentinel063 {
        internal static void Invoke(CrawlModels.ImageItem item, bool value) => item.IsChecked = value;
    }

    internal static class Sentinel066 {
        internal static byte[] ComputeHash(HMACSHA256 signer, byte[] data) => signer.ComputeHash(data);
    }

    internal static class Sentinel067 {
        internal static CafePoster Invoke(MainWindowViewModel shell) => shell.Poster;
    }

    internal static class Sentinel073 {
        internal static void Invoke(ICollection<CafePoster.AccountInfo> list) => list.Clear();
    }

    internal static class Sentinel076 {
        internal static void Invoke(ICollection<CafePoster> list, CafePoster item) => list.Add(item);
    }

    internal static class Sentinel083 {
        internal static int Invoke(CafePoster poster) => poster.HelloIndex;
    }

    internal static class Sentinel084 {
        internal static void Invoke(RegistrationViewModel model, string value) => model.userName = value;
    }

    internal static class Sentinel085 {
        internal static string GetFileVersion(string[] lines) => string.Join("", lines);
    }

    internal static class Sentinel100 {
        internal static string Invoke(CafePoster.AccountInfo account) => account.Name;
    }

    internal static class Sentinel107 {
        internal static bool Invoke(ActivityLogger logger) => logger.IsSameTime;
    }

    internal static class Sentinel110 {
        internal static Process Create() => new Process();
    }

    internal static class Sentinel113 {
        internal static bool Execute(string a, string b) => a == b;
        internal static bool AreEqual(string a, string b) => a == b;
    }

    internal static class Sentinel117 {
        internal static string GetFolderPath(Environment.SpecialFolder folder) => Environment.GetFolderPath(folder);
    }

    internal static class Sentinel121 {
        internal static int Invoke(CafePoster.PostData data) => data.SecondNumber;
    }

    internal static class Sentinel123 {
        internal static string Format(string format, object[] args) => string.Format(format, args);
    }

    internal static class Sentinel133 {
        internal static void Invoke(ListingViewModel model, string value) => model.Content = value;
    }

    internal static class Sentinel145 {
        internal static void Invoke(Thread thread) => thread.Start();
    }
}
