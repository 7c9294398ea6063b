using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using LookupItem = App.CrawlModels.StoreRecord;

namespace App
{
    public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
    {
        private void OnPrintRequested(object d) => CreateLogFile();
        private void OnPreviewRequested(object d) => ShowPreview();
        private void OnCloseRequested(object d) => ProcessItems();
        private bool MatchesFilter(CafePoster.PostData d) => InstanceHolder035.AreEqual(SingletonHolder120.Invoke(SingletonHolder1402.Invoke(Marker102.Invoke(this), SingletonHolder0082.Invoke(Marker133.Invoke(this)))), SingletonHolder0832.Invoke(d));
        private void RefreshView() => UpdateView(Marker102.Invoke(this));
        private void BeginExport() => SlotHolder96.Invoke(SingletonHolder0053.Invoke(SingletonHolder0223.Invoke()), new Action(ExportPages));

        /// <summary>
        /// Writes a header row, then one delimited line per record across all pages, numbered in
        /// one running sequence.
        /// </summary>
        private void ExportPages()
        {
            // This check returns before any file is opened, so nothing is created on disk in that
            // case.
            if (Rows.Count == BinaryResources.ReadInt32(4560))
            {
                AppSession.LogException("", StringResources.ReadString(28113), null, null, BinaryResources.ReadInt32(4564));
                return;
            }

            AppendLogEntry(StringResources.ReadString(28142));
            // The count in the file name comes from the page count and the size of the last
            // indexed page alone, not from summing every page. The current time in the name keeps
            // runs apart only down to the resolution of its format.
            string 파일이름 = StringResources.ReadString(28167)
                + DateTime.Now.ToString(StringResources.ReadString(28046))
                + StringResources.ReadString(27952)
                + ((Rows.Count() - BinaryResources.ReadInt32(4588)) * BinaryResources.ReadInt32(4592) + Rows[Rows.Count() - BinaryResources.ReadInt32(4596)].Count())
                + StringResources.ReadString(28192);
            string 줄 = "";
            // The file and writer are created before the try, so a failure to open the file is not
            // handled by the catch below and leaves the method.
            FileStream 파일 = new FileStream(SingletonHolder0213.Invoke(Environment.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(4604)), 파일이름), (FileMode)BinaryResources.ReadInt32(4608), (FileAccess)BinaryResources.ReadInt32(4612));
            StreamWriter 기록기 = new StreamWriter(파일, SingletonHolder087.Invoke());
            // The header is written before any record, so it is always the first line of the file.
            줄 += StringResources.ReadString(28203);
            기록기.WriteLine(줄);
            try
            {
                // The counter lives outside both loops, so numbering continues from one page into
                // the next instead of restarting.
                int 번호 = BinaryResources.ReadInt32(4616);
                for (int i = BinaryResources.ReadInt32(4620); i < Rows.Count; i += BinaryResources.ReadInt32(4844))
                {
                    foreach (LookupItem 항목 in Rows[i])
                    {
                        줄 = "";
                        int 순번 = 번호;
                        번호 = 순번 + BinaryResources.ReadInt32(4636);
                        // Each plain field has one character swapped for another before joining.
                        // Other fields have two strings stripped before they pass through
                        // ReadElement.
                        줄 = 줄 + (순번 + BinaryResources.ReadInt32(4640))
                            + StringResources.ReadString(14462)
                            + SlotHolder90.Invoke(항목).Replace((char)BinaryResources.ReadInt32(4652), (char)BinaryResources.ReadInt32(4656))
                            + StringResources.ReadString(14462)
                            + SlotHolder135.Invoke(항목).Replace((char)BinaryResources.ReadInt32(4668), (char)BinaryResources.ReadInt32(4672))
                            + StringResources.ReadString(14462)
                            + SlotHolder51.Invoke(항목).Replace((char)BinaryResources.ReadInt32(4684), (char)BinaryResources.ReadInt32(4688))
                            + StringResources.ReadString(28328)
                            + SingletonHolder074.ReadElement(ProtectedSingletonHolder056.Invoke(항목).Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), ""))
                            + StringResources.ReadString(28339)
                            + Sentinel006.Invoke(항목).Replace((char)BinaryResources.ReadInt32(4708), (char)BinaryResources.ReadInt32(4712))
                            + StringResources.ReadString(14462)
                            + Marker114.Invoke(항목).Replace((char)BinaryResources.ReadInt32(4724), (char)BinaryResources.ReadInt32(4728))
                            + StringResources.ReadString(28328)
                            + SingletonHolder074.ReadElement(Marker120.Invoke(항목).Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), ""))
                            + StringResources.ReadString(28344)
                            + SingletonHolder074.ReadElement(SlotHolder29.Invoke(항목).Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), ""))
                            + StringResources.ReadString(28344)
                            + SingletonHolder074.ReadElement(Marker130.Invoke(항목).Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), ""))
                            + StringResources.ReadString(28344)
                            + SingletonHolder074.ReadElement(RecordFieldHolder.Invoke(항목).Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), ""))
                            + StringResources.ReadString(28344)
                            + SingletonHolder074.ReadElement(Sentinel025.Invoke(항목).Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), ""))
                            + StringResources.ReadString(28344)
                            + SingletonHolder074.ReadElement(SingletonHolder0472.Invoke(항목).Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), ""))
                            + StringResources.ReadString(28339)
                            + SlotHolder11.Invoke(항목).Replace((char)BinaryResources.ReadInt32(4788), (char)BinaryResources.ReadInt32(4792))
                            + StringResources.ReadString(14462)
                            + ProtectedSingletonHolder148.Invoke(항목).Replace((char)BinaryResources.ReadInt32(4804), (char)BinaryResources.ReadInt32(4808))
                            + StringResources.ReadString(14462)
                            + InstanceHolder093.Invoke(항목).Replace((char)BinaryResources.ReadInt32(4820), (char)BinaryResources.ReadInt32(4824))
                            + StringResources.ReadString(14462)
                            + Sentinel054.Invoke(항목).Replace((char)BinaryResources.ReadInt32(4836), (char)BinaryResources.ReadInt32(4840));
                        기록기.WriteLine(줄);
                    }
                }
                // Rows.Count here is the number of pages, not the number of records written.
                AppendLogEntry(InstanceHolder008.Invoke(StringResources.ReadString(28351), Rows.Count));
            }
            catch
            {
                AppSession.LogException("", StringResources.ReadString(28370), null, null, BinaryResources.ReadInt32(4848));
            }
            finally
            {
                // The writer closes before the stream so its buffered text is flushed into a
                // stream that is still open.
                기록기.Close();
                파일.Close();
            }
            AppendLogEntry(StringResources.ReadString(28401));
            기록기.Close();
            파일.Close();
            AppSession.LogException("", StringResources.ReadString(28418), null, null, BinaryResources.ReadInt32(4852));
        }

        private void Reload() => SlotHolder96.Invoke(SingletonHolder0053.Invoke(SingletonHolder0223.Invoke()), new Action(LoadPages));

        /// <summary>
        /// Makes the records collected in TempStore the next page of Rows.
        /// </summary>
        private void LoadPages()
        {
            Rows.Add(new ObservableCollection<LookupItem>(TempStore));
            TempStore.Clear();
        }

        // The sign-in it runs for the checked accounts reads the hidden tables at offsets the
        // first commit does not hold, so it does nothing.
        private void UpdateView(IEnumerable<CafePoster.AccountInfo> accounts)
        {
        }
    }
}
