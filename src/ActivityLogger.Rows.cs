using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;

namespace App
{
    public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Opens one entry. A null `d` builds the entry from
        /// the open slots in the current selection; any other `d` is used as the entry.
        /// </summary>
        private void OpenEntry(object d)
        {
            if (AppSession.IsRunning(BinaryResources.ReadInt32(2676))) return;

            CafePoster.PostData e = new CafePoster.PostData();

            if (d == null)
            {
                // The two checks below reject the selection before anything is built; each one
                // logs its own message and leaves the session untouched.
                if (PostList.Where(x => x.IsChecked).Count() == BinaryResources.ReadInt32(2680))
                {
                    AppSession.ShowMessage("", StringResources.ReadString(12915), null, null, BinaryResources.ReadInt32(2684));
                    return;
                }
                if (PostList.Where(x => x.IsChecked).Count() > BinaryResources.ReadInt32(2688))
                {
                    AppSession.ShowMessage("", StringResources.ReadString(12946), null, null, BinaryResources.ReadInt32(2692));
                    return;
                }

                e = PostList.Where(x => x.IsChecked).ToList()[BinaryResources.ReadInt32(2696)];
            }
            else
            {
                e = d as CafePoster.PostData;
            }

            ShowEditor(e, e.Mode);
        }

        /// <summary>
        /// Shows the market's editor on the listing, or on a new one when e is null, then saves.
        /// </summary>
        private void ShowEditor(CafePoster.PostData e, string market)
        {
            // The splash window is set up before Session is created, and
            // AppSession.CurrentWindow is configured only once Session exists.
            AppSession.CurrentWindow = new SplashWindow();
            Session = new Component(mainForm, e, market);

            AppSession.CurrentWindow.DataContext = Session;
            AppSession.CurrentWindow.Owner = Application.Current.MainWindow;
            AppSession.CurrentWindow.WindowStartupLocation = (WindowStartupLocation)BinaryResources.ReadInt32(2700);
            AppSession.CurrentWindow.ShowDialog();

            Poster.Save();
        }

        /// <summary>
        /// Runs RunSignIn on a new thread only when the checked and ready row counts pass both
        /// guards.
        /// </summary>
        private void StartStaThread()
        {
            if (AppSession.IsRunning(BinaryResources.ReadInt32(2708))) return;

            if (IdList.Where(x => x.IsChecked).Count() == BinaryResources.ReadInt32(2712))
            {
                AppSession.ShowMessage("", StringResources.ReadString(13069), null, null, BinaryResources.ReadInt32(2716));
                return;
            }
            else if (IdList.Where(x => x.IsChecked).Count() > BinaryResources.ReadInt32(2720))
            {
                AppSession.ShowMessage("", StringResources.ReadString(13134), null, null, BinaryResources.ReadInt32(2724));
                return;
            }

            // The thread is stored on AppSession before it is configured, so the same object is
            // the one later code reaches through PrimaryThread.
            AppSession.PrimaryThread = new Thread(new ThreadStart(RunSignIn));
            // The apartment state is applied before the thread is started, since a
            // thread's apartment state cannot be changed after it starts.
            AppSession.PrimaryThread.SetApartmentState((ApartmentState)BinaryResources.ReadInt32(2728));
            AppSession.PrimaryThread.IsBackground = BinaryResources.ReadInt32(2732) != 0;
            AppSession.PrimaryThread.Start();
        }

        public void StartBackgroundThread()
        {
            if (AppSession.IsRunning(BinaryResources.ReadInt32(2980))) return;

            Thread d = new Thread(new ThreadStart(BeginExport));
            d.IsBackground = BinaryResources.ReadInt32(2984) != 0;
            AppSession.BackgroundThread = d;
            AppSession.BackgroundThread.SetApartmentState((ApartmentState)BinaryResources.ReadInt32(2988));
            AppSession.BackgroundThread.Start();
        }

