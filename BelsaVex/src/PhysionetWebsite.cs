using MivoZa;

namespace BelsaVex
{
    /// <summary>
    /// PhysioNet mirrors, asked from the vendor service ("urls" of query-info/json/physionet) on
    /// each read; when it does not answer, the main archive alone is offered.
    /// </summary>
    public class PhysionetWebsite
    {
        private static readonly PhysionetWebsite instance = new PhysionetWebsite();

        private PhysionetWebsite() { }

        public static PhysionetWebsite Instance { get { return instance; } }

        public string[] UrlLinks
        {
            get
            {
                string[] links = new ServerResponse(Server.SendGetRequest(Server.apiPhysionetUrl)).GetTokenStringArray("urls");
                return links != null && links.Length > 0 ? links : new string[] { "https://physionet.org/files/" };
            }
        }
    }
}
