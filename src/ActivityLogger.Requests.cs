using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Net;
using System.Threading;
using Newtonsoft.Json.Linq;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace App
{
    public sealed partial class ActivityLogger : NotifyPropertyChangedBase, INamed
    {
        public void Reserved()
        {
        }
        private void StartWorkerThread()
        {
            AppSession.PrimaryThread = new Thread(new ThreadStart(PostCheckedWorks));
            AppSession.PrimaryThread.IsBackground = BinaryResources.ReadInt32(3932) != 0;
            AppSession.PrimaryThread.Start();
        }
        private string SendSignedRequest(string Acc, CafePoster.PostData Post, string Proxy)
        {
            int LinkSum = Post.ImageFiles.Count();
            int count = BinaryResources.ReadInt32(3936);
            
            string ret = "";

            foreach (var item in Post.ImageFiles)
            {
                if ((string.IsNullOrWhiteSpace(item) ? 1 : 0) == BinaryResources.ReadInt32(3940))
                {
                    continue;
                }

                NameValueCollection files = new NameValueCollection();
                files.Add(StringResources.ReadString(8919), item);
                string uploadUrl = StringResources.ReadString(16352);
                Dictionary<string, string> Headers = new Dictionary<string, string>();
                Headers.Add(StringResources.ReadString(9208), StringResources.ReadString(9221));
                Headers.Add(StringResources.ReadString(16433), StringResources.ReadString(16476));
                Headers.Add(StringResources.ReadString(16513), token[Acc + Proxy]);
                string JsonA = HttpPoster.UploadFiles(uploadUrl, null, null, Headers, Encoding.GetEncoding(StringResources.ReadString(9580)), files);

                Dictionary<string, string> fields = new Dictionary<string, string>();
                fields.Add(StringResources.ReadString(9569), StringResources.ReadString(7544));
                HttpPoster.UploadFiles(uploadUrl, fields, null, Headers, Encoding.GetEncoding(StringResources.ReadString(9580)), files);

                JObject jObject = JObject.Parse(JsonA);

                ret += jObject[StringResources.ReadString(16550)].ToString();

                if ((count == LinkSum ? 1 : 0) == BinaryResources.ReadInt32(3944))
                    ret += StringResources.ReadString(14462);

                count += BinaryResources.ReadInt32(3948);
            }

            JObject dobj = new JObject();
            dobj.Add(StringResources.ReadString(16559), Post.category_id);
            dobj.Add(StringResources.ReadString(16570), Post.menuid);
            dobj.Add(StringResources.ReadString(16587), Post.PName);
            dobj.Add(StringResources.ReadString(16610), Post.content);
            dobj.Add(StringResources.ReadString(16627), StringResources.ReadString(16646));
            dobj.Add(StringResources.ReadString(16655), StringResources.ReadString(16680));
            dobj.Add(StringResources.ReadString(16691), ret);
            dobj.Add(StringResources.ReadString(16704), Post.Tag3);
            dobj.Add(StringResources.ReadString(16715), Post.DP);
            dobj.Add(StringResources.ReadString(16744), StringResources.ReadString(16646));

            if ((!Post.price.Contains(StringResources.ReadString(16775)) ? BinaryResources.ReadInt32(3956) : ((string.IsNullOrEmpty(Post.price) ? 1 : 0) == BinaryResources.ReadInt32(3952) ? 1 : 0)) != 0)
                dobj.Add(StringResources.ReadString(16780), Post.price);

            if (Post.DMD == StringResources.ReadString(9870))
            {
                dobj.Add(StringResources.ReadString(16789), Post.DMD);
                if (Post.DMD == StringResources.ReadString(9870))
                    dobj.Add(StringResources.ReadString(16838), Post.DM);
            }
            else if (Post.DMD == StringResources.ReadString(9902))
                dobj.Add(StringResources.ReadString(16789), Post.DMD);
            else if (Post.DP == StringResources.ReadString(9877))
            {
                dobj.Add(StringResources.ReadString(16877), Post.DF);
            }

            string body = dobj.ToString();
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add(StringResources.ReadString(13527), StringResources.ReadString(16902));
            headers.Add(StringResources.ReadString(9045), StringResources.ReadString(13858));
            string Url = StringResources.ReadString(17164);

            var source = HttpPoster.PostString(body, Url, null, Cookies[Acc + Proxy], Encoding.UTF8, headers);

            try
            {
                JObject jobject = JObject.Parse(source);
                string Imgurl = "";
                if (source.Contains(StringResources.ReadString(16550)))
                {
                    Imgurl = jobject[StringResources.ReadString(16550)][StringResources.ReadString(17245)].ToString();
                    if ((string.IsNullOrEmpty(Imgurl) ? 1 : 0) == BinaryResources.ReadInt32(3960))
                        AppendLogEntry(StringResources.ReadString(17260) + Imgurl);
                    this.SucCnt = (int.Parse(this.SucCnt) + BinaryResources.ReadInt32(3964)).ToString();
                    return Imgurl;
                }
                AppendLogEntry(StringResources.ReadString(17345) + jobject[StringResources.ReadString(14292)].ToString());
                this.FailCount = (int.Parse(this.FailCount) + BinaryResources.ReadInt32(3968)).ToString();
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }
        private void SendCookieRequest(string Link, string Acc, string Proxy)
        {
            string Url = StringResources.ReadString(17364) + Link + StringResources.ReadString(17439);
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Url);
                httpWebRequest.Method = StringResources.ReadString(17454);
                httpWebRequest.Accept = StringResources.ReadString(15678);
                httpWebRequest.ContentType = StringResources.ReadString(17467);
                httpWebRequest.UserAgent = StringResources.ReadString(17506);
                httpWebRequest.CookieContainer = ActivityLogger.Cookies[Acc + Proxy];
                httpWebRequest.Referer = StringResources.ReadString(17736) + Link + StringResources.ReadString(17803);

                WebResponse response = httpWebRequest.GetResponse();
                StreamReader GGG = new StreamReader(response.GetResponseStream(), Encoding.UTF8, BinaryResources.ReadInt32(3972) != 0);
                string Htmls = GGG.ReadToEnd();
            }
            catch (ThreadAbortException e)
            {

            }
            catch (Exception e)
            {
                
            }
        }
        private void RequestBToken(string Link, string Proxy, string Token)
        {
            string akvAccToken = string.Empty;

            if (Token == StringResources.ReadString(12540))
            {
                akvAccToken = BTokenD[Proxy];
            }
            else
                akvAccToken = BTokenN[Proxy];

            string Url = StringResources.ReadString(18697) + Link;
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Url);
                httpWebRequest.Method = StringResources.ReadString(17454);
                httpWebRequest.Accept = StringResources.ReadString(15678);
                httpWebRequest.ContentType = StringResources.ReadString(7708);
                httpWebRequest.Headers.Add(StringResources.ReadString(18664), akvAccToken);

                WebResponse response = httpWebRequest.GetResponse();
                Stream responseStream = response.GetResponseStream();
                StreamReader POS = new StreamReader(responseStream, Encoding.UTF8, BinaryResources.ReadInt32(4028) != 0);
                string Htmls = POS.ReadToEnd();
            }
            catch (ThreadAbortException e)
            {

            }
            catch (Exception e)
            {

            }
        }
    }
}
