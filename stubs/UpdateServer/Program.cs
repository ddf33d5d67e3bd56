// Stand-in for the software update server: answers SoftwareUpdater's form POST (ID, Version) at any path with
// JSON {Version, NewVersion, Link, Checksum (MD5 of the file, upper hex)}, Link only when the offered version
// is higher (decimal, as "0.00"); any GET returns the file. Args: --port 8765 --version 2.17 --file PATH
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;

static class Program
{
    static void Main(string[] args)
    {
        string port = "8765", version = null, file = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port") port = args[i + 1];
            if (args[i] == "--version") version = args[i + 1];
            if (args[i] == "--file") file = args[i + 1];
        }
        if (version == null || file == null) { Console.Error.WriteLine("usage: UpdateServer.exe [--port N] --version X --file PATH"); Environment.Exit(2); }
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Console.WriteLine($"UpdateServer on 127.0.0.1:{port} offering {version}");
        while (true)
        {
            var ctx = listener.GetContext();
            try
            {
                byte[] data = File.ReadAllBytes(file);
                if (ctx.Request.HttpMethod == "POST")
                {
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string posted = HttpUtility.ParseQueryString(body)["Version"];
                    bool newer = decimal.Parse(version, CultureInfo.InvariantCulture) > decimal.Parse(posted, CultureInfo.InvariantCulture);
                    string link = $"http://127.0.0.1:{port}/download/{Uri.EscapeDataString(Path.GetFileName(file))}";
                    string md5 = BitConverter.ToString(MD5.Create().ComputeHash(data)).Replace("-", "");
                    string json = newer
                        ? $"{{\"Version\":\"{version}\",\"NewVersion\":true,\"Link\":\"{link}\",\"Checksum\":\"{md5}\"}}"
                        : $"{{\"Version\":\"{version}\",\"NewVersion\":false}}";
                    Console.WriteLine($"POST {ctx.Request.Url.AbsolutePath} {body} -> {json}");
                    data = Encoding.UTF8.GetBytes(json);
                    ctx.Response.ContentType = "application/json";
                }
                else
                    Console.WriteLine($"GET {ctx.Request.Url.AbsolutePath} -> {data.Length} bytes");
                ctx.Response.ContentLength64 = data.Length;
                ctx.Response.OutputStream.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                ctx.Response.StatusCode = 400;
            }
            ctx.Response.Close();
        }
    }
}
