using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenQA.Selenium;

namespace App
{
    public sealed class UpdateChecker
    {
        [JsonIgnore]
        private MainWindowViewModel viewModel = SessionHolder.Session;

        public UpdateChecker(MainWindowViewModel model)
        {
            viewModel = model;
        }

        public static double FetchRemoteHours()
        {
            try
            {
                string versionText = string.Empty;
                double version = BinaryResources.ReadDouble(8760);
                Dictionary<string, string> form = SingletonHolder0693.CreateDictionary();
                SlotHolder53.AddEntry(form, StringResources.ReadString(3992), StringResources.ReadString(41432));
                SlotHolder53.AddEntry(form, StringResources.ReadString(4038), StringResources.ReadString(41459));
                SlotHolder53.AddEntry(form, StringResources.ReadString(4053), StringResources.ReadString(4076));
                SlotHolder53.AddEntry(form, StringResources.ReadString(4081), StringResources.ReadString(41498));
                string response = HttpPoster.Post(form, Sentinel123.Format(StringResources.ReadString(41523), Array.Empty<object>()), null, null, SingletonHolder087.Create());
                if (Sentinel113.AreEqual(response, string.Empty))
                {
                    return BinaryResources.ReadDouble(8768);
                }
                JObject json = JsonParser.ParseObject(response);
                if (InstanceHolder131.Contains(SingletonHolder0562.ReadString(SingletonHolder0383.GetProperty(json, StringResources.ReadString(41612))), StringResources.ReadString(41633)))
                {
                    string text = SingletonHolder0562.ReadString(SingletonHolder0383.GetProperty(json, StringResources.ReadString(41612)));
                    char[] separators = CharArrayFactory.ToCharArray(BinaryResources.ReadInt32(8776));
                    separators[BinaryResources.ReadInt32(8780)] = (char)BinaryResources.ReadInt32(8784);
                    string[] parts = ProtectedSingletonHolder094.Split(text, separators);
                    string textAgain = SingletonHolder0562.ReadString(SingletonHolder0383.GetProperty(json, StringResources.ReadString(41612)));
                    char[] separatorsAgain = CharArrayFactory.ToCharArray(BinaryResources.ReadInt32(8788));
                    separatorsAgain[BinaryResources.ReadInt32(8792)] = (char)BinaryResources.ReadInt32(8796);
                    versionText = parts[(int)StringArrayLength.GetLength(ProtectedSingletonHolder094.Split(textAgain, separatorsAgain)) - BinaryResources.ReadInt32(8800)];
                }
                if (InstanceHolder131.Contains(versionText, StringResources.ReadString(41636)))
                    versionText = SingletonHolder1073.Replace(versionText, StringResources.ReadString(41636), string.Empty);
                if (Marker46.TryParse(versionText, ref version))
                    return version;
                return BinaryResources.ReadDouble(8804);
            }
            catch (ThreadAbortException)
            {
                return BinaryResources.ReadDouble(8812);
            }
            catch (Exception ex)
            {
                AppSession.LogException("", SingletonHolder0953.UrlEncode(StringResources.ReadString(41645), SingletonHolder0562.ReadString(ex)), null, null, BinaryResources.ReadInt32(8820));
                return BinaryResources.ReadDouble(8824);
            }
        }

