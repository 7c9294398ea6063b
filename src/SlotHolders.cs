using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Newtonsoft.Json.Linq;

namespace App
{
    internal static class SlotHolder04 {
        internal static void Invoke(ListingViewModel model, CafePoster work) => model.Work = work;
    }

    internal static class SlotHolder07 {
        internal static JArray AsArray(string json) => JArray.Parse(json);
    }

    internal static class SlotHolder11 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column13;
    }

    internal static class SlotHolder12 {
        internal static void Get(Window window) => AppSession.CurrentWindow = window;
    }

    internal static class SlotHolder18 {
        internal static string Invoke(RegistrationViewModel model) => model.userId;
    }

    internal static class SlotHolder25 {
        internal static void Invoke(ActivityLogger logger, CafePoster poster) => logger.Poster = poster;
    }

    internal static class SlotHolder27 {
        internal static string Substring(string text, int start, int length) => text.Substring(start, length);
    }

    internal static class SlotHolder29 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column8;
    }

    internal static class SlotHolder31 {
        internal static string Invoke(ListingViewModel model) => model.Content;
    }

    internal static class SlotHolder50 {
        internal static void Invoke(CafePoster.PostData data, string tags) => data.Tag3 = tags;
    }

    internal static class SlotHolder51 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column3;
    }

    internal static class SlotHolder53 {
        internal static void AddEntry(Dictionary<string, string> map, string key, string value) => map.Add(key, value);
    }

    internal static class SlotHolder56 {
        internal static void Invoke(CafePoster.PostData data, string sellerType) => data.Used = sellerType;
    }

    internal static class SlotHolder58 {
        internal static bool Start(Process process) => process.Start();
    }

    internal static class SlotHolder77 {
        internal static string FormatTicks(ref long ticks) => ticks.ToString();
    }

    internal static class SlotHolder80 {
        internal static void Invoke(ICollection<CafePoster> list, CafePoster item) => list.Add(item);
    }

    internal static class SlotHolder82 {
        internal static void Invoke(ListingViewModel model, string price) => model.Price = price;
    }

    internal static class SlotHolder86 {
        internal static int Call(ICollection list) => list.Count;
    }

    internal static class SlotHolder87 {
        internal static string Invoke(ListingViewModel model) => model.Tags;
    }

    internal static class SlotHolder90 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column1;
    }

    internal static class SlotHolder96 {
        internal static void Invoke(Dispatcher dispatcher, Action action) => dispatcher.Invoke(action);
    }

    internal static class SlotHolder99 {
        internal static bool Invoke(ActivityLogger logger) => logger.IsPage;
    }

    internal static class SlotHolder102 {
        internal static void c2cd52c1e7825fc73fabd209eba301504(UIElement element, KeyEventHandler handler) => element.KeyDown += handler;
    }

    internal static class SlotHolder105 {
        internal static string Invoke(ListingViewModel model) => model.Price;
    }

    internal static class SlotHolder107 {
        internal static void Call(CafePoster entry, string img) => entry.Img = img;
    }

    internal static class SlotHolder114 {
        internal static void Invoke(ListingViewModel model, string productName) => model.ProductName = productName;
    }

    internal static class SlotHolder116 {
        internal static void Execute(MainWindowViewModel shell, int choice) => shell.ChangePage(choice);
    }

    internal static class SlotHolder118 {
        internal static void Invoke(ActivityLogger logger, string fore) => logger.Fore1 = fore;
    }

    internal static class SlotHolder126 {
        internal static string Invoke(RegistrationViewModel model) => model.userEmail;
    }

    internal static class SlotHolder127 {
        internal static void Invoke(Thread thread, bool isBackground) => thread.IsBackground = isBackground;
    }

    internal static class SlotHolder135 {
        internal static string Invoke(CrawlModels.StoreRecord item) => item.Column2;
    }

    internal static class SlotHolder140 {
        internal static string Join(string text, char[] trimChars) => text.Trim(trimChars);
    }
}
