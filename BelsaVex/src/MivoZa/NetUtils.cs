using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MivoZa
{
    public class NetUtils
    {
        private NetUtils() { }

        /// <summary>
        /// Returns true only for a final 200 reply to a HEAD request. Redirects are followed by
        /// default. Any exception, including one for a non-success status, gives false.
        /// </summary>
        static public bool RemoteFileExists(string url)
        {
            try
            {
                //Creating the HttpWebRequest
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                //Setting the Request method HEAD, you can also use GET too.
                request.Method = "HEAD";
                //Getting the Web Response.
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                //Returns TRUE if the Status code == 200
                HttpStatusCode status = response.StatusCode;
                response.Close();
                return (status == HttpStatusCode.OK);
            }
            catch
            {
                //Any exception will return false.
                return false;
            }
        }
    }
}
