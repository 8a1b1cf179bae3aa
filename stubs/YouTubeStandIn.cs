// Stand-in for YouTube's upload service (a remote service that cannot be reached here).
// An HTTP endpoint on this machine, at the address Credential.YouTube.Server names: it takes
// POST <address>upload?title=&description=&tags=&category=&privacy= with the file as the body and
// a Basic login, keeps the file and its metadata in a folder and answers the new video's id.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Zenvitor.Net.Upload
{
    internal sealed class YouTubeStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;

        public YouTubeStandIn(string address, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            listener.Prefixes.Add(address);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// For Program.Main, so the program's own YouTube uploads have a service to reach; null
        /// when the address cannot be taken (the upload then fails as with no network).
        /// </summary>
        public static YouTubeStandIn TryStart(string address, string folder)
        {
            try
            {
                return new YouTubeStandIn(address, folder);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest req = context.Request;
            HttpListenerResponse resp = context.Response;
            string login = "";
            string auth = req.Headers["Authorization"] ?? "";
            if (auth.StartsWith("Basic "))
            {
                login = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6)));
            }
            int colon = login.IndexOf(':');
            if (req.HttpMethod != "POST" || !req.Url.AbsolutePath.EndsWith("/upload"))
            {
                resp.StatusCode = 404;
            }
            else if (colon <= 0 || colon == login.Length - 1)
            {
                resp.StatusCode = 401;
            }
            else
            {
                string id = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).Substring(0, 11).Replace('+', '-').Replace('/', '_');
                string name = Uri.UnescapeDataString((req.Headers["X-File-Name"] ?? "").Replace('+', ' '));
                using (FileStream file = File.Create(Path.Combine(folder, id + Path.GetExtension(name))))
                {
                    req.InputStream.CopyTo(file);
                }
                File.WriteAllLines(Path.Combine(folder, id + ".txt"), new[]
                {
                    "user=" + login.Substring(0, colon), "file=" + name, "title=" + req.QueryString["title"],
                    "description=" + req.QueryString["description"], "tags=" + req.QueryString["tags"],
                    "category=" + req.QueryString["category"], "privacy=" + req.QueryString["privacy"]
                });
                byte[] body = Encoding.UTF8.GetBytes(id);
                resp.ContentType = "text/plain";
                resp.OutputStream.Write(body, 0, body.Length);
            }
            resp.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
