using Newtonsoft.Json;
using System;
using System.IO;
using System.Text;

namespace App
{
    public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Each entry is stamped with the local time and appended to one growing string.
        /// </summary>
        public void AppendLogEntry(string message)
        {
            lock (LogText)
            {
                LogText += StringResources.ReadString(13197) + DateTime.Now.ToString(StringResources.ReadString(27913)) + StringResources.ReadString(27952) + message + StringResources.ReadString(6513);
            }
        }

        private void CreateLogFile()
        {
            // Trim makes a whitespace-only log count as empty, so no file is written for it.
            if (string.IsNullOrEmpty(LogText.Trim()))
            {
                AppSession.LogException("", StringResources.ReadString(27959), null, null, BinaryResources.ReadInt32(4412));
            }
            else
            {
                AppSession.LogException("", StringResources.ReadString(27986), null, null, BinaryResources.ReadInt32(4416));
                string path = StringResources.ReadString(28023) + DateTime.Now.ToString(StringResources.ReadString(28046)) + StringResources.ReadString(28071);
                string path2 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), path);
                // CreateText overwrites any desktop file that already has the same time-based
                // name.
                StreamWriter streamWriter = File.CreateText(path2);
                streamWriter.WriteLine(LogText);
                streamWriter.Close();
            }
        }

        private void LoadState()
        {
            string json = ReadFileContent(StringResources.ReadString(28094));
            // A missing, unreadable or malformed state file gives a fresh CafePoster tied to the
            // current account instead of an error.
            try
            {
                Poster = JsonConvert.DeserializeObject<CafePoster>(json);
                // The account is attached after deserialization so the restored poster uses this
                // session's account.
                Poster.Browser = account;
            }
            catch
            {
                Poster = new CafePoster(account);
            }
            if (Poster == null)
            {
                Poster = new CafePoster(account);
            }
            // Check flags and statuses are overwritten on load, so saved selections and results
            // are not carried into the new session.
            for (int i = 0; i < Poster.Cafes.Count; i++)
            {
                Poster.Cafes[i].Checked = BinaryResources.ReadInt32(4460) != 0;
                Poster.Cafes[i].Status = StringResources.ReadString(12811);
                CafeItems.Add(Poster.Cafes[i]);
                CafeLines.Add(Poster.Cafes[i].CafeName + StringResources.ReadString(12554) + Poster.Cafes[i].CafeId + StringResources.ReadString(14462) + Poster.Cafes[i].BoardName + StringResources.ReadString(12557));
            }
            for (int i = 0; i < Poster.Accounts.Count; i++)
            {
                Poster.Accounts[i].Checked = BinaryResources.ReadInt32(4500) != 0;
                Poster.Accounts[i].Status = StringResources.ReadString(12811);
                Poster.Accounts[i].Result = StringResources.ReadString(12816);
                Poster.Accounts[i].Message = StringResources.ReadString(12869);
                AccountItems.Add(Poster.Accounts[i]);
            }
            Poster.FirstModeCount = BinaryResources.ReadInt32(4508);
            Poster.SecondModeCount = BinaryResources.ReadInt32(4512);
            Poster.ThirdModeCount = BinaryResources.ReadInt32(4516);
            // Each post takes the next number for its mode, counting up from that mode's starting
            // count. With a start of 5, three posts of one mode get "6", "7" and "8". A post
            // matching none of the three modes keeps its stored Number and is still listed.
            for (int i = 0; i < Poster.Posts.Count; i++)
            {
                if (Poster.Posts[i].Mode == StringResources.ReadString(12533))
                {
                    Poster.Posts[i].Number = (++Poster.FirstModeCount).ToString();
                }
                if (Poster.Posts[i].Mode == StringResources.ReadString(8900))
                {
                    Poster.Posts[i].Number = (++Poster.SecondModeCount).ToString();
                }
                if (Poster.Posts[i].Mode == StringResources.ReadString(10179))
                {
                    Poster.Posts[i].Number = (++Poster.ThirdModeCount).ToString();
                }
                // Every post's done flag is reset on load, whatever was saved.
                Poster.Posts[i].IsDone = BinaryResources.ReadInt32(4536) != 0;
                PostItems.Add(Poster.Posts[i]);
            }
            Poster.OpenCafeUrl();
        }

        /// <summary>
        /// Returns an empty string when the file is missing or cannot be read, and never throws.
        /// Encoding.Default is the system ANSI code page on .NET Framework.
        /// </summary>
        public string ReadFileContent(string path)
        {
            string text = "";
            try
            {
                FileInfo fileInfo = new FileInfo(Path.Combine(path));
                if (fileInfo.Exists)
                {
                    text = File.ReadAllText(path, Encoding.Default);
                }
                return text;
            }
            catch
            {
                return text;
            }
        }

        private void HandleRefresh(object parameter) => StartBackgroundThread();

        private void HandleClear(object parameter) => SynchronizeItems();

        private void HandleExport(object parameter) => ExportAll();

        private void HandleImport(object parameter) => ImportItems();

        private void HandleCopy(object parameter) => OpenFolderInExplorer();

        private void HandleOpenFolder(object parameter) => UpdateLoginState(BinaryResources.ReadInt32(4552));

        private void HandlePause(object parameter) => ToggleRunning();

        private void HandleOpenFile(object parameter) => UpdateLoginState(BinaryResources.ReadInt32(4556));

        private void HandleResume(object parameter) => ToggleRunning();

        private void HandleFilter(object parameter) => OpenLogWindow();

        private void HandleSort(object parameter) => SortItems();

        private void HandleSelectAll(object parameter) => SelectAll();

        private void HandleDelete(object parameter) => Login();

        private void HandleReload(object parameter) => ToggleRunning();

        private void HandleSave(object parameter) => StartStaThread();

        private void HandleRename(object parameter) => RenameItem();

        private void HandleNext(object parameter) => WarnIfNotConfigured();

        private void HandlePrevious(object parameter) => ShowPrevious();

        private void HandleShow(object parameter) => OpenEntry(parameter);

        private void HandleHide(object parameter) => ExportRows();

        private void HandleExpand(object parameter) => RebuildWorkLists();

        private void HandleCollapse(object parameter) => RemoveSelected();

        private void HandleClose(object parameter) => ExportSelected();

        private void HandleAbout(object parameter) => ProcessEntries();

        private void HandleHelp(object parameter) => ProcessItems2();
    }
}
