/*
 * Sends reports and requests to fixed HTTP service addresses and turns their JSON replies into
 * values or error dialogs. The three Send methods build a request by plain string concatenation of
 * a base address and an api path. Each returns the response body as text, or an empty string when
 * anything throws, so callers cannot tell a failure from an empty body. ShowErrorMessage and
 * ServerResponse read such bodies with Json.NET, and ServerResponse falls back to null or 0 when
 * the body or a key is absent.
 */
using System.Net;
using System.Text;
using System;
using System.IO;

namespace MivoZa
{
    public class Server
    {
        /// <summary>
        /// These paths have no leading slash, which matches ServerURL's trailing '/' when the two
        /// are concatenated.
        /// </summary>
        public static string apiInquiryServicePort = "query-info/json/sw-inquiry";
        public static string apiPhysionetUrl = "query-info/json/physionet";

        /// <summary>
        /// Serializes a ServerReportMessage holding tag and message, then posts it to
        /// "/api/report/" plus product through the JSON endpoint. The reply is discarded, so a
        /// failed report goes unnoticed by the caller.
        /// </summary>
        public static void LogMessageToServer(string product, string tag, string message)
        {
            ServerReportMessage msg = new ServerReportMessage();
            msg.tag = tag;
            msg.message = message;
            string json_msg = Newtonsoft.Json.JsonConvert.SerializeObject(msg);
            SendJsonPostRequest("/api/report/" + product, json_msg);
        }

