/*
 * Sends usage metrics as JSON to a configured HTTP endpoint and provides small helpers for
 * building them. A RecentMetric is built either from loose arguments or by CreateObveZoMetric,
 * which also fetches the public address with a blocking web request. sendMetricToEdit then posts
 * the metric on its own thread, without waiting and without reporting errors. Int2Guid and
 * Guid2Int pack an int into, and read it back from, the first four bytes of a Guid.
 */
using System;
using System.Threading;
using System.Net;
using System.Web;
using System.Text;
using Newtonsoft.Json;

namespace ObveZo.Metrics
{
    /// <summary>
    /// The payload that Json.NET serializes, using these property names as the JSON keys.
    /// </summary>
    public class RecentMetric
    {
        public Applications Application { get; set; }
        public Guid UserId { get; set; }
        public string Username { get; set; }
        public string CompanyName { get; set; }
        public string IP { get; set; }
        public int ActionId { get; set; }
        public Guid ProjectId { get; set; }
        public string ProjectName { get; set; }

        public DateTime Date { get; set; }
    }

    public static class EDITAPI
    {
        // The metric server and the address service are set in the settings (EditApiUrl,
        // IpServiceUrl); here they point at the local stand-in, stubs/EditApi.
        private static string apiUrl => Properties.Settings.Default.EditApiUrl;
        /// <summary>
        /// Appended directly to apiUrl with no separator, so EditApiUrl must already end with the
        /// separator the endpoint expects.
        /// </summary>
        private const string RecentMetric = "RecentMetric_Connected_Post";
        private const string RecentError = "RecentError_Post";
        private const string NexusApplications = "Nexus_GetApplications";
        private const string PageSections = "GetPageSections";

        public static void sendMetricToEdit(Applications Application, Guid UserId, string Username, string CompanyName, string IP, int ActionId, Guid ProjectId, string ProjectName, DateTime Date)
        {
            sendMetricToEdit(new RecentMetric {
                Application = Application,
                UserId = UserId,
                Username = Username,
                CompanyName = CompanyName,
                IP = IP,
                ActionId = ActionId,
                ProjectId = ProjectId,
                ProjectName = ProjectName,
                Date = Date
            });
        }

        /// <summary>
        /// Leaves CompanyName, ProjectId and ProjectName at their defaults and stamps the local
        /// time. It calls GetIp, so it blocks on a web request, and any failure of that request
        /// reaches the caller.
        /// </summary>
        public static RecentMetric CreateObveZoMetric(Guid userId, string userName, ActionId actionId)
        {
            return new RecentMetric
            {
                Application = Applications.VELRATIA,
                UserId = userId,
                Username = userName,
                IP = GetIp(),
                ActionId = (int)actionId,
                Date = DateTime.Now
            };
        }


        public static void sendMetricToEdit(RecentMetric recentMetric)
        {
            // Built on the calling thread, so a malformed URL throws here instead of being
            // swallowed with the upload errors.
            Uri url = new Uri(apiUrl + RecentMetric);

            // A new Thread is a foreground thread by default, so the process stays alive until the
            // upload finishes or fails. Each call starts its own thread.
            Thread thread = new Thread(delegate ()
            {
                // Every exception inside the thread is caught and ignored, so the caller never
                // learns whether the metric arrived.
                try
                {
                    using (var httpClient = new WebClient())
                    {
                        string jsonRecentMetric = JsonConvert.SerializeObject(recentMetric);

                        httpClient.Headers[HttpRequestHeader.ContentType] = "application/json";
                        httpClient.Encoding = System.Text.Encoding.UTF8;
                        httpClient.UploadString(url,"POST",jsonRecentMetric);
                    }
                }
                catch (Exception) { /* Do nothing since it's for statistics use */ }
            });

            thread.Start();
        }


        public static Guid Int2Guid(int value)
        {
            // The remaining 12 bytes stay zero, and the int's byte order follows BitConverter's
            // platform endianness. Example: on a little-endian machine, 1 becomes 01 00 00 00
            // followed by twelve zero bytes.
            byte[] bytes = new byte[16];
            BitConverter.GetBytes(value).CopyTo(bytes, 0);
            return new Guid(bytes);
        }

        /// <summary>
        /// Reads back the first four bytes, so Guid2Int(Int2Guid(42)) returns 42. The other 12
        /// bytes are ignored, so different Guids can map to the same int.
        /// </summary>
        public static int Guid2Int(Guid value)
        {
            byte[] b = value.ToByteArray();
            int bint = BitConverter.ToInt32(b, 0);
            return bint;
        }

        /// <summary>
        /// Returns the raw response body of the address service, decoded as UTF-8, as the public
        /// address.
        /// </summary>
        public static string GetIp()
        {
            IPHostEntry Host = default(IPHostEntry);
            HttpContext context = HttpContext.Current;
            Host = Dns.GetHostEntry(Dns.GetHostName());
            UTF8Encoding mUTF8 = new UTF8Encoding();
            WebClient mClient = new WebClient();
            Byte[] mData;
            // A blocking download with no try block, so network errors propagate to the caller.
            mData = mClient.DownloadData(Properties.Settings.Default.IpServiceUrl);
            string node = mUTF8.GetString(mData);
            return node;
        }

        /// <summary>
        /// Returns the UI culture name of the thread that calls it, for example "en-US", not a
        /// process-wide setting.
        /// </summary>
        public static string GetCurrentCulture()
        {
            return System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
        }
    }
}
