/*
 * Three ECG record sets are each described as a DatabaseRecord: a short name, a list of record
 * ids, and a relative path that ends in a slash and repeats that name. Every getter builds its
 * array anew on each read, so a caller that edits the returned list changes nothing stored here.
 * None of the three carries per-record details.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace BelsaVex
{
    public class ECGDatabase_MIT_BIH_NST : DatabaseRecord//MIT-BIH Noise Stress Test  Database
    {
        public string Name { get { return "nstdb"; } }

        /// <summary>
        /// Ids are plain strings in a fixed order, so any caller that picks a record by index
        /// relies on this order staying as listed.
        /// </summary>
        public string[] RecordIdNames { get { return new string[] { "118e00", "118e06", "118e12", "118e18", "118e24", "118e_6", "119e00", "119e06", "119e12", "119e18", "119e24", "119e_6" }; } }

        /// <summary>
        /// The path is only a fragment with a trailing slash, so whatever it is appended to must
        /// supply the base before it and the record id after it.
        /// </summary>
        public string UrlLink { get { return "nstdb/"; } }

        /// <summary>
        /// This is null rather than an empty array, so code that reads Detail must test for null
        /// before taking its length or indexing it.
        /// </summary>
        public DatabaseRecordDetail[] Detail { get { return null; } }
    }

    public class ECGDatabase_CU : DatabaseRecord//CU = CU|Ventricular Tachyarrhythmia Database (35 records)
    {
        public string Name { get { return "cudb"; } }

        public string[] RecordIdNames
        {
            get
            {
                return new string[] { "cu01", "cu02", "cu03", "cu04", "cu05", "cu06", "cu07", "cu08", "cu09", "cu10", "cu11", "cu12", "cu13", "cu14", "cu15", "cu16", "cu17", "cu18", "cu19", "cu20", "cu21", "cu22", "cu23", "cu24", "cu25", "cu26", "cu27", "cu28", "cu29", "cu30", "cu31", "cu32", "cu33", "cu34", "cu35" };
            }
        }

        public string UrlLink { get { return "cudb/"; } }

        public DatabaseRecordDetail[] Detail { get { return null; } }
    }

    public class ECGDatabase_EST : DatabaseRecord//EST = European ST-T Database (90 records)
    {
        public string Name { get { return "edb"; } }

        public string[] RecordIdNames { get { return new string[] { "e0103", "e0104", "e0105", "e0106", "e0107", "e0108", "e0110", "e0111", "e0112", "e0113", "e0114", "e0115", "e0116", "e0118", "e0119", "e0121", "e0122", "e0123", "e0124", "e0125", "e0126", "e0127", "e0129", "e0133", "e0136", "e0139", "e0147", "e0148", "e0151", "e0154", "e0155", "e0159", "e0161", "e0162", "e0163", "e0166", "e0170", "e0202", "e0203", "e0204", "e0205", "e0206", "e0207", "e0208", "e0210", "e0211", "e0212", "e0213", "e0302", "e0303", "e0304", "e0305", "e0306", "e0403", "e0404", "e0405", "e0406", "e0408", "e0409", "e0410", "e0411", "e0413", "e0415", "e0417", "e0418", "e0501", "e0509", "e0515", "e0601", "e0602", "e0603", "e0604", "e0605", "e0606", "e0607", "e0609", "e0610", "e0611", "e0612", "e0613", "e0614", "e0615", "e0704", "e0801", "e0808", "e0817", "e0818", "e1301", "e1302", "e1304" }; } }

        public string UrlLink { get { return "edb/"; } }

        public DatabaseRecordDetail[] Detail { get { return null; } }
    }
}
