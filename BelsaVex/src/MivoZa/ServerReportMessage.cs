/*
 * Pairs a tag string with message text as one report.
 */
namespace MivoZa
{
    public struct ServerReportMessage
    {
        public string tag;
        public string message;
    }
}
