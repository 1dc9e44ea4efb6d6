/*
 * Fills a caller-supplied IModuleLayout with the positional field map for the DAD submission type
 * over 2007 to 2008. It sets four header properties, then adds 687 RecordLayout entries in one
 * straight run. Each entry gives a field name twice, a target table name, an occurrence index, a
 * 1-based start position, a width and a running sequence number. Every field starts right after
 * the previous one ends, so the entries tile one record from position 1 through 2808 with no gap
 * and no overlap. Nothing is read or returned, and the layout object is the only state touched.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace DBConversion
{
	/// <summary>
	/// Holds no state of its own. Execute is static, so there is nothing to construct. Every start
	/// position below is absolute within the record, not relative to its neighbour. Inserting or
	/// widening one field therefore means adding the same amount to the start of every later entry,
	/// and adding one to every later sequence number.
	/// </summary>
	class DAD_Layout_2007_2008
	{
		/// <summary>
		/// Writes into the layout it is given rather than building a new one. The caller owns the
		/// object and sees every property and entry once the call returns. A null layout throws at
		/// the first property assignment, before any entry is added. Nothing here clears or checks
		/// the layout first, so running Execute twice on the same object makes every Add call run
		/// again.
		/// </summary>
		public static void Execute(IModuleLayout layout)
		{
			// The submission type is stored once on the layout. None of the 687 entries carries a
			// type of its own, so this assignment is the only thing in the map that ties it to
			// DAD.
			layout.AppID = SubmissionType.DAD;
			// The year pair is set here as plain integers, alongside the type and before any field
			// is added. Its values, 2007 and 2008, match the range in the class name. If this map
			// is copied for another range, the class name and these two numbers must be changed
			// together.
			layout.StartYear = 2007;
			layout.EndYear = 2008;
			// With IsXML false, the map is purely positional. Each entry below locates its field
			// by a start column and a width, not by an element or tag name. That is why the start
			// positions must be kept exact.
			layout.IsXML = false;

			// First entry, and the key to reading the rest. The name appears twice; in every entry
			// the two strings are identical. Next come the table, then 0 for a field that occurs
			// once, then start 1 and width 5, then sequence 1. So the field covers positions 1 to
			// 5. Starts are 1-based: the next entry begins at 6, which is 1 plus 5.
			layout.Add(new RecordLayout("InstitutionNumber", "InstitutionNumber", "xc_Data_10000", 0, 1, 5, 1));
			// Four columns at position 6 cover 6 to 9. With the two-column period at 10 and the
			// two-column number at 12, the batch fields fill positions 6 to 13. Sequence numbers
			// rise by one per entry, and each entry is added in the same order as its start
			// position.
			layout.Add(new RecordLayout("BatchYear", "BatchYear", "xc_Data_10000", 0, 6, 4, 2));
			layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "xc_Data_10000", 0, 10, 2, 3));
			layout.Add(new RecordLayout("BatchNumber", "BatchNumber", "xc_Data_10000", 0, 12, 2, 4));
			// Three columns at 14 cover 14 to 16. The one-column RecordType then sits at 17 and
			// the two-column CoderNumber at 18 to 19. Each start is the previous start plus the
			// previous width: 14 plus 3 gives 17, and 17 plus 1 gives 18.
			layout.Add(new RecordLayout("AbstractNumber", "AbstractNumber", "xc_Data_10000", 0, 14, 3, 5));
			layout.Add(new RecordLayout("RecordType", "RecordType", "xc_Data_10000", 0, 17, 1, 6));
			layout.Add(new RecordLayout("CoderNumber", "CoderNumber", "xc_Data_10000", 0, 18, 2, 7));
			// Ten columns from 20 cover 20 to 29. RegisterNumber follows at 30 with width 7,
			// ending at 36. A width change to either field would move every start from 30 onward.
			layout.Add(new RecordLayout("ChartNumber", "ChartNumber", "xc_Data_10000", 0, 20, 10, 8));
			layout.Add(new RecordLayout("RegisterNumber", "RegisterNumber", "xc_Data_10000", 0, 30, 7, 9));
			// Two ten-column identifiers sit back to back. SecondChartRegNumber covers 37 to 46
			// and NewbornChart covers 47 to 56.
			layout.Add(new RecordLayout("SecondChartRegNumber", "SecondChartRegNumber", "xc_Data_10000", 0, 37, 10, 10));
			layout.Add(new RecordLayout("NewbornChart", "NewbornChart", "xc_Data_10000", 0, 47, 10, 11));
			// Twelve columns at 57 cover 57 to 68, the widest field in the first block. PostalCode
			// then starts at 69, which is 57 plus 12.
			layout.Add(new RecordLayout("HealthCareNumber", "HealthCareNumber", "xc_Data_10000", 0, 57, 12, 12));
			// PostalCode covers 69 to 74 and ResidenceCode covers 75 to 81. Together they take 13
			// columns before the one-column Gender at 82.
			layout.Add(new RecordLayout("PostalCode", "PostalCode", "xc_Data_10000", 0, 69, 6, 13));
			layout.Add(new RecordLayout("ResidenceCode", "ResidenceCode", "xc_Data_10000", 0, 75, 7, 14));
			// One column at 82 is followed by two two-column codes. HCNProvince covers 83 to 84
			// and ResponsiblePayment covers 85 to 86. BirthDate therefore begins at 87.
			layout.Add(new RecordLayout("Gender", "Gender", "xc_Data_10000", 0, 82, 1, 15));
			layout.Add(new RecordLayout("HCNProvince", "HCNProvince", "xc_Data_10000", 0, 83, 2, 16));
			layout.Add(new RecordLayout("ResponsiblePayment", "ResponsiblePayment", "xc_Data_10000", 0, 85, 2, 17));
			// Eight columns at 87 cover 87 to 94. Every field here whose name ends in Date is
			// eight columns wide. Every field named as a time of day, such as AdmitTime or
			// DischargeTime, is four. The one-column estimate flag after it sits at 95.
			layout.Add(new RecordLayout("BirthDate", "BirthDate", "xc_Data_10000", 0, 87, 8, 18));
			layout.Add(new RecordLayout("BirthdateEstimated", "BirthdateEstimated", "xc_Data_10000", 0, 95, 1, 19));
			// Seventeen one-column fields run from 96 to 112, with sequences 20 to 36. Their names
			// end in a number, but the occurrence argument stays 0. Here the number is part of the
			// name only, unlike the _NN groups further down, where the occurrence argument matches
			// the suffix.
			layout.Add(new RecordLayout("AncillaryField1", "AncillaryField1", "xc_Data_10000", 0, 96, 1, 20));
			layout.Add(new RecordLayout("AncillaryField2", "AncillaryField2", "xc_Data_10000", 0, 97, 1, 21));
			layout.Add(new RecordLayout("AncillaryField3", "AncillaryField3", "xc_Data_10000", 0, 98, 1, 22));
			layout.Add(new RecordLayout("AncillaryField4", "AncillaryField4", "xc_Data_10000", 0, 99, 1, 23));
			layout.Add(new RecordLayout("AncillaryField5", "AncillaryField5", "xc_Data_10000", 0, 100, 1, 24));
			layout.Add(new RecordLayout("AncillaryField6", "AncillaryField6", "xc_Data_10000", 0, 101, 1, 25));
			layout.Add(new RecordLayout("AncillaryField7", "AncillaryField7", "xc_Data_10000", 0, 102, 1, 26));
			layout.Add(new RecordLayout("AncillaryField8", "AncillaryField8", "xc_Data_10000", 0, 103, 1, 27));
			layout.Add(new RecordLayout("AncillaryField9", "AncillaryField9", "xc_Data_10000", 0, 104, 1, 28));
			layout.Add(new RecordLayout("AncillaryField10", "AncillaryField10", "xc_Data_10000", 0, 105, 1, 29));
			layout.Add(new RecordLayout("AncillaryField11", "AncillaryField11", "xc_Data_10000", 0, 106, 1, 30));
			layout.Add(new RecordLayout("AncillaryField12", "AncillaryField12", "xc_Data_10000", 0, 107, 1, 31));
			layout.Add(new RecordLayout("AncillaryField13", "AncillaryField13", "xc_Data_10000", 0, 108, 1, 32));
			layout.Add(new RecordLayout("AncillaryField14", "AncillaryField14", "xc_Data_10000", 0, 109, 1, 33));
			layout.Add(new RecordLayout("AncillaryField15", "AncillaryField15", "xc_Data_10000", 0, 110, 1, 34));
			layout.Add(new RecordLayout("AncillaryField16", "AncillaryField16", "xc_Data_10000", 0, 111, 1, 35));
			layout.Add(new RecordLayout("AncillaryField17", "AncillaryField17", "xc_Data_10000", 0, 112, 1, 36));
			// Eight columns at 113 cover 113 to 120. AdmitTime follows at 121 to 124. From here
			// on, the admission, decision, ER-exit and discharge date and time pairs each take
			// twelve columns.
			layout.Add(new RecordLayout("AdmitDate", "AdmitDate", "xc_Data_10000", 0, 113, 8, 37));
			layout.Add(new RecordLayout("AdmitTime", "AdmitTime", "xc_Data_10000", 0, 121, 4, 38));
			// Five columns at 125 cover 125 to 129. Every institution field in this map is five
			// wide: InstitutionNumber, InstitutionFrom, InstitutionTo and each
			// IntervOOHInstitution.
			layout.Add(new RecordLayout("InstitutionFrom", "InstitutionFrom", "xc_Data_10000", 0, 125, 5, 39));
			// Four one-column codes follow in a row. AdmitCategory is at 130, EntryCode at 131,
			// AdmitAmbulance at 132 and ReAdmitCode at 133.
			layout.Add(new RecordLayout("AdmitCategory", "AdmitCategory", "xc_Data_10000", 0, 130, 1, 40));
			layout.Add(new RecordLayout("EntryCode", "EntryCode", "xc_Data_10000", 0, 131, 1, 41));
			layout.Add(new RecordLayout("AdmitAmbulance", "AdmitAmbulance", "xc_Data_10000", 0, 132, 1, 42));
			layout.Add(new RecordLayout("ReAdmitCode", "ReAdmitCode", "xc_Data_10000", 0, 133, 1, 43));
			// Three date and time pairs run without a break. The decision pair covers 134 to 145,
			// the ER-exit pair 146 to 157 and the discharge pair 158 to 169. Each pair is 8 plus 4
			// columns, so each starts 12 after the one before: 134, 146, 158.
			layout.Add(new RecordLayout("DecisionAdmitDate", "DecisionAdmitDate", "xc_Data_10000", 0, 134, 8, 44));
			layout.Add(new RecordLayout("DecisionAdmitTime", "DecisionAdmitTime", "xc_Data_10000", 0, 142, 4, 45));
			layout.Add(new RecordLayout("DateLeftER", "DateLeftER", "xc_Data_10000", 0, 146, 8, 46));
			layout.Add(new RecordLayout("TimeLeftER", "TimeLeftER", "xc_Data_10000", 0, 154, 4, 47));
			layout.Add(new RecordLayout("DischargeDate", "DischargeDate", "xc_Data_10000", 0, 158, 8, 48));
			layout.Add(new RecordLayout("DischargeTime", "DischargeTime", "xc_Data_10000", 0, 166, 4, 49));
			// InstitutionTo covers 170 to 174 and the two-column DispositionCode covers 175 to
			// 176. That closes the run of single fields that began at position 1.
			layout.Add(new RecordLayout("InstitutionTo", "InstitutionTo", "xc_Data_10000", 0, 170, 5, 50));
			layout.Add(new RecordLayout("DispositionCode", "DispositionCode", "xc_Data_10000", 0, 175, 2, 51));
			// This is the first entry whose occurrence argument is nonzero. The 1 matches the _01
			// suffix. It is three columns at 177 to 179. Occurrence 1 has no ServiceDays partner
			// in this map. Two single fields come before occurrence 2: Weight at 180 to 183 and
			// AbstractOverFlow at 184. So the occurrences of one group need not be adjacent in the
			// record.
			layout.Add(new RecordLayout("PatientService_01", "PatientService_01", "xc_Data_10000", 1, 177, 3, 52));
			layout.Add(new RecordLayout("Weight", "Weight", "xc_Data_10000", 0, 180, 4, 53));
			layout.Add(new RecordLayout("AbstractOverFlow", "AbstractOverFlow", "xc_Data_10000", 0, 184, 1, 54));
			// Occurrences 2 to 4 each pair a three-column service with a five-column day count,
			// eight columns per pair. They start at 185, 193 and 201, and the last ends at 208.
			// Occurrence n starts at 185 plus 8 times (n minus 2); for n = 4 that gives 201.
			layout.Add(new RecordLayout("PatientService_02", "PatientService_02", "xc_Data_10000", 2, 185, 3, 55));
			layout.Add(new RecordLayout("ServiceDays_02", "ServiceDays_02", "xc_Data_10000", 2, 188, 5, 56));
			layout.Add(new RecordLayout("PatientService_03", "PatientService_03", "xc_Data_10000", 3, 193, 3, 57));
			layout.Add(new RecordLayout("ServiceDays_03", "ServiceDays_03", "xc_Data_10000", 3, 196, 5, 58));
			layout.Add(new RecordLayout("PatientService_04", "PatientService_04", "xc_Data_10000", 4, 201, 3, 59));
			layout.Add(new RecordLayout("ServiceDays_04", "ServiceDays_04", "xc_Data_10000", 4, 204, 5, 60));
			// Eight provider occurrences follow. Each is 21 columns: a one-column type, a
			// fifteen-column number and a five-column service. Occurrence n starts at 209 plus 21
			// times (n minus 1). For n = 3 that gives 251, which matches ProviderType_03.
			// Occurrence 8 ends at 376.
			layout.Add(new RecordLayout("ProviderType_01", "ProviderType_01", "xc_Data_10000", 1, 209, 1, 61));
			// Fifteen columns at 210 cover 210 to 224. The same width of 15 is used for every
			// ProviderNumber, IntervProviderNumber and IntervAnaestID.
			layout.Add(new RecordLayout("ProviderNumber_01", "ProviderNumber_01", "xc_Data_10000", 1, 210, 15, 62));
			layout.Add(new RecordLayout("ProviderService_01", "ProviderService_01", "xc_Data_10000", 1, 225, 5, 63));
			layout.Add(new RecordLayout("ProviderType_02", "ProviderType_02", "xc_Data_10000", 2, 230, 1, 64));
			layout.Add(new RecordLayout("ProviderNumber_02", "ProviderNumber_02", "xc_Data_10000", 2, 231, 15, 65));
			layout.Add(new RecordLayout("ProviderService_02", "ProviderService_02", "xc_Data_10000", 2, 246, 5, 66));
			// Occurrence 3 starts at 251, which is 209 plus 42. Its type, number and service take
			// 251, 252 to 266, and 267 to 271.
			layout.Add(new RecordLayout("ProviderType_03", "ProviderType_03", "xc_Data_10000", 3, 251, 1, 67));
			layout.Add(new RecordLayout("ProviderNumber_03", "ProviderNumber_03", "xc_Data_10000", 3, 252, 15, 68));
			layout.Add(new RecordLayout("ProviderService_03", "ProviderService_03", "xc_Data_10000", 3, 267, 5, 69));
			layout.Add(new RecordLayout("ProviderType_04", "ProviderType_04", "xc_Data_10000", 4, 272, 1, 70));
			layout.Add(new RecordLayout("ProviderNumber_04", "ProviderNumber_04", "xc_Data_10000", 4, 273, 15, 71));
			layout.Add(new RecordLayout("ProviderService_04", "ProviderService_04", "xc_Data_10000", 4, 288, 5, 72));
			// Occurrence 5 starts at 293, which is 209 plus 84. The occurrence argument, 5,
			// matches the _05 suffix on all three names.
			layout.Add(new RecordLayout("ProviderType_05", "ProviderType_05", "xc_Data_10000", 5, 293, 1, 73));
			layout.Add(new RecordLayout("ProviderNumber_05", "ProviderNumber_05", "xc_Data_10000", 5, 294, 15, 74));
			layout.Add(new RecordLayout("ProviderService_05", "ProviderService_05", "xc_Data_10000", 5, 309, 5, 75));
			layout.Add(new RecordLayout("ProviderType_06", "ProviderType_06", "xc_Data_10000", 6, 314, 1, 76));
			layout.Add(new RecordLayout("ProviderNumber_06", "ProviderNumber_06", "xc_Data_10000", 6, 315, 15, 77));
			layout.Add(new RecordLayout("ProviderService_06", "ProviderService_06", "xc_Data_10000", 6, 330, 5, 78));
			layout.Add(new RecordLayout("ProviderType_07", "ProviderType_07", "xc_Data_10000", 7, 335, 1, 79));
			layout.Add(new RecordLayout("ProviderNumber_07", "ProviderNumber_07", "xc_Data_10000", 7, 336, 15, 80));
			layout.Add(new RecordLayout("ProviderService_07", "ProviderService_07", "xc_Data_10000", 7, 351, 5, 81));
			// The last provider occurrence starts at 356, which is 209 plus 147, and its service
			// field ends at 376. The diagnosis block begins at 377.
			layout.Add(new RecordLayout("ProviderType_08", "ProviderType_08", "xc_Data_10000", 8, 356, 1, 82));
			layout.Add(new RecordLayout("ProviderNumber_08", "ProviderNumber_08", "xc_Data_10000", 8, 357, 15, 83));
			layout.Add(new RecordLayout("ProviderService_08", "ProviderService_08", "xc_Data_10000", 8, 372, 5, 84));
			// Twenty-five diagnosis occurrences follow. Each is nine columns: a one-column prefix,
			// a seven-column code and a one-column type. Occurrence n starts at 377 plus 9 times
			// (n minus 1). Their sequence numbers run from 85 to 159, and they stay in the same
			// table as the single fields.
			layout.Add(new RecordLayout("DiagnosisPrefix_01", "DiagnosisPrefix_01", "xc_Data_10000", 1, 377, 1, 85));
			// Seven columns at 378 cover 378 to 384. The type column follows at 385, which closes
			// occurrence 1 nine columns after it opened.
			layout.Add(new RecordLayout("DiagnosisCode_01", "DiagnosisCode_01", "xc_Data_10000", 1, 378, 7, 86));
			layout.Add(new RecordLayout("DiagnosisType_01", "DiagnosisType_01", "xc_Data_10000", 1, 385, 1, 87));
			layout.Add(new RecordLayout("DiagnosisPrefix_02", "DiagnosisPrefix_02", "xc_Data_10000", 2, 386, 1, 88));
			layout.Add(new RecordLayout("DiagnosisCode_02", "DiagnosisCode_02", "xc_Data_10000", 2, 387, 7, 89));
			layout.Add(new RecordLayout("DiagnosisType_02", "DiagnosisType_02", "xc_Data_10000", 2, 394, 1, 90));
			// Occurrence 3 starts at 395, which is 377 plus 18. Its code covers 396 to 402.
			layout.Add(new RecordLayout("DiagnosisPrefix_03", "DiagnosisPrefix_03", "xc_Data_10000", 3, 395, 1, 91));
			layout.Add(new RecordLayout("DiagnosisCode_03", "DiagnosisCode_03", "xc_Data_10000", 3, 396, 7, 92));
			layout.Add(new RecordLayout("DiagnosisType_03", "DiagnosisType_03", "xc_Data_10000", 3, 403, 1, 93));
			layout.Add(new RecordLayout("DiagnosisPrefix_04", "DiagnosisPrefix_04", "xc_Data_10000", 4, 404, 1, 94));
			layout.Add(new RecordLayout("DiagnosisCode_04", "DiagnosisCode_04", "xc_Data_10000", 4, 405, 7, 95));
			layout.Add(new RecordLayout("DiagnosisType_04", "DiagnosisType_04", "xc_Data_10000", 4, 412, 1, 96));
			layout.Add(new RecordLayout("DiagnosisPrefix_05", "DiagnosisPrefix_05", "xc_Data_10000", 5, 413, 1, 97));
			layout.Add(new RecordLayout("DiagnosisCode_05", "DiagnosisCode_05", "xc_Data_10000", 5, 414, 7, 98));
			layout.Add(new RecordLayout("DiagnosisType_05", "DiagnosisType_05", "xc_Data_10000", 5, 421, 1, 99));
			// Occurrence 6 starts at 422, which is 377 plus 45. The occurrence argument, 6, again
			// matches the suffix.
			layout.Add(new RecordLayout("DiagnosisPrefix_06", "DiagnosisPrefix_06", "xc_Data_10000", 6, 422, 1, 100));
			layout.Add(new RecordLayout("DiagnosisCode_06", "DiagnosisCode_06", "xc_Data_10000", 6, 423, 7, 101));
			layout.Add(new RecordLayout("DiagnosisType_06", "DiagnosisType_06", "xc_Data_10000", 6, 430, 1, 102));
			layout.Add(new RecordLayout("DiagnosisPrefix_07", "DiagnosisPrefix_07", "xc_Data_10000", 7, 431, 1, 103));
			layout.Add(new RecordLayout("DiagnosisCode_07", "DiagnosisCode_07", "xc_Data_10000", 7, 432, 7, 104));
			layout.Add(new RecordLayout("DiagnosisType_07", "DiagnosisType_07", "xc_Data_10000", 7, 439, 1, 105));
			layout.Add(new RecordLayout("DiagnosisPrefix_08", "DiagnosisPrefix_08", "xc_Data_10000", 8, 440, 1, 106));
			layout.Add(new RecordLayout("DiagnosisCode_08", "DiagnosisCode_08", "xc_Data_10000", 8, 441, 7, 107));
			layout.Add(new RecordLayout("DiagnosisType_08", "DiagnosisType_08", "xc_Data_10000", 8, 448, 1, 108));
			// Occurrence 9 starts at 449, which is 377 plus 72. Occurrence 10 follows at 458.
			layout.Add(new RecordLayout("DiagnosisPrefix_09", "DiagnosisPrefix_09", "xc_Data_10000", 9, 449, 1, 109));
			layout.Add(new RecordLayout("DiagnosisCode_09", "DiagnosisCode_09", "xc_Data_10000", 9, 450, 7, 110));
			layout.Add(new RecordLayout("DiagnosisType_09", "DiagnosisType_09", "xc_Data_10000", 9, 457, 1, 111));
			layout.Add(new RecordLayout("DiagnosisPrefix_10", "DiagnosisPrefix_10", "xc_Data_10000", 10, 458, 1, 112));
			layout.Add(new RecordLayout("DiagnosisCode_10", "DiagnosisCode_10", "xc_Data_10000", 10, 459, 7, 113));
			layout.Add(new RecordLayout("DiagnosisType_10", "DiagnosisType_10", "xc_Data_10000", 10, 466, 1, 114));
			layout.Add(new RecordLayout("DiagnosisPrefix_11", "DiagnosisPrefix_11", "xc_Data_10000", 11, 467, 1, 115));
			layout.Add(new RecordLayout("DiagnosisCode_11", "DiagnosisCode_11", "xc_Data_10000", 11, 468, 7, 116));
			layout.Add(new RecordLayout("DiagnosisType_11", "DiagnosisType_11", "xc_Data_10000", 11, 475, 1, 117));
			// Occurrence 12 starts at 476, which is 377 plus 99. Its code covers 477 to 483.
			layout.Add(new RecordLayout("DiagnosisPrefix_12", "DiagnosisPrefix_12", "xc_Data_10000", 12, 476, 1, 118));
			layout.Add(new RecordLayout("DiagnosisCode_12", "DiagnosisCode_12", "xc_Data_10000", 12, 477, 7, 119));
			layout.Add(new RecordLayout("DiagnosisType_12", "DiagnosisType_12", "xc_Data_10000", 12, 484, 1, 120));
			layout.Add(new RecordLayout("DiagnosisPrefix_13", "DiagnosisPrefix_13", "xc_Data_10000", 13, 485, 1, 121));
			layout.Add(new RecordLayout("DiagnosisCode_13", "DiagnosisCode_13", "xc_Data_10000", 13, 486, 7, 122));
			layout.Add(new RecordLayout("DiagnosisType_13", "DiagnosisType_13", "xc_Data_10000", 13, 493, 1, 123));
			layout.Add(new RecordLayout("DiagnosisPrefix_14", "DiagnosisPrefix_14", "xc_Data_10000", 14, 494, 1, 124));
			layout.Add(new RecordLayout("DiagnosisCode_14", "DiagnosisCode_14", "xc_Data_10000", 14, 495, 7, 125));
			layout.Add(new RecordLayout("DiagnosisType_14", "DiagnosisType_14", "xc_Data_10000", 14, 502, 1, 126));
			layout.Add(new RecordLayout("DiagnosisPrefix_15", "DiagnosisPrefix_15", "xc_Data_10000", 15, 503, 1, 127));
			layout.Add(new RecordLayout("DiagnosisCode_15", "DiagnosisCode_15", "xc_Data_10000", 15, 504, 7, 128));
			layout.Add(new RecordLayout("DiagnosisType_15", "DiagnosisType_15", "xc_Data_10000", 15, 511, 1, 129));
			// Occurrence 16 starts at 512, which is 377 plus 135. Its type column sits at 520.
			layout.Add(new RecordLayout("DiagnosisPrefix_16", "DiagnosisPrefix_16", "xc_Data_10000", 16, 512, 1, 130));
			layout.Add(new RecordLayout("DiagnosisCode_16", "DiagnosisCode_16", "xc_Data_10000", 16, 513, 7, 131));
			layout.Add(new RecordLayout("DiagnosisType_16", "DiagnosisType_16", "xc_Data_10000", 16, 520, 1, 132));
			layout.Add(new RecordLayout("DiagnosisPrefix_17", "DiagnosisPrefix_17", "xc_Data_10000", 17, 521, 1, 133));
			layout.Add(new RecordLayout("DiagnosisCode_17", "DiagnosisCode_17", "xc_Data_10000", 17, 522, 7, 134));
			layout.Add(new RecordLayout("DiagnosisType_17", "DiagnosisType_17", "xc_Data_10000", 17, 529, 1, 135));
			layout.Add(new RecordLayout("DiagnosisPrefix_18", "DiagnosisPrefix_18", "xc_Data_10000", 18, 530, 1, 136));
			layout.Add(new RecordLayout("DiagnosisCode_18", "DiagnosisCode_18", "xc_Data_10000", 18, 531, 7, 137));
			layout.Add(new RecordLayout("DiagnosisType_18", "DiagnosisType_18", "xc_Data_10000", 18, 538, 1, 138));
			layout.Add(new RecordLayout("DiagnosisPrefix_19", "DiagnosisPrefix_19", "xc_Data_10000", 19, 539, 1, 139));
			layout.Add(new RecordLayout("DiagnosisCode_19", "DiagnosisCode_19", "xc_Data_10000", 19, 540, 7, 140));
			layout.Add(new RecordLayout("DiagnosisType_19", "DiagnosisType_19", "xc_Data_10000", 19, 547, 1, 141));
			// Occurrence 20 starts at 548, which is 377 plus 171. Five occurrences remain after
			// it.
			layout.Add(new RecordLayout("DiagnosisPrefix_20", "DiagnosisPrefix_20", "xc_Data_10000", 20, 548, 1, 142));
			layout.Add(new RecordLayout("DiagnosisCode_20", "DiagnosisCode_20", "xc_Data_10000", 20, 549, 7, 143));
			layout.Add(new RecordLayout("DiagnosisType_20", "DiagnosisType_20", "xc_Data_10000", 20, 556, 1, 144));
			layout.Add(new RecordLayout("DiagnosisPrefix_21", "DiagnosisPrefix_21", "xc_Data_10000", 21, 557, 1, 145));
			layout.Add(new RecordLayout("DiagnosisCode_21", "DiagnosisCode_21", "xc_Data_10000", 21, 558, 7, 146));
			layout.Add(new RecordLayout("DiagnosisType_21", "DiagnosisType_21", "xc_Data_10000", 21, 565, 1, 147));
			layout.Add(new RecordLayout("DiagnosisPrefix_22", "DiagnosisPrefix_22", "xc_Data_10000", 22, 566, 1, 148));
			layout.Add(new RecordLayout("DiagnosisCode_22", "DiagnosisCode_22", "xc_Data_10000", 22, 567, 7, 149));
			layout.Add(new RecordLayout("DiagnosisType_22", "DiagnosisType_22", "xc_Data_10000", 22, 574, 1, 150));
			layout.Add(new RecordLayout("DiagnosisPrefix_23", "DiagnosisPrefix_23", "xc_Data_10000", 23, 575, 1, 151));
			layout.Add(new RecordLayout("DiagnosisCode_23", "DiagnosisCode_23", "xc_Data_10000", 23, 576, 7, 152));
			layout.Add(new RecordLayout("DiagnosisType_23", "DiagnosisType_23", "xc_Data_10000", 23, 583, 1, 153));
			layout.Add(new RecordLayout("DiagnosisPrefix_24", "DiagnosisPrefix_24", "xc_Data_10000", 24, 584, 1, 154));
			layout.Add(new RecordLayout("DiagnosisCode_24", "DiagnosisCode_24", "xc_Data_10000", 24, 585, 7, 155));
			layout.Add(new RecordLayout("DiagnosisType_24", "DiagnosisType_24", "xc_Data_10000", 24, 592, 1, 156));
			// The last diagnosis occurrence starts at 593, which is 377 plus 216. Its type column
			// at 601 ends the block, so the next field opens at 602.
			layout.Add(new RecordLayout("DiagnosisPrefix_25", "DiagnosisPrefix_25", "xc_Data_10000", 25, 593, 1, 157));
			layout.Add(new RecordLayout("DiagnosisCode_25", "DiagnosisCode_25", "xc_Data_10000", 25, 594, 7, 158));
			layout.Add(new RecordLayout("DiagnosisType_25", "DiagnosisType_25", "xc_Data_10000", 25, 601, 1, 159));
			// Six staging fields cover 602 to 611. The clinical and path triples use the same
			// widths in the same order: 2, 2, 1. The four-column SummaryStage follows at 612 to
			// 615.
			layout.Add(new RecordLayout("ClinicalTumor", "ClinicalTumor", "xc_Data_10000", 0, 602, 2, 160));
			layout.Add(new RecordLayout("ClinicalNode", "ClinicalNode", "xc_Data_10000", 0, 604, 2, 161));
			layout.Add(new RecordLayout("ClinicalMetastasis", "ClinicalMetastasis", "xc_Data_10000", 0, 606, 1, 162));
			layout.Add(new RecordLayout("PathTumor", "PathTumor", "xc_Data_10000", 0, 607, 2, 163));
			layout.Add(new RecordLayout("PathNode", "PathNode", "xc_Data_10000", 0, 609, 2, 164));
			layout.Add(new RecordLayout("PathMetastasis", "PathMetastasis", "xc_Data_10000", 0, 611, 1, 165));
			// SummaryStage covers 612 to 615. It is the last main-table field before the
			// intervention block, which opens at 616 under a different table name.
			layout.Add(new RecordLayout("SummaryStage", "SummaryStage", "xc_Data_10000", 0, 612, 4, 166));
			// First entry with a different table name. Twenty intervention occurrences follow,
			// fifteen fields each: 300 entries with sequences 167 to 466. Each occurrence spans 74
			// columns. Occurrence n starts at 616 plus 74 times (n minus 1); for n = 2 that gives
			// 690, matching IntervDate_02.
			layout.Add(new RecordLayout("IntervDate_01", "IntervDate_01", "xc_Data_10000_Intervention", 1, 616, 8, 167));
			// Within each occurrence the fields sit at fixed offsets from its start. Date is at
			// +0, code +8, the three attributes +18, +20, +22, provider number +24, provider
			// service +39, tissue +44, minutes +45, location +49, anaesthetist id +51, technique
			// +66, OOH indicator +67, OOH institution +68 and return flag +73. Code is ten wide,
			// 624 to 633 here.
			layout.Add(new RecordLayout("IntervCode_01", "IntervCode_01", "xc_Data_10000_Intervention", 1, 624, 10, 168));
			// Three two-column attributes follow in a row. For occurrence 1 they are status 634 to
			// 635, location 636 to 637 and extent 638 to 639.
			layout.Add(new RecordLayout("IntervAttribStatus_01", "IntervAttribStatus_01", "xc_Data_10000_Intervention", 1, 634, 2, 169));
			layout.Add(new RecordLayout("IntervAttribLocation_01", "IntervAttribLocation_01", "xc_Data_10000_Intervention", 1, 636, 2, 170));
			layout.Add(new RecordLayout("IntervAttribExtent_01", "IntervAttribExtent_01", "xc_Data_10000_Intervention", 1, 638, 2, 171));
			// Fifteen columns at 640 cover 640 to 654. The five-column service at 655 to 659
			// follows, giving the same 15 plus 5 shape as the ProviderNumber and ProviderService
			// pairs.
			layout.Add(new RecordLayout("IntervProviderNumber_01", "IntervProviderNumber_01", "xc_Data_10000_Intervention", 1, 640, 15, 172));
			layout.Add(new RecordLayout("IntervProviderService_01", "IntervProviderService_01", "xc_Data_10000_Intervention", 1, 655, 5, 173));
			// A one-column tissue code at 660 comes first. Next is a four-column minutes field at
			// 661 to 664, then a two-column location at 665 to 666.
			layout.Add(new RecordLayout("IntervTissueCode_01", "IntervTissueCode_01", "xc_Data_10000_Intervention", 1, 660, 1, 174));
			layout.Add(new RecordLayout("IntervTimeMinutes_01", "IntervTimeMinutes_01", "xc_Data_10000_Intervention", 1, 661, 4, 175));
			layout.Add(new RecordLayout("IntervLocation_01", "IntervLocation_01", "xc_Data_10000_Intervention", 1, 665, 2, 176));
			// Fifteen columns at 667 cover 667 to 681. The one-column technique at 682 follows.
			layout.Add(new RecordLayout("IntervAnaestID_01", "IntervAnaestID_01", "xc_Data_10000_Intervention", 1, 667, 15, 177));
			layout.Add(new RecordLayout("IntervAnaestTechnique_01", "IntervAnaestTechnique_01", "xc_Data_10000_Intervention", 1, 682, 1, 178));
			// The OOH indicator at 683 and the five-column OOH institution at 684 to 688 come
			// next. The one-column return flag at 689 closes occurrence 1, 74 columns after 616.
			layout.Add(new RecordLayout("IntervOOHIndicator_01", "IntervOOHIndicator_01", "xc_Data_10000_Intervention", 1, 683, 1, 179));
			layout.Add(new RecordLayout("IntervOOHInstitution_01", "IntervOOHInstitution_01", "xc_Data_10000_Intervention", 1, 684, 5, 180));
			layout.Add(new RecordLayout("IntervUnplanReturn_01", "IntervUnplanReturn_01", "xc_Data_10000_Intervention", 1, 689, 1, 181));
			// Occurrence 2 starts at 690, which is 616 plus 74. Its fields sit at the same offsets
			// as occurrence 1, for example IntervCode_02 at 698, which is 690 plus 8.
			layout.Add(new RecordLayout("IntervDate_02", "IntervDate_02", "xc_Data_10000_Intervention", 2, 690, 8, 182));
			layout.Add(new RecordLayout("IntervCode_02", "IntervCode_02", "xc_Data_10000_Intervention", 2, 698, 10, 183));
			layout.Add(new RecordLayout("IntervAttribStatus_02", "IntervAttribStatus_02", "xc_Data_10000_Intervention", 2, 708, 2, 184));
			layout.Add(new RecordLayout("IntervAttribLocation_02", "IntervAttribLocation_02", "xc_Data_10000_Intervention", 2, 710, 2, 185));
			layout.Add(new RecordLayout("IntervAttribExtent_02", "IntervAttribExtent_02", "xc_Data_10000_Intervention", 2, 712, 2, 186));
			layout.Add(new RecordLayout("IntervProviderNumber_02", "IntervProviderNumber_02", "xc_Data_10000_Intervention", 2, 714, 15, 187));
			layout.Add(new RecordLayout("IntervProviderService_02", "IntervProviderService_02", "xc_Data_10000_Intervention", 2, 729, 5, 188));
			layout.Add(new RecordLayout("IntervTissueCode_02", "IntervTissueCode_02", "xc_Data_10000_Intervention", 2, 734, 1, 189));
			layout.Add(new RecordLayout("IntervTimeMinutes_02", "IntervTimeMinutes_02", "xc_Data_10000_Intervention", 2, 735, 4, 190));
			layout.Add(new RecordLayout("IntervLocation_02", "IntervLocation_02", "xc_Data_10000_Intervention", 2, 739, 2, 191));
			layout.Add(new RecordLayout("IntervAnaestID_02", "IntervAnaestID_02", "xc_Data_10000_Intervention", 2, 741, 15, 192));
			layout.Add(new RecordLayout("IntervAnaestTechnique_02", "IntervAnaestTechnique_02", "xc_Data_10000_Intervention", 2, 756, 1, 193));
			layout.Add(new RecordLayout("IntervOOHIndicator_02", "IntervOOHIndicator_02", "xc_Data_10000_Intervention", 2, 757, 1, 194));
			layout.Add(new RecordLayout("IntervOOHInstitution_02", "IntervOOHInstitution_02", "xc_Data_10000_Intervention", 2, 758, 5, 195));
			layout.Add(new RecordLayout("IntervUnplanReturn_02", "IntervUnplanReturn_02", "xc_Data_10000_Intervention", 2, 763, 1, 196));
			// Occurrence 3 starts at 764, which is 616 plus 148. Its anaesthetist id is at 815,
			// which is 764 plus 51.
			layout.Add(new RecordLayout("IntervDate_03", "IntervDate_03", "xc_Data_10000_Intervention", 3, 764, 8, 197));
			layout.Add(new RecordLayout("IntervCode_03", "IntervCode_03", "xc_Data_10000_Intervention", 3, 772, 10, 198));
			layout.Add(new RecordLayout("IntervAttribStatus_03", "IntervAttribStatus_03", "xc_Data_10000_Intervention", 3, 782, 2, 199));
			layout.Add(new RecordLayout("IntervAttribLocation_03", "IntervAttribLocation_03", "xc_Data_10000_Intervention", 3, 784, 2, 200));
			layout.Add(new RecordLayout("IntervAttribExtent_03", "IntervAttribExtent_03", "xc_Data_10000_Intervention", 3, 786, 2, 201));
			layout.Add(new RecordLayout("IntervProviderNumber_03", "IntervProviderNumber_03", "xc_Data_10000_Intervention", 3, 788, 15, 202));
			layout.Add(new RecordLayout("IntervProviderService_03", "IntervProviderService_03", "xc_Data_10000_Intervention", 3, 803, 5, 203));
			layout.Add(new RecordLayout("IntervTissueCode_03", "IntervTissueCode_03", "xc_Data_10000_Intervention", 3, 808, 1, 204));
			layout.Add(new RecordLayout("IntervTimeMinutes_03", "IntervTimeMinutes_03", "xc_Data_10000_Intervention", 3, 809, 4, 205));
			layout.Add(new RecordLayout("IntervLocation_03", "IntervLocation_03", "xc_Data_10000_Intervention", 3, 813, 2, 206));
			layout.Add(new RecordLayout("IntervAnaestID_03", "IntervAnaestID_03", "xc_Data_10000_Intervention", 3, 815, 15, 207));
			layout.Add(new RecordLayout("IntervAnaestTechnique_03", "IntervAnaestTechnique_03", "xc_Data_10000_Intervention", 3, 830, 1, 208));
			layout.Add(new RecordLayout("IntervOOHIndicator_03", "IntervOOHIndicator_03", "xc_Data_10000_Intervention", 3, 831, 1, 209));
			layout.Add(new RecordLayout("IntervOOHInstitution_03", "IntervOOHInstitution_03", "xc_Data_10000_Intervention", 3, 832, 5, 210));
			layout.Add(new RecordLayout("IntervUnplanReturn_03", "IntervUnplanReturn_03", "xc_Data_10000_Intervention", 3, 837, 1, 211));
			// Occurrence 4 starts at 838, which is 616 plus 222. Its return flag is at 911, which
			// is 838 plus 73.
			layout.Add(new RecordLayout("IntervDate_04", "IntervDate_04", "xc_Data_10000_Intervention", 4, 838, 8, 212));
			layout.Add(new RecordLayout("IntervCode_04", "IntervCode_04", "xc_Data_10000_Intervention", 4, 846, 10, 213));
			layout.Add(new RecordLayout("IntervAttribStatus_04", "IntervAttribStatus_04", "xc_Data_10000_Intervention", 4, 856, 2, 214));
			layout.Add(new RecordLayout("IntervAttribLocation_04", "IntervAttribLocation_04", "xc_Data_10000_Intervention", 4, 858, 2, 215));
			layout.Add(new RecordLayout("IntervAttribExtent_04", "IntervAttribExtent_04", "xc_Data_10000_Intervention", 4, 860, 2, 216));
			layout.Add(new RecordLayout("IntervProviderNumber_04", "IntervProviderNumber_04", "xc_Data_10000_Intervention", 4, 862, 15, 217));
			layout.Add(new RecordLayout("IntervProviderService_04", "IntervProviderService_04", "xc_Data_10000_Intervention", 4, 877, 5, 218));
			layout.Add(new RecordLayout("IntervTissueCode_04", "IntervTissueCode_04", "xc_Data_10000_Intervention", 4, 882, 1, 219));
			layout.Add(new RecordLayout("IntervTimeMinutes_04", "IntervTimeMinutes_04", "xc_Data_10000_Intervention", 4, 883, 4, 220));
			layout.Add(new RecordLayout("IntervLocation_04", "IntervLocation_04", "xc_Data_10000_Intervention", 4, 887, 2, 221));
			layout.Add(new RecordLayout("IntervAnaestID_04", "IntervAnaestID_04", "xc_Data_10000_Intervention", 4, 889, 15, 222));
			layout.Add(new RecordLayout("IntervAnaestTechnique_04", "IntervAnaestTechnique_04", "xc_Data_10000_Intervention", 4, 904, 1, 223));
			layout.Add(new RecordLayout("IntervOOHIndicator_04", "IntervOOHIndicator_04", "xc_Data_10000_Intervention", 4, 905, 1, 224));
			layout.Add(new RecordLayout("IntervOOHInstitution_04", "IntervOOHInstitution_04", "xc_Data_10000_Intervention", 4, 906, 5, 225));
			layout.Add(new RecordLayout("IntervUnplanReturn_04", "IntervUnplanReturn_04", "xc_Data_10000_Intervention", 4, 911, 1, 226));
			layout.Add(new RecordLayout("IntervDate_05", "IntervDate_05", "xc_Data_10000_Intervention", 5, 912, 8, 227));
			layout.Add(new RecordLayout("IntervCode_05", "IntervCode_05", "xc_Data_10000_Intervention", 5, 920, 10, 228));
			layout.Add(new RecordLayout("IntervAttribStatus_05", "IntervAttribStatus_05", "xc_Data_10000_Intervention", 5, 930, 2, 229));
			layout.Add(new RecordLayout("IntervAttribLocation_05", "IntervAttribLocation_05", "xc_Data_10000_Intervention", 5, 932, 2, 230));
			layout.Add(new RecordLayout("IntervAttribExtent_05", "IntervAttribExtent_05", "xc_Data_10000_Intervention", 5, 934, 2, 231));
			layout.Add(new RecordLayout("IntervProviderNumber_05", "IntervProviderNumber_05", "xc_Data_10000_Intervention", 5, 936, 15, 232));
			layout.Add(new RecordLayout("IntervProviderService_05", "IntervProviderService_05", "xc_Data_10000_Intervention", 5, 951, 5, 233));
			layout.Add(new RecordLayout("IntervTissueCode_05", "IntervTissueCode_05", "xc_Data_10000_Intervention", 5, 956, 1, 234));
			layout.Add(new RecordLayout("IntervTimeMinutes_05", "IntervTimeMinutes_05", "xc_Data_10000_Intervention", 5, 957, 4, 235));
			layout.Add(new RecordLayout("IntervLocation_05", "IntervLocation_05", "xc_Data_10000_Intervention", 5, 961, 2, 236));
			layout.Add(new RecordLayout("IntervAnaestID_05", "IntervAnaestID_05", "xc_Data_10000_Intervention", 5, 963, 15, 237));
			layout.Add(new RecordLayout("IntervAnaestTechnique_05", "IntervAnaestTechnique_05", "xc_Data_10000_Intervention", 5, 978, 1, 238));
			layout.Add(new RecordLayout("IntervOOHIndicator_05", "IntervOOHIndicator_05", "xc_Data_10000_Intervention", 5, 979, 1, 239));
			layout.Add(new RecordLayout("IntervOOHInstitution_05", "IntervOOHInstitution_05", "xc_Data_10000_Intervention", 5, 980, 5, 240));
			layout.Add(new RecordLayout("IntervUnplanReturn_05", "IntervUnplanReturn_05", "xc_Data_10000_Intervention", 5, 985, 1, 241));
			// Occurrence 6 starts at 986, which is 616 plus 370. From here the starts pass 1000,
			// so fields such as IntervAttribStatus_06 at 1004 have four-digit positions.
			layout.Add(new RecordLayout("IntervDate_06", "IntervDate_06", "xc_Data_10000_Intervention", 6, 986, 8, 242));
			layout.Add(new RecordLayout("IntervCode_06", "IntervCode_06", "xc_Data_10000_Intervention", 6, 994, 10, 243));
			layout.Add(new RecordLayout("IntervAttribStatus_06", "IntervAttribStatus_06", "xc_Data_10000_Intervention", 6, 1004, 2, 244));
			layout.Add(new RecordLayout("IntervAttribLocation_06", "IntervAttribLocation_06", "xc_Data_10000_Intervention", 6, 1006, 2, 245));
			layout.Add(new RecordLayout("IntervAttribExtent_06", "IntervAttribExtent_06", "xc_Data_10000_Intervention", 6, 1008, 2, 246));
			layout.Add(new RecordLayout("IntervProviderNumber_06", "IntervProviderNumber_06", "xc_Data_10000_Intervention", 6, 1010, 15, 247));
			layout.Add(new RecordLayout("IntervProviderService_06", "IntervProviderService_06", "xc_Data_10000_Intervention", 6, 1025, 5, 248));
			layout.Add(new RecordLayout("IntervTissueCode_06", "IntervTissueCode_06", "xc_Data_10000_Intervention", 6, 1030, 1, 249));
			layout.Add(new RecordLayout("IntervTimeMinutes_06", "IntervTimeMinutes_06", "xc_Data_10000_Intervention", 6, 1031, 4, 250));
			layout.Add(new RecordLayout("IntervLocation_06", "IntervLocation_06", "xc_Data_10000_Intervention", 6, 1035, 2, 251));
			layout.Add(new RecordLayout("IntervAnaestID_06", "IntervAnaestID_06", "xc_Data_10000_Intervention", 6, 1037, 15, 252));
			layout.Add(new RecordLayout("IntervAnaestTechnique_06", "IntervAnaestTechnique_06", "xc_Data_10000_Intervention", 6, 1052, 1, 253));
			layout.Add(new RecordLayout("IntervOOHIndicator_06", "IntervOOHIndicator_06", "xc_Data_10000_Intervention", 6, 1053, 1, 254));
			layout.Add(new RecordLayout("IntervOOHInstitution_06", "IntervOOHInstitution_06", "xc_Data_10000_Intervention", 6, 1054, 5, 255));
			layout.Add(new RecordLayout("IntervUnplanReturn_06", "IntervUnplanReturn_06", "xc_Data_10000_Intervention", 6, 1059, 1, 256));
			layout.Add(new RecordLayout("IntervDate_07", "IntervDate_07", "xc_Data_10000_Intervention", 7, 1060, 8, 257));
			layout.Add(new RecordLayout("IntervCode_07", "IntervCode_07", "xc_Data_10000_Intervention", 7, 1068, 10, 258));
			layout.Add(new RecordLayout("IntervAttribStatus_07", "IntervAttribStatus_07", "xc_Data_10000_Intervention", 7, 1078, 2, 259));
			layout.Add(new RecordLayout("IntervAttribLocation_07", "IntervAttribLocation_07", "xc_Data_10000_Intervention", 7, 1080, 2, 260));
			layout.Add(new RecordLayout("IntervAttribExtent_07", "IntervAttribExtent_07", "xc_Data_10000_Intervention", 7, 1082, 2, 261));
			layout.Add(new RecordLayout("IntervProviderNumber_07", "IntervProviderNumber_07", "xc_Data_10000_Intervention", 7, 1084, 15, 262));
			layout.Add(new RecordLayout("IntervProviderService_07", "IntervProviderService_07", "xc_Data_10000_Intervention", 7, 1099, 5, 263));
			layout.Add(new RecordLayout("IntervTissueCode_07", "IntervTissueCode_07", "xc_Data_10000_Intervention", 7, 1104, 1, 264));
			layout.Add(new RecordLayout("IntervTimeMinutes_07", "IntervTimeMinutes_07", "xc_Data_10000_Intervention", 7, 1105, 4, 265));
			layout.Add(new RecordLayout("IntervLocation_07", "IntervLocation_07", "xc_Data_10000_Intervention", 7, 1109, 2, 266));
			layout.Add(new RecordLayout("IntervAnaestID_07", "IntervAnaestID_07", "xc_Data_10000_Intervention", 7, 1111, 15, 267));
			layout.Add(new RecordLayout("IntervAnaestTechnique_07", "IntervAnaestTechnique_07", "xc_Data_10000_Intervention", 7, 1126, 1, 268));
			layout.Add(new RecordLayout("IntervOOHIndicator_07", "IntervOOHIndicator_07", "xc_Data_10000_Intervention", 7, 1127, 1, 269));
			layout.Add(new RecordLayout("IntervOOHInstitution_07", "IntervOOHInstitution_07", "xc_Data_10000_Intervention", 7, 1128, 5, 270));
			layout.Add(new RecordLayout("IntervUnplanReturn_07", "IntervUnplanReturn_07", "xc_Data_10000_Intervention", 7, 1133, 1, 271));
			// Occurrence 8 starts at 1134, which is 616 plus 518. Its provider number is at 1158,
			// which is 1134 plus 24.
			layout.Add(new RecordLayout("IntervDate_08", "IntervDate_08", "xc_Data_10000_Intervention", 8, 1134, 8, 272));
			layout.Add(new RecordLayout("IntervCode_08", "IntervCode_08", "xc_Data_10000_Intervention", 8, 1142, 10, 273));
			layout.Add(new RecordLayout("IntervAttribStatus_08", "IntervAttribStatus_08", "xc_Data_10000_Intervention", 8, 1152, 2, 274));
			layout.Add(new RecordLayout("IntervAttribLocation_08", "IntervAttribLocation_08", "xc_Data_10000_Intervention", 8, 1154, 2, 275));
			layout.Add(new RecordLayout("IntervAttribExtent_08", "IntervAttribExtent_08", "xc_Data_10000_Intervention", 8, 1156, 2, 276));
			layout.Add(new RecordLayout("IntervProviderNumber_08", "IntervProviderNumber_08", "xc_Data_10000_Intervention", 8, 1158, 15, 277));
			layout.Add(new RecordLayout("IntervProviderService_08", "IntervProviderService_08", "xc_Data_10000_Intervention", 8, 1173, 5, 278));
			layout.Add(new RecordLayout("IntervTissueCode_08", "IntervTissueCode_08", "xc_Data_10000_Intervention", 8, 1178, 1, 279));
			layout.Add(new RecordLayout("IntervTimeMinutes_08", "IntervTimeMinutes_08", "xc_Data_10000_Intervention", 8, 1179, 4, 280));
			layout.Add(new RecordLayout("IntervLocation_08", "IntervLocation_08", "xc_Data_10000_Intervention", 8, 1183, 2, 281));
			layout.Add(new RecordLayout("IntervAnaestID_08", "IntervAnaestID_08", "xc_Data_10000_Intervention", 8, 1185, 15, 282));
			layout.Add(new RecordLayout("IntervAnaestTechnique_08", "IntervAnaestTechnique_08", "xc_Data_10000_Intervention", 8, 1200, 1, 283));
			layout.Add(new RecordLayout("IntervOOHIndicator_08", "IntervOOHIndicator_08", "xc_Data_10000_Intervention", 8, 1201, 1, 284));
			layout.Add(new RecordLayout("IntervOOHInstitution_08", "IntervOOHInstitution_08", "xc_Data_10000_Intervention", 8, 1202, 5, 285));
			layout.Add(new RecordLayout("IntervUnplanReturn_08", "IntervUnplanReturn_08", "xc_Data_10000_Intervention", 8, 1207, 1, 286));
			layout.Add(new RecordLayout("IntervDate_09", "IntervDate_09", "xc_Data_10000_Intervention", 9, 1208, 8, 287));
			layout.Add(new RecordLayout("IntervCode_09", "IntervCode_09", "xc_Data_10000_Intervention", 9, 1216, 10, 288));
			layout.Add(new RecordLayout("IntervAttribStatus_09", "IntervAttribStatus_09", "xc_Data_10000_Intervention", 9, 1226, 2, 289));
			layout.Add(new RecordLayout("IntervAttribLocation_09", "IntervAttribLocation_09", "xc_Data_10000_Intervention", 9, 1228, 2, 290));
			layout.Add(new RecordLayout("IntervAttribExtent_09", "IntervAttribExtent_09", "xc_Data_10000_Intervention", 9, 1230, 2, 291));
			layout.Add(new RecordLayout("IntervProviderNumber_09", "IntervProviderNumber_09", "xc_Data_10000_Intervention", 9, 1232, 15, 292));
			layout.Add(new RecordLayout("IntervProviderService_09", "IntervProviderService_09", "xc_Data_10000_Intervention", 9, 1247, 5, 293));
			layout.Add(new RecordLayout("IntervTissueCode_09", "IntervTissueCode_09", "xc_Data_10000_Intervention", 9, 1252, 1, 294));
			layout.Add(new RecordLayout("IntervTimeMinutes_09", "IntervTimeMinutes_09", "xc_Data_10000_Intervention", 9, 1253, 4, 295));
			layout.Add(new RecordLayout("IntervLocation_09", "IntervLocation_09", "xc_Data_10000_Intervention", 9, 1257, 2, 296));
			layout.Add(new RecordLayout("IntervAnaestID_09", "IntervAnaestID_09", "xc_Data_10000_Intervention", 9, 1259, 15, 297));
			layout.Add(new RecordLayout("IntervAnaestTechnique_09", "IntervAnaestTechnique_09", "xc_Data_10000_Intervention", 9, 1274, 1, 298));
			layout.Add(new RecordLayout("IntervOOHIndicator_09", "IntervOOHIndicator_09", "xc_Data_10000_Intervention", 9, 1275, 1, 299));
			layout.Add(new RecordLayout("IntervOOHInstitution_09", "IntervOOHInstitution_09", "xc_Data_10000_Intervention", 9, 1276, 5, 300));
			layout.Add(new RecordLayout("IntervUnplanReturn_09", "IntervUnplanReturn_09", "xc_Data_10000_Intervention", 9, 1281, 1, 301));
			// Occurrence 10 starts at 1282, which is 616 plus 666. The occurrence argument becomes
			// a two-digit 10, still matching the suffix.
			layout.Add(new RecordLayout("IntervDate_10", "IntervDate_10", "xc_Data_10000_Intervention", 10, 1282, 8, 302));
			layout.Add(new RecordLayout("IntervCode_10", "IntervCode_10", "xc_Data_10000_Intervention", 10, 1290, 10, 303));
			layout.Add(new RecordLayout("IntervAttribStatus_10", "IntervAttribStatus_10", "xc_Data_10000_Intervention", 10, 1300, 2, 304));
			layout.Add(new RecordLayout("IntervAttribLocation_10", "IntervAttribLocation_10", "xc_Data_10000_Intervention", 10, 1302, 2, 305));
			layout.Add(new RecordLayout("IntervAttribExtent_10", "IntervAttribExtent_10", "xc_Data_10000_Intervention", 10, 1304, 2, 306));
			layout.Add(new RecordLayout("IntervProviderNumber_10", "IntervProviderNumber_10", "xc_Data_10000_Intervention", 10, 1306, 15, 307));
			layout.Add(new RecordLayout("IntervProviderService_10", "IntervProviderService_10", "xc_Data_10000_Intervention", 10, 1321, 5, 308));
			layout.Add(new RecordLayout("IntervTissueCode_10", "IntervTissueCode_10", "xc_Data_10000_Intervention", 10, 1326, 1, 309));
			layout.Add(new RecordLayout("IntervTimeMinutes_10", "IntervTimeMinutes_10", "xc_Data_10000_Intervention", 10, 1327, 4, 310));
			layout.Add(new RecordLayout("IntervLocation_10", "IntervLocation_10", "xc_Data_10000_Intervention", 10, 1331, 2, 311));
			layout.Add(new RecordLayout("IntervAnaestID_10", "IntervAnaestID_10", "xc_Data_10000_Intervention", 10, 1333, 15, 312));
			layout.Add(new RecordLayout("IntervAnaestTechnique_10", "IntervAnaestTechnique_10", "xc_Data_10000_Intervention", 10, 1348, 1, 313));
			layout.Add(new RecordLayout("IntervOOHIndicator_10", "IntervOOHIndicator_10", "xc_Data_10000_Intervention", 10, 1349, 1, 314));
			layout.Add(new RecordLayout("IntervOOHInstitution_10", "IntervOOHInstitution_10", "xc_Data_10000_Intervention", 10, 1350, 5, 315));
			layout.Add(new RecordLayout("IntervUnplanReturn_10", "IntervUnplanReturn_10", "xc_Data_10000_Intervention", 10, 1355, 1, 316));
			// Occurrence 11 starts at 1356, which is 616 plus 740. Its sequence numbers run from
			// 317 to 331, fifteen per occurrence as before.
			layout.Add(new RecordLayout("IntervDate_11", "IntervDate_11", "xc_Data_10000_Intervention", 11, 1356, 8, 317));
			layout.Add(new RecordLayout("IntervCode_11", "IntervCode_11", "xc_Data_10000_Intervention", 11, 1364, 10, 318));
			layout.Add(new RecordLayout("IntervAttribStatus_11", "IntervAttribStatus_11", "xc_Data_10000_Intervention", 11, 1374, 2, 319));
			layout.Add(new RecordLayout("IntervAttribLocation_11", "IntervAttribLocation_11", "xc_Data_10000_Intervention", 11, 1376, 2, 320));
			layout.Add(new RecordLayout("IntervAttribExtent_11", "IntervAttribExtent_11", "xc_Data_10000_Intervention", 11, 1378, 2, 321));
			layout.Add(new RecordLayout("IntervProviderNumber_11", "IntervProviderNumber_11", "xc_Data_10000_Intervention", 11, 1380, 15, 322));
			layout.Add(new RecordLayout("IntervProviderService_11", "IntervProviderService_11", "xc_Data_10000_Intervention", 11, 1395, 5, 323));
			layout.Add(new RecordLayout("IntervTissueCode_11", "IntervTissueCode_11", "xc_Data_10000_Intervention", 11, 1400, 1, 324));
			layout.Add(new RecordLayout("IntervTimeMinutes_11", "IntervTimeMinutes_11", "xc_Data_10000_Intervention", 11, 1401, 4, 325));
			layout.Add(new RecordLayout("IntervLocation_11", "IntervLocation_11", "xc_Data_10000_Intervention", 11, 1405, 2, 326));
			layout.Add(new RecordLayout("IntervAnaestID_11", "IntervAnaestID_11", "xc_Data_10000_Intervention", 11, 1407, 15, 327));
			layout.Add(new RecordLayout("IntervAnaestTechnique_11", "IntervAnaestTechnique_11", "xc_Data_10000_Intervention", 11, 1422, 1, 328));
			layout.Add(new RecordLayout("IntervOOHIndicator_11", "IntervOOHIndicator_11", "xc_Data_10000_Intervention", 11, 1423, 1, 329));
			layout.Add(new RecordLayout("IntervOOHInstitution_11", "IntervOOHInstitution_11", "xc_Data_10000_Intervention", 11, 1424, 5, 330));
			layout.Add(new RecordLayout("IntervUnplanReturn_11", "IntervUnplanReturn_11", "xc_Data_10000_Intervention", 11, 1429, 1, 331));
			layout.Add(new RecordLayout("IntervDate_12", "IntervDate_12", "xc_Data_10000_Intervention", 12, 1430, 8, 332));
			layout.Add(new RecordLayout("IntervCode_12", "IntervCode_12", "xc_Data_10000_Intervention", 12, 1438, 10, 333));
			layout.Add(new RecordLayout("IntervAttribStatus_12", "IntervAttribStatus_12", "xc_Data_10000_Intervention", 12, 1448, 2, 334));
			layout.Add(new RecordLayout("IntervAttribLocation_12", "IntervAttribLocation_12", "xc_Data_10000_Intervention", 12, 1450, 2, 335));
			layout.Add(new RecordLayout("IntervAttribExtent_12", "IntervAttribExtent_12", "xc_Data_10000_Intervention", 12, 1452, 2, 336));
			layout.Add(new RecordLayout("IntervProviderNumber_12", "IntervProviderNumber_12", "xc_Data_10000_Intervention", 12, 1454, 15, 337));
			layout.Add(new RecordLayout("IntervProviderService_12", "IntervProviderService_12", "xc_Data_10000_Intervention", 12, 1469, 5, 338));
			layout.Add(new RecordLayout("IntervTissueCode_12", "IntervTissueCode_12", "xc_Data_10000_Intervention", 12, 1474, 1, 339));
			layout.Add(new RecordLayout("IntervTimeMinutes_12", "IntervTimeMinutes_12", "xc_Data_10000_Intervention", 12, 1475, 4, 340));
			layout.Add(new RecordLayout("IntervLocation_12", "IntervLocation_12", "xc_Data_10000_Intervention", 12, 1479, 2, 341));
			layout.Add(new RecordLayout("IntervAnaestID_12", "IntervAnaestID_12", "xc_Data_10000_Intervention", 12, 1481, 15, 342));
			layout.Add(new RecordLayout("IntervAnaestTechnique_12", "IntervAnaestTechnique_12", "xc_Data_10000_Intervention", 12, 1496, 1, 343));
			layout.Add(new RecordLayout("IntervOOHIndicator_12", "IntervOOHIndicator_12", "xc_Data_10000_Intervention", 12, 1497, 1, 344));
			layout.Add(new RecordLayout("IntervOOHInstitution_12", "IntervOOHInstitution_12", "xc_Data_10000_Intervention", 12, 1498, 5, 345));
			layout.Add(new RecordLayout("IntervUnplanReturn_12", "IntervUnplanReturn_12", "xc_Data_10000_Intervention", 12, 1503, 1, 346));
			// Occurrence 13 starts at 1504, which is 616 plus 888. Its minutes field is at 1549,
			// which is 1504 plus 45.
			layout.Add(new RecordLayout("IntervDate_13", "IntervDate_13", "xc_Data_10000_Intervention", 13, 1504, 8, 347));
			layout.Add(new RecordLayout("IntervCode_13", "IntervCode_13", "xc_Data_10000_Intervention", 13, 1512, 10, 348));
			layout.Add(new RecordLayout("IntervAttribStatus_13", "IntervAttribStatus_13", "xc_Data_10000_Intervention", 13, 1522, 2, 349));
			layout.Add(new RecordLayout("IntervAttribLocation_13", "IntervAttribLocation_13", "xc_Data_10000_Intervention", 13, 1524, 2, 350));
			layout.Add(new RecordLayout("IntervAttribExtent_13", "IntervAttribExtent_13", "xc_Data_10000_Intervention", 13, 1526, 2, 351));
			layout.Add(new RecordLayout("IntervProviderNumber_13", "IntervProviderNumber_13", "xc_Data_10000_Intervention", 13, 1528, 15, 352));
			layout.Add(new RecordLayout("IntervProviderService_13", "IntervProviderService_13", "xc_Data_10000_Intervention", 13, 1543, 5, 353));
			layout.Add(new RecordLayout("IntervTissueCode_13", "IntervTissueCode_13", "xc_Data_10000_Intervention", 13, 1548, 1, 354));
			layout.Add(new RecordLayout("IntervTimeMinutes_13", "IntervTimeMinutes_13", "xc_Data_10000_Intervention", 13, 1549, 4, 355));
			layout.Add(new RecordLayout("IntervLocation_13", "IntervLocation_13", "xc_Data_10000_Intervention", 13, 1553, 2, 356));
			layout.Add(new RecordLayout("IntervAnaestID_13", "IntervAnaestID_13", "xc_Data_10000_Intervention", 13, 1555, 15, 357));
			layout.Add(new RecordLayout("IntervAnaestTechnique_13", "IntervAnaestTechnique_13", "xc_Data_10000_Intervention", 13, 1570, 1, 358));
			layout.Add(new RecordLayout("IntervOOHIndicator_13", "IntervOOHIndicator_13", "xc_Data_10000_Intervention", 13, 1571, 1, 359));
			layout.Add(new RecordLayout("IntervOOHInstitution_13", "IntervOOHInstitution_13", "xc_Data_10000_Intervention", 13, 1572, 5, 360));
			layout.Add(new RecordLayout("IntervUnplanReturn_13", "IntervUnplanReturn_13", "xc_Data_10000_Intervention", 13, 1577, 1, 361));
			layout.Add(new RecordLayout("IntervDate_14", "IntervDate_14", "xc_Data_10000_Intervention", 14, 1578, 8, 362));
			layout.Add(new RecordLayout("IntervCode_14", "IntervCode_14", "xc_Data_10000_Intervention", 14, 1586, 10, 363));
			layout.Add(new RecordLayout("IntervAttribStatus_14", "IntervAttribStatus_14", "xc_Data_10000_Intervention", 14, 1596, 2, 364));
			layout.Add(new RecordLayout("IntervAttribLocation_14", "IntervAttribLocation_14", "xc_Data_10000_Intervention", 14, 1598, 2, 365));
			layout.Add(new RecordLayout("IntervAttribExtent_14", "IntervAttribExtent_14", "xc_Data_10000_Intervention", 14, 1600, 2, 366));
			layout.Add(new RecordLayout("IntervProviderNumber_14", "IntervProviderNumber_14", "xc_Data_10000_Intervention", 14, 1602, 15, 367));
			layout.Add(new RecordLayout("IntervProviderService_14", "IntervProviderService_14", "xc_Data_10000_Intervention", 14, 1617, 5, 368));
			layout.Add(new RecordLayout("IntervTissueCode_14", "IntervTissueCode_14", "xc_Data_10000_Intervention", 14, 1622, 1, 369));
			layout.Add(new RecordLayout("IntervTimeMinutes_14", "IntervTimeMinutes_14", "xc_Data_10000_Intervention", 14, 1623, 4, 370));
			layout.Add(new RecordLayout("IntervLocation_14", "IntervLocation_14", "xc_Data_10000_Intervention", 14, 1627, 2, 371));
			layout.Add(new RecordLayout("IntervAnaestID_14", "IntervAnaestID_14", "xc_Data_10000_Intervention", 14, 1629, 15, 372));
			layout.Add(new RecordLayout("IntervAnaestTechnique_14", "IntervAnaestTechnique_14", "xc_Data_10000_Intervention", 14, 1644, 1, 373));
			layout.Add(new RecordLayout("IntervOOHIndicator_14", "IntervOOHIndicator_14", "xc_Data_10000_Intervention", 14, 1645, 1, 374));
			layout.Add(new RecordLayout("IntervOOHInstitution_14", "IntervOOHInstitution_14", "xc_Data_10000_Intervention", 14, 1646, 5, 375));
			layout.Add(new RecordLayout("IntervUnplanReturn_14", "IntervUnplanReturn_14", "xc_Data_10000_Intervention", 14, 1651, 1, 376));
			// Occurrence 15 starts at 1652, which is 616 plus 1036. Its OOH institution covers
			// 1720 to 1724.
			layout.Add(new RecordLayout("IntervDate_15", "IntervDate_15", "xc_Data_10000_Intervention", 15, 1652, 8, 377));
			layout.Add(new RecordLayout("IntervCode_15", "IntervCode_15", "xc_Data_10000_Intervention", 15, 1660, 10, 378));
			layout.Add(new RecordLayout("IntervAttribStatus_15", "IntervAttribStatus_15", "xc_Data_10000_Intervention", 15, 1670, 2, 379));
			layout.Add(new RecordLayout("IntervAttribLocation_15", "IntervAttribLocation_15", "xc_Data_10000_Intervention", 15, 1672, 2, 380));
			layout.Add(new RecordLayout("IntervAttribExtent_15", "IntervAttribExtent_15", "xc_Data_10000_Intervention", 15, 1674, 2, 381));
			layout.Add(new RecordLayout("IntervProviderNumber_15", "IntervProviderNumber_15", "xc_Data_10000_Intervention", 15, 1676, 15, 382));
			layout.Add(new RecordLayout("IntervProviderService_15", "IntervProviderService_15", "xc_Data_10000_Intervention", 15, 1691, 5, 383));
			layout.Add(new RecordLayout("IntervTissueCode_15", "IntervTissueCode_15", "xc_Data_10000_Intervention", 15, 1696, 1, 384));
			layout.Add(new RecordLayout("IntervTimeMinutes_15", "IntervTimeMinutes_15", "xc_Data_10000_Intervention", 15, 1697, 4, 385));
			layout.Add(new RecordLayout("IntervLocation_15", "IntervLocation_15", "xc_Data_10000_Intervention", 15, 1701, 2, 386));
			layout.Add(new RecordLayout("IntervAnaestID_15", "IntervAnaestID_15", "xc_Data_10000_Intervention", 15, 1703, 15, 387));
			layout.Add(new RecordLayout("IntervAnaestTechnique_15", "IntervAnaestTechnique_15", "xc_Data_10000_Intervention", 15, 1718, 1, 388));
			layout.Add(new RecordLayout("IntervOOHIndicator_15", "IntervOOHIndicator_15", "xc_Data_10000_Intervention", 15, 1719, 1, 389));
			layout.Add(new RecordLayout("IntervOOHInstitution_15", "IntervOOHInstitution_15", "xc_Data_10000_Intervention", 15, 1720, 5, 390));
			layout.Add(new RecordLayout("IntervUnplanReturn_15", "IntervUnplanReturn_15", "xc_Data_10000_Intervention", 15, 1725, 1, 391));
			// Occurrence 16 starts at 1726, which is 616 plus 1110. Its code covers 1734 to 1743.
			layout.Add(new RecordLayout("IntervDate_16", "IntervDate_16", "xc_Data_10000_Intervention", 16, 1726, 8, 392));
			layout.Add(new RecordLayout("IntervCode_16", "IntervCode_16", "xc_Data_10000_Intervention", 16, 1734, 10, 393));
			layout.Add(new RecordLayout("IntervAttribStatus_16", "IntervAttribStatus_16", "xc_Data_10000_Intervention", 16, 1744, 2, 394));
			layout.Add(new RecordLayout("IntervAttribLocation_16", "IntervAttribLocation_16", "xc_Data_10000_Intervention", 16, 1746, 2, 395));
			layout.Add(new RecordLayout("IntervAttribExtent_16", "IntervAttribExtent_16", "xc_Data_10000_Intervention", 16, 1748, 2, 396));
			layout.Add(new RecordLayout("IntervProviderNumber_16", "IntervProviderNumber_16", "xc_Data_10000_Intervention", 16, 1750, 15, 397));
			layout.Add(new RecordLayout("IntervProviderService_16", "IntervProviderService_16", "xc_Data_10000_Intervention", 16, 1765, 5, 398));
			layout.Add(new RecordLayout("IntervTissueCode_16", "IntervTissueCode_16", "xc_Data_10000_Intervention", 16, 1770, 1, 399));
			layout.Add(new RecordLayout("IntervTimeMinutes_16", "IntervTimeMinutes_16", "xc_Data_10000_Intervention", 16, 1771, 4, 400));
			layout.Add(new RecordLayout("IntervLocation_16", "IntervLocation_16", "xc_Data_10000_Intervention", 16, 1775, 2, 401));
			layout.Add(new RecordLayout("IntervAnaestID_16", "IntervAnaestID_16", "xc_Data_10000_Intervention", 16, 1777, 15, 402));
			layout.Add(new RecordLayout("IntervAnaestTechnique_16", "IntervAnaestTechnique_16", "xc_Data_10000_Intervention", 16, 1792, 1, 403));
			layout.Add(new RecordLayout("IntervOOHIndicator_16", "IntervOOHIndicator_16", "xc_Data_10000_Intervention", 16, 1793, 1, 404));
			layout.Add(new RecordLayout("IntervOOHInstitution_16", "IntervOOHInstitution_16", "xc_Data_10000_Intervention", 16, 1794, 5, 405));
			layout.Add(new RecordLayout("IntervUnplanReturn_16", "IntervUnplanReturn_16", "xc_Data_10000_Intervention", 16, 1799, 1, 406));
			layout.Add(new RecordLayout("IntervDate_17", "IntervDate_17", "xc_Data_10000_Intervention", 17, 1800, 8, 407));
			layout.Add(new RecordLayout("IntervCode_17", "IntervCode_17", "xc_Data_10000_Intervention", 17, 1808, 10, 408));
			layout.Add(new RecordLayout("IntervAttribStatus_17", "IntervAttribStatus_17", "xc_Data_10000_Intervention", 17, 1818, 2, 409));
			layout.Add(new RecordLayout("IntervAttribLocation_17", "IntervAttribLocation_17", "xc_Data_10000_Intervention", 17, 1820, 2, 410));
			layout.Add(new RecordLayout("IntervAttribExtent_17", "IntervAttribExtent_17", "xc_Data_10000_Intervention", 17, 1822, 2, 411));
			layout.Add(new RecordLayout("IntervProviderNumber_17", "IntervProviderNumber_17", "xc_Data_10000_Intervention", 17, 1824, 15, 412));
			layout.Add(new RecordLayout("IntervProviderService_17", "IntervProviderService_17", "xc_Data_10000_Intervention", 17, 1839, 5, 413));
			layout.Add(new RecordLayout("IntervTissueCode_17", "IntervTissueCode_17", "xc_Data_10000_Intervention", 17, 1844, 1, 414));
			layout.Add(new RecordLayout("IntervTimeMinutes_17", "IntervTimeMinutes_17", "xc_Data_10000_Intervention", 17, 1845, 4, 415));
			layout.Add(new RecordLayout("IntervLocation_17", "IntervLocation_17", "xc_Data_10000_Intervention", 17, 1849, 2, 416));
			layout.Add(new RecordLayout("IntervAnaestID_17", "IntervAnaestID_17", "xc_Data_10000_Intervention", 17, 1851, 15, 417));
			layout.Add(new RecordLayout("IntervAnaestTechnique_17", "IntervAnaestTechnique_17", "xc_Data_10000_Intervention", 17, 1866, 1, 418));
			layout.Add(new RecordLayout("IntervOOHIndicator_17", "IntervOOHIndicator_17", "xc_Data_10000_Intervention", 17, 1867, 1, 419));
			layout.Add(new RecordLayout("IntervOOHInstitution_17", "IntervOOHInstitution_17", "xc_Data_10000_Intervention", 17, 1868, 5, 420));
			layout.Add(new RecordLayout("IntervUnplanReturn_17", "IntervUnplanReturn_17", "xc_Data_10000_Intervention", 17, 1873, 1, 421));
			// Occurrence 18 starts at 1874, which is 616 plus 1258. Its location is at 1923, which
			// is 1874 plus 49.
			layout.Add(new RecordLayout("IntervDate_18", "IntervDate_18", "xc_Data_10000_Intervention", 18, 1874, 8, 422));
			layout.Add(new RecordLayout("IntervCode_18", "IntervCode_18", "xc_Data_10000_Intervention", 18, 1882, 10, 423));
			layout.Add(new RecordLayout("IntervAttribStatus_18", "IntervAttribStatus_18", "xc_Data_10000_Intervention", 18, 1892, 2, 424));
			layout.Add(new RecordLayout("IntervAttribLocation_18", "IntervAttribLocation_18", "xc_Data_10000_Intervention", 18, 1894, 2, 425));
			layout.Add(new RecordLayout("IntervAttribExtent_18", "IntervAttribExtent_18", "xc_Data_10000_Intervention", 18, 1896, 2, 426));
			layout.Add(new RecordLayout("IntervProviderNumber_18", "IntervProviderNumber_18", "xc_Data_10000_Intervention", 18, 1898, 15, 427));
			layout.Add(new RecordLayout("IntervProviderService_18", "IntervProviderService_18", "xc_Data_10000_Intervention", 18, 1913, 5, 428));
			layout.Add(new RecordLayout("IntervTissueCode_18", "IntervTissueCode_18", "xc_Data_10000_Intervention", 18, 1918, 1, 429));
			layout.Add(new RecordLayout("IntervTimeMinutes_18", "IntervTimeMinutes_18", "xc_Data_10000_Intervention", 18, 1919, 4, 430));
			layout.Add(new RecordLayout("IntervLocation_18", "IntervLocation_18", "xc_Data_10000_Intervention", 18, 1923, 2, 431));
			layout.Add(new RecordLayout("IntervAnaestID_18", "IntervAnaestID_18", "xc_Data_10000_Intervention", 18, 1925, 15, 432));
			layout.Add(new RecordLayout("IntervAnaestTechnique_18", "IntervAnaestTechnique_18", "xc_Data_10000_Intervention", 18, 1940, 1, 433));
			layout.Add(new RecordLayout("IntervOOHIndicator_18", "IntervOOHIndicator_18", "xc_Data_10000_Intervention", 18, 1941, 1, 434));
			layout.Add(new RecordLayout("IntervOOHInstitution_18", "IntervOOHInstitution_18", "xc_Data_10000_Intervention", 18, 1942, 5, 435));
			layout.Add(new RecordLayout("IntervUnplanReturn_18", "IntervUnplanReturn_18", "xc_Data_10000_Intervention", 18, 1947, 1, 436));
			layout.Add(new RecordLayout("IntervDate_19", "IntervDate_19", "xc_Data_10000_Intervention", 19, 1948, 8, 437));
			layout.Add(new RecordLayout("IntervCode_19", "IntervCode_19", "xc_Data_10000_Intervention", 19, 1956, 10, 438));
			layout.Add(new RecordLayout("IntervAttribStatus_19", "IntervAttribStatus_19", "xc_Data_10000_Intervention", 19, 1966, 2, 439));
			layout.Add(new RecordLayout("IntervAttribLocation_19", "IntervAttribLocation_19", "xc_Data_10000_Intervention", 19, 1968, 2, 440));
			layout.Add(new RecordLayout("IntervAttribExtent_19", "IntervAttribExtent_19", "xc_Data_10000_Intervention", 19, 1970, 2, 441));
			layout.Add(new RecordLayout("IntervProviderNumber_19", "IntervProviderNumber_19", "xc_Data_10000_Intervention", 19, 1972, 15, 442));
			layout.Add(new RecordLayout("IntervProviderService_19", "IntervProviderService_19", "xc_Data_10000_Intervention", 19, 1987, 5, 443));
			layout.Add(new RecordLayout("IntervTissueCode_19", "IntervTissueCode_19", "xc_Data_10000_Intervention", 19, 1992, 1, 444));
			layout.Add(new RecordLayout("IntervTimeMinutes_19", "IntervTimeMinutes_19", "xc_Data_10000_Intervention", 19, 1993, 4, 445));
			layout.Add(new RecordLayout("IntervLocation_19", "IntervLocation_19", "xc_Data_10000_Intervention", 19, 1997, 2, 446));
			layout.Add(new RecordLayout("IntervAnaestID_19", "IntervAnaestID_19", "xc_Data_10000_Intervention", 19, 1999, 15, 447));
			layout.Add(new RecordLayout("IntervAnaestTechnique_19", "IntervAnaestTechnique_19", "xc_Data_10000_Intervention", 19, 2014, 1, 448));
			layout.Add(new RecordLayout("IntervOOHIndicator_19", "IntervOOHIndicator_19", "xc_Data_10000_Intervention", 19, 2015, 1, 449));
			layout.Add(new RecordLayout("IntervOOHInstitution_19", "IntervOOHInstitution_19", "xc_Data_10000_Intervention", 19, 2016, 5, 450));
			layout.Add(new RecordLayout("IntervUnplanReturn_19", "IntervUnplanReturn_19", "xc_Data_10000_Intervention", 19, 2021, 1, 451));
			// The last intervention occurrence starts at 2022, which is 616 plus 1406. Its return
			// flag at 2095 ends the block. Twenty times 74 is 1480, and 616 plus 1480 gives 2096,
			// the start of the next field.
			layout.Add(new RecordLayout("IntervDate_20", "IntervDate_20", "xc_Data_10000_Intervention", 20, 2022, 8, 452));
			layout.Add(new RecordLayout("IntervCode_20", "IntervCode_20", "xc_Data_10000_Intervention", 20, 2030, 10, 453));
			layout.Add(new RecordLayout("IntervAttribStatus_20", "IntervAttribStatus_20", "xc_Data_10000_Intervention", 20, 2040, 2, 454));
			layout.Add(new RecordLayout("IntervAttribLocation_20", "IntervAttribLocation_20", "xc_Data_10000_Intervention", 20, 2042, 2, 455));
			layout.Add(new RecordLayout("IntervAttribExtent_20", "IntervAttribExtent_20", "xc_Data_10000_Intervention", 20, 2044, 2, 456));
			layout.Add(new RecordLayout("IntervProviderNumber_20", "IntervProviderNumber_20", "xc_Data_10000_Intervention", 20, 2046, 15, 457));
			layout.Add(new RecordLayout("IntervProviderService_20", "IntervProviderService_20", "xc_Data_10000_Intervention", 20, 2061, 5, 458));
			layout.Add(new RecordLayout("IntervTissueCode_20", "IntervTissueCode_20", "xc_Data_10000_Intervention", 20, 2066, 1, 459));
			layout.Add(new RecordLayout("IntervTimeMinutes_20", "IntervTimeMinutes_20", "xc_Data_10000_Intervention", 20, 2067, 4, 460));
			layout.Add(new RecordLayout("IntervLocation_20", "IntervLocation_20", "xc_Data_10000_Intervention", 20, 2071, 2, 461));
			layout.Add(new RecordLayout("IntervAnaestID_20", "IntervAnaestID_20", "xc_Data_10000_Intervention", 20, 2073, 15, 462));
			layout.Add(new RecordLayout("IntervAnaestTechnique_20", "IntervAnaestTechnique_20", "xc_Data_10000_Intervention", 20, 2088, 1, 463));
			layout.Add(new RecordLayout("IntervOOHIndicator_20", "IntervOOHIndicator_20", "xc_Data_10000_Intervention", 20, 2089, 1, 464));
			layout.Add(new RecordLayout("IntervOOHInstitution_20", "IntervOOHInstitution_20", "xc_Data_10000_Intervention", 20, 2090, 5, 465));
			layout.Add(new RecordLayout("IntervUnplanReturn_20", "IntervUnplanReturn_20", "xc_Data_10000_Intervention", 20, 2095, 1, 466));
			// Back to the main table with occurrence 0. Two one-column death flags sit at 2096 and
			// 2097.
			layout.Add(new RecordLayout("DeathInOR", "DeathInOR", "xc_Data_10000", 0, 2096, 1, 467));
			layout.Add(new RecordLayout("DeathInSCU", "DeathInSCU", "xc_Data_10000", 0, 2097, 1, 468));
			// Six SCU occurrences follow. Each is 26 columns: a two-column number, then an 8 plus
			// 4 admit pair and an 8 plus 4 discharge pair. They are repeated like the intervention
			// block, but they stay in the main table. Occurrence n starts at 2098 plus 26 times (n
			// minus 1).
			layout.Add(new RecordLayout("SCUNumber_01", "SCUNumber_01", "xc_Data_10000", 1, 2098, 2, 469));
			layout.Add(new RecordLayout("SCUAdmitDate_01", "SCUAdmitDate_01", "xc_Data_10000", 1, 2100, 8, 470));
			layout.Add(new RecordLayout("SCUAdmitTime_01", "SCUAdmitTime_01", "xc_Data_10000", 1, 2108, 4, 471));
			layout.Add(new RecordLayout("SCUDischDate_01", "SCUDischDate_01", "xc_Data_10000", 1, 2112, 8, 472));
			layout.Add(new RecordLayout("SCUDischTime_01", "SCUDischTime_01", "xc_Data_10000", 1, 2120, 4, 473));
			// Occurrence 2 starts at 2124, which is 2098 plus 26. Its discharge date covers 2138
			// to 2145.
			layout.Add(new RecordLayout("SCUNumber_02", "SCUNumber_02", "xc_Data_10000", 2, 2124, 2, 474));
			layout.Add(new RecordLayout("SCUAdmitDate_02", "SCUAdmitDate_02", "xc_Data_10000", 2, 2126, 8, 475));
			layout.Add(new RecordLayout("SCUAdmitTime_02", "SCUAdmitTime_02", "xc_Data_10000", 2, 2134, 4, 476));
			layout.Add(new RecordLayout("SCUDischDate_02", "SCUDischDate_02", "xc_Data_10000", 2, 2138, 8, 477));
			layout.Add(new RecordLayout("SCUDischTime_02", "SCUDischTime_02", "xc_Data_10000", 2, 2146, 4, 478));
			layout.Add(new RecordLayout("SCUNumber_03", "SCUNumber_03", "xc_Data_10000", 3, 2150, 2, 479));
			layout.Add(new RecordLayout("SCUAdmitDate_03", "SCUAdmitDate_03", "xc_Data_10000", 3, 2152, 8, 480));
			layout.Add(new RecordLayout("SCUAdmitTime_03", "SCUAdmitTime_03", "xc_Data_10000", 3, 2160, 4, 481));
			layout.Add(new RecordLayout("SCUDischDate_03", "SCUDischDate_03", "xc_Data_10000", 3, 2164, 8, 482));
			layout.Add(new RecordLayout("SCUDischTime_03", "SCUDischTime_03", "xc_Data_10000", 3, 2172, 4, 483));
			layout.Add(new RecordLayout("SCUNumber_04", "SCUNumber_04", "xc_Data_10000", 4, 2176, 2, 484));
			layout.Add(new RecordLayout("SCUAdmitDate_04", "SCUAdmitDate_04", "xc_Data_10000", 4, 2178, 8, 485));
			layout.Add(new RecordLayout("SCUAdmitTime_04", "SCUAdmitTime_04", "xc_Data_10000", 4, 2186, 4, 486));
			layout.Add(new RecordLayout("SCUDischDate_04", "SCUDischDate_04", "xc_Data_10000", 4, 2190, 8, 487));
			layout.Add(new RecordLayout("SCUDischTime_04", "SCUDischTime_04", "xc_Data_10000", 4, 2198, 4, 488));
			// Occurrence 5 starts at 2202, which is 2098 plus 104. Its admit time covers 2212 to
			// 2215.
			layout.Add(new RecordLayout("SCUNumber_05", "SCUNumber_05", "xc_Data_10000", 5, 2202, 2, 489));
			layout.Add(new RecordLayout("SCUAdmitDate_05", "SCUAdmitDate_05", "xc_Data_10000", 5, 2204, 8, 490));
			layout.Add(new RecordLayout("SCUAdmitTime_05", "SCUAdmitTime_05", "xc_Data_10000", 5, 2212, 4, 491));
			layout.Add(new RecordLayout("SCUDischDate_05", "SCUDischDate_05", "xc_Data_10000", 5, 2216, 8, 492));
			layout.Add(new RecordLayout("SCUDischTime_05", "SCUDischTime_05", "xc_Data_10000", 5, 2224, 4, 493));
			// The last SCU occurrence starts at 2228, which is 2098 plus 130. Its discharge time
			// ends at 2253.
			layout.Add(new RecordLayout("SCUNumber_06", "SCUNumber_06", "xc_Data_10000", 6, 2228, 2, 494));
			layout.Add(new RecordLayout("SCUAdmitDate_06", "SCUAdmitDate_06", "xc_Data_10000", 6, 2230, 8, 495));
			layout.Add(new RecordLayout("SCUAdmitTime_06", "SCUAdmitTime_06", "xc_Data_10000", 6, 2238, 4, 496));
			layout.Add(new RecordLayout("SCUDischDate_06", "SCUDischDate_06", "xc_Data_10000", 6, 2242, 8, 497));
			layout.Add(new RecordLayout("SCUDischTime_06", "SCUDischTime_06", "xc_Data_10000", 6, 2250, 4, 498));
			// Two columns at 2254 cover 2254 to 2255. It is the only field between the SCU block
			// and the basic options.
			layout.Add(new RecordLayout("GlasgowComaScale", "GlasgowComaScale", "xc_Data_10000", 0, 2254, 2, 499));
			// Sixteen one-column options cover 2256 to 2271. Options 17 and 18 are two columns
			// each, at 2272 and 2274. Option 19 is four columns, 2276 to 2279. As with the
			// ancillary fields, the trailing number is part of the name and the occurrence
			// argument stays 0.
			layout.Add(new RecordLayout("BasicOption1", "BasicOption1", "xc_Data_10000", 0, 2256, 1, 500));
			layout.Add(new RecordLayout("BasicOption2", "BasicOption2", "xc_Data_10000", 0, 2257, 1, 501));
			layout.Add(new RecordLayout("BasicOption3", "BasicOption3", "xc_Data_10000", 0, 2258, 1, 502));
			layout.Add(new RecordLayout("BasicOption4", "BasicOption4", "xc_Data_10000", 0, 2259, 1, 503));
			layout.Add(new RecordLayout("BasicOption5", "BasicOption5", "xc_Data_10000", 0, 2260, 1, 504));
			layout.Add(new RecordLayout("BasicOption6", "BasicOption6", "xc_Data_10000", 0, 2261, 1, 505));
			layout.Add(new RecordLayout("BasicOption7", "BasicOption7", "xc_Data_10000", 0, 2262, 1, 506));
			layout.Add(new RecordLayout("BasicOption8", "BasicOption8", "xc_Data_10000", 0, 2263, 1, 507));
			layout.Add(new RecordLayout("BasicOption9", "BasicOption9", "xc_Data_10000", 0, 2264, 1, 508));
			layout.Add(new RecordLayout("BasicOption10", "BasicOption10", "xc_Data_10000", 0, 2265, 1, 509));
			layout.Add(new RecordLayout("BasicOption11", "BasicOption11", "xc_Data_10000", 0, 2266, 1, 510));
			layout.Add(new RecordLayout("BasicOption12", "BasicOption12", "xc_Data_10000", 0, 2267, 1, 511));
			layout.Add(new RecordLayout("BasicOption13", "BasicOption13", "xc_Data_10000", 0, 2268, 1, 512));
			layout.Add(new RecordLayout("BasicOption14", "BasicOption14", "xc_Data_10000", 0, 2269, 1, 513));
			layout.Add(new RecordLayout("BasicOption15", "BasicOption15", "xc_Data_10000", 0, 2270, 1, 514));
			layout.Add(new RecordLayout("BasicOption16", "BasicOption16", "xc_Data_10000", 0, 2271, 1, 515));
			// Widths change here from one column to two. Options 17 and 18 cover 2272 to 2275, so
			// option 19 starts at 2276.
			layout.Add(new RecordLayout("BasicOption17", "BasicOption17", "xc_Data_10000", 0, 2272, 2, 516));
			layout.Add(new RecordLayout("BasicOption18", "BasicOption18", "xc_Data_10000", 0, 2274, 2, 517));
			layout.Add(new RecordLayout("BasicOption19", "BasicOption19", "xc_Data_10000", 0, 2276, 4, 518));
			// Twelve single-occurrence fields cover 2280 to 2292. All are one column except
			// MentalNumberECT, which is two wide at 2288 to 2289. The three fields after it
			// therefore sit at 2290, 2291 and 2292.
			layout.Add(new RecordLayout("MentalReferralSource", "MentalReferralSource", "xc_Data_10000", 0, 2280, 1, 519));
			layout.Add(new RecordLayout("MentalAdmitMethod", "MentalAdmitMethod", "xc_Data_10000", 0, 2281, 1, 520));
			layout.Add(new RecordLayout("MentalLegalStatus", "MentalLegalStatus", "xc_Data_10000", 0, 2282, 1, 521));
			layout.Add(new RecordLayout("MentalAWOL", "MentalAWOL", "xc_Data_10000", 0, 2283, 1, 522));
			layout.Add(new RecordLayout("MentalSuicide", "MentalSuicide", "xc_Data_10000", 0, 2284, 1, 523));
			layout.Add(new RecordLayout("MentalPrevPsych", "MentalPrevPsych", "xc_Data_10000", 0, 2285, 1, 524));
			layout.Add(new RecordLayout("MentalReferralTo", "MentalReferralTo", "xc_Data_10000", 0, 2286, 1, 525));
			layout.Add(new RecordLayout("MentalECTTreatment", "MentalECTTreatment", "xc_Data_10000", 0, 2287, 1, 526));
			layout.Add(new RecordLayout("MentalNumberECT", "MentalNumberECT", "xc_Data_10000", 0, 2288, 2, 527));
			layout.Add(new RecordLayout("MentalEducation", "MentalEducation", "xc_Data_10000", 0, 2290, 1, 528));
			layout.Add(new RecordLayout("MentalEmployment", "MentalEmployment", "xc_Data_10000", 0, 2291, 1, 529));
			layout.Add(new RecordLayout("MentalFinancial", "MentalFinancial", "xc_Data_10000", 0, 2292, 1, 530));
			// Third table name. Five project occurrences follow, each a three-column number plus
			// 24 one-column questions: 25 entries and 27 columns per occurrence, 125 entries in
			// all. Occurrence n starts at 2293 plus 27 times (n minus 1). For n = 5 that gives
			// 2401.
			layout.Add(new RecordLayout("ProjectNumber_01", "ProjectNumber_01", "xc_Data_10000_Project", 1, 2293, 3, 531));
			// Question names carry two numbers: the question index, then the occurrence suffix.
			// The occurrence argument matches the suffix, not the index. Question k of occurrence
			// n sits at 2293 plus 27 times (n minus 1) plus 3 plus (k minus 1). For k = 24 and n =
			// 1 that gives 2319, the last column of occurrence 1.
			layout.Add(new RecordLayout("Question1_01", "Question1_01", "xc_Data_10000_Project", 1, 2296, 1, 532));
			layout.Add(new RecordLayout("Question2_01", "Question2_01", "xc_Data_10000_Project", 1, 2297, 1, 533));
			layout.Add(new RecordLayout("Question3_01", "Question3_01", "xc_Data_10000_Project", 1, 2298, 1, 534));
			layout.Add(new RecordLayout("Question4_01", "Question4_01", "xc_Data_10000_Project", 1, 2299, 1, 535));
			layout.Add(new RecordLayout("Question5_01", "Question5_01", "xc_Data_10000_Project", 1, 2300, 1, 536));
			layout.Add(new RecordLayout("Question6_01", "Question6_01", "xc_Data_10000_Project", 1, 2301, 1, 537));
			layout.Add(new RecordLayout("Question7_01", "Question7_01", "xc_Data_10000_Project", 1, 2302, 1, 538));
			layout.Add(new RecordLayout("Question8_01", "Question8_01", "xc_Data_10000_Project", 1, 2303, 1, 539));
			layout.Add(new RecordLayout("Question9_01", "Question9_01", "xc_Data_10000_Project", 1, 2304, 1, 540));
			layout.Add(new RecordLayout("Question10_01", "Question10_01", "xc_Data_10000_Project", 1, 2305, 1, 541));
			layout.Add(new RecordLayout("Question11_01", "Question11_01", "xc_Data_10000_Project", 1, 2306, 1, 542));
			layout.Add(new RecordLayout("Question12_01", "Question12_01", "xc_Data_10000_Project", 1, 2307, 1, 543));
			layout.Add(new RecordLayout("Question13_01", "Question13_01", "xc_Data_10000_Project", 1, 2308, 1, 544));
			layout.Add(new RecordLayout("Question14_01", "Question14_01", "xc_Data_10000_Project", 1, 2309, 1, 545));
			layout.Add(new RecordLayout("Question15_01", "Question15_01", "xc_Data_10000_Project", 1, 2310, 1, 546));
			layout.Add(new RecordLayout("Question16_01", "Question16_01", "xc_Data_10000_Project", 1, 2311, 1, 547));
			layout.Add(new RecordLayout("Question17_01", "Question17_01", "xc_Data_10000_Project", 1, 2312, 1, 548));
			layout.Add(new RecordLayout("Question18_01", "Question18_01", "xc_Data_10000_Project", 1, 2313, 1, 549));
			layout.Add(new RecordLayout("Question19_01", "Question19_01", "xc_Data_10000_Project", 1, 2314, 1, 550));
			layout.Add(new RecordLayout("Question20_01", "Question20_01", "xc_Data_10000_Project", 1, 2315, 1, 551));
			layout.Add(new RecordLayout("Question21_01", "Question21_01", "xc_Data_10000_Project", 1, 2316, 1, 552));
			layout.Add(new RecordLayout("Question22_01", "Question22_01", "xc_Data_10000_Project", 1, 2317, 1, 553));
			layout.Add(new RecordLayout("Question23_01", "Question23_01", "xc_Data_10000_Project", 1, 2318, 1, 554));
			layout.Add(new RecordLayout("Question24_01", "Question24_01", "xc_Data_10000_Project", 1, 2319, 1, 555));
			// Occurrence 2 starts at 2320, which is 2293 plus 27. Its questions cover 2323 to
			// 2346.
			layout.Add(new RecordLayout("ProjectNumber_02", "ProjectNumber_02", "xc_Data_10000_Project", 2, 2320, 3, 556));
			layout.Add(new RecordLayout("Question1_02", "Question1_02", "xc_Data_10000_Project", 2, 2323, 1, 557));
			layout.Add(new RecordLayout("Question2_02", "Question2_02", "xc_Data_10000_Project", 2, 2324, 1, 558));
			layout.Add(new RecordLayout("Question3_02", "Question3_02", "xc_Data_10000_Project", 2, 2325, 1, 559));
			layout.Add(new RecordLayout("Question4_02", "Question4_02", "xc_Data_10000_Project", 2, 2326, 1, 560));
			layout.Add(new RecordLayout("Question5_02", "Question5_02", "xc_Data_10000_Project", 2, 2327, 1, 561));
			layout.Add(new RecordLayout("Question6_02", "Question6_02", "xc_Data_10000_Project", 2, 2328, 1, 562));
			layout.Add(new RecordLayout("Question7_02", "Question7_02", "xc_Data_10000_Project", 2, 2329, 1, 563));
			layout.Add(new RecordLayout("Question8_02", "Question8_02", "xc_Data_10000_Project", 2, 2330, 1, 564));
			layout.Add(new RecordLayout("Question9_02", "Question9_02", "xc_Data_10000_Project", 2, 2331, 1, 565));
			layout.Add(new RecordLayout("Question10_02", "Question10_02", "xc_Data_10000_Project", 2, 2332, 1, 566));
			layout.Add(new RecordLayout("Question11_02", "Question11_02", "xc_Data_10000_Project", 2, 2333, 1, 567));
			layout.Add(new RecordLayout("Question12_02", "Question12_02", "xc_Data_10000_Project", 2, 2334, 1, 568));
			layout.Add(new RecordLayout("Question13_02", "Question13_02", "xc_Data_10000_Project", 2, 2335, 1, 569));
			layout.Add(new RecordLayout("Question14_02", "Question14_02", "xc_Data_10000_Project", 2, 2336, 1, 570));
			layout.Add(new RecordLayout("Question15_02", "Question15_02", "xc_Data_10000_Project", 2, 2337, 1, 571));
			layout.Add(new RecordLayout("Question16_02", "Question16_02", "xc_Data_10000_Project", 2, 2338, 1, 572));
			layout.Add(new RecordLayout("Question17_02", "Question17_02", "xc_Data_10000_Project", 2, 2339, 1, 573));
			layout.Add(new RecordLayout("Question18_02", "Question18_02", "xc_Data_10000_Project", 2, 2340, 1, 574));
			layout.Add(new RecordLayout("Question19_02", "Question19_02", "xc_Data_10000_Project", 2, 2341, 1, 575));
			layout.Add(new RecordLayout("Question20_02", "Question20_02", "xc_Data_10000_Project", 2, 2342, 1, 576));
			layout.Add(new RecordLayout("Question21_02", "Question21_02", "xc_Data_10000_Project", 2, 2343, 1, 577));
			layout.Add(new RecordLayout("Question22_02", "Question22_02", "xc_Data_10000_Project", 2, 2344, 1, 578));
			layout.Add(new RecordLayout("Question23_02", "Question23_02", "xc_Data_10000_Project", 2, 2345, 1, 579));
			layout.Add(new RecordLayout("Question24_02", "Question24_02", "xc_Data_10000_Project", 2, 2346, 1, 580));
			// Occurrence 3 starts at 2347, which is 2293 plus 54. For Question10_03 the formula
			// gives 2347 plus 3 plus 9, which is 2359.
			layout.Add(new RecordLayout("ProjectNumber_03", "ProjectNumber_03", "xc_Data_10000_Project", 3, 2347, 3, 581));
			layout.Add(new RecordLayout("Question1_03", "Question1_03", "xc_Data_10000_Project", 3, 2350, 1, 582));
			layout.Add(new RecordLayout("Question2_03", "Question2_03", "xc_Data_10000_Project", 3, 2351, 1, 583));
			layout.Add(new RecordLayout("Question3_03", "Question3_03", "xc_Data_10000_Project", 3, 2352, 1, 584));
			layout.Add(new RecordLayout("Question4_03", "Question4_03", "xc_Data_10000_Project", 3, 2353, 1, 585));
			layout.Add(new RecordLayout("Question5_03", "Question5_03", "xc_Data_10000_Project", 3, 2354, 1, 586));
			layout.Add(new RecordLayout("Question6_03", "Question6_03", "xc_Data_10000_Project", 3, 2355, 1, 587));
			layout.Add(new RecordLayout("Question7_03", "Question7_03", "xc_Data_10000_Project", 3, 2356, 1, 588));
			layout.Add(new RecordLayout("Question8_03", "Question8_03", "xc_Data_10000_Project", 3, 2357, 1, 589));
			layout.Add(new RecordLayout("Question9_03", "Question9_03", "xc_Data_10000_Project", 3, 2358, 1, 590));
			layout.Add(new RecordLayout("Question10_03", "Question10_03", "xc_Data_10000_Project", 3, 2359, 1, 591));
			layout.Add(new RecordLayout("Question11_03", "Question11_03", "xc_Data_10000_Project", 3, 2360, 1, 592));
			layout.Add(new RecordLayout("Question12_03", "Question12_03", "xc_Data_10000_Project", 3, 2361, 1, 593));
			layout.Add(new RecordLayout("Question13_03", "Question13_03", "xc_Data_10000_Project", 3, 2362, 1, 594));
			layout.Add(new RecordLayout("Question14_03", "Question14_03", "xc_Data_10000_Project", 3, 2363, 1, 595));
			layout.Add(new RecordLayout("Question15_03", "Question15_03", "xc_Data_10000_Project", 3, 2364, 1, 596));
			layout.Add(new RecordLayout("Question16_03", "Question16_03", "xc_Data_10000_Project", 3, 2365, 1, 597));
			layout.Add(new RecordLayout("Question17_03", "Question17_03", "xc_Data_10000_Project", 3, 2366, 1, 598));
			layout.Add(new RecordLayout("Question18_03", "Question18_03", "xc_Data_10000_Project", 3, 2367, 1, 599));
			layout.Add(new RecordLayout("Question19_03", "Question19_03", "xc_Data_10000_Project", 3, 2368, 1, 600));
			layout.Add(new RecordLayout("Question20_03", "Question20_03", "xc_Data_10000_Project", 3, 2369, 1, 601));
			layout.Add(new RecordLayout("Question21_03", "Question21_03", "xc_Data_10000_Project", 3, 2370, 1, 602));
			layout.Add(new RecordLayout("Question22_03", "Question22_03", "xc_Data_10000_Project", 3, 2371, 1, 603));
			layout.Add(new RecordLayout("Question23_03", "Question23_03", "xc_Data_10000_Project", 3, 2372, 1, 604));
			layout.Add(new RecordLayout("Question24_03", "Question24_03", "xc_Data_10000_Project", 3, 2373, 1, 605));
			// Occurrence 4 starts at 2374, which is 2293 plus 81. Its sequence numbers run from
			// 606 to 630.
			layout.Add(new RecordLayout("ProjectNumber_04", "ProjectNumber_04", "xc_Data_10000_Project", 4, 2374, 3, 606));
			layout.Add(new RecordLayout("Question1_04", "Question1_04", "xc_Data_10000_Project", 4, 2377, 1, 607));
			layout.Add(new RecordLayout("Question2_04", "Question2_04", "xc_Data_10000_Project", 4, 2378, 1, 608));
			layout.Add(new RecordLayout("Question3_04", "Question3_04", "xc_Data_10000_Project", 4, 2379, 1, 609));
			layout.Add(new RecordLayout("Question4_04", "Question4_04", "xc_Data_10000_Project", 4, 2380, 1, 610));
			layout.Add(new RecordLayout("Question5_04", "Question5_04", "xc_Data_10000_Project", 4, 2381, 1, 611));
			layout.Add(new RecordLayout("Question6_04", "Question6_04", "xc_Data_10000_Project", 4, 2382, 1, 612));
			layout.Add(new RecordLayout("Question7_04", "Question7_04", "xc_Data_10000_Project", 4, 2383, 1, 613));
			layout.Add(new RecordLayout("Question8_04", "Question8_04", "xc_Data_10000_Project", 4, 2384, 1, 614));
			layout.Add(new RecordLayout("Question9_04", "Question9_04", "xc_Data_10000_Project", 4, 2385, 1, 615));
			layout.Add(new RecordLayout("Question10_04", "Question10_04", "xc_Data_10000_Project", 4, 2386, 1, 616));
			layout.Add(new RecordLayout("Question11_04", "Question11_04", "xc_Data_10000_Project", 4, 2387, 1, 617));
			layout.Add(new RecordLayout("Question12_04", "Question12_04", "xc_Data_10000_Project", 4, 2388, 1, 618));
			layout.Add(new RecordLayout("Question13_04", "Question13_04", "xc_Data_10000_Project", 4, 2389, 1, 619));
			layout.Add(new RecordLayout("Question14_04", "Question14_04", "xc_Data_10000_Project", 4, 2390, 1, 620));
			layout.Add(new RecordLayout("Question15_04", "Question15_04", "xc_Data_10000_Project", 4, 2391, 1, 621));
			layout.Add(new RecordLayout("Question16_04", "Question16_04", "xc_Data_10000_Project", 4, 2392, 1, 622));
			layout.Add(new RecordLayout("Question17_04", "Question17_04", "xc_Data_10000_Project", 4, 2393, 1, 623));
			layout.Add(new RecordLayout("Question18_04", "Question18_04", "xc_Data_10000_Project", 4, 2394, 1, 624));
			layout.Add(new RecordLayout("Question19_04", "Question19_04", "xc_Data_10000_Project", 4, 2395, 1, 625));
			layout.Add(new RecordLayout("Question20_04", "Question20_04", "xc_Data_10000_Project", 4, 2396, 1, 626));
			layout.Add(new RecordLayout("Question21_04", "Question21_04", "xc_Data_10000_Project", 4, 2397, 1, 627));
			layout.Add(new RecordLayout("Question22_04", "Question22_04", "xc_Data_10000_Project", 4, 2398, 1, 628));
			layout.Add(new RecordLayout("Question23_04", "Question23_04", "xc_Data_10000_Project", 4, 2399, 1, 629));
			layout.Add(new RecordLayout("Question24_04", "Question24_04", "xc_Data_10000_Project", 4, 2400, 1, 630));
			// The last project occurrence starts at 2401, which is 2293 plus 108. Question24_05 at
			// 2427 ends the block.
			layout.Add(new RecordLayout("ProjectNumber_05", "ProjectNumber_05", "xc_Data_10000_Project", 5, 2401, 3, 631));
			layout.Add(new RecordLayout("Question1_05", "Question1_05", "xc_Data_10000_Project", 5, 2404, 1, 632));
			layout.Add(new RecordLayout("Question2_05", "Question2_05", "xc_Data_10000_Project", 5, 2405, 1, 633));
			layout.Add(new RecordLayout("Question3_05", "Question3_05", "xc_Data_10000_Project", 5, 2406, 1, 634));
			layout.Add(new RecordLayout("Question4_05", "Question4_05", "xc_Data_10000_Project", 5, 2407, 1, 635));
			layout.Add(new RecordLayout("Question5_05", "Question5_05", "xc_Data_10000_Project", 5, 2408, 1, 636));
			layout.Add(new RecordLayout("Question6_05", "Question6_05", "xc_Data_10000_Project", 5, 2409, 1, 637));
			layout.Add(new RecordLayout("Question7_05", "Question7_05", "xc_Data_10000_Project", 5, 2410, 1, 638));
			layout.Add(new RecordLayout("Question8_05", "Question8_05", "xc_Data_10000_Project", 5, 2411, 1, 639));
			layout.Add(new RecordLayout("Question9_05", "Question9_05", "xc_Data_10000_Project", 5, 2412, 1, 640));
			layout.Add(new RecordLayout("Question10_05", "Question10_05", "xc_Data_10000_Project", 5, 2413, 1, 641));
			layout.Add(new RecordLayout("Question11_05", "Question11_05", "xc_Data_10000_Project", 5, 2414, 1, 642));
			layout.Add(new RecordLayout("Question12_05", "Question12_05", "xc_Data_10000_Project", 5, 2415, 1, 643));
			layout.Add(new RecordLayout("Question13_05", "Question13_05", "xc_Data_10000_Project", 5, 2416, 1, 644));
			layout.Add(new RecordLayout("Question14_05", "Question14_05", "xc_Data_10000_Project", 5, 2417, 1, 645));
			layout.Add(new RecordLayout("Question15_05", "Question15_05", "xc_Data_10000_Project", 5, 2418, 1, 646));
			layout.Add(new RecordLayout("Question16_05", "Question16_05", "xc_Data_10000_Project", 5, 2419, 1, 647));
			layout.Add(new RecordLayout("Question17_05", "Question17_05", "xc_Data_10000_Project", 5, 2420, 1, 648));
			layout.Add(new RecordLayout("Question18_05", "Question18_05", "xc_Data_10000_Project", 5, 2421, 1, 649));
			layout.Add(new RecordLayout("Question19_05", "Question19_05", "xc_Data_10000_Project", 5, 2422, 1, 650));
			layout.Add(new RecordLayout("Question20_05", "Question20_05", "xc_Data_10000_Project", 5, 2423, 1, 651));
			layout.Add(new RecordLayout("Question21_05", "Question21_05", "xc_Data_10000_Project", 5, 2424, 1, 652));
			layout.Add(new RecordLayout("Question22_05", "Question22_05", "xc_Data_10000_Project", 5, 2425, 1, 653));
			layout.Add(new RecordLayout("Question23_05", "Question23_05", "xc_Data_10000_Project", 5, 2426, 1, 654));
			layout.Add(new RecordLayout("Question24_05", "Question24_05", "xc_Data_10000_Project", 5, 2427, 1, 655));
			// Back to the main table. Seven one-column transfusion fields cover 2428 to 2434.
			layout.Add(new RecordLayout("TransfusionIndicator", "TransfusionIndicator", "xc_Data_10000", 0, 2428, 1, 656));
			layout.Add(new RecordLayout("RedBloodCell", "RedBloodCell", "xc_Data_10000", 0, 2429, 1, 657));
			layout.Add(new RecordLayout("Platelets", "Platelets", "xc_Data_10000", 0, 2430, 1, 658));
			layout.Add(new RecordLayout("Plasma", "Plasma", "xc_Data_10000", 0, 2431, 1, 659));
			layout.Add(new RecordLayout("Albumin", "Albumin", "xc_Data_10000", 0, 2432, 1, 660));
			layout.Add(new RecordLayout("OtherBlood", "OtherBlood", "xc_Data_10000", 0, 2433, 1, 661));
			layout.Add(new RecordLayout("AutoTransfusion", "AutoTransfusion", "xc_Data_10000", 0, 2434, 1, 662));
			// Five two-column counts follow, at 2435, 2437, 2439, 2441 and 2443, each two after
			// the last. GestationalAge, also two wide, follows at 2445 to 2446.
			layout.Add(new RecordLayout("PrevTermDelivery", "PrevTermDelivery", "xc_Data_10000", 0, 2435, 2, 663));
			layout.Add(new RecordLayout("PrevPreTermDelivery", "PrevPreTermDelivery", "xc_Data_10000", 0, 2437, 2, 664));
			layout.Add(new RecordLayout("PrevSpontAbortions", "PrevSpontAbortions", "xc_Data_10000", 0, 2439, 2, 665));
			layout.Add(new RecordLayout("PrevInduceAbortions", "PrevInduceAbortions", "xc_Data_10000", 0, 2441, 2, 666));
			layout.Add(new RecordLayout("PrevLiveBirths", "PrevLiveBirths", "xc_Data_10000", 0, 2443, 2, 667));
			layout.Add(new RecordLayout("GestationalAge", "GestationalAge", "xc_Data_10000", 0, 2445, 2, 668));
			// Four columns at 2447 cover 2447 to 2450. Next come an eight-column date at 2451 to
			// 2458 and a one-column flag at 2459.
			layout.Add(new RecordLayout("DeliveryTime", "DeliveryTime", "xc_Data_10000", 0, 2447, 4, 669));
			layout.Add(new RecordLayout("LastMensesDate", "LastMensesDate", "xc_Data_10000", 0, 2451, 8, 670));
			layout.Add(new RecordLayout("BreastFeeding", "BreastFeeding", "xc_Data_10000", 0, 2459, 1, 671));
			// MCC covers 2460 to 2461 and the three-column CMG covers 2462 to 2464. Five
			// one-column fields follow from 2465 to 2469.
			layout.Add(new RecordLayout("MCC", "MCC", "xc_Data_10000", 0, 2460, 2, 672));
			layout.Add(new RecordLayout("CMG", "CMG", "xc_Data_10000", 0, 2462, 3, 673));
			layout.Add(new RecordLayout("CMGAgeCategory", "CMGAgeCategory", "xc_Data_10000", 0, 2465, 1, 674));
			layout.Add(new RecordLayout("Comorbidity", "Comorbidity", "xc_Data_10000", 0, 2466, 1, 675));
			layout.Add(new RecordLayout("FlaggedIntervFactorCount", "FlaggedIntervFactorCount", "xc_Data_10000", 0, 2467, 1, 676));
			layout.Add(new RecordLayout("InterventionEvent", "InterventionEvent", "xc_Data_10000", 0, 2468, 1, 677));
			layout.Add(new RecordLayout("InterventionOOH", "InterventionOOH", "xc_Data_10000", 0, 2469, 1, 678));
			// Two columns at 2470 cover 2470 to 2471. ELOSDays covers 2472 to 2475, and
			// InpatientRILevel takes the single column 2476.
			layout.Add(new RecordLayout("InpatientRIWCode", "InpatientRIWCode", "xc_Data_10000", 0, 2470, 2, 679));
			layout.Add(new RecordLayout("ELOSDays", "ELOSDays", "xc_Data_10000", 0, 2472, 4, 680));
			layout.Add(new RecordLayout("InpatientRILevel", "InpatientRILevel", "xc_Data_10000", 0, 2476, 1, 681));
			// Eight columns at 2477 cover 2477 to 2484. It has the same width as the date fields
			// but is not named as one, so the width alone says nothing about its format.
			layout.Add(new RecordLayout("CaseWeight", "CaseWeight", "xc_Data_10000", 0, 2477, 8, 682));
			// DPG covers 2485 to 2488. The two five-column vendor fields take 2489 to 2498.
			layout.Add(new RecordLayout("DPG", "DPG", "xc_Data_10000", 0, 2485, 4, 683));
			layout.Add(new RecordLayout("VendorGroupID", "VendorGroupID", "xc_Data_10000", 0, 2489, 5, 684));
			layout.Add(new RecordLayout("VendorID", "VendorID", "xc_Data_10000", 0, 2494, 5, 685));
			// By far the widest entry: 302 columns from 2499 to 2800, with sequence 686. Changing
			// its width moves only the final field, since nothing else follows it but
			// FileCreateDate.
			layout.Add(new RecordLayout("EndFiller", "EndFiller", "xc_Data_10000", 0, 2499, 302, 686));
			// Last entry, with sequence 687, covering 2801 to 2808. The whole record is therefore
			// 2808 columns long: 2800 plus 8.
			layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "xc_Data_10000", 0, 2801, 8, 687));
		}
	}
}
