/*
 * Keeps a timestamped activity log and restores the saved CafePoster state, then turns UI commands
 * into edits of accounts, work items and posts. AppendLogEntry adds lines to LogText under a lock,
 * and CreateLogFile writes the whole log to a file on the desktop. LoadState reads a JSON state
 * file and resets per-item display flags. It copies the accounts, work items and posts into the
 * bound collections, renumbers the posts and saves. Each add or remove method changes a bound
 * collection and Poster's matching list together, then calls Poster.Save. These methods use Poster
 * directly, so they depend on it having been set, as LoadState does.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;

namespace App
{
    public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Each call adds one line: resource text, the current time in a resource-defined format,
        /// more resource text, the message, and closing text. The lock matters because += reads
        /// LogText and then writes it back, so two unlocked callers could each overwrite the
        /// other's line.
        /// </summary>
        public void AppendLogEntry(string message)
        {
            lock (logLock)
            {
                LogText += StringResources.ReadString(13197) + DateTime.Now.ToString(StringResources.ReadString(27913)) + StringResources.ReadString(27952) + message + StringResources.ReadString(6513);
            }
        }

        /// <summary>
        /// A log that is empty or only whitespace shows one message and writes no file. Otherwise a
        /// different message is shown before the file is written.
        /// </summary>
        private void CreateLogFile()
        {
            if (string.IsNullOrEmpty(LogText.Trim()))
            {
                AppSession.ShowMessage("", StringResources.ReadString(27959), null, null, BinaryResources.ReadInt32(4412));
            }
            else
            {
                AppSession.ShowMessage("", StringResources.ReadString(27986), null, null, BinaryResources.ReadInt32(4416));
                // The file name embeds the current time, so runs at different times get different
                // files. File.CreateText replaces any existing file with the same name.
                string path = StringResources.ReadString(28023) + DateTime.Now.ToString(StringResources.ReadString(28046)) + StringResources.ReadString(28071);
                string path2 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), path);
                StreamWriter streamWriter = File.CreateText(path2);
                streamWriter.WriteLine(LogText);
                streamWriter.Close();
            }
        }

        private void LoadState()
        {
            // ReadFileContent returns an empty string rather than throwing when the file is absent
            // or unreadable, so the fallbacks below handle that case.
            string json = ReadFileContent(StringResources.ReadString(28094));
            // A missing, unreadable or malformed state file gives a fresh CafePoster tied to the
            // main window's view model instead of an error.
            try
            {
                Poster = JsonConvert.DeserializeObject<CafePoster>(json);
                // The view model is attached after deserialization so the restored poster uses
                // this session's.
                Poster.MainForm = mainForm;
            }
            catch
            {
                Poster = new CafePoster(mainForm);
            }
            // Ensures Poster is set before the loops below read its lists.
            if (Poster == null)
            {
                Poster = new CafePoster(mainForm);
            }
            // Each stored account has its checked flag and Check text reset to fixed values and is
            // added to IdList. It also gets a display line in WIdList built from its name, type
            // and Idx. AddAccount builds that line in the same form.
            for (int i = 0; i < Poster.UserList.Count; i++)
            {
                Poster.UserList[i].IsChecked = BinaryResources.ReadInt32(4460) != 0;
                Poster.UserList[i].Check = StringResources.ReadString(12811);
                IdList.Add(Poster.UserList[i]);
                WIdList.Add(Poster.UserList[i].Name + StringResources.ReadString(12554) + Poster.UserList[i].Type + StringResources.ReadString(14462) + Poster.UserList[i].Idx + StringResources.ReadString(12557));
            }
            // The same instances go into WorkList, so edits made through the bound list also reach
            // Poster.WorkList, which Save writes out.
            for (int i = 0; i < Poster.WorkList.Count; i++)
            {
                Poster.WorkList[i].IsChecked = BinaryResources.ReadInt32(4500) != 0;
                Poster.WorkList[i].State = StringResources.ReadString(12811);
                Poster.WorkList[i].Img = StringResources.ReadString(12816);
                Poster.WorkList[i].Fore = StringResources.ReadString(12869);
                WorkList.Add(Poster.WorkList[i]);
            }
            // The three counters are reset to fixed starting values before numbering, so post
            // ArticleIds are rebuilt on every load rather than kept from the file.
            Poster.BunIndex = BinaryResources.ReadInt32(4508);
            Poster.JoonIndex = BinaryResources.ReadInt32(4512);
            Poster.HelloIndex = BinaryResources.ReadInt32(4516);
            // Each post takes the next number for its mode, counting up from that mode's starting
            // count. With a start of 5, three posts of one mode get "6", "7" and "8". A post
            // matching none of the three modes keeps its stored ArticleId and is still listed.
            for (int i = 0; i < Poster.PostingList.Count; i++)
            {
                if (Poster.PostingList[i].Mode == StringResources.ReadString(12533))
                {
                    Poster.PostingList[i].ArticleId = (++Poster.BunIndex).ToString();
                }
                if (Poster.PostingList[i].Mode == StringResources.ReadString(8900))
                {
                    Poster.PostingList[i].ArticleId = (++Poster.JoonIndex).ToString();
                }
                if (Poster.PostingList[i].Mode == StringResources.ReadString(10179))
                {
                    Poster.PostingList[i].ArticleId = (++Poster.HelloIndex).ToString();
                }
                Poster.PostingList[i].IsChecked = BinaryResources.ReadInt32(4536) != 0;
                PostList.Add(Poster.PostingList[i]);
            }
            // Saving here writes the renumbered ArticleIds and the reset flags back to the state
            // file.
            Poster.Save();
        }

        /// <summary>
        /// Path.Combine with a single argument returns the path unchanged. Any exception, including
        /// one from the read, yields the empty string.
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

        /// <summary>
        /// Only OnPEdit passes the command parameter on; every other handler ignores it. OnIsPage
        /// and OnIsSameTime call UpdatePageOptions with different fixed values read from resources.
        /// </summary>
        private void OnSaveExcel(object parameter) => StartBackgroundThread();

        private void OnWId(object parameter) => ListAccountPosts();

        private void OnCafeS(object parameter) => ExportAll();

        private void OnHead(object parameter) => ImportItems();

        private void OnDown(object parameter) => OpenFolderInExplorer();

        private void OnIsPage(object parameter) => UpdatePageOptions(BinaryResources.ReadInt32(4552));

        private void OnIsDel(object parameter) => Reserved();

        private void OnIsSameTime(object parameter) => UpdatePageOptions(BinaryResources.ReadInt32(4556));

        private void OnIsOld(object parameter) => Reserved();

        private void OnPAdd(object parameter) => OpenNewEntry();

        private void OnPSDel(object parameter) => RemoveCheckedPosts();

        private void OnWrite(object parameter) => StartWorkerThread();

        private void OnStop(object parameter) => AbortPrimaryThread();

        private void OnAdd(object parameter) => AddAccount();

        private void OnIdCert(object parameter) => StartStaThread();

        private void OnFAdd(object parameter) => RenameItem();

        private void OnFAdd1(object parameter) => WarnIfNotConfigured();

        private void OnWAdd(object parameter) => AddWork();

        private void OnPEdit(object parameter) => OpenEntry(parameter);

        private void OnSDel(object parameter) => RemoveCheckedAccounts();

        private void OnMarket(object parameter) => RebuildSortList();

        private void OnADel(object parameter) => RemoveAllAccounts();

        private void OnWSDel(object parameter) => RemoveCheckedWorks();

        private void OnCheckAll(object parameter) => CheckAllAccounts();

        private void OnWCheckAll(object parameter) => CheckAllWorks();

        /// <summary>
        /// Lists the posts that MatchesFilter pairs with the account chosen for a work item.
        /// </summary>
        private void ListAccountPosts()
        {
            // Clearing first means the list shows only the ArticleIds of posts matching the
            // current filter, with none left from an earlier choice.
            WPostList.Clear();
            foreach (CafePoster.PostData post in PostList.Where(MatchesFilter))
                WPostList.Add(post.ArticleId);
        }

        /// <summary>
        /// Adds a work item from the chosen cafe, board, heading, account and post.
        /// </summary>
        private void AddWork()
        {
            // One CafePoster is created per work item, and the same instance is added to both
            // lists so their check state stays shared.
            CafePoster item = new CafePoster(mainForm);
            item.CafeName = WCafe;
            item.Divide = WDivide;
            item.HeadName = WHead;
            item.UId = WorkId;
            item.Num = WPost;
            item.Market = PostMarket;
            WorkList.Add(item);
            Poster.WorkList.Add(item);
            Poster.Save();
        }

        /// <summary>
        /// Opens the chosen market's editor on a new listing, as OpenEntry opens an existing one.
        /// </summary>
        private void OpenNewEntry()
        {
            // Returns without opening an editor while AppSession.IsRunning reports true for the
            // value read from resources. A null entry tells ShowEditor to start a new listing.
            if (AppSession.IsRunning(BinaryResources.ReadInt32(2676))) return;
            ShowEditor(null, PostMarket);
        }

        /// <summary>
        /// Adds the account typed for the chosen market, with its line in LoadState's form.
        /// </summary>
        private void AddAccount()
        {
            // Idx is not assigned here, so the WIdList line uses whatever Idx a new AccountInfo
            // starts with.
            CafePoster.AccountInfo item = new CafePoster.AccountInfo();
            item.Name = UserId;
            item.Pass = UserPw;
            item.Type = PostMarket;
            IdList.Add(item);
            Poster.UserList.Add(item);
            WIdList.Add(item.Name + StringResources.ReadString(12554) + item.Type + StringResources.ReadString(14462) + item.Idx + StringResources.ReadString(12557));
            Poster.Save();
        }

        private void RemoveCheckedPosts()
        {
            // ToList takes a snapshot of the checked posts, so removing them from PostList does
            // not change the sequence being enumerated. Each post is removed from both lists so
            // the saved state matches the display.
            foreach (CafePoster.PostData post in PostList.Where(x => x.IsChecked).ToList())
            {
                PostList.Remove(post);
                Poster.PostingList.Remove(post);
            }
            Poster.Save();
        }

        /// <summary>
        /// If no primary thread is set, the null-conditional call does nothing.
        /// </summary>
        private void AbortPrimaryThread() => AppSession.PrimaryThread?.Abort();

        /// <summary>
        /// Copies the current CheckedAll value onto every account.
        /// </summary>
        private void CheckAllAccounts()
        {
            foreach (CafePoster.AccountInfo item in IdList)
                item.IsChecked = CheckedAll;
        }

        /// <summary>
        /// Copies WCheckedAll onto every work item in WorkList.
        /// </summary>
        private void CheckAllWorks()
        {
            foreach (CafePoster item in WorkList)
                item.IsChecked = WCheckedAll;
        }

        /// <summary>
        /// Copies PCheckedAll onto every post in PostList.
        /// </summary>
        private void CheckAllPosts()
        {
            foreach (CafePoster.PostData item in PostList)
                item.IsChecked = PCheckedAll;
        }

        // Nothing in these sources shows what these commands do beyond their names, and any
        // text they used would be read at offsets they do not hold, so they do nothing.
        private void ExportAll()
        {
        }

        private void ImportItems()
        {
        }

        private void OpenFolderInExplorer()
        {
        }

        private void RenameItem()
        {
        }

        private void WarnIfNotConfigured()
        {
        }

        private void ShowPreview()
        {
        }
    }
}
