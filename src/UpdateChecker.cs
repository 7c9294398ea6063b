using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenQA.Selenium;
using System.Linq;
using System.Text;

namespace App
{
    public sealed class UpdateChecker
    {
        [JsonIgnore]
        private MainWindowViewModel viewModel = null;

        public UpdateChecker(MainWindowViewModel model)
        {
            viewModel = model;
        }

        public static double FetchVersionNumber()
        {
            try
            {
                string versionText = string.Empty;
                double version = BinaryResources.ReadDouble(8760);
                Dictionary<string, string> form = new Dictionary<string, string>();
                form.Add(StringResources.ReadString(3992), StringResources.ReadString(41432));
                form.Add(StringResources.ReadString(4038), StringResources.ReadString(41459));
                form.Add(StringResources.ReadString(4053), StringResources.ReadString(4076));
                form.Add(StringResources.ReadString(4081), StringResources.ReadString(41498));
                string response = HttpPoster.Post(form, string.Format(StringResources.ReadString(41523), Array.Empty<object>()), null, null, Encoding.UTF8);
                if (response == string.Empty)
                {
                    return BinaryResources.ReadDouble(8768);
                }
                JObject json = JObject.Parse(response);
                if (json.SelectToken(StringResources.ReadString(41612)).ToString().Contains(StringResources.ReadString(41633)))
                {
                    string text = json.SelectToken(StringResources.ReadString(41612)).ToString();
                    char[] separators = new char[BinaryResources.ReadInt32(8776)];
                    separators[BinaryResources.ReadInt32(8780)] = (char)BinaryResources.ReadInt32(8784);
                    string[] parts = text.Split(separators);
                    string textAgain = json.SelectToken(StringResources.ReadString(41612)).ToString();
                    char[] separatorsAgain = new char[BinaryResources.ReadInt32(8788)];
                    separatorsAgain[BinaryResources.ReadInt32(8792)] = (char)BinaryResources.ReadInt32(8796);
                    versionText = parts[textAgain.Split(separatorsAgain).Length - BinaryResources.ReadInt32(8800)];
                }
                if (versionText.Contains(StringResources.ReadString(41636)))
                    versionText = versionText.Replace(StringResources.ReadString(41636), string.Empty);
                if (double.TryParse(versionText, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out version))
                    return version;
                return BinaryResources.ReadDouble(8804);
            }
            catch (ThreadAbortException)
            {
                return BinaryResources.ReadDouble(8812);
            }
            catch (Exception ex)
            {
                AppSession.ShowMessage("", string.Concat(StringResources.ReadString(41645), ex.ToString()), null, null, BinaryResources.ReadInt32(8820));
                return BinaryResources.ReadDouble(8824);
            }
        }

        public static string SelectUpdateUrl()
        {
            try
            {
                string primaryPath = StringResources.ReadString(41718);
                string secondaryPath = StringResources.ReadString(41837);
                bool primaryExists = File.Exists(primaryPath);
                bool secondaryExists = File.Exists(secondaryPath);
                double remoteVersion = FetchVersionNumber();
                double primaryVersion = BinaryResources.ReadDouble(8832);
                double secondaryVersion = BinaryResources.ReadDouble(8840);
                if (remoteVersion < BinaryResources.ReadDouble(8848))
                {
                    AppSession.ShowMessage("", StringResources.ReadString(41944), null, null, BinaryResources.ReadInt32(8856));
                    return string.Empty;
                }
                if (secondaryExists)
                {
                    secondaryVersion = double.Parse(string.Join("", File.ReadAllLines(secondaryPath)).Replace(StringResources.ReadString(40036), ""), System.Globalization.CultureInfo.InvariantCulture);
                    if (secondaryVersion > BinaryResources.ReadDouble(8860) ? secondaryVersion < remoteVersion : BinaryResources.ReadInt32(8868) != 0)
                    {
                        DownloadAndLaunch();
                        return string.Empty;
                    }
                    return secondaryPath;
                }
                if (primaryExists)
                {
                    primaryVersion = double.Parse(string.Join("", File.ReadAllLines(primaryPath)).Replace(StringResources.ReadString(40036), ""), System.Globalization.CultureInfo.InvariantCulture);
                    if (primaryVersion > BinaryResources.ReadDouble(8872) ? primaryVersion < remoteVersion : BinaryResources.ReadInt32(8880) != 0)
                    {
                        DownloadAndLaunch();
                        return string.Empty;
                    }
                    return primaryPath;
                }
                AppSession.ShowMessage("", StringResources.ReadString(42021), null, null, BinaryResources.ReadInt32(8884));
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
                string baseFolder = Environment.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(8888));
                if ((Directory.Exists(string.Concat(baseFolder, StringResources.ReadString(42076))) ? 1 : 0) == BinaryResources.ReadInt32(8892))
                {
                    Directory.CreateDirectory(string.Concat(baseFolder, StringResources.ReadString(42076)));
                }
                string setupPath = string.Concat(baseFolder, StringResources.ReadString(42103));
                if (File.Exists(setupPath))
                {
                    File.Delete(setupPath);
                }
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(new Uri(StringResources.ReadString(42188)), string.Concat(baseFolder, StringResources.ReadString(42103)));
                }
                using (Process process = new Process())
                {
                    process.StartInfo.WorkingDirectory = string.Concat(baseFolder, StringResources.ReadString(42076));
                    process.StartInfo.FileName = string.Concat(Environment.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(8888)), StringResources.ReadString(42103));
                    process.StartInfo.WindowStyle = (ProcessWindowStyle)BinaryResources.ReadInt32(8896);
                    process.Start();
                }
            }
            catch (Exception e)
            {
                AppSession.WriteLog(e.ToString());
                return;
            }
            AppSession.ShowMessage("", StringResources.ReadString(42408), null, null, BinaryResources.ReadInt32(8900));
        }

        private sealed class WindowHandleResolver
        {
            public IWebDriver driver;

            public WindowHandleResolver()
            {
            }

            internal string FindPrimaryWindow(IWebDriver webDriver)
            {
                string handle = string.Empty;
                List<string> handles = driver.WindowHandles.ToList();
                if ((handles.Count < BinaryResources.ReadInt32(11816) ? 1 : 0) == BinaryResources.ReadInt32(11820))
                {
                    handle = handles.ElementAt(BinaryResources.ReadInt32(11824));
                }
                return handle;
            }

            internal string FindSecondaryWindow(IWebDriver webDriver)
            {
                string handle = string.Empty;
                List<string> handles = driver.WindowHandles.ToList();
                if ((handles.Count < BinaryResources.ReadInt32(11828) ? 1 : 0) == BinaryResources.ReadInt32(11832))
                {
                    handle = handles.ElementAt(BinaryResources.ReadInt32(11836));
                }
                return handle;
            }
        }
    }
}
