// Stand-in for the RuralSystem server, which is not part of this code: a small HTTP/1.1 server
// on 127.0.0.1 that keeps all data in memory and does the work of each call the client makes.
// Each path is a method marked [Route]; the area files (Hardware.cs, People.cs, ...) add theirs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RuralServer
{
    [AttributeUsage(AttributeTargets.Method)]
    public class RouteAttribute : Attribute
    {
        public string Path { get; }
        public RouteAttribute(string path) { Path = path; }
    }

    /// <summary>One request as a handler sees it.</summary>
    public class Call
    {
        /// <summary>The JSON body, or an empty object when there is none or it is not JSON.</summary>
        public JObject Body { get; set; }
        public byte[] Raw { get; set; }
        public string ContentType { get; set; }

        public string Text(string key)
        {
            JToken token = Body[key];
            return token == null || token.Type == JTokenType.Null ? null : token.ToString();
        }
    }

    public partial class Server
    {
        private readonly TcpListener listener;
        private readonly Dictionary<string, MethodInfo> routes = new Dictionary<string, MethodInfo>(StringComparer.Ordinal);
        private readonly object gate = new object();

        public int Port { get; }
        public string URL { get { return "http://127.0.0.1:" + Port; } }

        /// <summary>Port 0 takes a free port; Port then tells which.</summary>
        public Server(int port)
        {
            foreach (MethodInfo method in typeof(Server).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                RouteAttribute route = method.GetCustomAttribute<RouteAttribute>();
                if (route != null)
                    routes[route.Path] = method;
            }
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Start()
        {
            new Thread(Loop) { IsBackground = true, Name = "RuralServer" }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Loop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        /// <summary>One HTTP/1.1 exchange per connection: request line, headers, a body of
        /// Content-Length bytes (or chunked), then the JSON reply and close.</summary>
        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    string[] requestLine = ReadLine(stream).Split(' ');
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
                    {
                        int colon = line.IndexOf(':');
                        headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                    string value;
                    if (headers.TryGetValue("Expect", out value) && value.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    byte[] raw = ReadBody(stream, headers);
                    headers.TryGetValue("Content-Type", out value);
                    string path = new Uri("http://127.0.0.1" + requestLine[1]).AbsolutePath;
                    int status;
                    string reply = Dispatch(path, raw, value, out status);
                    Console.WriteLine("[" + status + "] " + path + " -> " + reply);
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Error") +
                        "\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + bytes.Length +
                        "\r\nConnection: close\r\n\r\n"));
                    Write(stream, bytes);
                }
                catch (Exception e)
                {
                    Console.WriteLine("[connection] " + e.Message);
                }
            }
        }

        private string Dispatch(string path, byte[] raw, string contentType, out int status)
        {
            MethodInfo method;
            if (!routes.TryGetValue(path, out method))
            {
                status = 404;
                return JsonConvert.SerializeObject(Fail("no such path: " + path));
            }
            try
            {
                Call call = new Call { Body = Parse(raw, contentType), Raw = raw, ContentType = contentType };
                object result;
                lock (gate)
                {
                    result = method.Invoke(this, new object[] { call });
                }
                status = 200;
                return result as string ?? JsonConvert.SerializeObject(result);
            }
            catch (TargetInvocationException e)
            {
                status = 500;
                return JsonConvert.SerializeObject(Fail(e.InnerException.Message));
            }
        }

        private static JObject Parse(byte[] raw, string contentType)
        {
            if (contentType != null && contentType.StartsWith("multipart/"))
                return new JObject();
            try
            {
                return JToken.Parse(Encoding.UTF8.GetString(raw)) as JObject ?? new JObject();
            }
            catch (JsonException)
            {
                return new JObject();
            }
        }

        private static byte[] ReadBody(Stream stream, Dictionary<string, string> headers)
        {
            string value;
            MemoryStream body = new MemoryStream();
            if (headers.TryGetValue("Transfer-Encoding", out value) && value.Equals("chunked", StringComparison.OrdinalIgnoreCase))
            {
                for (int size = Convert.ToInt32(ReadLine(stream).Split(';')[0], 16); size > 0; size = Convert.ToInt32(ReadLine(stream).Split(';')[0], 16))
                {
                    body.Write(ReadExactly(stream, size), 0, size);
                    ReadLine(stream);
                }
                while (ReadLine(stream).Length > 0) { }
            }
            else if (headers.TryGetValue("Content-Length", out value))
            {
                int length = int.Parse(value);
                body.Write(ReadExactly(stream, length), 0, length);
            }
            return body.ToArray();
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                n = stream.Read(buffer, read, count - read);
                if (n <= 0) throw new IOException("connection closed");
            }
            return buffer;
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte())
            {
                if (b < 0) throw new IOException("connection closed");
                if (b != '\r') line.Append((char)b);
            }
            return line.ToString();
        }

        private static void Write(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>The usual list reply, {"data":[...]}.</summary>
        private static object List<T>(IEnumerable<T> items)
        {
            return new { data = items };
        }

        /// <summary>A found result, {"result":"success","data":...}.</summary>
        private static object Found(object data)
        {
            return new { result = "success", data = data };
        }

        private static object Success(string msg = "")
        {
            return new { result = "success", msg = msg };
        }

        private static object Fail(string msg)
        {
            return new { result = "fail", msg = msg };
        }
    }
}
