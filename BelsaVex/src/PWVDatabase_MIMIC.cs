/*
 * A MIMIC record set is described by a name, a relative folder path ending in a slash, and
 * forty-five three-digit record ids. The ids are kept as strings so their leading zeros survive,
 * and they are rebuilt on each read. No per-record details are supplied, so Detail is null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace BelsaVex
{
    public class PWVDatabase_MIMIC : DatabaseRecord
    {
        public string Name { get { return "mimicdb"; } }

        public string[] RecordIdNames
        {
            get
            {
                return new string[] { "039", "041", "055", "211", "216", "218", "219", "221", "224", "225", "226", "230", "237", "240", "248", "252", "253", "254", "276", "281", "284", "401", "403", "408", "409", "410", "411", "414", "437", "438", "439", "443", "444", "449", "451", "454", "456", "466", "471", "472", "474", "476", "480", "484", "485" };
            }
        }

        public string UrlLink { get { return "mimicdb/"; } }

        public DatabaseRecordDetail[] Detail { get { return null; } }
    }
}
