/*
 * Sets up a non-XML DAD deletion layout for the years 2001 to 2099, then appends ten fixed-width
 * fields in order on the layout passed in.
 */
using System.Windows.Forms;

namespace DBConversion
{
    class DAD_Layout_Deletion
    {
        public static void Execute(IModuleLayout layout)
        {
            layout.AppID = SubmissionType.DAD_Deletion;
            layout.StartYear = 2001;
            layout.EndYear = 2099;
            layout.IsXML = false;

            // Each field's fifth argument is the previous field's fifth plus its sixth, so fields
            // follow without gaps (1+5 gives 6 for BatchYear). The last argument counts from 1 to
            // 10.
            layout.Add(new RecordLayout("InstitutionNumber", "InstitutionNumber", "InstitutionNumber", 0, 1, 5, 1));
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "BatchYear", 0, 6, 4, 2));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 10, 2, 3));
            layout.Add(new RecordLayout("BatchNumber", "BatchNumber", "BatchNumber", 0, 12, 2, 4));
            layout.Add(new RecordLayout("AbstractNumber", "AbstractNumber", "AbstractNumber", 0, 14, 3, 5));
            layout.Add(new RecordLayout("RecordType", "RecordType", "RecordID", 0, 17, 1, 6));
            layout.Add(new RecordLayout("CoderNumber", "CoderNumber", "CoderNumber", 0, 18, 2, 7));
            layout.Add(new RecordLayout("ChartNumber", "ChartNumber", "ChartNumber", 0, 20, 10, 8));
            // Filler covers 30 to 2779, so FileCreateDate starts at 2780 (30+2750).
            layout.Add(new RecordLayout("Filler", "Filler", "Filler", 0, 30, 2750, 9));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 2780, 8, 10));

        }
    }
}
