using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Newtonsoft.Json.Linq;

namespace App
{
    internal static class SingletonHolder0022 {
        internal static void c89a7f95596e317cfc7dba035c2c3f5d7(Window window) => window.Close();
    }

    internal static class SingletonHolder0033 {
        internal static ProcessStartInfo GetStartInfo(Process process) => process.StartInfo;
    }

    internal static class SingletonHolder0034 {
        internal static void Invoke(ActivityLogger logger, string value) => logger.FailCount = value;
    }

    internal static class SingletonHolder0042 {
        internal static void Invoke(CafePoster.PostData data, string value) => data.categoy2 = value;
    }

    internal static class SingletonHolder0053 {
        internal static Dispatcher Invoke(DispatcherObject owner) => owner.Dispatcher;
    }

    internal static class SingletonHolder0064 {
        internal static void Invoke(CafePoster poster, int value) => poster.HelloIndex = value;
    }

    internal static class SingletonHolder0082 {
        internal static int Invoke(string value) => Convert.ToInt32(value);
    }

    internal static class SingletonHolder009 {
        internal static string Invoke(ListingViewModel model) => model.Cate2Index;
    }

    internal static class SingletonHolder010 {
        internal static string[] GetVersionInfo(string path) => File.ReadAllLines(path);
    }

    internal static class SingletonHolder0123 {
        internal static void DownloadFile(WebClient client, Uri address, string path) => client.DownloadFile(address, path);
    }

    internal static class SingletonHolder0132 {
        internal static string Invoke(ListingViewModel model) => model.Cate1Index;
    }

    internal static class SingletonHolder0153 {
        internal static void Invoke(CafePoster.PostData data, string value) => data.DF = value;
    }

    internal static class SingletonHolder0213 {
        internal static string Invoke(string folder, string name) => Path.Combine(folder, name);
    }

    internal static class SingletonHolder0222 {
        internal static int Invoke(CafePoster.PostData data) => data.FirstNumber;
    }

    internal static class SingletonHolder0223 {
        internal static Window Get() => Application.Current.MainWindow;
        internal static Application Invoke() => Application.Current;
    }

    internal static class SingletonHolder0264 {
        internal static void SetWorkingDirectory(ProcessStartInfo info, string path) => info.WorkingDirectory = path;
    }

    internal static class SingletonHolder027 {
        internal static void Invoke(ListingViewModel model, string value) => model.Cate2 = value;
    }

    internal static class SingletonHolder029 {
        internal static HMACSHA256 CreateHmac(byte[] key) => new HMACSHA256(key);
    }

    internal static class SingletonHolder030 {
        internal static void Invoke(CrawlModels.ImageItem item, string path) => item.FilePath = path;
    }

    internal static class SingletonHolder0332 {
        internal static int IndexOf(string text, char value) => text.IndexOf(value);
    }

    internal static class SingletonHolder0352 {
        internal static string Call(CafePoster entry) => entry.State;
    }

    internal static class SingletonHolder0353 {
        internal static void AddItem(List<string> list, string item) => list.Add(item);
    }

    internal static class SingletonHolder0354 {
        internal static void Invoke(ObservableCollection<string> list) => list.Clear();
    }

    internal static class SingletonHolder036 {
        internal static void Invoke(ActivityLogger logger, string value) => logger.SSort = value;
    }

    internal static class SingletonHolder0382 {
        internal static List<string> Invoke(ListingViewModel model) => model.Cate2List;
    }

    internal static class SingletonHolder0383 {
        internal static JToken GetProperty(JToken token, string path) => token.SelectToken(path);
    }

    internal static class SingletonHolder0384 {
        internal static void Invoke(ActivityLogger logger, string value) => logger.ImageSource = value;
    }

    internal static class SingletonHolder0394 {
        internal static void Invoke(ListingViewModel model, bool value) => model.IsLoadVisible = value;
    }

    internal static class SingletonHolder041 {
        internal static Dictionary<string, CookieContainer> Invoke() => new Dictionary<string, CookieContainer>();
    }

    internal static class SingletonHolder0413 {
        internal static List<CafePoster.AccountInfo> Invoke(CafePoster poster) => poster.UserList;
    }

