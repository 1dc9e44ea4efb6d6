/*
 * Fills a caller-supplied module layout for the medicine submission type, with the same year range
 * and XML flag as the deletion layout. It keeps that layout's first six and last four entry names
 * and puts six medication entries between them, for sixteen entries indexed 0 to 15.
 */
using DBConversion;

namespace DBConversion
{
	/// <summary>
	/// Summary description for MHRS_Layout_XML_Medicine.
	/// </summary>
	public static class MHRS_Layout_XML_Medicine
	{

		/// <summary>
		/// Execute
		/// </summary>
		public static void Execute(IModuleLayout layout)
		{
			layout.AppID = SubmissionType.MHRS_Medicine;
			layout.StartYear = 2006;
			layout.EndYear = 2099;


			layout.IsXML = true;

			layout.Add(new RecordLayout("RecordType", "Z1", "Z1", 0, 0, 2, 0));
			layout.Add(new RecordLayout("RecordID", "X1", "X1", 0, 2, 10, 1));
			layout.Add(new RecordLayout("SubmissionType", "X2", "X2", 0, 12, 1, 2));
			layout.Add(new RecordLayout("ChartNumber", "X30", "X30", 0, 13, 12, 3));
			layout.Add(new RecordLayout("CaseRecordNumber", "AA3", "AA3", 0, 25, 12, 4));


			layout.Add(new RecordLayout("AssessmentReferenceDate", "A1", "A1", 0, 37, 8, 5));

			// The medication block starts at 45, where the assessment date entry (37 plus 8) ends.
			// It runs through Discontinued at 80 with length 1, so the trailing entries begin at
			// 81.
			layout.Add(new RecordLayout("DrugIdentificationNumberDIN", "X70", "X70", 0, 45, 8, 6));
			layout.Add(new RecordLayout("MedicationDose", "R2b", "R2b", 0, 53, 20, 7));
			layout.Add(new RecordLayout("Form", "R2c", "R2c", 0, 73, 3, 8));
			layout.Add(new RecordLayout("Frequency", "R2d", "R2d", 0, 76, 3, 9));
			layout.Add(new RecordLayout("PRN", "R2e", "R2e", 0, 79, 1, 10));
			layout.Add(new RecordLayout("Discontinued", "R2f", "R2f", 0, 80, 1, 11));

			// These four entries repeat the deletion layout's arguments but are shifted by 36.
			// They span 81 through 98 (94 plus 5 ends at 99) rather than 45 through 62.
			layout.Add(new RecordLayout("FiscalYearOfSubmission", "BatchYear", "FiscalYearOfSubmission", 0, 81, 4, 12));
			layout.Add(new RecordLayout("DateOfSubmission", "FileCreateDate", "DateOfSubmission", 0, 85, 8, 13));
			layout.Add(new RecordLayout("FiscalQuarterForThisSubmission", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 93, 1, 14));
			layout.Add(new RecordLayout("FacilityNumber", "AA4", "FacilityNumber", 0, 94, 5, 15));
		}


	}
}
