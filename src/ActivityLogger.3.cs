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
        /// Opens one entry. A null-or-other `d` equal to ObjectHolder.Value builds the entry from
        /// the open slots in the current selection; any other `d` is used as the entry.
        /// </summary>
        private void OpenEntry(object d)
        {
            if (AppSession.IsBlocked(BinaryResources.ReadInt32(2676))) return;

            CafePoster.PostData e = new CafePoster.PostData();

            if (d == ObjectHolder.Value)
            {
                // The two checks below reject the selection before anything is built; each one
                // logs its own message and leaves the session untouched.
                if (Sentinel040.Get(this).Where(x => x.IsChecked).Count() == BinaryResources.ReadInt32(2680))
                {
                    AppSession.LogException("", StringResources.ReadString(12915), null, null, BinaryResources.ReadInt32(2684));
                    return;
                }
                if (Sentinel040.Get(this).Where(x => x.IsChecked).Count() > BinaryResources.ReadInt32(2688))
                {
                    AppSession.LogException("", StringResources.ReadString(12946), null, null, BinaryResources.ReadInt32(2692));
                    return;
                }

                e = ProtectedSingletonHolder032.Invoke(Sentinel040.Get(this).Where(x => x.IsChecked).ToList(), BinaryResources.ReadInt32(2696));
            }
            else
            {
                e = d as CafePoster.PostData;
            }

            ShowEditor(e, SingletonHolder0832.Invoke(e));
        }

        /// <summary>
        /// Shows the market's editor on the listing, or on a new one when e is null, then saves.
        /// </summary>
        private void ShowEditor(CafePoster.PostData e, string market)
        {
            // The splash window is set up before Session is created, and the window from
            // SingletonHolder0833 is configured only once Session exists.
            SlotHolder12.Get(new SplashWindow());
            Session = new Component(account, e, market);

            SingletonHolder1082.Invoke(SingletonHolder0833.Get(), Session);
            InstanceHolder102.Invoke(SingletonHolder0833.Get(), SingletonHolder0223.Get());
            SingletonHolder0963.Invoke(SingletonHolder0833.Get(), (WindowStartupLocation)BinaryResources.ReadInt32(2700));
            ProtectedSingletonHolder135.Invoke(SingletonHolder0833.Get());

            Table.Get(this).OpenCafeUrl();
        }

        /// <summary>
        /// Runs RefreshView on a new thread only when the checked and ready row counts pass both
        /// guards.
        /// </summary>
        private void StartStaThread()
        {
            if (AppSession.IsBlocked(BinaryResources.ReadInt32(2708))) return;

            if (Marker102.Get(this).Where(x => x.IsChecked).Count() == BinaryResources.ReadInt32(2712))
            {
                AppSession.LogException("", StringResources.ReadString(13069), null, null, BinaryResources.ReadInt32(2716));
                return;
            }
            else if (Marker102.Get(this).Where(x => x.IsChecked).Count() > BinaryResources.ReadInt32(2720))
            {
                AppSession.LogException("", StringResources.ReadString(13134), null, null, BinaryResources.ReadInt32(2724));
                return;
            }

            // The thread is stored on AppSession before it is configured, so the same object is
            // the one later code reaches through PrimaryThread.
            AppSession.PrimaryThread = new Thread(new ThreadStart(RefreshView));
            // The apartment state is applied before the thread is handed to Sentinel145, since a
            // thread's apartment state cannot be changed after it starts.
            SingletonHolder1483.Invoke(AppSession.PrimaryThread, (ApartmentState)BinaryResources.ReadInt32(2728));
            SlotHolder127.Invoke(AppSession.PrimaryThread, BinaryResources.ReadInt32(2732) != 0);
            Sentinel145.Invoke(AppSession.PrimaryThread);
        }

        public void StartBackgroundThread()
        {
            if (AppSession.IsBlocked(BinaryResources.ReadInt32(2980))) return;

            Thread d = new Thread(new ThreadStart(BeginExport));
            SlotHolder127.Invoke(d, BinaryResources.ReadInt32(2984) != 0);
            AppSession.BackgroundThread = d;
            SingletonHolder1483.Invoke(AppSession.BackgroundThread, (ApartmentState)BinaryResources.ReadInt32(2988));
            Sentinel145.Invoke(AppSession.BackgroundThread);
        }

        private void ExportRows()
        {
            if (AppSession.IsBlocked(BinaryResources.ReadInt32(2992))) return;

            // Keeps only the enabled rows. If every row is enabled there is nothing to drop, so
            // the user is told and nothing changes.
            var emptyCells = ValueCaster.Cast<IEnumerable<CafePoster.AccountInfo>>(Marker102.Get(this).Where(x => !x.IsChecked));
            if (Marker102.Get(this).Count() == emptyCells.Count())
            {
                AppSession.LogException("", StringResources.ReadString(14396), null, null, BinaryResources.ReadInt32(2996));
                return;
            }

            // No list is touched until the confirmation is answered and passes the check below.
            AppSession.ShowConfirm("", StringResources.ReadString(14427), null, WindowHolder.Window);
            if ((AppSession.Confirmed ? 1 : 0) == BinaryResources.ReadInt32(3000)) return;

            // The three lists are reset together, then the loop puts back only the kept rows, so
            // the row list, the string rows and the table stay in step.
            Sentinel073.Invoke(Marker102.Get(this));
            SingletonHolder0354.Invoke(InstanceHolder044.Get(this));
            InstanceHolder059.Invoke(SingletonHolder0413.Invoke(Table.Get(this)));

            foreach (CafePoster.AccountInfo m in emptyCells)
            {
                SingletonHolder1393.Invoke(Marker102.Get(this), m);
                RowRemover.Invoke(SingletonHolder0413.Invoke(Table.Get(this)), m);

                ObservableCollection<string> rows = InstanceHolder044.Get(this);
                // Each string row alternates values taken from the row with fixed text, placed at
                // the indexes read below.
                string[] arr = StringArrayFactory.CreateArray(BinaryResources.ReadInt32(3004));
                arr[BinaryResources.ReadInt32(3008)] = Sentinel100.Invoke(m);
                arr[BinaryResources.ReadInt32(3012)] = StringResources.ReadString(12554);
                arr[BinaryResources.ReadInt32(3016)] = SingletonHolder120.Invoke(m);
                arr[BinaryResources.ReadInt32(3020)] = StringResources.ReadString(14462);
                arr[BinaryResources.ReadInt32(3024)] = SingletonHolder0992.Invoke(m);
                arr[BinaryResources.ReadInt32(3028)] = StringResources.ReadString(12557);

                ListAppender.Invoke(rows, SingletonHolder1112.Get(arr));
            }
            Table.Get(this).OpenCafeUrl();
        }

        private void RemoveSelected()
        {
            if (AppSession.IsBlocked(BinaryResources.ReadInt32(3032))) return;

            // This check must stay ahead of the count check so Count() is never called on the
            // DefaultHolder value; both paths show the same message.
            if (Marker102.Get(this) == DefaultHolder.Value)
            {
                AppSession.LogException("", StringResources.ReadString(14465), null, null, BinaryResources.ReadInt32(3036));
                return;
            }

            if (Marker102.Get(this).Count() == BinaryResources.ReadInt32(3040))
            {
                AppSession.LogException("", StringResources.ReadString(14465), null, null, BinaryResources.ReadInt32(3044));
                return;
            }

            AppSession.ShowConfirm("", StringResources.ReadString(14492), null, WindowHolder.Window);
            if ((AppSession.Confirmed ? 1 : 0) == BinaryResources.ReadInt32(3048)) return;

            Sentinel073.Invoke(Marker102.Get(this));
            SingletonHolder0354.Invoke(InstanceHolder044.Get(this));
            InstanceHolder059.Invoke(SingletonHolder0413.Invoke(Table.Get(this)));
            Table.Get(this).OpenCafeUrl();
        }

        private void ExportSelected()
        {
            if (AppSession.IsBlocked(BinaryResources.ReadInt32(3052))) return;

            // This mirrors ExportRows for the record list: it stops when every record already
            // passes, and it rebuilds the record list and the table's list from the passing
            // records.
            var emptyCells = ValueCaster.Cast<IEnumerable<CafePoster>>(FlagEpsilon.Get(this).Where(x => !x.IsChecked));

            if (FlagEpsilon.Get(this).Count() == emptyCells.Count())
            {
                AppSession.LogException("", StringResources.ReadString(14396), null, null, BinaryResources.ReadInt32(3056));
                return;
            }

            AppSession.ShowConfirm("", StringResources.ReadString(14527), null, WindowHolder.Window);
            if ((AppSession.Confirmed ? 1 : 0) == BinaryResources.ReadInt32(3060)) return;

            SingletonHolder135.Invoke(FlagEpsilon.Get(this));
            ProtectedSingletonHolder027.Invoke(InstanceHolder092.Invoke(Table.Get(this)));

            foreach (CafePoster m in emptyCells)
            {
                SlotHolder80.Invoke(FlagEpsilon.Get(this), m);
                Sentinel076.Invoke(InstanceHolder092.Invoke(Table.Get(this)), m);
            }

            Table.Get(this).OpenCafeUrl();
        }
    }
}
