/*
 * Uploads one file, either to an FTP server or to the YouTube upload endpoint, on a background
 * thread, and reports progress through UploadProgressChanged. Start stores the site and the path
 * in fields that Report stamps onto every event. Run then sends a Starting report, zero or more
 * Uploading reports from Send, and exactly one final Completed or Failed report. Stop may be
 * called from another thread: it raises the volatile stopping flag, which Send checks between
 * chunks, and aborts the request Send last published. GetErrCode turns failures into ErrCode
 * values.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace Zenvitor.Net.Upload
{
    /// <summary>
    /// Uploads one file on a worker thread and reports Starting, Uploading (percent), then
    /// Completed (with the file's address) or Failed (with an error code).
    /// </summary>
    public class Uploader
    {
        public delegate void UploadProgressChangedEventHandler(object sender, UploadProgress e);

        public event UploadProgressChangedEventHandler UploadProgressChanged;

        private volatile bool stopping;
        private SupportedWebsite website;
        private string filePath;
        /// <summary>
        /// Published by Send and cleared when Run finishes, so Stop only aborts a request while one
        /// is in flight.
        /// </summary>
        private volatile WebRequest request;

        public void Start(SupportedWebsite website, string filePath, VideoMeta meta)
        {
            // Reset so that a Stop left over from an earlier upload does not cancel this one.
            stopping = false;
            this.website = website;
            this.filePath = filePath;
            Thread thread = new Thread(() => Run(meta));
            // A background thread does not keep the process alive if the app exits during an
            // upload.
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            stopping = true;
            WebRequest r = request;
            if (r != null)
            {
                // Under Mono FtpWebRequest.Abort throws mid-transfer; the send loop stops on the flag.
                try { r.Abort(); } catch (WebException) { }
            }
        }

        public void StopUploading()
        {
            Stop();
        }

        private void Run(VideoMeta meta)
        {
            Report(new UploadProgress { Status = UploadStatus.Starting });
            // Starts as Failed, so every path that does not reach the Completed line reports
            // failure; a missing file reports FileNotFound without any exception.
            UploadProgress result = new UploadProgress { Status = UploadStatus.Failed };
            try
            {
                if (!File.Exists(filePath))
                {
                    result.ErrorCode = ErrCode.FileNotFound;
                }
                else
                {
                    result.URL = website == SupportedWebsite.FTP ? UploadToFtp(filePath) : UploadToYouTube(filePath, meta);
                    result.Status = UploadStatus.Completed;
                }
            }
            catch (Exception ex)
            {
                // Once Stop has been called, any exception caused by the abort or by the flag is
                // reported as Stopped rather than classified.
                result.ErrorCode = stopping ? ErrCode.Stopped : GetErrCode(ex);
                result.ErrorMessage = ex.Message;
            }
            finally
            {
                request = null;
            }
            // The final report is sent after the finally block, so no request is held when
            // listeners hear the final status.
            Report(result);
        }

        private string UploadToFtp(string filePath)
        {
            string server = Credential.FTP.Server.Trim();
            if (server.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase))
            {
                server = server.Substring(6);
            }
            server = server.TrimEnd('/');
            if (!string.IsNullOrEmpty(Credential.FTP.Port))
            {
                server += ":" + Credential.FTP.Port;
            }
            string dir = (Credential.FTP.RemoteDir ?? "").Trim('/', ' ');
            // Uri.EscapeDataString keeps spaces and reserved characters in the file name from
            // breaking the path.
            string url = "ftp://" + server + "/" + (dir == "" ? "" : dir + "/") + Uri.EscapeDataString(Path.GetFileName(filePath));

            FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(url);
            ftp.Method = WebRequestMethods.Ftp.UploadFile;
            ftp.UseBinary = true;
            ftp.UsePassive = true;
            // An empty user name logs in anonymously.
            if (!string.IsNullOrEmpty(Credential.FTP.UserName))
            {
                ftp.Credentials = new NetworkCredential(Credential.FTP.UserName, Credential.FTP.Password);
            }
            Send(ftp, filePath);
            // Getting the response completes the upload command and turns a server refusal into a
            // WebException for GetErrCode.
            ftp.GetResponse().Close();
            return url;
        }

        private string UploadToYouTube(string filePath, VideoMeta meta)
        {
            // Null text fields of meta become empty query parameters.
            meta = meta ?? new VideoMeta();
            string query = string.Format("upload?title={0}&description={1}&tags={2}&category={3}&privacy={4}",
                HttpUtility.UrlEncode(meta.Title ?? ""), HttpUtility.UrlEncode(meta.Description ?? ""),
                HttpUtility.UrlEncode(meta.Tag ?? ""), HttpUtility.UrlEncode(meta.Category ?? ""),
                meta.IsPublic ? "public" : "private");
            // The relative "upload?..." is resolved against the server address, so it replaces the
            // last path segment unless that address ends in "/".
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(Credential.YouTube.Server), query));
            http.Method = "POST";
            http.ContentType = "application/octet-stream";
            // Without write buffering the body streams straight out; this needs the ContentLength
            // that Send sets before it opens the stream.
            http.AllowWriteStreamBuffering = false;
            // HTTP Basic authentication: "user:password" encoded in UTF-8, then in Base64.
            http.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(
                Encoding.UTF8.GetBytes(Credential.YouTube.UserName + ":" + Credential.YouTube.Password));
            http.Headers["X-File-Name"] = HttpUtility.UrlEncode(Path.GetFileName(filePath));
            Send(http, filePath);
            using (WebResponse response = http.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                // The trimmed response body is taken as the video id and appended to the watch
                // address.
                return "https://www.youtube.com/watch?v=" + reader.ReadToEnd().Trim();
            }
        }

        /// <summary>
        /// Writes the file into the request, reporting each whole percent reached.
        /// </summary>
        private void Send(WebRequest r, string filePath)
        {
            // Published before any blocking call so that Stop can abort it while it connects or
            // transfers.
            request = r;
            using (FileStream file = File.OpenRead(filePath))
            {
                r.ContentLength = file.Length;
                // A Stop that arrives before the request stream opens ends the upload here.
                if (stopping)
                {
                    throw new WebException("Stopped", WebExceptionStatus.RequestCanceled);
                }
                using (Stream output = r.GetRequestStream())
                {
                    byte[] buffer = new byte[64 * 1024];
                    long sent = 0;
                    int lastPercent = -1, read;
                    while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (stopping)
                        {
                            throw new WebException("Stopped", WebExceptionStatus.RequestCanceled);
                        }
                        output.Write(buffer, 0, read);
                        sent += read;
                        // Computed in long so that large files cannot overflow. For example, a
                        // 1,000,000-byte file reports 6 after the first 65,536-byte chunk. An
                        // empty file never enters the loop, so there is no division by zero and no
                        // Uploading report.
                        int percent = (int)(sent * 100 / file.Length);
                        // Only changes are reported, so at most 101 Uploading events are sent, one
                        // for each value from 0 to 100.
                        if (percent != lastPercent)
                        {
                            lastPercent = percent;
                            Report(new UploadProgress { Status = UploadStatus.Uploading, Percent = percent });
                        }
                    }
                }
            }
        }

        private static ErrCode GetErrCode(Exception ex)
        {
            WebException we = ex as WebException;
            if (we == null)
            {
                // For non-network errors, access denied becomes PeremissionNotGranted and anything
                // else becomes Unknown.
                return ex is UnauthorizedAccessException ? ErrCode.PeremissionNotGranted : ErrCode.Unknown;
            }
            if (we.Status == WebExceptionStatus.Timeout)
            {
                return ErrCode.TimedOut;
            }
            FtpWebResponse ftp = we.Response as FtpWebResponse;
            if (ftp != null)
            {
                // FTP 530 (not logged in) means bad credentials and is reported as ParamError; 550
                // and 553 mean the server refused the file.
                switch (ftp.StatusCode)
                {
                    case FtpStatusCode.NotLoggedIn:
                        return ErrCode.ParamError;
                    case FtpStatusCode.ActionNotTakenFileUnavailable:
                    case FtpStatusCode.ActionNotTakenFilenameNotAllowed:
                        return ErrCode.PeremissionNotGranted;
                }
            }
            HttpWebResponse http = we.Response as HttpWebResponse;
            if (http != null)
            {
                // HTTP 401 is treated like bad credentials and 403 like a refused permission.
                switch (http.StatusCode)
                {
                    case HttpStatusCode.Unauthorized:
                        return ErrCode.ParamError;
                    case HttpStatusCode.Forbidden:
                        return ErrCode.PeremissionNotGranted;
                }
            }
            // Connection and DNS failures are grouped with timeouts; every other status is
            // Unknown.
            return we.Status == WebExceptionStatus.ConnectFailure || we.Status == WebExceptionStatus.NameResolutionFailure
                ? ErrCode.TimedOut : ErrCode.Unknown;
        }

        private void Report(UploadProgress e)
        {
            e.Website = website;
            e.FileName = filePath;
            // Handlers run on the upload thread, not on the thread that called Start.
            UploadProgressChanged?.Invoke(this, e);
        }
    }
}
