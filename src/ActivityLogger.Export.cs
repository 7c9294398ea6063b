using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace App
{
    public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
    {
        private void OnLogSave(object d) => CreateLogFile();
        private void OnLog(object d) => ShowPreview();
        private void OnPCheckAll(object d) => CheckAllPosts();
        private bool MatchesFilter(CafePoster.PostData d) => IdList[Convert.ToInt32(WIdIndex)].Type == d.Mode;
        private void RunSignIn() => SignInCheckedAccounts(IdList);
        private void BeginExport() => Application.Current.Dispatcher.Invoke(new Action(ExportPages));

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
                AppSession.ShowMessage("", StringResources.ReadString(28113), null, null, BinaryResources.ReadInt32(4564));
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
            FileStream 파일 = new FileStream(Path.Combine(Environment.GetFolderPath((Environment.SpecialFolder)BinaryResources.ReadInt32(4604)), 파일이름), (FileMode)BinaryResources.ReadInt32(4608), (FileAccess)BinaryResources.ReadInt32(4612));
            StreamWriter 기록기 = new StreamWriter(파일, Encoding.UTF8);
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
                    foreach (CrawlModels.StoreRecord 항목 in Rows[i])
                    {
                        줄 = "";
                        int 순번 = 번호;
                        번호 = 순번 + BinaryResources.ReadInt32(4636);
                        // Each plain field has one character swapped for another before joining.
                        // Other fields have two strings stripped before they pass through
                        // ReadElement.
                        줄 = 줄 + (순번 + BinaryResources.ReadInt32(4640))
                            + StringResources.ReadString(14462)
                            + 항목.Column1.Replace((char)BinaryResources.ReadInt32(4652), (char)BinaryResources.ReadInt32(4656))
                            + StringResources.ReadString(14462)
                            + 항목.Column2.Replace((char)BinaryResources.ReadInt32(4668), (char)BinaryResources.ReadInt32(4672))
                            + StringResources.ReadString(14462)
                            + 항목.Column3.Replace((char)BinaryResources.ReadInt32(4684), (char)BinaryResources.ReadInt32(4688))
                            + StringResources.ReadString(28328)
                            + 항목.Column4.Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), "").Trim()
                            + StringResources.ReadString(28339)
                            + 항목.Column5.Replace((char)BinaryResources.ReadInt32(4708), (char)BinaryResources.ReadInt32(4712))
                            + StringResources.ReadString(14462)
                            + 항목.Column6.Replace((char)BinaryResources.ReadInt32(4724), (char)BinaryResources.ReadInt32(4728))
                            + StringResources.ReadString(28328)
                            + 항목.Column7.Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), "").Trim()
                            + StringResources.ReadString(28344)
                            + 항목.Column8.Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), "").Trim()
                            + StringResources.ReadString(28344)
                            + 항목.Column9.Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), "").Trim()
                            + StringResources.ReadString(28344)
                            + 항목.Column10.Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), "").Trim()
                            + StringResources.ReadString(28344)
                            + 항목.Column11.Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), "").Trim()
                            + StringResources.ReadString(28344)
                            + 항목.Column12.Replace(StringResources.ReadString(28333), "").Replace(StringResources.ReadString(28336), "").Trim()
                            + StringResources.ReadString(28339)
                            + 항목.Column13.Replace((char)BinaryResources.ReadInt32(4788), (char)BinaryResources.ReadInt32(4792))
                            + StringResources.ReadString(14462)
                            + 항목.Column14.Replace((char)BinaryResources.ReadInt32(4804), (char)BinaryResources.ReadInt32(4808))
                            + StringResources.ReadString(14462)
                            + 항목.Column15.Replace((char)BinaryResources.ReadInt32(4820), (char)BinaryResources.ReadInt32(4824))
                            + StringResources.ReadString(14462)
                            + 항목.Column16.Replace((char)BinaryResources.ReadInt32(4836), (char)BinaryResources.ReadInt32(4840));
                        기록기.WriteLine(줄);
                    }
                }
                // Rows.Count here is the number of pages, not the number of records written.
                AppendLogEntry(string.Concat(StringResources.ReadString(28351), Rows.Count));
            }
            catch
            {
                AppSession.ShowMessage("", StringResources.ReadString(28370), null, null, BinaryResources.ReadInt32(4848));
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
            AppSession.ShowMessage("", StringResources.ReadString(28418), null, null, BinaryResources.ReadInt32(4852));
        }

        private void Reload() => Application.Current.Dispatcher.Invoke(new Action(LoadPages));

        /// <summary>
        /// Makes the records collected in TempStore the next page of Rows.
        /// </summary>
        private void LoadPages()
        {
            Rows.Add(new ObservableCollection<CrawlModels.StoreRecord>(TempStore));
            TempStore.Clear();
        }

        // The sign-in it runs for the checked accounts reads the hidden tables at offsets these
        // sources do not hold, so it does nothing.
        private void SignInCheckedAccounts(IEnumerable<CafePoster.AccountInfo> accounts)
        {
        }
    }
}
