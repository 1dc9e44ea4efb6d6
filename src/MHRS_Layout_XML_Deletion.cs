/*
 * Fills a caller-supplied module layout for the deletion submission type. It sets a 2006 to 2099
 * year range and the XML flag, then adds ten record entries whose last argument counts from 0 to 9
 * in call order.
 */
using DBConversion;

namespace DBConversion
{
	/// <summary>
	/// Summary description for MHRS_Layout_XML_Deletion.
	/// </summary>
	public static class MHRS_Layout_XML_Deletion
	{

		/// <summary>
		/// Execute
		/// </summary>
		public static void Execute(IModuleLayout layout)
		{
			layout.AppID = SubmissionType.MHRS_Deletion;
			layout.StartYear = 2006;
			layout.EndYear = 2099;


			layout.IsXML = true;

			// Entries are contiguous: each entry's fifth argument is the previous entry's fifth
			// plus sixth, so RecordID at 2 with 10 puts SubmissionType at 12.
			layout.Add(new RecordLayout("RecordType", "Z1", "Z1", 0, 0, 2, 0));
			layout.Add(new RecordLayout("RecordID", "X1", "X1", 0, 2, 10, 1));
			layout.Add(new RecordLayout("SubmissionType", "X2", "X2", 0, 12, 1, 2));
			layout.Add(new RecordLayout("ChartNumber", "X30", "X30", 0, 13, 12, 3));
			layout.Add(new RecordLayout("CaseRecordNumber", "AA3", "AA3", 0, 25, 12, 4));


			layout.Add(new RecordLayout("AssessmentReferenceDate", "A1", "A1", 0, 37, 8, 5));


			// In these last four entries the second argument differs from the name, and the third
			// argument repeats the name.
			layout.Add(new RecordLayout("FiscalYearOfSubmission", "BatchYear", "FiscalYearOfSubmission", 0, 45, 4, 6));
			layout.Add(new RecordLayout("DateOfSubmission", "FileCreateDate", "DateOfSubmission", 0, 49, 8, 7));
			layout.Add(new RecordLayout("FiscalQuarterForThisSubmission", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 57, 1, 8));

			layout.Add(new RecordLayout("FacilityNumber", "AA4", "FacilityNumber", 0, 58, 5, 9));
		}

	}
}
