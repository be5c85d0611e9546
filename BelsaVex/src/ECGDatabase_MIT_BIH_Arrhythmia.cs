namespace BelsaVex
{
    /// <summary>
    /// MIT-BIH Arrhythmia catalogue: the 48 half-hour two-lead records, fetched from the archive
    /// folder given by UrlLink.
    /// </summary>
    public class ECGDatabase_MIT_BIH_Arrhythmia : DatabaseRecord//MIT-BIH Arrhythmia Database (48 records)
    {
        public string Name { get { return "mitdb"; } }

        public string[] RecordIdNames { get { return new string[] { "100", "101", "102", "103", "104", "105", "106", "107", "108", "109", "111", "112", "113", "114", "115", "116", "117", "118", "119", "121", "122", "123", "124", "200", "201", "202", "203", "205", "207", "208", "209", "210", "212", "213", "214", "215", "217", "219", "220", "221", "222", "223", "228", "230", "231", "232", "233", "234" }; } }

        public string UrlLink { get { return "mitdb/"; } }

        public DatabaseRecordDetail[] Detail { get { return null; } }
    }
}
