using System;
using System.Collections.Generic;
using System.Linq;

namespace App
{
    public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Submits each pending entry through the channel it names and stops once the processed
        /// count equals the number of entries that pass Marker51. An exception is written to the
        /// log, and the closing calls run either way.
        /// </summary>
        private void ProcessEntries2()
        {
            try
            {
                int processed = BinaryResources.ReadInt32(4876);
                SingletonHolder0424.Invoke(this, StringResources.ReadString(7544));
                SingletonHolder1353.Invoke(this, StringResources.ReadString(7544));
                SingletonHolder0034.Invoke(this, StringResources.ReadString(7544));
                SingletonHolder0384.Invoke(this, StringResources.ReadString(15995));
                SlotHolder118.Invoke(this, StringResources.ReadString(10886));
                IEnumerator<CafePoster> entries = ProtectedSingletonHolder045.Call(FlagEpsilon.Invoke(this));
                // The finally block disposes the enumerator on the early break and when an
                // exception is thrown.
                try
                {
                    while (SingletonHolder1122.MoveNextToken(entries))
                    {
                        CafePoster entry = ProtectedSingletonHolder111.Call(entries);
                        if ((Marker51.Call(entry) ? 1 : 0) == BinaryResources.ReadInt32(4880))
                        {
                            continue;
                        }

                        SingletonHolder0424.Invoke(this, StringResources.ReadString(7541));
                        // Entries matching this value count as processed without being submitted.
                        if (InstanceHolder035.AreEqual(SingletonHolder0352.Call(entry), StringResources.ReadString(15069)))
                        {
                            processed += BinaryResources.ReadInt32(4884);
                            continue;
                        }

                        SetEntryStatus(entry, 16212, 16219, 16270);
                        string account = SingletonHolder075.Call(entry);
                        string content = SingletonHolder1022.Call(entry);
                        string key = InstanceHolder136.Call(entry);
                        // Keeps this initial value when none of the three channel checks below
                        // matches.
                        string result = "";

                        // The channel checks are separate ifs, not else-if, so each comparison
                        // runs for every entry.
                        if (InstanceHolder035.AreEqual(SingletonHolder1263.Call(entry), StringResources.ReadString(12533)))
                        {
                            CafePoster.PostData postData = FindPostDataByKey(key, BinaryResources.ReadInt32(4888), BinaryResources.ReadInt32(4892), BinaryResources.ReadInt32(4896));
                            result = SendDetailedRequest(account, content, postData, SingletonHolder0774.Call(entry), Marker81.Call(entry), SingletonHolder0544.Call(entry), SingletonHolder0794.Call(entry), BinaryResources.ReadInt32(4900));
                            // ReferenceEquals compares object identity, so a different string
                            // instance with the same text does not count as a match.
                            if (ReferenceEquals(result, StringHolder.Text))
                            {
                                SetEntryStatus(entry, 13221, 15074, 15115);
                            }
                        }

                        if (InstanceHolder035.AreEqual(SingletonHolder1263.Call(entry), StringResources.ReadString(8900)))
                        {
                            CafePoster.PostData postData = FindPostDataByKey(key, BinaryResources.ReadInt32(4904), BinaryResources.ReadInt32(4908), BinaryResources.ReadInt32(4912));
                            result = SendSimpleRequest(account, postData, content);
                            if (ReferenceEquals(result, StringHolder.Text))
                            {
                                SetEntryStatus(entry, 13221, 15074, 15115);
                            }
                        }

                        if (InstanceHolder035.AreEqual(SingletonHolder1263.Call(entry), StringResources.ReadString(10179)))
                        {
                            CafePoster.PostData postData = FindPostDataByKey(key, BinaryResources.ReadInt32(4916), BinaryResources.ReadInt32(4920), BinaryResources.ReadInt32(4924));
                            result = SendSignedRequest(account, postData, content);
                            if (ReferenceEquals(result, StringHolder.Text))
                            {
                                SetEntryStatus(entry, 13221, 15074, 15115);
                            }
                            else
                            {
                                SetEntryStatus(entry, 13185, 28464, 10871);
                            }
                        }

                        AppendLogEntry(StringResources.ReadString(28505));
                        // As in the signed channel's else: a failed request keeps the status its
                        // branch set.
                        if (!ReferenceEquals(result, StringHolder.Text))
                        {
                            SetEntryStatus(entry, 13185, 28464, 10871);
                        }
                        processed += BinaryResources.ReadInt32(4928);
                        // Re-enumerates and recounts on every pass. The == test never fires if
                        // processed steps past the count; the loop then ends when the entries run
                        // out.
                        if (processed == FlagEpsilon.Invoke(this).Where(x => Marker51.Call(x)).Count())
                        {
                            break;
                        }
                        // Pauses only when the result passes SingletonHolder131.
                        if ((SingletonHolder131.Invoke(result) ? 1 : 0) == BinaryResources.ReadInt32(4932))
                        {
                            Sentinel032.Invoke(BinaryResources.ReadInt32(4936));
                        }
                    }
                }
                finally
                {
                    if (entries != null)
                    {
                        InstanceHolder077.Dispose(entries);
                    }
                }
            }
            catch (Exception e)
            {
                AppendLogEntry(e.Message);
            }
            SingletonHolder0384.Invoke(this, StringResources.ReadString(16285));
            SingletonHolder044.Invoke(this, StringResources.ReadString(10886));
            SingletonHolder0424.Invoke(this, StringResources.ReadString(7544));
        }

        /// <summary>
        /// Scans from startIndex in steps of step and returns the first item whose key matches, or
        /// the item at fallbackIndex if none does. The upper bound is reread on each pass. step
        /// must be positive or i never reaches it.
        /// </summary>
        private CafePoster.PostData FindPostDataByKey(string key, int fallbackIndex, int startIndex, int step)
        {
            int found = fallbackIndex;
            for (int i = startIndex; i < SlotHolder86.Call(ProtectedSingletonHolder080.Call(Table.Invoke(this))); i += step)
            {
                if (InstanceHolder035.AreEqual(key, InstanceHolder079.Call(ProtectedSingletonHolder032.Call(ProtectedSingletonHolder080.Call(Table.Invoke(this)), i))))
                {
                    found = i;
                    break;
                }
            }
            return ProtectedSingletonHolder032.Call(ProtectedSingletonHolder080.Call(Table.Invoke(this)), found);
        }

        private void SetEntryStatus(CafePoster entry, int firstId, int secondId, int thirdId)
        {
            Marker37.Call(entry, StringResources.ReadString(firstId));
            SlotHolder107.Call(entry, StringResources.ReadString(secondId));
            ProtectedSingletonHolder103.Call(entry, StringResources.ReadString(thirdId));
        }

        // The requests of these two channels read their addresses and fields from the hidden
        // tables at offsets the first commit does not hold, so nothing is sent and the entry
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
