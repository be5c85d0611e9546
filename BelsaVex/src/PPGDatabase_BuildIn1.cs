/*
 * A built-in PPG record set of thirty ids is paired with a matching table giving each record's
 * gender, age and diagnosis. Both getters return newly built arrays in the same order, so
 * Detail[i] describes RecordIdNames[i]. The ids fall into three groups of ten, and the details
 * follow the same grouping. UrlLink is empty, unlike the sets that give a folder path.
 */
namespace BelsaVex
{
    public class PPGDatabase_BuildIn1 : DatabaseRecord//定义内建数据库的区分名称
    {
        public string Name { get { return "mivoza-buildin-1"; } }

        /// <summary>
        /// Ids run in three blocks of ten (AF01–AF10, Ar01–Ar10, nr01–nr10). Adding or removing one
        /// means doing the same at the same position in Detail, or every later pairing shifts by
        /// one.
        /// </summary>
        public string[] RecordIdNames { get { return new string[] { "EP_pp_AF01", "EP_pp_AF02", "EP_pp_AF03", "EP_pp_AF04", "EP_pp_AF05", "EP_pp_AF06", "EP_pp_AF07", "EP_pp_AF08", "EP_pp_AF09", "EP_pp_AF10", "EP_pp_Ar01", "EP_pp_Ar02", "EP_pp_Ar03", "EP_pp_Ar04", "EP_pp_Ar05", "EP_pp_Ar06", "EP_pp_Ar07", "EP_pp_Ar08", "EP_pp_Ar09", "EP_pp_Ar10", "EP_pp_nr01", "EP_pp_nr02", "EP_pp_nr03", "EP_pp_nr04", "EP_pp_nr05", "EP_pp_nr06", "EP_pp_nr07", "EP_pp_nr08", "EP_pp_nr09", "EP_pp_nr10" }; } }

        /// <summary>
        /// This is an empty string, not null, so joining it with other strings still works and
        /// yields only the other parts.
        /// </summary>
        public string UrlLink { get { return ""; } }


        public DatabaseRecordDetail[] Detail
        {
            get
            {
                       // Each entry is built as (gender, age, diagnosis). The first ten are all
                       // AF, the middle ten mix APC, VPC, one Normal and one FirstAVBlock, and the
                       // last ten are all Normal. For example, index 16 is Female, 83,
                       // FirstAVBlock, and it pairs with EP_pp_Ar07.
                       return new DatabaseRecordDetail[]
                {
                    new DatabaseRecordDetail(Gender.Male, 51, Disease.AF),
                    new DatabaseRecordDetail(Gender.Male, 74, Disease.AF),
                    new DatabaseRecordDetail(Gender.Male, 71, Disease.AF),
                    new DatabaseRecordDetail(Gender.Male, 60, Disease.AF),
                    new DatabaseRecordDetail(Gender.Male, 90, Disease.AF),
                    new DatabaseRecordDetail(Gender.Female, 74, Disease.AF),
                    new DatabaseRecordDetail(Gender.Male, 71, Disease.AF),
                    new DatabaseRecordDetail(Gender.Male, 63, Disease.AF),
                    new DatabaseRecordDetail(Gender.Male, 63, Disease.AF),
                    new DatabaseRecordDetail(Gender.Female, 72, Disease.AF),

                    new DatabaseRecordDetail(Gender.Male, 40, Disease.APC),
                    new DatabaseRecordDetail(Gender.Female, 66, Disease.APC),
                    new DatabaseRecordDetail(Gender.Male, 65, Disease.VPC),
                    new DatabaseRecordDetail(Gender.Male, 86, Disease.VPC),
                    new DatabaseRecordDetail(Gender.Male, 46, Disease.VPC),
                    new DatabaseRecordDetail(Gender.Male, 63, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Female, 83, Disease.FirstAVBlock),
                    new DatabaseRecordDetail(Gender.Male, 63, Disease.APC),
                    new DatabaseRecordDetail(Gender.Male, 82, Disease.VPC),
                    new DatabaseRecordDetail(Gender.Male, 62, Disease.APC),

                    new DatabaseRecordDetail(Gender.Female, 60, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Female, 79, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Female, 75, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Male, 62, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Male, 50, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Male, 46, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Female, 48, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Male, 45, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Female, 82, Disease.Normal),
                    new DatabaseRecordDetail(Gender.Male, 64, Disease.Normal)
                };

            }
        }
    }
}
