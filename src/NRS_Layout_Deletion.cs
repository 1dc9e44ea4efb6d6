/*
 * Describes the short fixed-column deletion record in the same way as the admission layout.
 * Execute sets the deletion submission type, the 2008 to 2099 year range and the non-XML flag on
 * the layout it is given, then appends nine fields chained end to end across columns 1 to 50, with
 * ordinals 1 to 9.
 */
namespace DBConversion
{
    public static class NRS_Layout_Deletion
    {
        //NOTE: MUST have all fields that the database supports

        public static void Execute(IModuleLayout layout)
        {
            layout.AppID = SubmissionType.NRS_Deletion;
            layout.StartYear = 2008;
            layout.EndYear = 2099;
            layout.IsXML = false;

            layout.Add(new RecordLayout("", "DataRecordType", "DataRecordType", 0, 1, 1, 1));
            layout.Add(new RecordLayout("", "InstitutionNumber", "InstitutionNumber", 0, 2, 5, 2));
            layout.Add(new RecordLayout("", "AssessmentType", "AssessmentType", 0, 7, 1, 3));
            // Starts at 8 rather than 10 because this record has no ProgramType between
            // AssessmentType and ChartNumber.
            layout.Add(new RecordLayout("", "ChartNumber", "ChartNumber", 0, 8, 10, 4));
            layout.Add(new RecordLayout("", "HealthCareNumber", "HealthCareNumber", 0, 18, 12, 5));
            layout.Add(new RecordLayout("", "AdmitDate", "AdmitDate", 0, 30, 8, 6));
            // The trailing batch fields here keep the admission widths (4, 8 and 1), so the last
            // column is 50.
            layout.Add(new RecordLayout("", "BatchYear", "FiscalYearOfSubmission", 0, 38, 4, 7));
            layout.Add(new RecordLayout("", "FileCreateDate", "DateOfSubmission", 0, 42, 8, 8));
            layout.Add(new RecordLayout("", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 50, 1, 9));
        }
    }
}