        private void RemoveCheckedAccounts()
        {
            if (AppSession.IsRunning(BinaryResources.ReadInt32(2992))) return;

            // Keeps only the unchecked rows. If no row is checked there is nothing to drop, so
            // the user is told and nothing changes.
            var keptAccounts = IdList.Where(x => !x.IsChecked).ToList();
            if (IdList.Count() == keptAccounts.Count())
            {
                AppSession.ShowMessage("", StringResources.ReadString(14396), null, null, BinaryResources.ReadInt32(2996));
                return;
            }

            // No list is touched until the confirmation is answered and passes the check below.
            AppSession.ShowConfirm("", StringResources.ReadString(14427), null, Application.Current.MainWindow);
            if ((AppSession.Confirmed ? 1 : 0) == BinaryResources.ReadInt32(3000)) return;

            // The three lists are reset together, then the loop puts back only the kept rows, so
            // the row list, the string rows and the table stay in step.
            IdList.Clear();
            WIdList.Clear();
            Poster.UserList.Clear();

            foreach (CafePoster.AccountInfo m in keptAccounts)
            {
                IdList.Add(m);
                Poster.UserList.Add(m);

                ObservableCollection<string> rows = WIdList;
                // Each string row alternates values taken from the row with fixed text, placed at
                // the indexes read below.
                string[] arr = new string[BinaryResources.ReadInt32(3004)];
                arr[BinaryResources.ReadInt32(3008)] = m.Name;
                arr[BinaryResources.ReadInt32(3012)] = StringResources.ReadString(12554);
                arr[BinaryResources.ReadInt32(3016)] = m.Type;
                arr[BinaryResources.ReadInt32(3020)] = StringResources.ReadString(14462);
                arr[BinaryResources.ReadInt32(3024)] = m.Idx;
                arr[BinaryResources.ReadInt32(3028)] = StringResources.ReadString(12557);

                rows.Add(string.Concat(arr));
            }
            Poster.Save();
        }

        private void RemoveAllAccounts()
        {
            if (AppSession.IsRunning(BinaryResources.ReadInt32(3032))) return;

            // This check must stay ahead of the count check so Count() is never called on a
            // null list; both paths show the same message.
            if (IdList == null)
            {
                AppSession.ShowMessage("", StringResources.ReadString(14465), null, null, BinaryResources.ReadInt32(3036));
                return;
            }

            if (IdList.Count() == BinaryResources.ReadInt32(3040))
            {
                AppSession.ShowMessage("", StringResources.ReadString(14465), null, null, BinaryResources.ReadInt32(3044));
                return;
            }

            AppSession.ShowConfirm("", StringResources.ReadString(14492), null, Application.Current.MainWindow);
            if ((AppSession.Confirmed ? 1 : 0) == BinaryResources.ReadInt32(3048)) return;

            IdList.Clear();
            WIdList.Clear();
            Poster.UserList.Clear();
            Poster.Save();
        }

        private void RemoveCheckedWorks()
        {
            if (AppSession.IsRunning(BinaryResources.ReadInt32(3052))) return;

            // This mirrors RemoveCheckedAccounts for the work list: it stops when no work is
            // checked, and it rebuilds the work list and the poster's list from the unchecked
            // works.
            var keptWorks = WorkList.Where(x => !x.IsChecked).ToList();

            if (WorkList.Count() == keptWorks.Count())
            {
                AppSession.ShowMessage("", StringResources.ReadString(14396), null, null, BinaryResources.ReadInt32(3056));
                return;
            }

            AppSession.ShowConfirm("", StringResources.ReadString(14527), null, Application.Current.MainWindow);
            if ((AppSession.Confirmed ? 1 : 0) == BinaryResources.ReadInt32(3060)) return;

            WorkList.Clear();
            Poster.WorkList.Clear();

            foreach (CafePoster m in keptWorks)
            {
                WorkList.Add(m);
                Poster.WorkList.Add(m);
            }

            Poster.Save();
        }
    }
}
