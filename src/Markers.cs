using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Text;
using OpenQA.Selenium;

namespace App
{
    internal static class Marker102 {
        internal static ObservableCollection<CafePoster.AccountInfo> Get(ActivityLogger logger) => logger.IdList;
        internal static ObservableCollection<CafePoster.AccountInfo> Invoke(ActivityLogger logger) => logger.IdList;
    }

    internal static class Marker103 {
        internal static Encoding Invoke(string name) => Encoding.GetEncoding(name);
    }

    internal static class Marker107 {
        internal static void Invoke(CafePoster.PostData data, string price) => data.price = price;
    }

    internal static class Marker11 {
        internal static bool Invoke(ListingViewModel model) => model.IsDel;
    }

    internal static class Marker114 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column6;
    }

    internal static class Marker116 {
        internal static ReadOnlyCollection<string> GetWindowHandles(IWebDriver driver) => driver.WindowHandles;
    }

    internal static class Marker118 {
        internal static Uri CreateUri(string uriString) => new Uri(uriString);
    }

    internal static class Marker120 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column7;
    }

    internal static class Marker130 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column9;
    }

    internal static class Marker133 {
        internal static string Invoke(ActivityLogger logger) => logger.WIdIndex;
    }

    internal static class Marker139 {
        internal static void SetStatus(CafePoster.PostData data, string status) => data.Mode = status;
    }

    internal static class Marker37 {
        internal static void Call(CafePoster entry, string state) => entry.State = state;
    }

    internal static class Marker43 {
        internal static void WriteCounter(CafePoster.PostData data, string number) => data.ArticleId = number;
    }

    internal static class Marker46 {
        internal static bool TryParse(string text, ref double result) => double.TryParse(text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out result);
    }

    internal static class Marker51 {
        internal static bool Call(CafePoster entry) => entry.IsChecked;
    }

    internal static class Marker53 {
        internal static void Invoke(RegistrationViewModel model, string value) => model.Visible = value;
    }

    internal static class Marker72 {
        internal static void SetProperty(ProcessStartInfo info, string fileName) => info.FileName = fileName;
    }

    internal static class Marker75 {
        internal static void Invoke(ActivityLogger logger, ObservableCollection<string> list) => logger.SortList = list;
    }

    internal static class Marker81 {
        internal static string Call(CafePoster entry) => entry.MenuId;
    }

    internal static class Marker82 {
        internal static void Invoke(RegistrationViewModel model, string value) => model.userEmail = value;
    }

    internal static class Marker85 {
        internal static bool Invoke(ListingViewModel model) => model.IsPoss;
    }

    internal static class Marker88 {
        internal static void Invoke(RegistrationViewModel model, string value) => model.ForeColor = value;
    }

    internal static class Marker91 {
        internal static void Invoke(CafePoster.PostData data, string company) => data.DMD = company;
    }

    internal static class Marker98 {
        internal static void Invoke(CafePoster.PostData data, string address) => data.location = address;
    }
}
