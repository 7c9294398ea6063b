using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using App;
using Xunit;

public class HttpPosterTests
{
    // Answers one request with what it received: method, a header, the cookie and the body.
    private static (string url, Task server) Echo()
    {
        var socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        int port = ((IPEndPoint)socket.LocalEndpoint).Port;
        socket.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            byte[] answer = Encoding.UTF8.GetBytes(context.Request.HttpMethod + "|" + context.Request.Headers["X-Key"] + "|"
                + context.Request.Headers["Cookie"] + "|" + context.Request.ContentType + "|" + body);
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
            listener.Stop();
        });
        return ($"http://127.0.0.1:{port}/api", server);
    }

    [Fact]
    public void PostSendsBodyHeadersAndCookiesAndReturnsTheAnswer()
    {
        var (url, server) = Echo();
        var cookies = new CookieContainer();
        cookies.Add(new System.Uri(url), new Cookie("sid", "42"));
        var headers = new Dictionary<string, string> { { "X-Key", "k" }, { "Content-Type", "application/json" } };
        string answer = HttpPoster.PostString("{\"a\":1}", url, null, cookies, Encoding.UTF8, headers);
        server.Wait();
        Assert.Equal("POST|k|sid=42|application/json|{\"a\":1}", answer);
    }

    [Fact]
    public void UploadSendsFieldsAndFilesAsAMultipartForm()
    {
        var (url, server) = Echo();
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "picture");
        var files = new NameValueCollection { { "image", file } };
        string answer = HttpPoster.UploadFiles(url, new Dictionary<string, string> { { "type", "1" } }, null,
            new Dictionary<string, string>(), Encoding.UTF8, files);
        server.Wait();
        Assert.StartsWith("POST||", answer);
        Assert.Contains("multipart/form-data; boundary=", answer);
        Assert.Contains("name=\"type\"\r\n\r\n1\r\n", answer);
        Assert.Contains("name=\"image\"; filename=\"" + Path.GetFileName(file) + "\"", answer);
        Assert.Contains("\r\n\r\npicture\r\n", answer);
    }

    [Fact]
    public void AFailedRequestGivesAnEmptyAnswer()
    {
        var socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        int port = ((IPEndPoint)socket.LocalEndpoint).Port;
        socket.Stop();
        Assert.Equal("", HttpPoster.Get($"http://127.0.0.1:{port}/", null, Encoding.UTF8, null, new Dictionary<string, string>(), null, null));
    }
}
