/*
 * Describes the record set named "ahadb". Its record ids are every pairing of eight two-digit
 * prefixes with ten suffixes, 80 in all, minus two removed ids, which leaves 78. Its link is empty
 * and its details are null. DatabaseRecordDetail only holds a gender, age and disease together.
 */
using System.Collections;

namespace BelsaVex
{
    public class DatabaseRecordDetail
    {
        public Gender gender;
        public int age;
        public Disease disease;

        public DatabaseRecordDetail(Gender gender, int age, Disease disease)
        {
            this.gender = gender;
            this.age = age;
            this.disease = disease;
        }
    }
    public class ECGDatabase_AHA : DatabaseRecord
    {
        public string Name { get { return "ahadb"; } }

        public string[] RecordIdNames
        {
            get
            {
                ArrayList list = new ArrayList();
                // Pairs run prefix by prefix, so ids go 1101 to 1110, then 2101, and on to 8110.
                string[] a = new string[] { "11", "21", "31", "41", "51", "61", "71", "81" };
                string[] b = new string[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10" };
                foreach (string t in a)
                {
                    foreach (string s in b)
                    {
                        list.Add(t + s);
                    }
                }
                list.Remove("2102");
                list.Remove("8105");
                return (string [])list.ToArray(typeof(string));
            }
        }

        public string UrlLink { get { return ""; } }

        public DatabaseRecordDetail[] Detail { get { return null; } }

        public ECGDatabase_AHA() { }
    }
}