        public static string SelectUpdateUrl()
        {
            try
            {
                string primaryPath = StringResources.ReadString(41718);
                string secondaryPath = StringResources.ReadString(41837);
                bool primaryExists = SingletonHolder077.IsNullOrWhite(primaryPath);
                bool secondaryExists = SingletonHolder077.IsNullOrWhite(secondaryPath);
                double remoteVersion = FetchRemoteHours();
                double primaryVersion = BinaryResources.ReadDouble(8832);
                double secondaryVersion = BinaryResources.ReadDouble(8840);
                if (remoteVersion < BinaryResources.ReadDouble(8848))
                {
                    AppSession.LogException("", StringResources.ReadString(41944), null, null, BinaryResources.ReadInt32(8856));
                    return string.Empty;
                }
                if (secondaryExists)
                {
                    secondaryVersion = DoubleParser.Parse(SingletonHolder1073.Replace(Sentinel085.GetFileVersion(SingletonHolder010.GetVersionInfo(secondaryPath)), StringResources.ReadString(40036), ""));
                    if (secondaryVersion > BinaryResources.ReadDouble(8860) ? secondaryVersion < remoteVersion : BinaryResources.ReadInt32(8868) != 0)
                    {
                        DownloadAndLaunch();
                        return string.Empty;
                    }
                    return secondaryPath;
                }
                if (primaryExists)
                {
                    primaryVersion = DoubleParser.Parse(SingletonHolder1073.Replace(Sentinel085.GetFileVersion(SingletonHolder010.GetVersionInfo(primaryPath)), StringResources.ReadString(40036), ""));
                    if (primaryVersion > BinaryResources.ReadDouble(8872) ? primaryVersion < remoteVersion : BinaryResources.ReadInt32(8880) != 0)
                    {
                        DownloadAndLaunch();
                        return string.Empty;
                    }
                    return primaryPath;
                }
                AppSession.LogException("", StringResources.ReadString(42021), null, null, BinaryResources.ReadInt32(8884));
                return string.Empty;
            }
            catch (ThreadAbortException)
            {
                return string.Empty;
            }
            catch (Exception e)
            {
                AppSession.WriteLog(e.ToString());
                return string.Empty;
            }
        }

        public static void DownloadAndLaunch()
        {
            try
            {
                string baseFolder = Sentinel117.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(8888));
                if ((InstanceHolder047.Exists(SingletonHolder0953.UrlEncode(baseFolder, StringResources.ReadString(42076))) ? 1 : 0) == BinaryResources.ReadInt32(8892))
                {
                    SingletonHolder1153.CreateDirectory(SingletonHolder0953.UrlEncode(baseFolder, StringResources.ReadString(42076)));
                }
                string setupPath = SingletonHolder0953.UrlEncode(baseFolder, StringResources.ReadString(42103));
                if (SingletonHolder077.IsNullOrWhite(setupPath))
                {
                    SingletonHolder1173.Delete(setupPath);
                }
                using (WebClient client = SingletonHolder119.Create())
                {
                    SingletonHolder0123.DownloadFile(client, Marker118.CreateUri(StringResources.ReadString(42188)), SingletonHolder0953.UrlEncode(baseFolder, StringResources.ReadString(42103)));
                }
                using (Process process = Sentinel110.Create())
                {
                    SingletonHolder0264.SetWorkingDirectory(SingletonHolder0033.GetStartInfo(process), SingletonHolder0953.UrlEncode(baseFolder, StringResources.ReadString(42076)));
                    Marker72.SetProperty(SingletonHolder0033.GetStartInfo(process), Sentinel019.Create());
                    SingletonHolder1262.SetWindowStyle(SingletonHolder0033.GetStartInfo(process), (ProcessWindowStyle)BinaryResources.ReadInt32(8896));
                    SlotHolder58.Start(process);
                }
            }
            catch (Exception e)
            {
                AppSession.WriteLog(e.ToString());
                return;
            }
            AppSession.LogException("", StringResources.ReadString(42408), null, null, BinaryResources.ReadInt32(8900));
        }

        private sealed class WindowHandleResolver
        {
            public IWebDriver driver;

            public WindowHandleResolver()
            {
            }

            internal string FindPrimaryWindow(IWebDriver webDriver)
            {
                string handle = StringHolder.Text;
                List<string> handles = System.Linq.Enumerable.ToList<string>(Marker116.GetWindowHandles(driver));
                if ((InstanceHolder073.Count2(handles) < BinaryResources.ReadInt32(11816) ? 1 : 0) == BinaryResources.ReadInt32(11820))
                {
                    handle = ProtectedSingletonHolder074.ElementAt(handles, BinaryResources.ReadInt32(11824));
                }
                return handle;
            }

            internal string FindSecondaryWindow(IWebDriver webDriver)
            {
                string handle = StringHolder.Text;
                List<string> handles = System.Linq.Enumerable.ToList<string>(Marker116.GetWindowHandles(driver));
                if ((InstanceHolder073.Count2(handles) < BinaryResources.ReadInt32(11828) ? 1 : 0) == BinaryResources.ReadInt32(11832))
                {
                    handle = ProtectedSingletonHolder074.ElementAt(handles, BinaryResources.ReadInt32(11836));
                }
                return handle;
            }
        }
    }
}