        /// <summary>
        /// Posts a UTF-8 JSON body to a fixed base that differs from ServerURL and has no trailing
        /// slash, so api must begin with "/". Returns the reply text, or "" on any exception,
        /// including the timeout.
        /// </summary>
        public static string SendJsonPostRequest(string api, string post)
        {
            try
            {
                // ContentLength must be the encoded byte count, not post.Length. Non-ASCII text
                // takes more than one byte per character.
                var data = Encoding.UTF8.GetBytes(post);
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://service.example:5002" + api);
                req.Method = "POST";
                req.ContentType = "application/json";
                req.ContentLength = data.Length;
                // Applies to obtaining the request stream and the response, in milliseconds. A
                // slow server therefore fails after 3 s and the caller gets "".
                req.Timeout = 3000; // 3 seconds

                using (Stream stream = req.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }

                // HttpWebRequest throws WebException for error status codes, so a non-success
                // reply also ends in the catch and returns "".
                HttpWebResponse asyncResponse = (HttpWebResponse)req.GetResponse();

                using (Stream responseStream = asyncResponse.GetResponseStream())
                using (StreamReader reader = new StreamReader(responseStream))
                {
                    var text = reader.ReadToEnd();
                    reader.Close();
                    responseStream.Close();
                    asyncResponse.Close();
                    return text;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Same flow as SendJsonPostRequest but form-encoded and sent to ServerURL. The caller must
        /// pass post already URL-encoded, as in "a=1&amp;b=2". No Timeout is set here, so the
        /// framework default applies.
        /// </summary>
        public static string SendPostRequest(string api, string post)
        {
            try
            {
                var data = Encoding.UTF8.GetBytes(post);
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ServerURL + api);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = data.Length;
                using (Stream stream = req.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }
                HttpWebResponse asyncResponse = (HttpWebResponse)req.GetResponse();
                using (Stream responseStream = asyncResponse.GetResponseStream())
                using (StreamReader reader = new StreamReader(responseStream))
                {
                    var text = reader.ReadToEnd();
                    reader.Close();
                    responseStream.Close();
                    asyncResponse.Close();
                    return text;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Appends the query after '?' only when it is non-empty. For example, api
        /// "query-info/json/physionet" with query "id=3" requests ServerURL +
        /// "query-info/json/physionet?id=3". Returns "" on any exception.
        /// </summary>
        public static string SendGetRequest(string api, string query = null)
        {
            var req = ServerURL + api;
            if (!String.IsNullOrEmpty(query)) {
                req += "?" + query;
            }
            try
            {
                WebResponse webResponse = WebRequest.Create(req).GetResponse();
                Stream stream = webResponse.GetResponseStream();
                StreamReader reader = new StreamReader(stream);
                var content = reader.ReadToEnd();
                reader.Close();
                stream.Close();
                webResponse.Close();
                return content;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns false and shows nothing when "result" is 0; any other value shows an error box
        /// and returns true. resp must be a JSON object with an integer "result", otherwise Parse
        /// or the cast throws.
        /// </summary>
        public static bool ShowErrorMessage(string resp)
        {
            Newtonsoft.Json.Linq.JObject o = Newtonsoft.Json.Linq.JObject.Parse(resp);
            int result = (int)o["result"];
            if (result == 0) {
                return false;
            } else if (result == 2) {
                Newtonsoft.Json.Linq.JToken rDevices;
                Newtonsoft.Json.Linq.JArray devices = new Newtonsoft.Json.Linq.JArray();
                // A missing "devices" key leaves the empty array, so the box shows an empty device
                // list instead of throwing.
                if (o.TryGetValue("devices", out rDevices))
                {
                    devices = (Newtonsoft.Json.Linq.JArray)rDevices;
                }
                string detail = "";
                for (int i = 0; i < devices.Count; i++) {
                    detail += "    " + devices[i]["computerName"] + ", " + devices[i]["os"] + "\n";
                }
                // Each device becomes one line indented by four spaces, e.g. "    PC1, Windows\n".
                System.Windows.Forms.MessageBox.Show("Error: " + (string)o["message"] + "\n\nDevices:\n" + detail,
                           "Server",
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Error
                           );
                return true;
            }
            Newtonsoft.Json.Linq.JToken rDetail;

            string detail1 = "";
            // With {"result":1,"message":"X","detail":"Y"} the box reads "Error: X(Y)". Without
            // "detail", or with an empty one, it reads "Error: X".
            if (o.TryGetValue("detail", out rDetail))
            {
                detail1 = (string)rDetail;
            }

            if (String.IsNullOrEmpty(detail1))
            {
                System.Windows.Forms.MessageBox.Show("Error: " + (string)o["message"],
                           "Server",
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Error
                           );
            }
            else {
                System.Windows.Forms.MessageBox.Show("Error: " + (string)o["message"] + "(" + detail1 + ")",
                           "Server",
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Error
                           );
            }
            return true;
        }

        /// <summary>
        /// Base for SendPostRequest and SendGetRequest. It ends in '/', so api paths passed with it
        /// should not start with one.
        /// </summary>
        private static string ServerURL
        {
            get { return "http://service.example:5000/"; }
        }
    }

    /// <summary>
    /// Wraps a reply body parsed once at construction. A null or empty body leaves response null,
    /// and every getter then returns its default. A non-empty body that is not a JSON object makes
    /// the constructor throw.
    /// </summary>
    public class ServerResponse {

        private Newtonsoft.Json.Linq.JObject response = null;
        public ServerResponse(string response)
        {
            if (!string.IsNullOrEmpty(response)) {
                this.response = Newtonsoft.Json.Linq.JObject.Parse(response);
            }
        }

        public string[] GetTokenStringArray(string key)
        {
            if (response == null) return null;
            Newtonsoft.Json.Linq.JToken rToken = response[key];
            // Only an actual JSON array is accepted. A missing key or a scalar or object value
            // yields null rather than an empty array.
            if (rToken == null || rToken.GetType() != typeof(Newtonsoft.Json.Linq.JArray)) return null;

            System.Collections.ArrayList values = new System.Collections.ArrayList();

            foreach (Newtonsoft.Json.Linq.JToken child in rToken.Children())
            {
                // Each element is cast to string, so numbers become their text and JSON null
                // becomes a null entry.
                values.Add((string)child);
            }
            return (string[])values.ToArray(typeof(string));
        }

        /// <summary>
        /// Returns 0 both for a missing key and for a stored 0, so callers cannot tell them apart.
        /// GetTokenUInt64 follows the same rule.
        /// </summary>
        public int GetTokenInt(string key)
        {
            if (response == null) return 0;
            Newtonsoft.Json.Linq.JToken rToken = 0;
            if (!response.TryGetValue(key, out rToken))
            {
                return 0;
            }
            return (int)response[key];
        }

        public UInt64 GetTokenUInt64(string key)
        {
            if (response == null) return 0;
            Newtonsoft.Json.Linq.JToken rToken = (UInt64)0;
            if (!response.TryGetValue(key, out rToken))
            {
                return 0;
            }
            return (UInt64)response[key];
        }
    }
}
