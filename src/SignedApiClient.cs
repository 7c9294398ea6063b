namespace App
{
    using System.Security.Cryptography;
    using System;
    using System.Linq;
    /// <summary>
    /// Signs each request with HMAC-SHA256 keyed by the secret key.
    /// </summary>
    public sealed class SignedApiClient
    {
        private readonly string apiKey;
        private readonly string secretKey;
        private readonly string customerId;
        public string baseUrl = StringResources.ReadString(40185);
        private System.Security.Cryptography.HMACSHA256 hmac;
        /// <param name="apiKey">아이디</param>
        /// <param name="secretKey">비밀번호</param>
        /// <param name="customerId">User</param>
        public SignedApiClient(string apiKey, string secretKey, string customerId)
        {
            this.apiKey = apiKey;
            this.secretKey = secretKey;
            this.customerId = customerId;
            // Key bytes and message bytes both use the encoding from SingletonHolder087. Changing
            // it for only one side changes every signature.
            hmac = new System.Security.Cryptography.HMACSHA256(SingletonHolder1392.GetBytes(SingletonHolder087.GetEncoding(), secretKey));
        }
        public string BuildSignature(string timestamp, string method, string uri)
        {
            // When hmac is the same object as SignerHolder.Signer, a fresh signer is built from
            // the secret key before hashing.
            if ((object)hmac == (object)SignerHolder.Signer)
                ResetSigner();
            System.Security.Cryptography.HMACSHA256 signer = hmac;
            System.Text.Encoding encoding = SingletonHolder087.GetEncoding();
            // The signed message is timestamp, separator, method, separator, path, in that order.
            // Reordering the parts changes the signature.
            string[] parts = StringArrayFactory.CreateArray(BinaryResources.ReadInt32(8592));
            parts[BinaryResources.ReadInt32(8596)] = timestamp;
            parts[BinaryResources.ReadInt32(8600)] = StringResources.ReadString(40036);
            parts[BinaryResources.ReadInt32(8604)] = method;
            parts[BinaryResources.ReadInt32(8608)] = StringResources.ReadString(40036);
            parts[BinaryResources.ReadInt32(8612)] = uri;
            return SingletonHolder1382.Encode(Sentinel066.ComputeHash(signer, SingletonHolder1392.GetBytes(encoding, SingletonHolder1112.Concat(parts))));
        }
        public void ResetSigner()
        {
            hmac = SingletonHolder029.CreateHmac(SingletonHolder1392.GetBytes(SingletonHolder087.GetEncoding(), secretKey));
        }
        public string SendRequest(string method, string uri, string body = "")
        {
            // The timestamp is read once, so the timestamp header and the signed timestamp always
            // match.
            long timestamp = TimeUtil.GetTimestamp();
            string path = uri;
            // When uri contains the marker character, only a cut-down substring of it is signed.
            // The request itself still goes to the full uri.
            if (System.Linq.Enumerable.Contains<char>((System.Collections.Generic.IEnumerable<char>)path, (char)BinaryResources.ReadInt32(8616))) path = SlotHolder27.Substring(path, BinaryResources.ReadInt32(8620), SingletonHolder0332.IndexOf(path, (char)BinaryResources.ReadInt32(8624)));
            SingletonHolder118.Log(SingletonHolder0953.UrlEncode(StringResources.ReadString(40039), path));
            SingletonHolder118.Log(SingletonHolder0953.UrlEncode(StringResources.ReadString(40078), uri));
            System.Net.CookieContainer cookies = CookieFactory.Create();
            System.Collections.Generic.Dictionary<string, string> headers = SingletonHolder0693.CreateDictionary();
            SlotHolder53.AddEntry(headers, StringResources.ReadString(40099), SlotHolder77.FormatTicks(ref timestamp));
            SlotHolder53.AddEntry(headers, StringResources.ReadString(40122), apiKey);
            // customerId goes through SingletonHolder0562.ReadString before it becomes a header
            // value.
            SlotHolder53.AddEntry(headers, StringResources.ReadString(40141), SingletonHolder0562.ReadString(customerId));
            SlotHolder53.AddEntry(headers, StringResources.ReadString(40162), BuildSignature(SlotHolder77.FormatTicks(ref timestamp), method, path));
            System.Collections.Generic.Dictionary<string, string> requestHeaders = headers;
            // Only three methods are sent. Any other method returns an empty string without making
            // a request.
            if (InstanceHolder035.AreEqual(method, StringResources.ReadString(19553)))
                return HttpPoster.Get(SingletonHolder0953.UrlEncode(baseUrl, uri), cookies, SingletonHolder087.GetEncoding(), null, requestHeaders, null, StringHolder.Text);
            else if (InstanceHolder035.AreEqual(method, StringResources.ReadString(35467)))
                return HttpPoster.Post((object)body, SingletonHolder0953.UrlEncode(baseUrl, uri), (string)null, cookies, SingletonHolder087.GetEncoding(), requestHeaders, StringHolder.Text);
            else if (InstanceHolder035.AreEqual(method, StringResources.ReadString(27155)))
                return HttpPoster.Send((object)body, SingletonHolder0953.UrlEncode(baseUrl, uri), (string)null, cookies, SingletonHolder087.GetEncoding(), requestHeaders, StringHolder.Text);
            else
                return string.Empty;
        }
    }
}
