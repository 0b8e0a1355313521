using System;
using System.IO;
using System.Net;
using System.Text;

namespace RuralSystem.Web
{
    /// <summary>
    /// One call to the server at SuperData.ServerURL. A POST is sent synchronously: onResponse runs
    /// on the calling thread before the constructor returns, also for an HTTP error status.
    /// </summary>
    public class Request
    {
        public enum Type
        {
            POST
        }

        public delegate void Response_Handler(HttpWebResponse res);
        public delegate void Error_Handler(Exception e);

        public Request(string path, Type type, string body, Response_Handler onResponse, Error_Handler onError = null)
        {
            HttpWebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(SuperData.ServerURL + path);
                request.Method = type.ToString();
                request.ContentType = "application/json; charset=utf-8";
                byte[] bytes = body == null ? new byte[0] : Encoding.UTF8.GetBytes(body);
                request.ContentLength = bytes.Length;
                if (bytes.Length > 0)
                {
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                response = (HttpWebResponse)e.Response;
            }
            catch (Exception e)
            {
                // 서버에서 응답이 없음 (연결 거부, 시간 초과)
                if (onError != null)
                    onError(e);
                else
                    Console.WriteLine("[Request Error] " + path + " : " + e.Message);
                return;
            }
            using (response)
            {
                onResponse(response);
            }
        }

        /// <summary>
        /// Uploads a file as a multipart POST. The events are raised on the thread that created the
        /// request, which is the UI thread for a form.
        /// </summary>
        public Request(string path, string file, UploadProgressChangedEventHandler onProgress, UploadFileCompletedEventHandler onCompleted)
        {
            WebClient client = new WebClient();
            client.UploadProgressChanged += onProgress;
            client.UploadFileCompleted += onCompleted;
            client.UploadFileCompleted += (sender, e) => client.Dispose();
            client.UploadFileAsync(new Uri(SuperData.ServerURL + path), "POST", file);
        }
    }
}
