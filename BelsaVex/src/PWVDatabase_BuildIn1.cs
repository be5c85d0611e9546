namespace BelsaVex
{
    /// <summary>
    /// Built-in catalogue; Name must stay distinct from archive catalogue names, and this value is
    /// shared with the built-in pulse catalogue.
    /// </summary>
    public class PWVDatabase_BuildIn1 : DatabaseRecord//定义内建数据库的区分名称
    {
        public string Name { get { return "mivoza-buildin-1"; } }

        public string[] RecordIdNames { get { return new string[] { "EP_co01", "EP_co02", "EP_co03", "EP_co04", "EP_co05", "EP_co06", "EP_co07", "EP_co08", "EP_co09", "EP_co10" }; } }

        /// <summary>
        /// Empty folder: records ship with the tool and are not downloaded.
        /// </summary>
        public string UrlLink { get { return ""; } }


        /// <summary>
        /// co01	M	70 Normal	
        /// co02 F 59 Normal
        /// co03 F 64 Normal
        /// co04 M 48 Normal
        /// co05 M 75 Normal
        /// co06 M 91 AF
        /// co07 M 91 AF
        /// co08 F 67 AF
        /// co09 F 67 AF
        /// co10 F 72 AF
        /// </summary>
        public DatabaseRecordDetail[] Detail {
            // Entries pair with RecordIdNames by position, so both arrays must keep the same
            // length and order; EP_co01 is male, 70, normal.
            get
            {
                // Five normal subjects followed by five with AF, matching EP_co01 to EP_co05 and
                // EP_co06 to EP_co10.
                return new DatabaseRecordDetail[]
                {
                    new DatabaseRecordDetail(Gender.Male, 70, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Female, 59, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Female, 64, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Male, 48, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Male, 75, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Male, 91, Disease.AF),
                    new DatabaseRecordDetail(Gender.Male, 91, Disease.AF),
                    new DatabaseRecordDetail(Gender.Female, 67, Disease.AF),
                    new DatabaseRecordDetail(Gender.Female, 67, Disease.AF),
                    new DatabaseRecordDetail(Gender.Female, 72, Disease.AF)
                };
            }
        }
    }
}
