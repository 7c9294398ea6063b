using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace App
{
    /// <summary>
    /// The project's HTTP helper. Each call returns the response body read in the given encoding,
    /// or "" when the request fails. The string parameters named unused are ones every caller
    /// leaves null or empty.
    /// </summary>
    public static class HttpPoster
    {
        public static string Get(string url, CookieContainer cookies, Encoding encoding, string unused, Dictionary<string, string> headers, string unused2, string unused3)
            => Request("GET", url, cookies, encoding, headers, null, null);

        public static string Post(string url, string data, CookieContainer cookies, Encoding encoding, Dictionary<string, string> headers)
            => Request("POST", url, cookies, encoding, headers, null, encoding.GetBytes(data ?? ""));

        public static string Post(Dictionary<string, string> headers, string url, string data, CookieContainer cookies, Encoding encoding)
            => Post(url, data, cookies, encoding, headers);

        public static string Post(string url, CookieContainer cookies, Encoding encoding, string unused, string unused2, Dictionary<string, string> headers)
            => Post(url, null, cookies, encoding, headers);

        public static string Post(object body, string url, string unused, CookieContainer cookies, Encoding encoding, Dictionary<string, string> headers, string unused2)
            => Post(url, Convert.ToString(body), cookies, encoding, headers);

        public static string PostString(string body, string url, string unused, CookieContainer cookies, Encoding encoding, Dictionary<string, string> headers)
            => Post(url, body, cookies, encoding, headers);

        // SignedApiClient's third method, beside GET and POST, sends its body with PUT.
        public static string Send(object body, string url, string unused, CookieContainer cookies, Encoding encoding, Dictionary<string, string> headers, string unused2)
            => Request("PUT", url, cookies, encoding, headers, null, encoding.GetBytes(Convert.ToString(body)));

        // A multipart form: the fields (may be null), then each file under its form name.
        public static string UploadFiles(string url, Dictionary<string, string> fields, CookieContainer cookies, Dictionary<string, string> headers, Encoding encoding, NameValueCollection files)
        {
            string boundary = "----" + DateTime.Now.Ticks.ToString("x");
            MemoryStream body = new MemoryStream();
            void Write(string text)
            {
                byte[] bytes = encoding.GetBytes(text);
                body.Write(bytes, 0, bytes.Length);
            }
            if (fields != null)
                foreach (KeyValuePair<string, string> field in fields)
                    Write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field.Key + "\"\r\n\r\n" + field.Value + "\r\n");
            foreach (string name in files)
            {
                string path = files[name];
                Write("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + name + "\"; filename=\"" + Path.GetFileName(path) + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
                byte[] file = File.ReadAllBytes(path);
                body.Write(file, 0, file.Length);
                Write("\r\n");
            }
            Write("--" + boundary + "--\r\n");
            return Request("POST", url, cookies, encoding, headers, "multipart/form-data; boundary=" + boundary, body.ToArray());
        }

        private static string Request(string method, string url, CookieContainer cookies, Encoding encoding, Dictionary<string, string> headers, string contentType, byte[] body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.CookieContainer = cookies;
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            foreach (KeyValuePair<string, string> header in headers)
                SetHeader(request, header.Key, header.Value);
            if (contentType != null) request.ContentType = contentType;
            try
            {
                if (body != null)
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                    return reader.ReadToEnd();
            }
            catch (WebException)
            {
                return string.Empty;
            }
        }

        // HttpWebRequest takes these headers only through its properties.
        private static void SetHeader(HttpWebRequest request, string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "accept": request.Accept = value; break;
                case "content-type": request.ContentType = value; break;
                case "referer": request.Referer = value; break;
                case "user-agent": request.UserAgent = value; break;
                case "host": request.Host = value; break;
                default: request.Headers[name] = value; break;
            }
        }
    }
}
