/*
 * SignedApiClient sends HTTP requests that carry a timestamp, the API key, the customer id and an
 * HMAC-SHA256 signature as headers. SendRequest takes the current UTC time in milliseconds and may
 * shorten uri to a signing path. It passes that time, the method and the path to BuildSignature,
 * which hashes them with the shared hmac keyed from secretKey. The method string then selects
 * which HttpPoster call sends the request to baseUrl plus uri.
 */
namespace App
{
    using System.Security.Cryptography;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    public sealed class SignedApiClient
    {
        private readonly string apiKey;
        private readonly string secretKey;
        private readonly string customerId;
        /// <summary>
        /// baseUrl is public and writable, and SendRequest reads it on every call, so changing it
        /// redirects later requests.
        /// </summary>
        public string baseUrl = StringResources.ReadString(40185);
        /// <summary>
        /// hmac is shared by every call to BuildSignature; it is not readonly so ResetSigner can
        /// replace it.
        /// </summary>
        private System.Security.Cryptography.HMACSHA256 hmac;
        /// <param name="apiKey">아이디</param>
        /// <param name="secretKey">비밀번호</param>
        /// <param name="customerId">User</param>
        public SignedApiClient(string apiKey, string secretKey, string customerId)
        {
            this.apiKey = apiKey;
            this.secretKey = secretKey;
            this.customerId = customerId;
            // Key bytes and message bytes both use Encoding.UTF8. Changing
            // it for only one side changes every signature.
            hmac = new System.Security.Cryptography.HMACSHA256(Encoding.UTF8.GetBytes(secretKey));
        }
        public string BuildSignature(string timestamp, string method, string uri)
        {
            // When hmac is null, a fresh signer is built from
            // the secret key before hashing.
            if (hmac == null)
                ResetSigner();
            System.Security.Cryptography.HMACSHA256 signer = hmac;
            System.Text.Encoding encoding = Encoding.UTF8;
            // The array size and every slot index are read from BinaryResources, and the same
            // separator key 40036 fills two slots. Any slot left unwritten stays null, which
            // string.Concat treats as empty.
            string[] parts = new string[BinaryResources.ReadInt32(8592)];
            parts[BinaryResources.ReadInt32(8596)] = timestamp;
            parts[BinaryResources.ReadInt32(8600)] = StringResources.ReadString(40036);
            parts[BinaryResources.ReadInt32(8604)] = method;
            parts[BinaryResources.ReadInt32(8608)] = StringResources.ReadString(40036);
            parts[BinaryResources.ReadInt32(8612)] = uri;
            // The digest of HMAC-SHA256 is 32 bytes, so the returned Base64 string is always 44
            // characters long.
            return Convert.ToBase64String(signer.ComputeHash(encoding.GetBytes(string.Concat(parts))));
        }
        public void ResetSigner()
        {
            // ResetSigner builds the new signer from the same secretKey and UTF-8 encoding as the
            // constructor, so signatures keep the same value after a reset.
            hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secretKey));
        }
        public string SendRequest(string method, string uri, string body = "")
        {
            // The same timestamp value goes into both the header and the signed string, so the two
            // always agree.
            long timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            string path = uri;
            // Substring's second argument is a length, here the index of the first match of the
            // character read at offset 8624, so the cut depends on where that character sits.
            if (path.Contains((char)BinaryResources.ReadInt32(8616))) path = path.Substring(BinaryResources.ReadInt32(8620), path.IndexOf((char)BinaryResources.ReadInt32(8624)));
            Console.WriteLine(string.Concat(StringResources.ReadString(40039), path));
            Console.WriteLine(string.Concat(StringResources.ReadString(40078), uri));
            // A new CookieContainer is made per request, so no cookies carry over between calls.
            System.Net.CookieContainer cookies = new CookieContainer();
            System.Collections.Generic.Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add(StringResources.ReadString(40099), timestamp.ToString());
            headers.Add(StringResources.ReadString(40122), apiKey);
            headers.Add(StringResources.ReadString(40141), customerId.ToString());
            // The signature covers path, while the request URL below uses the full uri, so any
            // text cut from path is sent but not signed.
            headers.Add(StringResources.ReadString(40162), BuildSignature(timestamp.ToString(), method, path));
            // The method must equal one of three resource strings exactly, since == is ordinal and
            // case-sensitive; any other value returns string.Empty without sending anything.
            if (method == StringResources.ReadString(19553))
                return HttpPoster.Get(string.Concat(baseUrl, uri), cookies, Encoding.UTF8, null, headers, null, string.Empty);
            else if (method == StringResources.ReadString(35467))
                return HttpPoster.Post(body, string.Concat(baseUrl, uri), null, cookies, Encoding.UTF8, headers, string.Empty);
            else if (method == StringResources.ReadString(27155))
                return HttpPoster.Send(body, string.Concat(baseUrl, uri), null, cookies, Encoding.UTF8, headers, string.Empty);
            else
                return string.Empty;
        }
    }
}
