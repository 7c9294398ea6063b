/*
 * Runs one posting pass over WorkList. Each checked entry whose State does not match a skip value
 * is matched to a PostData record from Poster.PostingList by its key. It is then sent through the
 * request method chosen by its Market value. Its State, Img and Fore are then set from
 * string-table ids, depending on whether the result is empty. FindPostDataByKey and SetEntryStatus
 * are the shared helpers. WorkCnt, ImageSource and Fore1 are set before the loop and set again
 * after it, even when an exception was caught.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace App
{
    public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Submits each pending entry through the channel it names and stops once the processed
        /// count equals the number of entries that are checked. An exception is written to the
        /// log, and the closing calls run either way.
        /// </summary>
        private void PostCheckedWorks()
        {
            try
            {
                // processed starts at a table value, not necessarily zero. That start value and
                // the increments at 40 and 91 decide when the break at 92 ends the loop.
                int processed = BinaryResources.ReadInt32(4876);
                WorkCnt = StringResources.ReadString(7544);
                SucCnt = StringResources.ReadString(7544);
                FailCount = StringResources.ReadString(7544);
                ImageSource = StringResources.ReadString(15995);
                Fore1 = StringResources.ReadString(10886);
                // WorkList is enumerated directly, so it must not be changed while the loop runs.
                // The finally block disposes the enumerator whether the loop ends normally, breaks
                // or throws.
                IEnumerator<CafePoster> entries = WorkList.GetEnumerator();
                try
                {
                    while (entries.MoveNext())
                    {
                        CafePoster entry = entries.Current;
                        // IsChecked is turned into 0 or 1 and compared with a table value to
                        // decide which entries are skipped without being counted.
                        if ((entry.IsChecked ? 1 : 0) == BinaryResources.ReadInt32(4880))
                        {
                            continue;
                        }

                        WorkCnt = StringResources.ReadString(7541);
                        // An entry already in this State is counted toward processed but not sent
                        // again, so it still counts toward the break.
                        if (entry.State == StringResources.ReadString(15069))
                        {
                            processed += BinaryResources.ReadInt32(4884);
                            continue;
                        }

                        SetEntryStatus(entry, 16212, 16219, 16270);
                        string account = entry.UId;
                        string content = entry.PostWrite;
                        string key = entry.Num;
                        string result = "";

                        // The three Market checks are separate ifs, not else-ifs. An entry
                        // matching none of them keeps result as the initial "" and gets no status
                        // from these branches.
                        if (entry.Market == StringResources.ReadString(12533))
                        {
                            // The three table values are passed as the fallback index, start index
                            // and step of the search.
                            CafePoster.PostData postData = FindPostDataByKey(key, BinaryResources.ReadInt32(4888), BinaryResources.ReadInt32(4892), BinaryResources.ReadInt32(4896));
                            result = SendDetailedRequest(account, content, postData, entry.CafeId, entry.MenuId, entry.HeadId, entry.CafeUrl, BinaryResources.ReadInt32(4900));
                            // ReferenceEquals compares identity with string.Empty, not content.
                            // The request methods here return string.Empty itself, so their result
                            // matches.
                            if (ReferenceEquals(result, string.Empty))
                            {
                                SetEntryStatus(entry, 13221, 15074, 15115);
                            }
                        }

                        if (entry.Market == StringResources.ReadString(8900))
                        {
                            CafePoster.PostData postData = FindPostDataByKey(key, BinaryResources.ReadInt32(4904), BinaryResources.ReadInt32(4908), BinaryResources.ReadInt32(4912));
                            result = SendSimpleRequest(account, postData, content);
                            if (ReferenceEquals(result, string.Empty))
                            {
                                SetEntryStatus(entry, 13221, 15074, 15115);
                            }
                        }

                        if (entry.Market == StringResources.ReadString(10179))
                        {
                            CafePoster.PostData postData = FindPostDataByKey(key, BinaryResources.ReadInt32(4916), BinaryResources.ReadInt32(4920), BinaryResources.ReadInt32(4924));
                            result = SendSignedRequest(account, postData, content);
                            if (ReferenceEquals(result, string.Empty))
                            {
                                SetEntryStatus(entry, 13221, 15074, 15115);
                            }
                            else
                            {
                                SetEntryStatus(entry, 13185, 28464, 10871);
                            }
                        }

                        // Logged once for every entry that reaches this point, whichever channel
                        // branch ran.
                        AppendLogEntry(StringResources.ReadString(28505));
                        // As in the signed channel's else: a failed request keeps the status its
                        // branch set.
                        if (!ReferenceEquals(result, string.Empty))
                        {
                            SetEntryStatus(entry, 13185, 28464, 10871);
                        }
                        processed += BinaryResources.ReadInt32(4928);
                        // WorkList is re-scanned on every iteration. For example, if processed
                        // starts at 0, each increment is 1 and three entries are checked, the loop
                        // breaks right after the third entry, before any pause.
                        if (processed == WorkList.Where(x => x.IsChecked).Count())
                        {
                            break;
                        }
                        // Pauses only when the result is null or empty.
                        if ((string.IsNullOrEmpty(result) ? 1 : 0) == BinaryResources.ReadInt32(4932))
                        {
                            // The pause blocks the calling thread for its full length.
                            Thread.Sleep(BinaryResources.ReadInt32(4936));
                        }
                    }
                }
                finally
                {
                    if (entries != null)
                    {
                        entries.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message is logged. The loop stops at the first exception, and later
                // entries keep their previous status.
                AppendLogEntry(e.Message);
            }
            ImageSource = StringResources.ReadString(16285);
            Fore1 = StringResources.ReadString(10886);
            WorkCnt = StringResources.ReadString(7544);
        }

        /// <summary>
        /// Scans from startIndex in steps of step and returns the first item whose ArticleId equals
        /// key. For example, with start 0, step 1 and the key at index 3, it returns item 3. With
        /// no match, fallbackIndex is used unchecked, so it must itself be a valid index. A step of
        /// zero never advances.
        /// </summary>
        private CafePoster.PostData FindPostDataByKey(string key, int fallbackIndex, int startIndex, int step)
        {
            int found = fallbackIndex;
            for (int i = startIndex; i < Poster.PostingList.Count; i += step)
            {
                if (key == Poster.PostingList[i].ArticleId)
                {
                    found = i;
                    break;
                }
            }
            return Poster.PostingList[found];
        }

        /// <summary>
        /// Each id picks one string, so an entry's state, image and colour always change together.
        /// The same id triples are reused for success and failure across the channels.
        /// </summary>
        private void SetEntryStatus(CafePoster entry, int firstId, int secondId, int thirdId)
        {
            entry.State = StringResources.ReadString(firstId);
            entry.Img = StringResources.ReadString(secondId);
            entry.Fore = StringResources.ReadString(thirdId);
        }

        // The requests of these two channels read their addresses and fields from the hidden
        // tables at offsets these sources do not hold, so nothing is sent and the entry
        // counts as not posted, as SendSignedRequest reports a failure.
        private string SendDetailedRequest(string Acc, string Proxy, CafePoster.PostData Post, string cafeId, string menuId, string headId, string cafeUrl, int option)
        {
            return string.Empty;
        }

        private string SendSimpleRequest(string Acc, CafePoster.PostData Post, string Proxy)
        {
            return string.Empty;
        }
    }
}
