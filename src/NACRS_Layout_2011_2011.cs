/*
 * Builds the fixed-width text description of a NACRS submission record for 2011 by filling in the
 * layout object passed to Execute. It first sets the layout's submission type, a year range of
 * 2011 to 2011 and a non-XML flag, then adds one RecordLayout per field in ascending start-column
 * order. Each row gives two identical name strings, a label, a group index (0 for one-off fields,
 * otherwise the number in the name's suffix), a 1-based start column, a width in characters and a
 * running number. The rows tile the record with no gaps or overlaps from column 1 through column
 * 1556: each start equals the previous start plus the previous width. Execute keeps no state of
 * its own, so everything it builds ends up in the layout it is handed.
 */
using System;

namespace DBConversion{
	/// <summary>
	/// A static holder for a single routine with no fields, so every call to Execute rebuilds the
	/// same description on the layout it receives. Whether a second call on the same layout doubles
	/// the rows depends on how Add handles repeats.
	/// </summary>
	public static class NACRS_Layout_2011_2011
	{
		/// <summary>
		/// Description of the file layout for NACRS_2011_2011
		/// </summary>
		public static void Execute(IModuleLayout layout)
		{
			// The four header properties are set before any field row is added. AppID ties the
			// layout to the NACRS submission type, and StartYear and EndYear are both 2011, so the
			// range covers one year.
			layout.AppID = SubmissionType.NACRS;
			layout.StartYear = 2011;
			layout.EndYear = 2011;
			// With IsXML false, each field below is located only by its start column and width,
			// not by element names, so the numbers in every row must stay consistent with one
			// another.
			layout.IsXML = false;
			// Argument order used on every row: name, the same name again, a label, the group
			// index, a 1-based start column, a width and a running number. The record-type field
			// takes column 1 alone, so the next field starts at 1 + 1 = 2.
			layout.Add(new RecordLayout("CIHIReturnStatus","CIHIReturnStatus","Record Type",0,1,1,1));
			layout.Add(new RecordLayout("ProvinceNumber","ProvinceNumber","Submitting Facility Province/Territory",0,2,2,2));
			// InstitutionNumber covers columns 4 to 8 (start 4, width 5), which is why BatchYear
			// begins at 9. Widening any field means moving the start of every later row by the
			// same amount, or the slices will overlap.
			layout.Add(new RecordLayout("InstitutionNumber","InstitutionNumber","Submitting Facility Ambulatory Care Number",0,4,5,3));
			layout.Add(new RecordLayout("BatchYear","BatchYear","Submission Fiscal Year",0,9,4,4));
			layout.Add(new RecordLayout("BatchPeriod","BatchPeriod","Submission Period",0,13,2,5));
			// AbstractNumber takes seven columns, 15 to 21, and the coder and chart fields follow
			// straight on at 22 and 24.
			layout.Add(new RecordLayout("AbstractNumber","AbstractNumber","Abstract ID Number",0,15,7,6));
			layout.Add(new RecordLayout("CoderNumber","CoderNumber","Coder Number",0,22,2,7));
			layout.Add(new RecordLayout("ChartNumber","ChartNumber","Chart number",0,24,10,8));
			// HealthCareNumber is twelve columns wide (34 to 45), followed by the two-column
			// issuing province at 46, so the province field ends at 47.
			layout.Add(new RecordLayout("HealthCareNumber","HealthCareNumber","Health Care Number",0,34,12,9));
			layout.Add(new RecordLayout("HCNProvince","HCNProvince","Province/Territory Issuing Health Care Number",0,46,2,10));
			layout.Add(new RecordLayout("ResponsiblePayment","ResponsiblePayment","Responsibility For Payment",0,48,2,11));
			layout.Add(new RecordLayout("PostalCode","PostalCode","Postal Code",0,50,6,12));
			layout.Add(new RecordLayout("ResidenceCode","ResidenceCode","Residence Code/Geographic Code",0,56,7,13));
			layout.Add(new RecordLayout("Gender","Gender","Gender",0,63,1,14));
			// Dates in this layout are 8 columns and times are 4. BirthDate covers 64 to 71, and
			// the date/time pairs further down keep the same 8-then-4 pattern.
			layout.Add(new RecordLayout("BirthDate","BirthDate","Birth Date",0,64,8,15));
			layout.Add(new RecordLayout("BirthDateEstimated","BirthDateEstimated","Birth Date Is Estimated",0,72,1,16));
			// Rows named Filler_ plus a number carry that name even when their label describes a
			// real item such as a flag. The number in the name equals the start column: Filler_73
			// starts at 73 with width 1.
			layout.Add(new RecordLayout("Filler_73","Filler_73","Family Physician Flag",0,73,1,17));
			layout.Add(new RecordLayout("EncounterNumber","EncounterNumber","Ambulatory Registration Number",0,74,12,18));
			layout.Add(new RecordLayout("EncounterSequence","EncounterSequence","Ambulatory Registration/Encounter Sequence Number",0,86,3,19));
			layout.Add(new RecordLayout("MISCode","MISCode","Visit MIS Functional Centre Code",0,89,9,20));
			layout.Add(new RecordLayout("AdmitAmbulance","AdmitAmbulance","Admit Via Ambulance",0,98,1,21));
			layout.Add(new RecordLayout("AmbulanceReportNumber","AmbulanceReportNumber","Ambulance Call Number",0,99,11,22));
			layout.Add(new RecordLayout("LivingArrangement","LivingArrangement","Living Arrangement",0,110,1,23));
			layout.Add(new RecordLayout("ResidenceType","ResidenceType","Residence Type",0,111,1,24));
			layout.Add(new RecordLayout("Filler_112","Filler_112","Visit Type",0,112,1,25));
			layout.Add(new RecordLayout("VisitStatus","VisitStatus","Ambulatory Visit Status",0,113,1,26));
			layout.Add(new RecordLayout("ContactMode","ContactMode","Mode of Visit/Contact",0,114,1,27));
			layout.Add(new RecordLayout("EducationLevel","EducationLevel","Highest Level of Education",0,115,1,28));
			// Arrival and triage each take a date/time pair of 8 + 4 = 12 columns: arrival covers
			// 116 to 127 and triage 128 to 139, leaving column 140 for the one-column triage
			// level.
			layout.Add(new RecordLayout("ArrivalDate","ArrivalDate","Arrival Date",0,116,8,29));
			layout.Add(new RecordLayout("ArrivalTime","ArrivalTime","Arrival Time",0,124,4,30));
			layout.Add(new RecordLayout("TriageDate","TriageDate","Triage Date",0,128,8,31));
			layout.Add(new RecordLayout("TriageTime","TriageTime","Triage Time",0,136,4,32));
			layout.Add(new RecordLayout("TriageLevel","TriageLevel","Triage Level",0,140,1,33));
			// The registration and initial-assessment pairs repeat the 12-column pattern, covering
			// 141 to 152 and 153 to 164.
			layout.Add(new RecordLayout("AdmitDate","AdmitDate","Date of Registration/Visit",0,141,8,34));
			layout.Add(new RecordLayout("AdmitTime","AdmitTime","Registration/Visit Time",0,149,4,35));
			layout.Add(new RecordLayout("AssessmentDate","AssessmentDate","Date Of Physician Initial Assessment",0,153,8,36));
			layout.Add(new RecordLayout("AssessmentTime","AssessmentTime","Time Of Physician Initial Assessment",0,161,4,37));
			// The referral source (2 columns) and institution (5 columns) cover 165 to 171, so the
			// next row starts at 172.
			layout.Add(new RecordLayout("ReferredFrom","ReferredFrom","Referral Source Prior To Ambulatory Care Visit",0,165,2,38));
			layout.Add(new RecordLayout("InstitutionFrom","InstitutionFrom","Institution From",0,167,5,39));
			// Filler_172 and Filler_180 form another date/time pair. The date covers 172 to 179
			// and the time 180 to 183, and their labels describe the content even though the names
			// do not.
			layout.Add(new RecordLayout("Filler_172","Filler_172","Decision To Admit Date",0,172,8,40));
			layout.Add(new RecordLayout("Filler_180","Filler_180","Decision To Admit Time",0,180,4,41));
			layout.Add(new RecordLayout("DispositionCode","DispositionCode","Visit Disposition",0,184,2,42));
			// Unlike the other filler rows, Filler186 has no underscore. Its single 12-column
			// width equals a date of 8 plus a time of 4, and it ends at 197, so ReferredTo starts
			// at 198.
			layout.Add(new RecordLayout("Filler186","Filler186","Date/Time Visit Completed",0,186,12,43));
			layout.Add(new RecordLayout("ReferredTo","ReferredTo","Referred To After Completion of Ambulatory Care",0,198,2,44));
			layout.Add(new RecordLayout("InstitutionTo","InstitutionTo","Institution To",0,200,5,45));
			// This is the first of eight provider groups. Each group is 1 + 5 + 15 = 21 columns
			// and shares one group index across its three rows. Group n starts at 205 + 21 × (n −
			// 1), so the eighth starts at 205 + 147 = 352.
			layout.Add(new RecordLayout("ProviderType_01","ProviderType_01","Provider Type (1st occurrence)",1,205,1,46));
			layout.Add(new RecordLayout("ProviderSpecialty_01","ProviderSpecialty_01","Service Provider (1st occurrence)",1,206,5,47));
			layout.Add(new RecordLayout("ProviderNumber_01","ProviderNumber_01","Service Provider Identification Number (1st occurr",1,211,15,48));
			// The second group starts at 205 + 21 = 226, and its index 2 matches the _02 suffix on
			// all three of its names.
			layout.Add(new RecordLayout("ProviderType_02","ProviderType_02","Provider Type (2nd occurrence)",2,226,1,49));
			layout.Add(new RecordLayout("ProviderSpecialty_02","ProviderSpecialty_02","Service Provider (2nd occurrence)",2,227,5,50));
			layout.Add(new RecordLayout("ProviderNumber_02","ProviderNumber_02","Service Provider Identification Number (2nd occurr",2,232,15,51));
			layout.Add(new RecordLayout("ProviderType_03","ProviderType_03","Provider Type (3rd occurrence)",3,247,1,52));
			layout.Add(new RecordLayout("ProviderSpecialty_03","ProviderSpecialty_03","Service Provider (3rd occurrence)",3,248,5,53));
			layout.Add(new RecordLayout("ProviderNumber_03","ProviderNumber_03","Service Provider Identification Number (3rd occurr",3,253,15,54));
			layout.Add(new RecordLayout("ProviderType_04","ProviderType_04","Provider Type (4th occurrence)",4,268,1,55));
			layout.Add(new RecordLayout("ProviderSpecialty_04","ProviderSpecialty_04","Service Provider (4thoccurrence)",4,269,5,56));
			layout.Add(new RecordLayout("ProviderNumber_04","ProviderNumber_04","Service Provider Identification Number (4th occurr",4,274,15,57));
			layout.Add(new RecordLayout("ProviderType_05","ProviderType_05","Provider Type (5th occurrence)",5,289,1,58));
			layout.Add(new RecordLayout("ProviderSpecialty_05","ProviderSpecialty_05","Service Provider (5th occurrence)",5,290,5,59));
			layout.Add(new RecordLayout("ProviderNumber_05","ProviderNumber_05","Service Provider Identification Number (5th occurr",5,295,15,60));
			layout.Add(new RecordLayout("ProviderType_06","ProviderType_06","Provider Type (6th occurrence)",6,310,1,61));
			layout.Add(new RecordLayout("ProviderSpecialty_06","ProviderSpecialty_06","Service Provider (6thoccurrence)",6,311,5,62));
			layout.Add(new RecordLayout("ProviderNumber_06","ProviderNumber_06","Service Provider Identification Number (6th occurr",6,316,15,63));
			layout.Add(new RecordLayout("ProviderType_07","ProviderType_07","Provider Type (7th occurrence)",7,331,1,64));
			layout.Add(new RecordLayout("ProviderSpecialty_07","ProviderSpecialty_07","Service Provider (7thoccurrence)",7,332,5,65));
			layout.Add(new RecordLayout("ProviderNumber_07","ProviderNumber_07","Service Provider Identification Number (7th occurr",7,337,15,66));
			// The eighth provider group is the last; its number field covers 358 to 372, and the
			// diagnosis pairs begin at 373.
			layout.Add(new RecordLayout("ProviderType_08","ProviderType_08","Provider Type (8th occurrence)",8,352,1,67));
			layout.Add(new RecordLayout("ProviderSpecialty_08","ProviderSpecialty_08","Service Provider (8thoccurrence)",8,353,5,68));
			layout.Add(new RecordLayout("ProviderNumber_08","ProviderNumber_08","Service Provider Identification Number (8th occurr",8,358,15,69));
			// Ten diagnosis prefix-plus-code pairs of 1 + 7 = 8 columns start here. Index 1 is the
			// main problem and index 2 is labelled as the first other problem, so the ordinal in
			// each label runs one behind the index.
			layout.Add(new RecordLayout("DiagnosisPrefix_01","DiagnosisPrefix_01","Main Problem (Diagnosis) Prefix",1,373,1,70));
			layout.Add(new RecordLayout("DiagnosisCode_01","DiagnosisCode_01","Main Problem (Diagnosis)",1,374,7,71));
			layout.Add(new RecordLayout("DiagnosisPrefix_02","DiagnosisPrefix_02","Other Problem (Diagnosis) Prefix (1st occurrence)",2,381,1,72));
			layout.Add(new RecordLayout("DiagnosisCode_02","DiagnosisCode_02","Other Problem (Diagnosis) (1st occurrence)",2,382,7,73));
			layout.Add(new RecordLayout("DiagnosisPrefix_03","DiagnosisPrefix_03","Other Problem (Diagnosis) Prefix (2nd occurrence)",3,389,1,74));
			layout.Add(new RecordLayout("DiagnosisCode_03","DiagnosisCode_03","Other Problem (Diagnosis) (2nd occurrence)",3,390,7,75));
			layout.Add(new RecordLayout("DiagnosisPrefix_04","DiagnosisPrefix_04","Other Problem (Diagnosis) Prefix (3rd occurrence)",4,397,1,76));
			layout.Add(new RecordLayout("DiagnosisCode_04","DiagnosisCode_04","Other Problem (Diagnosis) (3rd occurrence)",4,398,7,77));
			layout.Add(new RecordLayout("DiagnosisPrefix_05","DiagnosisPrefix_05","Other Problem (Diagnosis) Prefix (4th occurrence)",5,405,1,78));
			layout.Add(new RecordLayout("DiagnosisCode_05","DiagnosisCode_05","Other Problem (Diagnosis) (4th occurrence)",5,406,7,79));
			layout.Add(new RecordLayout("DiagnosisPrefix_06","DiagnosisPrefix_06","Other Problem (Diagnosis) Prefix (5th occurrence)",6,413,1,80));
			layout.Add(new RecordLayout("DiagnosisCode_06","DiagnosisCode_06","Other Problem (Diagnosis) (5th occurrence)",6,414,7,81));
			layout.Add(new RecordLayout("DiagnosisPrefix_07","DiagnosisPrefix_07","Other Problem (Diagnosis) Prefix (6th occurrence)",7,421,1,82));
			layout.Add(new RecordLayout("DiagnosisCode_07","DiagnosisCode_07","Other Problem (Diagnosis) (6th occurrence)",7,422,7,83));
			layout.Add(new RecordLayout("DiagnosisPrefix_08","DiagnosisPrefix_08","Other Problem (Diagnosis) Prefix (7th occurrence)",8,429,1,84));
			layout.Add(new RecordLayout("DiagnosisCode_08","DiagnosisCode_08","Other Problem (Diagnosis) (7th occurrence)",8,430,7,85));
			layout.Add(new RecordLayout("DiagnosisPrefix_09","DiagnosisPrefix_09","Other Problem (Diagnosis) Prefix (8th occurrence)",9,437,1,86));
			layout.Add(new RecordLayout("DiagnosisCode_09","DiagnosisCode_09","Other Problem (Diagnosis) (8th occurrence)",9,438,7,87));
			// The tenth pair starts at 373 + 8 × 9 = 445, and its code ends at 452, just before
			// the intervention groups.
			layout.Add(new RecordLayout("DiagnosisPrefix_10","DiagnosisPrefix_10","Other Problem (Diagnosis) Prefix (9th occurrence)",10,445,1,88));
			layout.Add(new RecordLayout("DiagnosisCode_10","DiagnosisCode_10","Other Problem (Diagnosis) (9th occurrence)",10,446,7,89));
			// Ten intervention groups begin here, each 10 + 2 + 2 + 2 + 4 + 2 + 1 + 5 = 28
			// columns. Group n starts at 453 + 28 × (n − 1), so group 10 starts at 453 + 252 =
			// 705, matching IntervCode_10. As with diagnoses, index 1 is the main intervention and
			// index 2 is the first other one.
			layout.Add(new RecordLayout("IntervCode_01","IntervCode_01","Main Intervention",1,453,10,90));
			layout.Add(new RecordLayout("IntervAttribStatus_01","IntervAttribStatus_01","Main Intervention Attribute Status",1,463,2,91));
			layout.Add(new RecordLayout("IntervAttribLocation_01","IntervAttribLocation_01","Main Intervention Attribute Location",1,465,2,92));
			layout.Add(new RecordLayout("IntervAttribExtent_01","IntervAttribExtent_01","Main Intervention Attribute Extent",1,467,2,93));
			layout.Add(new RecordLayout("IntervTimeMinutes_01","IntervTimeMinutes_01","Duration of Ambulatory Care Main Intervention",1,469,4,94));
			layout.Add(new RecordLayout("IntervLocation_01","IntervLocation_01","Location Code Main Intervention",1,473,2,95));
			layout.Add(new RecordLayout("IntervOOHIndicator_01","IntervOOHIndicator_01","Out Of Hospital Indicator Main Intervention",1,475,1,96));
			layout.Add(new RecordLayout("IntervOOHInstitution_01","IntervOOHInstitution_01","Out Of Hospital Institution Number Main Intervent",1,476,5,97));
			// The second group starts at 453 + 28 = 481. Inside every group the status, location,
			// extent, duration, location code and the two out-of-hospital fields sit at offsets
			// +10, +12, +14, +16, +20, +22 and +23 from the code.
			layout.Add(new RecordLayout("IntervCode_02","IntervCode_02","Other Intervention (1st occurrence)",2,481,10,98));
			layout.Add(new RecordLayout("IntervAttribStatus_02","IntervAttribStatus_02","Other Intervention Attribute Status (1st occurre",2,491,2,99));
			layout.Add(new RecordLayout("IntervAttribLocation_02","IntervAttribLocation_02","Other Intervention Attribute Location (1st occur",2,493,2,100));
			layout.Add(new RecordLayout("IntervAttribExtent_02","IntervAttribExtent_02","Other Intervention Attribute Extent (1st occurre",2,495,2,101));
			layout.Add(new RecordLayout("IntervTimeMinutes_02","IntervTimeMinutes_02","Duration of Ambulatory Care Other Intervention (1s",2,497,4,102));
			layout.Add(new RecordLayout("IntervLocation_02","IntervLocation_02","Other Intervention Location Code (1st occurrence)",2,501,2,103));
			layout.Add(new RecordLayout("IntervOOHIndicator_02","IntervOOHIndicator_02","Out of Hospital Indicator Other Intervention (1s",2,503,1,104));
			layout.Add(new RecordLayout("IntervOOHInstitution_02","IntervOOHInstitution_02","Out Of Hospital Institution Number Other Interve",2,504,5,105));
			layout.Add(new RecordLayout("IntervCode_03","IntervCode_03","Other Intervention (2nd occurrence)",3,509,10,106));
			layout.Add(new RecordLayout("IntervAttribStatus_03","IntervAttribStatus_03","Other Intervention Attribute Status (2nd occurre",3,519,2,107));
			layout.Add(new RecordLayout("IntervAttribLocation_03","IntervAttribLocation_03","Other Intervention Attribute Location (2nd occur",3,521,2,108));
			layout.Add(new RecordLayout("IntervAttribExtent_03","IntervAttribExtent_03","Other Intervention Attribute Extent (2nd occurre",3,523,2,109));
			layout.Add(new RecordLayout("IntervTimeMinutes_03","IntervTimeMinutes_03","Duration of Ambulatory Care Other Intervention (2n",3,525,4,110));
			layout.Add(new RecordLayout("IntervLocation_03","IntervLocation_03","Other Intervention Location Code (2nd occurrence)",3,529,2,111));
			layout.Add(new RecordLayout("IntervOOHIndicator_03","IntervOOHIndicator_03","Out of Hospital Indicator Other Intervention (2n",3,531,1,112));
			layout.Add(new RecordLayout("IntervOOHInstitution_03","IntervOOHInstitution_03","Out Of Hospital Institution Number Other Interve",3,532,5,113));
			layout.Add(new RecordLayout("IntervCode_04","IntervCode_04","Other Intervention (3rd occurrence)",4,537,10,114));
			layout.Add(new RecordLayout("IntervAttribStatus_04","IntervAttribStatus_04","Other Intervention Attribute Status (3rd occurre",4,547,2,115));
			layout.Add(new RecordLayout("IntervAttribLocation_04","IntervAttribLocation_04","Other Intervention Attribute Location (3rd occur",4,549,2,116));
			layout.Add(new RecordLayout("IntervAttribExtent_04","IntervAttribExtent_04","Other Intervention Attribute Extent (3rd occurre",4,551,2,117));
			layout.Add(new RecordLayout("IntervTimeMinutes_04","IntervTimeMinutes_04","Duration of Ambulatory Care Other Intervention (3r",4,553,4,118));
			layout.Add(new RecordLayout("IntervLocation_04","IntervLocation_04","Other Intervention Location Code (3rd occurrence)",4,557,2,119));
			layout.Add(new RecordLayout("IntervOOHIndicator_04","IntervOOHIndicator_04","Out of Hospital Indicator Other Intervention (3r",4,559,1,120));
			layout.Add(new RecordLayout("IntervOOHInstitution_04","IntervOOHInstitution_04","Out Of Hospital Institution Number Other Interve",4,560,5,121));
			layout.Add(new RecordLayout("IntervCode_05","IntervCode_05","Other Intervention (4th occurrence)",5,565,10,122));
			layout.Add(new RecordLayout("IntervAttribStatus_05","IntervAttribStatus_05","Other Intervention Attribute Status (4th occurre",5,575,2,123));
			layout.Add(new RecordLayout("IntervAttribLocation_05","IntervAttribLocation_05","Other Intervention Attribute Location (4th occur",5,577,2,124));
			layout.Add(new RecordLayout("IntervAttribExtent_05","IntervAttribExtent_05","Other Intervention Attribute Extent (4th occurre",5,579,2,125));
			layout.Add(new RecordLayout("IntervTimeMinutes_05","IntervTimeMinutes_05","Duration of Ambulatory Care Other Intervention (4t",5,581,4,126));
			layout.Add(new RecordLayout("IntervLocation_05","IntervLocation_05","Other Intervention Location Code (4th occurrence)",5,585,2,127));
			layout.Add(new RecordLayout("IntervOOHIndicator_05","IntervOOHIndicator_05","Out Of Hospital Indicator Other Intervention (4t",5,587,1,128));
			layout.Add(new RecordLayout("IntervOOHInstitution_05","IntervOOHInstitution_05","Out Of Hospital Institution Number Other Interve",5,588,5,129));
			// The wording and truncation of the labels vary from this group on, but the positions
			// keep the 28-column stride: 453 + 28 × 5 = 593.
			layout.Add(new RecordLayout("IntervCode_06","IntervCode_06","Other Intervention (5th occurrence)",6,593,10,130));
			layout.Add(new RecordLayout("IntervAttribStatus_06","IntervAttribStatus_06","Other Intervention Attribute Status (5th occurre",6,603,2,131));
			layout.Add(new RecordLayout("IntervAttribLocation_06","IntervAttribLocation_06","Other Intervention Attribute Location (5th occur",6,605,2,132));
			layout.Add(new RecordLayout("IntervAttribExtent_06","IntervAttribExtent_06","Other Intervention Attribute Extent (5th occurre",6,607,2,133));
			layout.Add(new RecordLayout("IntervTimeMinutes_06","IntervTimeMinutes_06","Duration of Ambulatory Care Other Intervention (5t",6,609,4,134));
			layout.Add(new RecordLayout("IntervLocation_06","IntervLocation_06","Intervention Location Code Other Intervention (5",6,613,2,135));
			layout.Add(new RecordLayout("IntervOOHIndicator_06","IntervOOHIndicator_06","Out Of Hospital Indicator Other Intervention (5t",6,615,1,136));
			layout.Add(new RecordLayout("IntervOOHInstitution_06","IntervOOHInstitution_06","Out Of Hospital Institution Number Other Interve",6,616,5,137));
			layout.Add(new RecordLayout("IntervCode_07","IntervCode_07","Other Intervention (6thoccurrence)",7,621,10,138));
			layout.Add(new RecordLayout("IntervAttribStatus_07","IntervAttribStatus_07","Other Intervention Attribute Status (6th occurre",7,631,2,139));
			layout.Add(new RecordLayout("IntervAttribLocation_07","IntervAttribLocation_07","Other Intervention Attribute Location (6th occur",7,633,2,140));
			layout.Add(new RecordLayout("IntervAttribExtent_07","IntervAttribExtent_07","Other Intervention Attribute Extent (6th occurre",7,635,2,141));
			layout.Add(new RecordLayout("IntervTimeMinutes_07","IntervTimeMinutes_07","Duration of Ambulatory Care Intervention Other In",7,637,4,142));
			layout.Add(new RecordLayout("IntervLocation_07","IntervLocation_07","Intervention Location Code - Other Intervention (6",7,641,2,143));
			layout.Add(new RecordLayout("IntervOOHIndicator_07","IntervOOHIndicator_07","Out Of Hospital Indicator - Other Intervention (6t",7,643,1,144));
			layout.Add(new RecordLayout("IntervOOHInstitution_07","IntervOOHInstitution_07","Out Of Hospital Institution Number Other Interve",7,644,5,145));
			layout.Add(new RecordLayout("IntervCode_08","IntervCode_08","Other Intervention (7th occurrence)",8,649,10,146));
			layout.Add(new RecordLayout("IntervAttribStatus_08","IntervAttribStatus_08","Other Intervention Attribute Status (7th occurre",8,659,2,147));
			layout.Add(new RecordLayout("IntervAttribLocation_08","IntervAttribLocation_08","Other Intervention Attribute Location (7th occur",8,661,2,148));
			layout.Add(new RecordLayout("IntervAttribExtent_08","IntervAttribExtent_08","Other Intervention Attribute Extent (7th occurre",8,663,2,149));
			layout.Add(new RecordLayout("IntervTimeMinutes_08","IntervTimeMinutes_08","Duration of Ambulatory Care Intervention Other I",8,665,4,150));
			layout.Add(new RecordLayout("IntervLocation_08","IntervLocation_08","Intervention Location Code Other Intervention (7",8,669,2,151));
			layout.Add(new RecordLayout("IntervOOHIndicator_08","IntervOOHIndicator_08","Out Of Hospital Indicator Other Intervention (7t",8,671,1,152));
			layout.Add(new RecordLayout("IntervOOHInstitution_08","IntervOOHInstitution_08","Out Of Hospital Institution Number Other Interve",8,672,5,153));
			layout.Add(new RecordLayout("IntervCode_09","IntervCode_09","Other Intervention (8th occurrence)",9,677,10,154));
			layout.Add(new RecordLayout("IntervAttribStatus_09","IntervAttribStatus_09","Other Intervention Attribute Status (8th occurre",9,687,2,155));
			layout.Add(new RecordLayout("IntervAttribLocation_09","IntervAttribLocation_09","Other Intervention Attribute Location (8th occur",9,689,2,156));
			layout.Add(new RecordLayout("IntervAttribExtent_09","IntervAttribExtent_09","Other Intervention Attribute Extent (8th occurre",9,691,2,157));
			layout.Add(new RecordLayout("IntervTimeMinutes_09","IntervTimeMinutes_09","Duration of Ambulatory Care Intervention Other I",9,693,4,158));
			layout.Add(new RecordLayout("IntervLocation_09","IntervLocation_09","Intervention Location Code Other Intervention (8",9,697,2,159));
			layout.Add(new RecordLayout("IntervOOHIndicator_09","IntervOOHIndicator_09","Out Of Hospital Indicator Other Intervention (8t",9,699,1,160));
			layout.Add(new RecordLayout("IntervOOHInstitution_09","IntervOOHInstitution_09","Out Of Hospital Institution Number Other Interve",9,700,5,161));
			// The tenth group starts at 705, and its last field (five columns at 728) ends at 732,
			// directly before the anaesthetic technique fields.
			layout.Add(new RecordLayout("IntervCode_10","IntervCode_10","Other Intervention (9th occurrence)",10,705,10,162));
			layout.Add(new RecordLayout("IntervAttribStatus_10","IntervAttribStatus_10","Other Intervention Attribute Status (9th occurre",10,715,2,163));
			layout.Add(new RecordLayout("IntervAttribLocation_10","IntervAttribLocation_10","Other Intervention Attribute Location (9th occur",10,717,2,164));
			layout.Add(new RecordLayout("IntervAttribExtent_10","IntervAttribExtent_10","Other Intervention Attribute Extent (9th occurre",10,719,2,165));
			layout.Add(new RecordLayout("IntervTimeMinutes_10","IntervTimeMinutes_10","Duration of Ambulatory Care Other Intervention (",10,721,4,166));
			layout.Add(new RecordLayout("IntervLocation_10","IntervLocation_10","Intervention Location Code Other Intervention (9",10,725,2,167));
			layout.Add(new RecordLayout("IntervOOHIndicator_10","IntervOOHIndicator_10","Out Of Hospital Indicator Other Intervention (9t",10,727,1,168));
			layout.Add(new RecordLayout("IntervOOHInstitution_10","IntervOOHInstitution_10","Out Of Hospital Institution Number Other Interve",10,728,5,169));
			// Only five anaesthetic technique fields exist, one column each at 733 to 737, indexed
			// 1 to 5. They sit outside the 28-column intervention groups, so they line up with
			// interventions only through the shared index and suffix.
			layout.Add(new RecordLayout("IntervAnaestTechnique_01","IntervAnaestTechnique_01","Anaesthetic Technique (1st occurrence)",1,733,1,170));
			layout.Add(new RecordLayout("IntervAnaestTechnique_02","IntervAnaestTechnique_02","Anaesthetic Technique (2nd occurrence)",2,734,1,171));
			layout.Add(new RecordLayout("IntervAnaestTechnique_03","IntervAnaestTechnique_03","Anaesthetic Technique (3rd occurrence)",3,735,1,172));
			layout.Add(new RecordLayout("IntervAnaestTechnique_04","IntervAnaestTechnique_04","Anaesthetic Technique (4th occurrence)",4,736,1,173));
			layout.Add(new RecordLayout("IntervAnaestTechnique_05","IntervAnaestTechnique_05","Anaesthetic Technique (5th occurrence)",5,737,1,174));
			// Filler_738 has group index 0, so it is a single field despite sitting next to
			// indexed ones, and its label gives its content.
			layout.Add(new RecordLayout("Filler_738","Filler_738","Died During Intervention Flag",0,738,1,175));
			// Seven one-column transfusion flags cover 739 to 745. The five two-column unit counts
			// after them cover 746 to 755, one for each flag except the autologous one.
			layout.Add(new RecordLayout("TransfusionIndicator","TransfusionIndicator","Blood Transfusion Indicator",0,739,1,176));
			layout.Add(new RecordLayout("RedBloodCell","RedBloodCell","Transfused With Red Blood Cells",0,740,1,177));
			layout.Add(new RecordLayout("Platelets","Platelets","Transfused With Platelets",0,741,1,178));
			layout.Add(new RecordLayout("Plasma","Plasma","Transfused With Plasma",0,742,1,179));
			layout.Add(new RecordLayout("Albumin","Albumin","Transfused With Albumin",0,743,1,180));
			layout.Add(new RecordLayout("OtherBlood","OtherBlood","Transfused With Other Blood Components",0,744,1,181));
			layout.Add(new RecordLayout("AutoTransfusion","AutoTransfusion","Autologous Blood Transfusion",0,745,1,182));
			layout.Add(new RecordLayout("RedCellUnits","RedCellUnits","Units Of Blood Transfused (Red Blood Cells)",0,746,2,183));
			layout.Add(new RecordLayout("PlateletsUnits","PlateletsUnits","Units Of Blood Transfused (Platelets)",0,748,2,184));
			layout.Add(new RecordLayout("PlasmaUnits","PlasmaUnits","Units Of Blood Transfused (Plasma)",0,750,2,185));
			layout.Add(new RecordLayout("AlbuminUnits","AlbuminUnits","Units Of Blood Transfused (Albumin)",0,752,2,186));
			layout.Add(new RecordLayout("OtherBloodUnits","OtherBloodUnits","Units Of Blood Transfused (Other)",0,754,2,187));
			// The four obstetric counts are two columns each (756 to 763), followed by a
			// two-column gestational age at 764 and an 8-column date at 766 that ends at 773.
			layout.Add(new RecordLayout("PrevTermDelivery","PrevTermDelivery","Number Of Previous Term Deliveries",0,756,2,188));
			layout.Add(new RecordLayout("PrevPreTermDelivery","PrevPreTermDelivery","Number Of Previous Pre-Term Deliveries",0,758,2,189));
			layout.Add(new RecordLayout("PrevSpontAbortions","PrevSpontAbortions","Number Of Previous Spontaneous Abortion",0,760,2,190));
			layout.Add(new RecordLayout("PrevInduceAbortions","PrevInduceAbortions","Number Of Previous Therapeutic Abortions",0,762,2,191));
			layout.Add(new RecordLayout("GestationalAge","GestationalAge","Gestational Age Therapeutic Abortion",0,764,2,192));
			layout.Add(new RecordLayout("LastMensesDate","LastMensesDate","Date Of Last Menses",0,766,8,193));
			// Ten cost groups follow, each 9 + 5 + 5 = 19 columns and sharing one index. Group n
			// starts at 774 + 19 × (n − 1), so the tenth starts at 774 + 171 = 945.
			layout.Add(new RecordLayout("MISCode_01","MISCode_01","MIS Functional Centre Code (1st occurrence)",1,774,9,194));
			layout.Add(new RecordLayout("DirectCost_01","DirectCost_01","Service Recipient-Specific Total Direct Cost (1st",1,783,5,195));
			layout.Add(new RecordLayout("IndirectCost_01","IndirectCost_01","Service Recipient-Specific Total Indirect Cost (1s",1,788,5,196));
			layout.Add(new RecordLayout("MISCode_02","MISCode_02","MIS Functional Centre Code (2nd occurrence)",2,793,9,197));
			layout.Add(new RecordLayout("DirectCost_02","DirectCost_02","Service Recipient-Specific Total Direct Cost (2ndo",2,802,5,198));
			layout.Add(new RecordLayout("IndirectCost_02","IndirectCost_02","Service Recipient-Specific Total Indirect Cost (2n",2,807,5,199));
			layout.Add(new RecordLayout("MISCode_03","MISCode_03","MIS Functional Centre Code (3rd occurrence)",3,812,9,200));
			layout.Add(new RecordLayout("DirectCost_03","DirectCost_03","Service Recipient-Specific Total Direct Cost (3rd",3,821,5,201));
			layout.Add(new RecordLayout("IndirectCost_03","IndirectCost_03","Service Recipient-Specific Total Indirect Cost (3r",3,826,5,202));
			layout.Add(new RecordLayout("MISCode_04","MISCode_04","MIS Functional Centre Code (4th occurrence)",4,831,9,203));
			layout.Add(new RecordLayout("DirectCost_04","DirectCost_04","Service Recipient-Specific Total Direct Cost (4th",4,840,5,204));
			layout.Add(new RecordLayout("IndirectCost_04","IndirectCost_04","Service Recipient-Specific Total Indirect Cost (4t",4,845,5,205));
			layout.Add(new RecordLayout("MISCode_05","MISCode_05","MIS Functional Centre Code (5th occurrence)",5,850,9,206));
			layout.Add(new RecordLayout("DirectCost_05","DirectCost_05","Service Recipient-Specific Total Direct Cost (5th",5,859,5,207));
			layout.Add(new RecordLayout("IndirectCost_05","IndirectCost_05","Service Recipient-Specific Total Indirect Cost (5t",5,864,5,208));
			layout.Add(new RecordLayout("MISCode_06","MISCode_06","MIS Functional Centre Code (6th occurrence)",6,869,9,209));
			layout.Add(new RecordLayout("DirectCost_06","DirectCost_06","Service Recipient-Specific Total Direct Cost (6th",6,878,5,210));
			layout.Add(new RecordLayout("IndirectCost_06","IndirectCost_06","Service Recipient-Specific Total Indirect Cost (6t",6,883,5,211));
			layout.Add(new RecordLayout("MISCode_07","MISCode_07","MIS Functional Centre Code (7th occurrence)",7,888,9,212));
			layout.Add(new RecordLayout("DirectCost_07","DirectCost_07","Service Recipient-Specific Total Direct Cost (7th",7,897,5,213));
			layout.Add(new RecordLayout("IndirectCost_07","IndirectCost_07","Service Recipient-Specific Total Indirect Cost (7t",7,902,5,214));
			layout.Add(new RecordLayout("MISCode_08","MISCode_08","MIS Functional Centre Code (8th occurrence)",8,907,9,215));
			layout.Add(new RecordLayout("DirectCost_08","DirectCost_08","Service Recipient-Specific Total Direct Cost (8th",8,916,5,216));
			layout.Add(new RecordLayout("IndirectCost_08","IndirectCost_08","Service Recipient-Specific Total Indirect Cost (8t",8,921,5,217));
			layout.Add(new RecordLayout("MISCode_09","MISCode_09","MIS Functional Centre Code (9th occurrence)",9,926,9,218));
			layout.Add(new RecordLayout("DirectCost_09","DirectCost_09","Service Recipient-Specific Total Direct Cost (9th",9,935,5,219));
			layout.Add(new RecordLayout("IndirectCost_09","IndirectCost_09","Service Recipient-Specific Total Indirect Cost (9t",9,940,5,220));
			// The tenth cost group ends at 959 + 4 = 963, so SupplyCost_01 at 964 follows
			// directly. SupplyCost_01 carries index 1 although no second supply row exists.
			layout.Add(new RecordLayout("MISCode_10","MISCode_10","MIS Functional Centre code (10th occurrence)",10,945,9,221));
			layout.Add(new RecordLayout("DirectCost_10","DirectCost_10","Service Recipient-Specific Total Direct Cost (10th",10,954,5,222));
			layout.Add(new RecordLayout("IndirectCost_10","IndirectCost_10","Service Recipient-Specific Total Indirect Cost (10",10,959,5,223));
			layout.Add(new RecordLayout("SupplyCost_01","SupplyCost_01","Traceable Supplies",1,964,5,224));
			// Five special project blocks follow. Each is a 3-column project number plus 24
			// one-column answers, 27 columns in all. Block n starts at 969 + 27 × (n − 1), so the
			// fifth begins at 1077 and its last answer sits at 1103.
			layout.Add(new RecordLayout("ProjectNumber_01","ProjectNumber_01","1st Special Project Number",1,969,3,225));
			// All 24 answers in a block share one label, so only the name (question number plus
			// block suffix) tells them apart. Each takes the next single column, so Question1_01
			// is at 972 and Question24_01 at 995.
			layout.Add(new RecordLayout("Question1_01","Question1_01","1st Special Project Data",1,972,1,226));
			layout.Add(new RecordLayout("Question2_01","Question2_01","1st Special Project Data",1,973,1,227));
			layout.Add(new RecordLayout("Question3_01","Question3_01","1st Special Project Data",1,974,1,228));
			layout.Add(new RecordLayout("Question4_01","Question4_01","1st Special Project Data",1,975,1,229));
			layout.Add(new RecordLayout("Question5_01","Question5_01","1st Special Project Data",1,976,1,230));
			layout.Add(new RecordLayout("Question6_01","Question6_01","1st Special Project Data",1,977,1,231));
			layout.Add(new RecordLayout("Question7_01","Question7_01","1st Special Project Data",1,978,1,232));
			layout.Add(new RecordLayout("Question8_01","Question8_01","1st Special Project Data",1,979,1,233));
			layout.Add(new RecordLayout("Question9_01","Question9_01","1st Special Project Data",1,980,1,234));
			layout.Add(new RecordLayout("Question10_01","Question10_01","1st Special Project Data",1,981,1,235));
			layout.Add(new RecordLayout("Question11_01","Question11_01","1st Special Project Data",1,982,1,236));
			layout.Add(new RecordLayout("Question12_01","Question12_01","1st Special Project Data",1,983,1,237));
			layout.Add(new RecordLayout("Question13_01","Question13_01","1st Special Project Data",1,984,1,238));
			layout.Add(new RecordLayout("Question14_01","Question14_01","1st Special Project Data",1,985,1,239));
			layout.Add(new RecordLayout("Question15_01","Question15_01","1st Special Project Data",1,986,1,240));
			// From Question16 on, the running number is not in column order. Question16_01 gets
			// 242 and Question17_01 gets 241, and Question21 to Question24 take 249 down to 246. A
			// field's place in the record should be read from its start column, not inferred from
			// this number.
			layout.Add(new RecordLayout("Question16_01","Question16_01","1st Special Project Data",1,987,1,242));
			layout.Add(new RecordLayout("Question17_01","Question17_01","1st Special Project Data",1,988,1,241));
			layout.Add(new RecordLayout("Question18_01","Question18_01","1st Special Project Data",1,989,1,243));
			layout.Add(new RecordLayout("Question19_01","Question19_01","1st Special Project Data",1,990,1,245));
			layout.Add(new RecordLayout("Question20_01","Question20_01","1st Special Project Data",1,991,1,244));
			layout.Add(new RecordLayout("Question21_01","Question21_01","1st Special Project Data",1,992,1,249));
			layout.Add(new RecordLayout("Question22_01","Question22_01","1st Special Project Data",1,993,1,248));
			layout.Add(new RecordLayout("Question23_01","Question23_01","1st Special Project Data",1,994,1,247));
			layout.Add(new RecordLayout("Question24_01","Question24_01","1st Special Project Data",1,995,1,246));
			// The second block starts at 969 + 27 = 996 with index 2 on its number and all 24
			// answers.
			layout.Add(new RecordLayout("ProjectNumber_02","ProjectNumber_02","2nd Special Project Number",2,996,3,250));
			layout.Add(new RecordLayout("Question1_02","Question1_02","2nd Special Project Data",2,999,1,251));
			layout.Add(new RecordLayout("Question2_02","Question2_02","2nd Special Project Data",2,1000,1,252));
			layout.Add(new RecordLayout("Question3_02","Question3_02","2nd Special Project Data",2,1001,1,253));
			layout.Add(new RecordLayout("Question4_02","Question4_02","2nd Special Project Data",2,1002,1,254));
			layout.Add(new RecordLayout("Question5_02","Question5_02","2nd Special Project Data",2,1003,1,255));
			layout.Add(new RecordLayout("Question6_02","Question6_02","2nd Special Project Data",2,1004,1,256));
			layout.Add(new RecordLayout("Question7_02","Question7_02","2nd Special Project Data",2,1005,1,257));
			layout.Add(new RecordLayout("Question8_02","Question8_02","2nd Special Project Data",2,1006,1,258));
			layout.Add(new RecordLayout("Question9_02","Question9_02","2nd Special Project Data",2,1007,1,259));
			layout.Add(new RecordLayout("Question10_02","Question10_02","2nd Special Project Data",2,1008,1,260));
			layout.Add(new RecordLayout("Question11_02","Question11_02","2nd Special Project Data",2,1009,1,261));
			layout.Add(new RecordLayout("Question12_02","Question12_02","2nd Special Project Data",2,1010,1,262));
			layout.Add(new RecordLayout("Question13_02","Question13_02","2nd Special Project Data",2,1011,1,263));
			layout.Add(new RecordLayout("Question14_02","Question14_02","2nd Special Project Data",2,1012,1,264));
			layout.Add(new RecordLayout("Question15_02","Question15_02","2nd Special Project Data",2,1013,1,265));
			layout.Add(new RecordLayout("Question16_02","Question16_02","2nd Special Project Data",2,1014,1,267));
			layout.Add(new RecordLayout("Question17_02","Question17_02","2nd Special Project Data",2,1015,1,266));
			layout.Add(new RecordLayout("Question18_02","Question18_02","2nd Special Project Data",2,1016,1,268));
			layout.Add(new RecordLayout("Question19_02","Question19_02","2nd Special Project Data",2,1017,1,269));
			layout.Add(new RecordLayout("Question20_02","Question20_02","2nd Special Project Data",2,1018,1,270));
			// In this block the running numbers from Question21 to Question24 are 274, 272, 273
			// and 271, a different order from the first block's, while the columns still rise by
			// one per row.
			layout.Add(new RecordLayout("Question21_02","Question21_02","2nd Special Project Data",2,1019,1,274));
			layout.Add(new RecordLayout("Question22_02","Question22_02","2nd Special Project Data",2,1020,1,272));
			layout.Add(new RecordLayout("Question23_02","Question23_02","2nd Special Project Data",2,1021,1,273));
			layout.Add(new RecordLayout("Question24_02","Question24_02","2nd Special Project Data",2,1022,1,271));
			// The third block starts at 996 + 27 = 1023. Its running numbers follow the same
			// pattern as the first block's, offset by 50.
			layout.Add(new RecordLayout("ProjectNumber_03","ProjectNumber_03","3rd Special Project Number",3,1023,3,275));
			layout.Add(new RecordLayout("Question1_03","Question1_03","3rd Special Project Data",3,1026,1,276));
			layout.Add(new RecordLayout("Question2_03","Question2_03","3rd Special Project Data",3,1027,1,277));
			layout.Add(new RecordLayout("Question3_03","Question3_03","3rd Special Project Data",3,1028,1,278));
			layout.Add(new RecordLayout("Question4_03","Question4_03","3rd Special Project Data",3,1029,1,279));
			layout.Add(new RecordLayout("Question5_03","Question5_03","3rd Special Project Data",3,1030,1,280));
			layout.Add(new RecordLayout("Question6_03","Question6_03","3rd Special Project Data",3,1031,1,281));
			layout.Add(new RecordLayout("Question7_03","Question7_03","3rd Special Project Data",3,1032,1,282));
			layout.Add(new RecordLayout("Question8_03","Question8_03","3rd Special Project Data",3,1033,1,283));
			layout.Add(new RecordLayout("Question9_03","Question9_03","3rd Special Project Data",3,1034,1,284));
			layout.Add(new RecordLayout("Question10_03","Question10_03","3rd Special Project Data",3,1035,1,285));
			layout.Add(new RecordLayout("Question11_03","Question11_03","3rd Special Project Data",3,1036,1,286));
			layout.Add(new RecordLayout("Question12_03","Question12_03","3rd Special Project Data",3,1037,1,287));
			layout.Add(new RecordLayout("Question13_03","Question13_03","3rd Special Project Data",3,1038,1,288));
			layout.Add(new RecordLayout("Question14_03","Question14_03","3rd Special Project Data",3,1039,1,289));
			layout.Add(new RecordLayout("Question15_03","Question15_03","3rd Special Project Data",3,1040,1,290));
			layout.Add(new RecordLayout("Question16_03","Question16_03","3rd Special Project Data",3,1041,1,292));
			layout.Add(new RecordLayout("Question17_03","Question17_03","3rd Special Project Data",3,1042,1,291));
			layout.Add(new RecordLayout("Question18_03","Question18_03","3rd Special Project Data",3,1043,1,293));
			layout.Add(new RecordLayout("Question19_03","Question19_03","3rd Special Project Data",3,1044,1,295));
			layout.Add(new RecordLayout("Question20_03","Question20_03","3rd Special Project Data",3,1045,1,294));
			layout.Add(new RecordLayout("Question21_03","Question21_03","3rd Special Project Data",3,1046,1,299));
			layout.Add(new RecordLayout("Question22_03","Question22_03","3rd Special Project Data",3,1047,1,298));
			layout.Add(new RecordLayout("Question23_03","Question23_03","3rd Special Project Data",3,1048,1,297));
			layout.Add(new RecordLayout("Question24_03","Question24_03","3rd Special Project Data",3,1049,1,296));
			// The fourth block starts at 1050, and its last four running numbers follow the second
			// block's pattern offset by 50.
			layout.Add(new RecordLayout("ProjectNumber_04","ProjectNumber_04","4th Special Project Number",4,1050,3,300));
			layout.Add(new RecordLayout("Question1_04","Question1_04","4th Special Project Data",4,1053,1,301));
			layout.Add(new RecordLayout("Question2_04","Question2_04","4th Special Project Data",4,1054,1,302));
			layout.Add(new RecordLayout("Question3_04","Question3_04","4th Special Project Data",4,1055,1,303));
			layout.Add(new RecordLayout("Question4_04","Question4_04","4th Special Project Data",4,1056,1,304));
			layout.Add(new RecordLayout("Question5_04","Question5_04","4th Special Project Data",4,1057,1,305));
			layout.Add(new RecordLayout("Question6_04","Question6_04","4th Special Project Data",4,1058,1,306));
			layout.Add(new RecordLayout("Question7_04","Question7_04","4th Special Project Data",4,1059,1,307));
			layout.Add(new RecordLayout("Question8_04","Question8_04","4th Special Project Data",4,1060,1,308));
			layout.Add(new RecordLayout("Question9_04","Question9_04","4th Special Project Data",4,1061,1,309));
			layout.Add(new RecordLayout("Question10_04","Question10_04","4th Special Project Data",4,1062,1,310));
			layout.Add(new RecordLayout("Question11_04","Question11_04","4th Special Project Data",4,1063,1,311));
			layout.Add(new RecordLayout("Question12_04","Question12_04","4th Special Project Data",4,1064,1,312));
			layout.Add(new RecordLayout("Question13_04","Question13_04","4th Special Project Data",4,1065,1,313));
			layout.Add(new RecordLayout("Question14_04","Question14_04","4th Special Project Data",4,1066,1,314));
			layout.Add(new RecordLayout("Question15_04","Question15_04","4th Special Project Data",4,1067,1,315));
			layout.Add(new RecordLayout("Question16_04","Question16_04","4th Special Project Data",4,1068,1,317));
			layout.Add(new RecordLayout("Question17_04","Question17_04","4th Special Project Data",4,1069,1,316));
			layout.Add(new RecordLayout("Question18_04","Question18_04","4th Special Project Data",4,1070,1,318));
			layout.Add(new RecordLayout("Question19_04","Question19_04","4th Special Project Data",4,1071,1,319));
			layout.Add(new RecordLayout("Question20_04","Question20_04","4th Special Project Data",4,1072,1,320));
			layout.Add(new RecordLayout("Question21_04","Question21_04","4th Special Project Data",4,1073,1,324));
			layout.Add(new RecordLayout("Question22_04","Question22_04","4th Special Project Data",4,1074,1,322));
			layout.Add(new RecordLayout("Question23_04","Question23_04","4th Special Project Data",4,1075,1,323));
			layout.Add(new RecordLayout("Question24_04","Question24_04","4th Special Project Data",4,1076,1,321));
			// The fifth block starts at 1077 and ends at 1103, so the next field starts at column
			// 1104.
			layout.Add(new RecordLayout("ProjectNumber_05","ProjectNumber_05","5th Special Project Number",5,1077,3,325));
			layout.Add(new RecordLayout("Question1_05","Question1_05","5th Special Project Data",5,1080,1,326));
			layout.Add(new RecordLayout("Question2_05","Question2_05","5th Special Project Data",5,1081,1,327));
			layout.Add(new RecordLayout("Question3_05","Question3_05","5th Special Project Data",5,1082,1,328));
			layout.Add(new RecordLayout("Question4_05","Question4_05","5th Special Project Data",5,1083,1,329));
			layout.Add(new RecordLayout("Question5_05","Question5_05","5th Special Project Data",5,1084,1,330));
			layout.Add(new RecordLayout("Question6_05","Question6_05","5th Special Project Data",5,1085,1,331));
			layout.Add(new RecordLayout("Question7_05","Question7_05","5th Special Project Data",5,1086,1,332));
			layout.Add(new RecordLayout("Question8_05","Question8_05","5th Special Project Data",5,1087,1,333));
			layout.Add(new RecordLayout("Question9_05","Question9_05","5th Special Project Data",5,1088,1,334));
			layout.Add(new RecordLayout("Question10_05","Question10_05","5th Special Project Data",5,1089,1,335));
			layout.Add(new RecordLayout("Question11_05","Question11_05","5th Special Project Data",5,1090,1,336));
			layout.Add(new RecordLayout("Question12_05","Question12_05","5th Special Project Data",5,1091,1,337));
			layout.Add(new RecordLayout("Question13_05","Question13_05","5th Special Project Data",5,1092,1,338));
			layout.Add(new RecordLayout("Question14_05","Question14_05","5th Special Project Data",5,1093,1,339));
			layout.Add(new RecordLayout("Question15_05","Question15_05","5th Special Project Data",5,1094,1,340));
			layout.Add(new RecordLayout("Question16_05","Question16_05","5th Special Project Data",5,1095,1,342));
			layout.Add(new RecordLayout("Question17_05","Question17_05","5th Special Project Data",5,1096,1,341));
			layout.Add(new RecordLayout("Question18_05","Question18_05","5th Special Project Data",5,1097,1,343));
			layout.Add(new RecordLayout("Question19_05","Question19_05","5th Special Project Data",5,1098,1,345));
			layout.Add(new RecordLayout("Question20_05","Question20_05","5th Special Project Data",5,1099,1,344));
			layout.Add(new RecordLayout("Question21_05","Question21_05","5th Special Project Data",5,1100,1,349));
			layout.Add(new RecordLayout("Question22_05","Question22_05","5th Special Project Data",5,1101,1,348));
			layout.Add(new RecordLayout("Question23_05","Question23_05","5th Special Project Data",5,1102,1,347));
			layout.Add(new RecordLayout("Question24_05","Question24_05","5th Special Project Data",5,1103,1,346));
			// Filler_1104 is a one-column single field; the program area after it takes two
			// columns, 1105 to 1106.
			layout.Add(new RecordLayout("Filler_1104","Filler_1104","PCTASIndicator",0,1104,1,350));
			layout.Add(new RecordLayout("Program","Program","Program Area",0,1105,2,351));
			layout.Add(new RecordLayout("Filler_1107","Filler_1107","Scheduled ED Visit Indicator",0,1107,1,352));
			// The coma scale, seatbelt and helmet fields are two columns each and cover 1108 to
			// 1113, leaving Filler_1114 three columns (1114 to 1116).
			layout.Add(new RecordLayout("GlasgowComaScale","GlasgowComaScale","Glasgow Comma Scale",0,1108,2,353));
			layout.Add(new RecordLayout("SeatbeltIndicator","SeatbeltIndicator","Seatbelt Indicator",0,1110,2,354));
			layout.Add(new RecordLayout("HelmetIndicator","HelmetIndicator","Helmet Indicator",0,1112,2,355));
			layout.Add(new RecordLayout("Filler_1114","Filler_1114","Level of Care/Service Recipient",0,1114,3,356));
			layout.Add(new RecordLayout("ReferralDate","ReferralDate","Referral Date",0,1117,8,357));
			// The three vendor values have widths 2, 4 and 8 and cover 1125 to 1138.
			// CompleteRecord's two columns at 1139 to 1140 close this run of single fields.
			layout.Add(new RecordLayout("VendorMAC","VendorMAC","Vendor MAC",0,1125,2,358));
			layout.Add(new RecordLayout("VendorCACS","VendorCACS","Vendor CACS",0,1127,4,359));
			layout.Add(new RecordLayout("VendorACW","VendorACW","Vendor ACW",0,1131,8,360));
			layout.Add(new RecordLayout("CompleteRecord","CompleteRecord","Complete Record",0,1139,2,361));
			// Intervention dates and start times sit here rather than inside the 28-column groups
			// at 453, and they pair with those groups only through the shared index 1 to 10. Each
			// pair is 8 + 4 = 12 columns, so pair n starts at 1141 + 12 × (n − 1); pair 10 starts
			// at 1249.
			layout.Add(new RecordLayout("IntervDate_01","IntervDate_01","Main Intervention Date",1,1141,8,362));
			layout.Add(new RecordLayout("IntervTimeIn_01","IntervTimeIn_01","Main Intervention Start Time",1,1149,4,363));
			layout.Add(new RecordLayout("IntervDate_02","IntervDate_02","Other Intervention Date (1st Occurrence)",2,1153,8,364));
			layout.Add(new RecordLayout("IntervTimeIn_02","IntervTimeIn_02","Other Intervention Start Time (1st Occurrence)",2,1161,4,365));
			layout.Add(new RecordLayout("IntervDate_03","IntervDate_03","Other Intervention Date (2nd Occurrence)",3,1165,8,366));
			layout.Add(new RecordLayout("IntervTimeIn_03","IntervTimeIn_03","Other Intervention Start Time (2nd Occurrence)",3,1173,4,367));
			layout.Add(new RecordLayout("IntervDate_04","IntervDate_04","Other Intervention Date (3rd Occurrence)",4,1177,8,368));
			layout.Add(new RecordLayout("IntervTimeIn_04","IntervTimeIn_04","Other Intervention Start Time (3rd Occurrence)",4,1185,4,369));
			layout.Add(new RecordLayout("IntervDate_05","IntervDate_05","Other Intervention Date (4th Occurrence)",5,1189,8,370));
			layout.Add(new RecordLayout("IntervTimeIn_05","IntervTimeIn_05","Other Intervention Start Time (4th Occurrence)",5,1197,4,371));
			layout.Add(new RecordLayout("IntervDate_06","IntervDate_06","Other Intervention Date (5th Occurrence)",6,1201,8,372));
			layout.Add(new RecordLayout("IntervTimeIn_06","IntervTimeIn_06","Other Intervention Start Time (5th Occurrence)",6,1209,4,373));
			layout.Add(new RecordLayout("IntervDate_07","IntervDate_07","Other Intervention Date (6th Occurrence)",7,1213,8,374));
			layout.Add(new RecordLayout("IntervTimeIn_07","IntervTimeIn_07","Other Intervention Start Time (6th Occurrence)",7,1221,4,375));
			layout.Add(new RecordLayout("IntervDate_08","IntervDate_08","Other Intervention Date (7th Occurrence)",8,1225,8,376));
			layout.Add(new RecordLayout("IntervTimeIn_08","IntervTimeIn_08","Other Intervention Start Time (7th Occurrence)",8,1233,4,377));
			layout.Add(new RecordLayout("IntervDate_09","IntervDate_09","Other Intervention Date (8th Occurrence)",9,1237,8,378));
			layout.Add(new RecordLayout("IntervTimeIn_09","IntervTimeIn_09","Other Intervention Start Time (8th Occurrence)",9,1245,4,379));
			layout.Add(new RecordLayout("IntervDate_10","IntervDate_10","Other Intervention Date (9th Occurrence)",10,1249,8,380));
			layout.Add(new RecordLayout("IntervTimeIn_10","IntervTimeIn_10","Other Intervention Start Time (9th Occurrence)",10,1257,4,381));
			// Two seven-column single fields cover 1261 to 1274; their labels describe the content
			// their filler names do not.
			layout.Add(new RecordLayout("Filler_1261","Filler_1261","Primary Abstract ID Number",0,1261,7,382));
			layout.Add(new RecordLayout("Filler_1268","Filler_1268","Reason For Visit",0,1268,7,383));
			// Four date/time pairs of 12 columns each follow (disposition, leaving the department,
			// ambulance arrival and ambulance transfer) and cover 1275 to 1322.
			layout.Add(new RecordLayout("DischargeDate","DischargeDate","Disposition Date",0,1275,8,384));
			layout.Add(new RecordLayout("DischargeTime","DischargeTime","Disposition Time",0,1283,4,385));
			layout.Add(new RecordLayout("DateLeftER","DateLeftER","Date Patient Left ED",0,1287,8,386));
			layout.Add(new RecordLayout("TimeLeftER","TimeLeftER","Time Patient Left ED",0,1295,4,387));
			layout.Add(new RecordLayout("AmbulanceArrDate","AmbulanceArrDate","Ambulance Arrival Date",0,1299,8,388));
			layout.Add(new RecordLayout("AmbulanceArrTime","AmbulanceArrTime","Ambulance Arrival Time",0,1307,4,389));
			layout.Add(new RecordLayout("AmbulanceTranDate","AmbulanceTranDate","Ambulance Transfer of Care Date",0,1311,8,390));
			layout.Add(new RecordLayout("AmbulanceTranTime","AmbulanceTranTime","Ambulance Transfer of Care Time",0,1319,4,391));
			// A one-column flag at 1323 precedes two more 12-column date/time pairs for entering
			// and leaving the unit, which cover 1324 to 1347.
			layout.Add(new RecordLayout("CDUFlag","CDUFlag","Clinical Decision Unit Flag",0,1323,1,392));
			layout.Add(new RecordLayout("CDUArrivalDate","CDUArrivalDate","Clinical Decision Unit Date In",0,1324,8,393));
			layout.Add(new RecordLayout("CDUArrivalTime","CDUArrivalTime","Clinical Decision Unit Time In",0,1332,4,394));
			layout.Add(new RecordLayout("CDUOutDate","CDUOutDate","Clinical Decision Unit Date Out",0,1336,8,395));
			layout.Add(new RecordLayout("CDUOutTime","CDUOutTime","Clinical Decision Unit Time Out",0,1344,4,396));
			// Ten one-column cluster fields at 1348 to 1357 carry indexes 1 to 10 and match the
			// ten diagnosis pairs only by index, since they are far from those pairs in the
			// record.
			layout.Add(new RecordLayout("DiagnosisCluster_01","DiagnosisCluster_01","Problem Cluster",1,1348,1,397));
			layout.Add(new RecordLayout("DiagnosisCluster_02","DiagnosisCluster_02","Problem Cluster",2,1349,1,398));
			layout.Add(new RecordLayout("DiagnosisCluster_03","DiagnosisCluster_03","Problem Cluster",3,1350,1,399));
			layout.Add(new RecordLayout("DiagnosisCluster_04","DiagnosisCluster_04","Problem Cluster",4,1351,1,400));
			layout.Add(new RecordLayout("DiagnosisCluster_05","DiagnosisCluster_05","Problem Cluster",5,1352,1,401));
			layout.Add(new RecordLayout("DiagnosisCluster_06","DiagnosisCluster_06","Problem Cluster",6,1353,1,402));
			layout.Add(new RecordLayout("DiagnosisCluster_07","DiagnosisCluster_07","Problem Cluster",7,1354,1,403));
			layout.Add(new RecordLayout("DiagnosisCluster_08","DiagnosisCluster_08","Problem Cluster",8,1355,1,404));
			layout.Add(new RecordLayout("DiagnosisCluster_09","DiagnosisCluster_09","Problem Cluster",9,1356,1,405));
			layout.Add(new RecordLayout("DiagnosisCluster_10","DiagnosisCluster_10","Problem Cluster",10,1357,1,406));
			// Two one-column single fields cover 1358 and 1359.
			layout.Add(new RecordLayout("SubmissionLevelCode","SubmissionLevelCode","Submission Level Code",0,1358,1,407));
			layout.Add(new RecordLayout("AccessCareCode","AccessCareCode","Access to Primary Health Care Code",0,1359,1,408));
			// Only the first consult group (date 8, time 4, service 5, 17 columns) sits here.
			// Groups 2 and 3 come later at 1424 and 1441, and all three arrival date/time pairs
			// come later still, so a consult's fields are joined only by their shared index.
			layout.Add(new RecordLayout("ConsultRequestDate_01","ConsultRequestDate_01","Consult Request Date",1,1360,8,409));
			layout.Add(new RecordLayout("ConsultRequestTime_01","ConsultRequestTime_01","Consult Request Time",1,1368,4,410));
			layout.Add(new RecordLayout("ConsultService_01","ConsultService_01","Consult Request",1,1372,5,411));
			// The non-physician assessment date, time and service use the same 8 + 4 + 5 = 17
			// column shape as a consult group and cover 1377 to 1393.
			layout.Add(new RecordLayout("NonPhysicianAssessmentDate","NonPhysicianAssessmentDate","Date of Non-Physician Initial Assessment",0,1377,8,412));
			layout.Add(new RecordLayout("NonPhysicianAssessmentTime","NonPhysicianAssessmentTime","Time of Non-Physician Initial Assessment",0,1385,4,413));
			layout.Add(new RecordLayout("NonPhysicianService","NonPhysicianService","Non-Physician Initial Assessment Provider Service",0,1389,5,414));
			// Three presenting complaints of three columns each cover 1394 to 1402, indexed 1 to
			// 3.
			layout.Add(new RecordLayout("PresentingComplaint_01","PresentingComplaint_01","Presenting Complaint",1,1394,3,415));
			layout.Add(new RecordLayout("PresentingComplaint_02","PresentingComplaint_02","Presenting Complaint",2,1397,3,416));
			layout.Add(new RecordLayout("PresentingComplaint_03","PresentingComplaint_03","Presenting Complaint",3,1400,3,417));
			// Three discharge diagnoses of seven columns each cover 1403 to 1423, indexed 1 to 3.
			layout.Add(new RecordLayout("DischargeDiagnosis_01","DischargeDiagnosis_01","ED Discharge Diagnosis",1,1403,7,418));
			layout.Add(new RecordLayout("DischargeDiagnosis_02","DischargeDiagnosis_02","ED Discharge Diagnosis",2,1410,7,419));
			layout.Add(new RecordLayout("DischargeDiagnosis_03","DischargeDiagnosis_03","ED Discharge Diagnosis",3,1417,7,420));
			// The second consult group starts at 1403 + 3 × 7 = 1424, and the third follows at
			// 1424 + 17 = 1441.
			layout.Add(new RecordLayout("ConsultRequestDate_02","ConsultRequestDate_02","Consult Request Date",2,1424,8,421));
			layout.Add(new RecordLayout("ConsultRequestTime_02","ConsultRequestTime_02","Consult Request Time",2,1432,4,422));
			layout.Add(new RecordLayout("ConsultService_02","ConsultService_02","Consult Request",2,1436,5,423));
			layout.Add(new RecordLayout("ConsultRequestDate_03","ConsultRequestDate_03","Consult Request Date",3,1441,8,424));
			layout.Add(new RecordLayout("ConsultRequestTime_03","ConsultRequestTime_03","Consult Request Time",3,1449,4,425));
			layout.Add(new RecordLayout("ConsultService_03","ConsultService_03","Consult Request",3,1453,5,426));
			// The arrival pairs are 12 columns each, starting at 1458 + 12 × (n − 1), so the third
			// starts at 1482 and its time ends at 1493.
			layout.Add(new RecordLayout("ConsultArrivalDate_01","ConsultArrivalDate_01","Consult Arrival Date",1,1458,8,427));
			layout.Add(new RecordLayout("ConsultArrivalTime_01","ConsultArrivalTime_01","Consult Arriva lTime",1,1466,4,428));
			layout.Add(new RecordLayout("ConsultArrivalDate_02","ConsultArrivalDate_02","Consult Arrival Date",2,1470,8,429));
			layout.Add(new RecordLayout("ConsultArrivalTime_02","ConsultArrivalTime_02","Consult Arriva lTime",2,1478,4,430));
			layout.Add(new RecordLayout("ConsultArrivalDate_03","ConsultArrivalDate_03","Consult Arrival Date",3,1482,8,431));
			layout.Add(new RecordLayout("ConsultArrivalTime_03","ConsultArrivalTime_03","Consult Arriva lTime",3,1490,4,432));
			// Four one-column single fields cover 1494 to 1497, and the two-column count at 1498
			// ends at 1499.
			layout.Add(new RecordLayout("StatusAfterTriage","StatusAfterTriage","Status After Triage",0,1494,1,433));
			layout.Add(new RecordLayout("EDVisitIndicator","EDVisitIndicator","ED Visit Indicator",0,1495,1,434));
			layout.Add(new RecordLayout("AgeCategory","AgeCategory","Vendor Age Category",0,1496,1,435));
			layout.Add(new RecordLayout("AnaestheticCategory","AnaestheticCategory","Vendor Anaesthetic",0,1497,1,436));
			layout.Add(new RecordLayout("MITTotalCount","MITTotalCount","Vendor MIT",0,1498,2,437));
			// The plain Filler row has index 0 and spans 49 columns, 1500 to 1548, taking up the
			// space between the last data field and the file date.
			layout.Add(new RecordLayout("Filler","Filler","Filler",0,1500,49,438));
			// FileCreateDate is the last field, covering 1549 to 1556, so the full record is 1556
			// columns wide. A new field appended after it would start at 1557, and shortening the
			// filler would shift this date's start column.
			layout.Add(new RecordLayout("FileCreateDate","FileCreateDate","FileCreateDate",0,1549,8,439));
		}
	}
}