    internal static class SingletonHolder0424 {
        internal static void Invoke(ActivityLogger logger, string value) => logger.WorkCnt = value;
    }

    internal static class SingletonHolder0432 {
        internal static void Invoke(ListingViewModel model, string value) => model.Visible2 = value;
    }

    internal static class SingletonHolder044 {
        internal static void Invoke(ActivityLogger logger, string value) => logger.Fore1 = value;
    }

    internal static class SingletonHolder0452 {
        internal static string Invoke(ListingViewModel model) => model.ProductName;
    }

    internal static class SingletonHolder0472 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column12;
    }

    internal static class SingletonHolder048 {
        internal static MainWindowViewModel Invoke(ListingViewModel model) => model.MainForm;
    }

    internal static class SingletonHolder049 {
        internal static string Invoke(RegistrationViewModel model) => model.userName;
    }

    internal static class SingletonHolder0524 {
        internal static void Invoke(ListingViewModel model, List<string> list) => model.Cate1List = list;
    }

    internal static class SingletonHolder0544 {
        internal static string Call(CafePoster entry) => entry.HeadId;
    }

    internal static class SingletonHolder0554 {
        internal static DateTime Now() => DateTime.Now;
    }

    internal static class SingletonHolder0562 {
        internal static string ReadString(object value) => value.ToString();
    }

    internal static class SingletonHolder062 {
        internal static void Invoke(RegistrationViewModel model, string value) => model.BackColor = value;
    }

    internal static class SingletonHolder0693 {
        internal static Dictionary<string, string> CreateDictionary() => new Dictionary<string, string>();
    }

    internal static class SingletonHolder071 {
        internal static void Invoke(RegistrationViewModel model, string value) => model.Visible1 = value;
    }

    internal static class SingletonHolder074 {
        internal static string ReadElement(string text) => text.Trim();
    }

    internal static class SingletonHolder075 {
        internal static string Call(CafePoster entry) => entry.UId;
    }

    internal static class SingletonHolder0762 {
        internal static void Invoke(CafePoster.PostData data, string value) => data.content = value;
    }

    internal static class SingletonHolder077 {
        internal static bool IsNullOrWhite(string path) => File.Exists(path);
    }

    internal static class SingletonHolder0774 {
        internal static string Call(CafePoster entry) => entry.CafeId;
    }

    internal static class SingletonHolder0794 {
        internal static string Call(CafePoster entry) => entry.CafeUrl;
    }

    internal static class SingletonHolder0813 {
        internal static void Invoke(CafePoster.PostData data, string value) => data.category_id = value;
    }

    internal static class SingletonHolder082 {
        internal static void Invoke(ListingViewModel model, List<string> list) => model.Cate2List = list;
    }

    internal static class SingletonHolder0822 {
        internal static Key c2cd52c1e7825fc73fabd209eba301504(KeyEventArgs e) => e.Key;
    }

    internal static class SingletonHolder0832 {
        internal static string Invoke(CafePoster.PostData data) => data.Mode;
    }

    internal static class SingletonHolder0833 {
        internal static Window Get() => AppSession.CurrentWindow;
        internal static Window Invoke() => AppSession.CurrentWindow;
        internal static Window GetWindow() => AppSession.CurrentWindow;
    }

    internal static class SingletonHolder087 {
        internal static Encoding Invoke() => Encoding.UTF8;
        internal static Encoding Create() => Encoding.UTF8;
        internal static Encoding GetEncoding() => Encoding.UTF8;
    }

    internal static class SingletonHolder0933 {
        internal static void Invoke(ListingViewModel model, string value) => model.Visible1 = value;
    }

    internal static class SingletonHolder0953 {
        internal static string UrlEncode(string first, string second) => string.Concat(first, second);
    }

    internal static class SingletonHolder0963 {
        internal static void Invoke(Window window, WindowStartupLocation location) => window.WindowStartupLocation = location;
    }

    internal static class SingletonHolder0984 {
        internal static void Invoke(RegistrationViewModel model, string value) => model.userId = value;
    }

    internal static class SingletonHolder0992 {
        internal static string Invoke(CafePoster.AccountInfo account) => account.Idx;
    }

    internal static class SingletonHolder1022 {
        internal static string Call(CafePoster entry) => entry.PostWrite;
    }

    internal static class SingletonHolder1054 {
        internal static void Invoke(RegistrationViewModel model, string value) => model.BackColor1 = value;
    }

    internal static class SingletonHolder1064 {
        internal static string Invoke(ListingViewModel model) => model.Cate2;
    }

    internal static class SingletonHolder1073 {
        internal static string Replace(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);
    }

    internal static class SingletonHolder1082 {
        internal static void Invoke(Window window, object context) => window.DataContext = context;
    }

    internal static class SingletonHolder1112 {
        internal static string Get(string[] parts) => string.Concat(parts);
        internal static string Concat(string[] parts) => string.Concat(parts);
    }

    internal static class SingletonHolder1122 {
        internal static bool MoveNextToken(IEnumerator enumerator) => enumerator.MoveNext();
    }

    internal static class SingletonHolder114 {
        internal static void Invoke(ActivityLogger logger, string value) => logger.SMarketName = value;
    }

    internal static class SingletonHolder1153 {
        internal static DirectoryInfo CreateDirectory(string path) => Directory.CreateDirectory(path);
    }

    internal static class SingletonHolder1173 {
        internal static void Delete(string path) => File.Delete(path);
    }

    internal static class SingletonHolder118 {
        internal static void Log(string text) => Console.WriteLine(text);
    }

    internal static class SingletonHolder119 {
        internal static WebClient Create() => new WebClient();
    }

    internal static class SingletonHolder120 {
        internal static string Invoke(CafePoster.AccountInfo account) => account.Type;
    }

    internal static class SingletonHolder121 {
        internal static void Invoke(ListingViewModel model, bool value) => model.IsNoChange = value;
    }

    internal static class SingletonHolder1262 {
        internal static void SetWindowStyle(ProcessStartInfo info, ProcessWindowStyle style) => info.WindowStyle = style;
    }

    internal static class SingletonHolder1263 {
        internal static string Call(CafePoster entry) => entry.Market;
    }

    internal static class SingletonHolder1303 {
        internal static void c89a7f95596e317cfc7dba035c2c3f5d7(SplashWindow window) => window.InitializeComponent();
    }

    internal static class SingletonHolder131 {
        internal static bool Invoke(string value) => string.IsNullOrEmpty(value);
    }

    internal static class SingletonHolder135 {
        internal static void Invoke(ObservableCollection<CafePoster> list) => list.Clear();
    }

    internal static class SingletonHolder1353 {
        internal static void Invoke(ActivityLogger logger, string value) => logger.SuccessCount = value;
    }

    internal static class SingletonHolder1382 {
        internal static string Encode(byte[] hash) => Convert.ToBase64String(hash);
    }

    internal static class SingletonHolder1383 {
        internal static void Invoke(ActivityLogger logger, bool value) => logger.IsPage = value;
    }

    internal static class SingletonHolder1392 {
        internal static byte[] GetBytes(Encoding encoding, string text) => encoding.GetBytes(text);
    }

    internal static class SingletonHolder1393 {
        internal static void Invoke(ICollection<CafePoster.AccountInfo> list, CafePoster.AccountInfo item) => list.Add(item);
    }

    internal static class SingletonHolder1402 {
        internal static CafePoster.AccountInfo Invoke(IList<CafePoster.AccountInfo> list, int index) => list[index];
    }

    internal static class SingletonHolder1412 {
        internal static void Invoke(ActivityLogger logger, string value) => logger.PostMarket = value;
    }

    internal static class SingletonHolder144 {
        internal static void c89a7f95596e317cfc7dba035c2c3f5d7(MessageWindow window) => window.InitializeComponent();
    }

    internal static class SingletonHolder146 {
        internal static string Invoke(CafePoster.PostData data) => data.categoy2;
    }

    internal static class SingletonHolder1483 {
        internal static void Invoke(Thread thread, ApartmentState state) => thread.SetApartmentState(state);
    }
}
