// Stands in for the two outside services of the usage metric (ObveZo.Metrics.EDITAPI), which
// can't be had here: the metric server that takes RecentMetric_Connected_Post, and the address
// service that answers with the caller's address. It is a small local HTTP server; the program's
// settings EditApiUrl and IpServiceUrl point at it. Every metric it receives is appended, as one
// JSON line, to received-metrics.jsonl in the current directory.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace EditApi
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:5059/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("EditApi stand-in listening on " + prefix);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = context.Request.Url.AbsolutePath.TrimEnd('/');
                string answer;

                if (path.EndsWith("/ip", StringComparison.OrdinalIgnoreCase))
                {
                    answer = context.Request.RemoteEndPoint.Address.ToString();
                }
                else if (path.EndsWith("/RecentMetric_Connected_Post", StringComparison.OrdinalIgnoreCase) && context.Request.HttpMethod == "POST")
                {
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        string json = reader.ReadToEnd().Replace("\r", "").Replace("\n", "");
                        File.AppendAllText("received-metrics.jsonl", json + "\n");
                        Console.WriteLine("metric " + json);
                    }
                    answer = "true";
                }
                else
                {
                    context.Response.StatusCode = 404;
                    answer = "";
                }

                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
