/*
 * Fills a caller-supplied IModuleLayout with the fixed-width field map for one record type, the
 * discharge submission: control values first, then one RecordLayout per field in record order.
 * Each entry gives a field name, a second name or label, a start position, a width and a sequence
 * number. Start positions are 1-based and each field starts where the one before it ends, from
 * column 1 through column 1694, with sequence numbers running 1 to 238. Nothing is returned; the
 * result is whatever the layout object holds after the Add calls.
 */
using System;

namespace DBConversion
{
	/// <summary>
	/// Stateless holder for the single Execute method; it keeps no fields, so everything it
	/// produces lives in the layout passed in.
	/// </summary>
	public static class NRS_Layout_Discharge
	{
		/// <summary>
		/// Writes the control values and the field list into the given layout in one pass. The Add
		/// calls are made in record order, so the order of entries matches both the start positions
		/// and the order numbers. Moving, resizing or inserting a field means shifting the start of
		/// every field after it and renumbering the order values that follow.
		/// </summary>
		public static void Execute(IModuleLayout layout)
		{
            // Control Information
            layout.AppID = SubmissionType.NRS_Discharge;
            // StartYear and EndYear are plain year numbers stored on the layout alongside the
            // fields; this method does not check them against anything.
            layout.StartYear = 2008;
            layout.EndYear = 2099;
            // False here matches the rest of the method: every field is located by start and width
            // in a flat text line, not by element name.
            layout.IsXML = false;

            //             FIELDNAME,                XML,                    Start, Length, Order
            layout.Add(new RecordLayout("", "DataRecordType", "DataRecordType",    0,  1,  1, 1));
            // Worked example of the positional rule: DataRecordType starts at 1 with width 1, so
            // the next field starts at 1 + 1 = 2; InstitutionNumber then takes 5 characters, 2 to
            // 6, so AssessmentType starts at 7. In every Add call the first argument is an empty
            // string and the fourth is 0.
            layout.Add(new RecordLayout("", "InstitutionNumber", "InstitutionNumber", 0, 2,  5, 2));
            layout.Add(new RecordLayout("", "AssessmentType", "AssessmentType", 0, 7,  1, 3));
            // ChartNumber spans 8 to 17 and HealthCareNumber spans 18 to 29, so BirthDate begins
            // at 30.
            layout.Add(new RecordLayout("", "ChartNumber", "ChartNumber", 0, 8, 10, 4));
            layout.Add(new RecordLayout("", "HealthCareNumber", "HealthCareNumber", 0, 18, 12, 5));
            // BirthDate is 8 characters wide, 30 to 37, and its estimated flag is the single
            // character at 38.
            layout.Add(new RecordLayout("", "BirthDate", "BirthDate", 0, 30, 8, 6));
            layout.Add(new RecordLayout("", "BirthDateEstimated", "BirthDateEstimated",    0, 38,  1, 7));
            // The living-arrangement fields from here to LivingAcute are each 3 characters wide
            // and packed back to back: 39, 42, 45 and so on up to 63.
            layout.Add(new RecordLayout("", "LivingSpouse", "LivingSpouse", 0, 39, 3, 8));
            layout.Add(new RecordLayout("", "LivingFamily", "LivingFamily", 0, 42, 3, 9));
            layout.Add(new RecordLayout("", "LivingUnPaid", "LivingUnPaid", 0, 45, 3, 10));
            layout.Add(new RecordLayout("", "LivingPaid", "LivingPaid", 0, 48, 3, 11));
            layout.Add(new RecordLayout("", "LivingAlone", "LivingAlone", 0, 51, 3, 12));
            layout.Add(new RecordLayout("", "LivingHospital", "LivingHospital", 0, 54, 3, 13));
            layout.Add(new RecordLayout("", "LivingOther", "LivingOther", 0, 57, 3, 14));
            layout.Add(new RecordLayout("", "LivingTemp", "LivingTemp", 0, 60, 3, 15));
            // LivingAcute has an empty second name, unlike the fields around it, but it still
            // takes columns 63 to 65, so the positions after it are unaffected.
            layout.Add(new RecordLayout("", "LivingAcute", "", 0, 63, 3, 16));
            // The number in this name does not set its position; the start argument does, and here
            // the field sits at 66 with width 2, filling the gap up to LivingSetting at 68.
            layout.Add(new RecordLayout("", "ForFutureCIHIUse63", "ForFutureCIHIUse63", 0, 66, 2, 17));
            layout.Add(new RecordLayout("", "LivingSetting", "LivingSetting", 0, 68, 3, 18));
            // InformalSupport is a single character at 71, and the 3-character block that follows
            // starts at 72.
            layout.Add(new RecordLayout("", "InformalSupport", "InformalSupport", 0, 71, 1, 19));
            // From PaidFullTime to VocationNone every field is 3 characters wide, stepping 72, 75,
            // 78 … 108, so the block ends at column 110.
            layout.Add(new RecordLayout("", "PaidFullTime", "PaidFullTime", 0, 72, 3, 20));
            layout.Add(new RecordLayout("", "PaidPartTime", "PaidPartTime", 0, 75, 3, 21));
            layout.Add(new RecordLayout("", "PaidAdjusted", "PaidAdjusted", 0, 78, 3, 22));
            layout.Add(new RecordLayout("", "UnPaidFullTime", "UnPaidFullTime", 0, 81, 3, 23));
            layout.Add(new RecordLayout("", "UnPaidPartTime", "UnPaidPartTime", 0, 84, 3, 24));
            layout.Add(new RecordLayout("", "UnPaidAdjusted", "UnPaidAdjusted", 0, 87, 3, 25));
            layout.Add(new RecordLayout("", "StudentFullTime", "StudentFullTime", 0, 90, 3, 26));
            layout.Add(new RecordLayout("", "StudentPartTime", "StudentPartTime", 0, 93, 3, 27));
            layout.Add(new RecordLayout("", "StudentAdjusted", "StudentAdjusted", 0, 96, 3, 28));
            layout.Add(new RecordLayout("", "UnEmployed", "UnEmployed", 0, 99, 3, 29));
            layout.Add(new RecordLayout("", "RetiredAge", "RetiredAge", 0, 102, 3, 30));
            layout.Add(new RecordLayout("", "RetiredDisable", "RetiredDisable", 0, 105, 3, 31));
            layout.Add(new RecordLayout("", "VocationNone", "VocationNone",    0, 108, 3, 32));
            // Filler field of width 5 covering 111 to 115; keeping it is what keeps AdmitClass at
            // 116.
            layout.Add(new RecordLayout("", "ForFutureCIHIUse111", "ForFutureCIHIUse111",  0, 111, 5, 33)); 
            // AdmitClass is one character at 116, followed by the 8-character AdmitDate at 117 to
            // 124.
            layout.Add(new RecordLayout("", "AdmitClass", "AdmitClass",    0, 116,  1, 34));
            layout.Add(new RecordLayout("", "AdmitDate", "AdmitDate",    0, 117,  8, 35));
            // The RP_ fields are ten 3-character slots from 125 to 154, each starting 3 after the
            // last.
            layout.Add(new RecordLayout("", "RP_ProvincePlan", "RP_ProvincePlan", 0, 125, 3, 36));
            layout.Add(new RecordLayout("", "RP_WCB_WSIB", "RP_WCB_WSIB", 0, 128, 3, 37));
            layout.Add(new RecordLayout("", "RP_OtherProvince", "RP_OtherProvince", 0, 131, 3, 38));
            layout.Add(new RecordLayout("", "RP_Fed_DVA", "RP_Fed_DVA", 0, 134, 3, 39));
            layout.Add(new RecordLayout("", "RP_Fed_FNIHB", "RP_Fed_FNIHB", 0, 137, 3, 40));
            layout.Add(new RecordLayout("", "RP_Fed_Other", "RP_Fed_Other", 0, 140, 3, 41));
            layout.Add(new RecordLayout("", "RP_CanadaSelf", "RP_CanadaSelf", 0, 143, 3, 42));
            layout.Add(new RecordLayout("", "RP_CanadaInsure", "RP_CanadaInsure", 0, 146, 3, 43));
            layout.Add(new RecordLayout("", "RP_OtherSelf", "RP_OtherSelf", 0, 149, 3, 44));
            layout.Add(new RecordLayout("", "RP_ProvinceDefinition", "RP_ProvinceDefinition", 0, 152, 3, 45));
            // Filler of width 6 covering 155 to 160, so the first interruption group starts at
            // 161.
            layout.Add(new RecordLayout("", "ForFutureCIHIUse155", "ForFutureCIHIUse155",    0, 155,  6, 46));
            
            // ---------------------------------------------------------------------------------            
            // Interruptions
            layout.Add(new RecordLayout("", "InteruptStartDate01", "InteruptStartDate",    0, 161,  8, 47));
            // The three numbered groups 01 to 03 share the same second names and differ only by
            // the number in the field name and by position.
            layout.Add(new RecordLayout("", "InteruptReturnDate01", "InteruptReturnDate",    0, 169,  8, 48));
            layout.Add(new RecordLayout("", "InteruptReason01", "InteruptReason",  0, 177,  4, 49));
            layout.Add(new RecordLayout("", "InteruptTransfer01", "InteruptTransfer",    0, 181,  1, 50));
            // The second group starts exactly 21 after the first, at 182, and the third at 203, so
            // each group ends where the next begins.
            layout.Add(new RecordLayout("", "InteruptStartDate02", "InteruptStartDate",  0, 182,  8, 51));
            layout.Add(new RecordLayout("", "InteruptReturnDate02", "InteruptReturnDate",  0, 190,  8, 52));
            layout.Add(new RecordLayout("", "InteruptReason02", "InteruptReason",    0, 198,  4, 53));
            layout.Add(new RecordLayout("", "InteruptTransfer02", "InteruptTransfer",    0, 202,  1, 54));
            layout.Add(new RecordLayout("", "InteruptStartDate03", "InteruptStartDate",  0, 203,  8, 55));
            layout.Add(new RecordLayout("", "InteruptReturnDate03", "InteruptReturnDate",  0, 211,  8, 56));
            layout.Add(new RecordLayout("", "InteruptReason03", "InteruptReason",    0, 219,  4, 57));
            layout.Add(new RecordLayout("", "InteruptTransfer03", "InteruptTransfer",  0, 223,  1, 58));
            // TherapyDate follows the third interruption group at 224 and is 8 characters wide, so
            // the provider block begins at 232.
            layout.Add(new RecordLayout("", "TherapyDate", "TherapyDate",    0, 224,  8, 59));
            // Provider slots come in type/number pairs of 5 + 15 = 20 characters; pair n starts at
            // 232 + 20 × (n − 1), so pair 05 starts at 312.
            layout.Add(new RecordLayout("", "ProviderType01", "ProviderType",    0, 232,  5, 60));
            layout.Add(new RecordLayout("", "ProviderNumber01", "ProviderNumber",    0, 237, 15, 61));
            layout.Add(new RecordLayout("", "ProviderType02", "ProviderType",    0, 252,  5, 62));
            layout.Add(new RecordLayout("", "ProviderNumber02", "ProviderNumber",    0, 257, 15, 63));
            layout.Add(new RecordLayout("", "ProviderType03", "ProviderType",    0, 272,  5, 64));
            layout.Add(new RecordLayout("", "ProviderNumber03", "ProviderNumber",    0, 277, 15, 65));
            layout.Add(new RecordLayout("", "ProviderType04", "ProviderType",    0, 292,  5, 66));
            layout.Add(new RecordLayout("", "ProviderNumber04", "ProviderNumber",    0, 297, 15, 67));
            layout.Add(new RecordLayout("", "ProviderType05", "ProviderType",    0, 312,  5, 68));
            layout.Add(new RecordLayout("", "ProviderNumber05", "ProviderNumber",    0, 317, 15, 69));
            layout.Add(new RecordLayout("", "ProviderType06", "ProviderType",    0, 332,  5, 70));
            layout.Add(new RecordLayout("", "ProviderNumber06", "ProviderNumber",    0, 337, 15, 71));
            layout.Add(new RecordLayout("", "ProviderType07", "ProviderType",    0, 352,  5, 72));
            layout.Add(new RecordLayout("", "ProviderNumber07", "ProviderNumber",    0, 357, 15, 73));
            layout.Add(new RecordLayout("", "ProviderType08", "ProviderType",    0, 372,  5, 74));
            layout.Add(new RecordLayout("", "ProviderNumber08", "ProviderNumber",    0, 377, 15, 75));
            layout.Add(new RecordLayout("", "ProviderType09", "ProviderType",    0, 392,  5, 76));
            layout.Add(new RecordLayout("", "ProviderNumber09", "ProviderNumber",    0, 397, 15, 77));
            layout.Add(new RecordLayout("", "ProviderType10", "ProviderType",    0, 412,  5, 78));
            layout.Add(new RecordLayout("", "ProviderNumber10", "ProviderNumber",    0, 417, 15, 79));
            layout.Add(new RecordLayout("", "ProviderType11", "ProviderType",    0, 432,  5, 80));
            layout.Add(new RecordLayout("", "ProviderNumber11", "ProviderNumber",    0, 437, 15, 81));
            layout.Add(new RecordLayout("", "ProviderType12", "ProviderType",    0, 452,  5, 82));
            layout.Add(new RecordLayout("", "ProviderNumber12", "ProviderNumber",    0, 457, 15, 83));
            layout.Add(new RecordLayout("", "ProviderType13", "ProviderType",    0, 472,  5, 84));
            layout.Add(new RecordLayout("", "ProviderNumber13", "ProviderNumber",    0, 477, 15, 85));
            layout.Add(new RecordLayout("", "ProviderType14", "ProviderType",    0, 492,  5, 86));
            layout.Add(new RecordLayout("", "ProviderNumber14", "ProviderNumber",    0, 497, 15, 87));
            layout.Add(new RecordLayout("", "ProviderType15", "ProviderType",    0, 512,  5, 88));
            layout.Add(new RecordLayout("", "ProviderNumber15", "ProviderNumber",    0, 517, 15, 89));
            layout.Add(new RecordLayout("", "ProviderType16", "ProviderType",    0, 532,  5, 90));
            layout.Add(new RecordLayout("", "ProviderNumber16", "ProviderNumber",    0, 537, 15, 91));
            layout.Add(new RecordLayout("", "ProviderType17", "ProviderType",    0, 552,  5, 92));
            layout.Add(new RecordLayout("", "ProviderNumber17", "ProviderNumber",    0, 557, 15, 93));
            layout.Add(new RecordLayout("", "ProviderType18", "ProviderType",    0, 572,  5, 94));
            layout.Add(new RecordLayout("", "ProviderNumber18", "ProviderNumber",    0, 577, 15, 95));
            layout.Add(new RecordLayout("", "ProviderType19", "ProviderType",    0, 592,  5, 96));
            layout.Add(new RecordLayout("", "ProviderNumber19", "ProviderNumber",    0, 597, 15, 97));
            layout.Add(new RecordLayout("", "ProviderType20", "ProviderType",    0, 612,  5, 98));
            // The last provider pair starts at 232 + 20 × 19 = 612, and its number field ends at
            // column 631.
            layout.Add(new RecordLayout("", "ProviderNumber20", "ProviderNumber", 0, 617, 15, 99));
            // Discharge fields start right after the 20 provider pairs, at 632.
            layout.Add(new RecordLayout("", "DateReadyDischarge", "DateReadyDischarge",    0, 632,  8, 100));
            layout.Add(new RecordLayout("", "DischargeDate", "DischargeDate",    0, 640,  8, 101));
            // DischReason is one character at 648, and the referral fields after it are 3, 3 and 5
            // characters wide.
            layout.Add(new RecordLayout("", "DischReason", "DischReason",    0, 648,  1, 102));
            layout.Add(new RecordLayout("", "ReferredTo", "ReferredTo",    0, 649,  3, 103));
            layout.Add(new RecordLayout("", "ReferredProvince", "ReferredProvince",    0, 652,  3, 104));
            layout.Add(new RecordLayout("", "InstitutionTo", "InstitutionTo",    0, 655,  5, 105));
            // ClientGroup is 6 characters, 660 to 665, and the first diagnosis code follows at
            // 666.
            layout.Add(new RecordLayout("", "ClientGroup", "ClientGroup",    0, 660,  6, 106));
            // Diagnosis codes are 4 characters each.
            layout.Add(new RecordLayout("", "DiagnosisCode01", "DiagnosisCode",    0, 666,  4, 107));
            // This 50-character text field sits between code 01 and code 02, so codes 02 to 11
            // start at 720 rather than 670.
            layout.Add(new RecordLayout("", "WrittenConditionMain", "WrittenConditionMain",  0, 670, 50, 108));
            // Codes 02 to 11 run 720, 724 … 756, ending at column 759.
            layout.Add(new RecordLayout("", "DiagnosisCode02", "DiagnosisCode",    0, 720,  4, 109));
            layout.Add(new RecordLayout("", "DiagnosisCode03", "DiagnosisCode",    0, 724,  4, 110));
            layout.Add(new RecordLayout("", "DiagnosisCode04", "DiagnosisCode",    0, 728,  4, 111));
            layout.Add(new RecordLayout("", "DiagnosisCode05", "DiagnosisCode",    0, 732,  4, 112));
            layout.Add(new RecordLayout("", "DiagnosisCode06", "DiagnosisCode",    0, 736,  4, 113));
            layout.Add(new RecordLayout("", "DiagnosisCode07", "DiagnosisCode",    0, 740,  4, 114));
            layout.Add(new RecordLayout("", "DiagnosisCode08", "DiagnosisCode",    0, 744,  4, 115));
            layout.Add(new RecordLayout("", "DiagnosisCode09", "DiagnosisCode",    0, 748,  4, 116));
            layout.Add(new RecordLayout("", "DiagnosisCode10", "DiagnosisCode",    0, 752,  4, 117));
            layout.Add(new RecordLayout("", "DiagnosisCode11", "DiagnosisCode",    0, 756,  4, 118));
            // Three 50-character text fields follow the code block: 760, 810 and 860.
            layout.Add(new RecordLayout("", "WrittenCondition1", "WrittenCondition1",  0, 760, 50, 119));
            layout.Add(new RecordLayout("", "WrittenCondition2", "WrittenCondition2",  0, 810, 50, 120));
            layout.Add(new RecordLayout("", "WrittenCondition3", "WrittenCondition3",  0, 860, 50, 121));
            // Code 12 is separate from the 02 to 11 run and sits after the three text fields, at
            // 910.
            layout.Add(new RecordLayout("", "DiagnosisCode12", "DiagnosisCode",    0, 910,  4, 122));
            // The last 50-character text field spans 914 to 963.
            layout.Add(new RecordLayout("", "WrittenConditionTrans", "WrittenConditionTrans",  0, 914, 50, 123));
            // Height and Weight are 6 characters each, 964 and 970, so the one-character fields
            // start at 976.
            layout.Add(new RecordLayout("", "Height", "Height",   0, 964,  6, 124));
            layout.Add(new RecordLayout("", "Weight", "Weight",   0, 970,  6, 125));
            // From Eating through the ST_/SD_ pairs every field is one character wide, so start
            // positions simply count up by one from 976.
            layout.Add(new RecordLayout("", "Eating", "Eating",   0, 976,  1, 126));
            layout.Add(new RecordLayout("", "Grooming", "Grooming",    0, 977,  1, 127));
            layout.Add(new RecordLayout("", "Bathing", "Bathing",   0, 978,  1, 128));
            layout.Add(new RecordLayout("", "DressUpper", "DressUpper",    0, 979,  1, 129));
            layout.Add(new RecordLayout("", "DressLower", "DressLower",    0, 980,  1, 130));
            layout.Add(new RecordLayout("", "Toileting", "Toileting", 0, 981,  1, 131));
            layout.Add(new RecordLayout("", "Bladder", "Bladder", 0, 982,  1, 132));
            layout.Add(new RecordLayout("", "Bowel", "Bowel", 0, 983,  1, 133));
            layout.Add(new RecordLayout("", "BedTransfer", "BedTransfer", 0, 984,  1, 134));
            layout.Add(new RecordLayout("", "ToiletTransfer", "ToiletTransfer",    0, 985,  1, 135));
            layout.Add(new RecordLayout("", "ShowerTransfer", "ShowerTransfer",    0, 986,  1, 136));
            layout.Add(new RecordLayout("", "Walk", "Walk",    0, 987,  1, 137));
            layout.Add(new RecordLayout("", "Stairs", "Stairs", 0, 988,  1, 138));
            // Worked numbers for this run: HealthStatus at 1007 is followed by ST_Screening at
            // 1008, and each ST_/SD_ pair takes two adjacent columns.
            layout.Add(new RecordLayout("", "Comprehension", "Comprehension",    0, 989,  1, 139));
            layout.Add(new RecordLayout("", "Expression", "Expression",    0, 990,  1, 140));
            layout.Add(new RecordLayout("", "SocialInteract", "SocialInteract",    0, 991,  1, 141));
            layout.Add(new RecordLayout("", "ProblemSolve", "ProblemSolve",    0, 992,  1, 142));
            layout.Add(new RecordLayout("", "Memory", "Memory", 0, 993,  1, 143));
            layout.Add(new RecordLayout("", "PainPresence", "PainPresence",    0, 994,  1, 144));
            layout.Add(new RecordLayout("", "PainIntensity", "PainIntensity",    0, 995,  1, 145));
            layout.Add(new RecordLayout("", "PainImpact", "PainImpact",    0, 996,  1, 146));
            layout.Add(new RecordLayout("", "MealPreparation", "MealPreparation", 0, 997,  1, 147));
            layout.Add(new RecordLayout("", "HouseworkLight", "HouseworkLight",    0, 998,  1, 148));
            layout.Add(new RecordLayout("", "HouseworkHeavy", "HouseworkHeavy",    0, 999,  1, 149));
            layout.Add(new RecordLayout("", "VerbalCom", "VerbalCom",   0, 1000,  1, 150));
            layout.Add(new RecordLayout("", "WrittenCom", "WrittenCom",    0, 1001,  1, 151));
            layout.Add(new RecordLayout("", "AuditoryCom", "AuditoryCom",   0, 1002,  1, 152));
            layout.Add(new RecordLayout("", "ReadingCom", "ReadingCom",    0, 1003,  1, 153));
            layout.Add(new RecordLayout("", "FinanceManage", "FinanceManage", 0, 1004,  1, 154));
            layout.Add(new RecordLayout("", "Orientation", "Orientation",   0, 1005,  1, 155));
            layout.Add(new RecordLayout("", "HealthStatRespondent", "HealthStatRespondent", 0, 1006,  1, 156));
            // ST_Vocational and SD_Vocational take columns 1026 and 1027.
            layout.Add(new RecordLayout("", "HealthStatus", "HealthStatus", 0, 1007,  1, 157));
            layout.Add(new RecordLayout("", "ST_Screening", "ST_Screening", 0, 1008,  1, 158));
            layout.Add(new RecordLayout("", "SD_Screening", "SD_Screening", 0, 1009,  1, 159));
            layout.Add(new RecordLayout("", "ST_Initial", "ST_Initial",     0, 1010,  1, 160));
            layout.Add(new RecordLayout("", "SD_Initial", "SD_Initial",     0, 1011,  1, 161));
            layout.Add(new RecordLayout("", "ST_ReAssess", "ST_ReAssess",   0, 1012,  1, 162));
            layout.Add(new RecordLayout("", "SD_ReAssess", "SD_ReAssess",   0, 1013,  1, 163));
            layout.Add(new RecordLayout("", "ST_Planning", "ST_Planning",   0, 1014,  1, 164));
            layout.Add(new RecordLayout("", "SD_Planning", "SD_Planning",   0, 1015,  1, 165));
            layout.Add(new RecordLayout("", "ST_Cognitive", "ST_Cognitive", 0, 1016,  1, 166));
            layout.Add(new RecordLayout("", "SD_Cognitive", "SD_Cognitive", 0, 1017,  1, 167));
            layout.Add(new RecordLayout("", "ST_Communicate", "ST_Communicate", 0, 1018,  1, 168));
            layout.Add(new RecordLayout("", "SD_Communicate", "SD_Communicate", 0, 1019,  1, 169));
            layout.Add(new RecordLayout("", "ST_Physical", "ST_Physical",    0, 1020,  1, 170));
            layout.Add(new RecordLayout("", "SD_Physical", "SD_Physical",    0, 1021,  1, 171));
            layout.Add(new RecordLayout("", "ST_Nutrition", "ST_Nutrition",    0, 1022,  1, 172));
            layout.Add(new RecordLayout("", "SD_Nutrition", "SD_Nutrition",    0, 1023,  1, 173));
            layout.Add(new RecordLayout("", "ST_PsychoSocial", "ST_PsychoSocial",    0, 1024,  1, 174));
            layout.Add(new RecordLayout("", "SD_PsychoSocial", "SD_PsychoSocial",    0, 1025,  1, 175));
            layout.Add(new RecordLayout("", "ST_Vocational", "ST_Vocational", 0, 1026,  1, 176));
            layout.Add(new RecordLayout("", "SD_Vocational", "SD_Vocational", 0, 1027,  1, 177));
            layout.Add(new RecordLayout("", "ST_Manual", "ST_Manual",    0, 1028,  1, 178));
            layout.Add(new RecordLayout("", "SD_Manual", "SD_Manual",    0, 1029,  1, 179));
            layout.Add(new RecordLayout("", "ST_Modalities", "ST_Modalities",    0, 1030,  1, 180));
            layout.Add(new RecordLayout("", "SD_Modalities", "SD_Modalities",    0, 1031,  1, 181));
            layout.Add(new RecordLayout("", "ST_Injections", "ST_Injections", 0, 1032,  1, 182));
            layout.Add(new RecordLayout("", "SD_Injections", "SD_Injections", 0, 1033,  1, 183));
            layout.Add(new RecordLayout("", "ST_Social", "ST_Social",   0, 1034,  1, 184));
            layout.Add(new RecordLayout("", "SD_Social", "SD_Social",   0, 1035,  1, 185));
            layout.Add(new RecordLayout("", "ST_Equipment", "ST_Equipment", 0, 1036,  1, 186));
            layout.Add(new RecordLayout("", "SD_Equipment", "SD_Equipment", 0, 1037,  1, 187));
            layout.Add(new RecordLayout("", "ST_Education", "ST_Education", 0, 1038,  1, 188));
            layout.Add(new RecordLayout("", "SD_Education", "SD_Education", 0, 1039,  1, 189));
            layout.Add(new RecordLayout("", "ST_Consultation", "ST_Consultation",  0, 1040,  1, 190));
            // The last ST_/SD_ pair ends at 1041, so GlassHear sits alone at 1042.
            layout.Add(new RecordLayout("", "SD_Consultation", "SD_Consultation",  0, 1041,  1, 191));
            // The second name here is a readable label with spaces and punctuation rather than a
            // field-style name, and the same holds for the ICD and CCI entries that follow.
            layout.Add(new RecordLayout("", "GlassHear", "Glasses/Hearing Aid Flag",  0,1042,  1, 192));
            // Seventeen ICD fields of 7 characters each: entry n starts at 1043 + 7 × (n − 1), so
            // entry 17 starts at 1155 and the block ends at 1161.
            layout.Add(new RecordLayout("", "DiagnosisICD01", "Health Condition ICD-10-CA",        0, 1043,  7, 193));            
            layout.Add(new RecordLayout("", "DiagnosisICD02", "Health Condition ICD-10-CA",        0, 1050,  7, 194));            
            layout.Add(new RecordLayout("", "DiagnosisICD03", "Health Condition ICD-10-CA",        0, 1057,  7, 195));            
            layout.Add(new RecordLayout("", "DiagnosisICD04", "Health Condition ICD-10-CA",        0, 1064,  7, 196));            
            layout.Add(new RecordLayout("", "DiagnosisICD05", "Health Condition ICD-10-CA",        0, 1071,  7, 197));            
            layout.Add(new RecordLayout("", "DiagnosisICD06", "Health Condition ICD-10-CA",        0, 1078,  7, 198));            
            layout.Add(new RecordLayout("", "DiagnosisICD07", "Health Condition ICD-10-CA",        0, 1085,  7, 199));            
            layout.Add(new RecordLayout("", "DiagnosisICD08", "Health Condition ICD-10-CA",        0, 1092,  7, 200));            
            layout.Add(new RecordLayout("", "DiagnosisICD09", "Health Condition ICD-10-CA",        0, 1099,  7, 201));            
            layout.Add(new RecordLayout("", "DiagnosisICD10", "Health Condition ICD-10-CA",        0, 1106,  7, 202));            
            layout.Add(new RecordLayout("", "DiagnosisICD11", "Health Condition ICD-10-CA",        0, 1113,  7, 203));            
            layout.Add(new RecordLayout("", "DiagnosisICD12", "Health Condition ICD-10-CA",        0, 1120,  7, 204));            
            layout.Add(new RecordLayout("", "DiagnosisICD13", "Health Condition ICD-10-CA",        0, 1127,  7, 205));            
            layout.Add(new RecordLayout("", "DiagnosisICD14", "Health Condition ICD-10-CA",        0, 1134,  7, 206));            
            layout.Add(new RecordLayout("", "DiagnosisICD15", "Health Condition ICD-10-CA",        0, 1141,  7, 207));            
            layout.Add(new RecordLayout("", "DiagnosisICD16", "Health Condition ICD-10-CA",        0, 1148,  7, 208));            
            layout.Add(new RecordLayout("", "DiagnosisICD17", "Health Condition ICD-10-CA",        0, 1155,  7, 209));            
            // Three CCI fields of 7 characters follow the ICD block at 1162, 1169 and 1176. Two
            // more of the same kind appear later at 1636.
            layout.Add(new RecordLayout("", "InteruptReasonICD01", "Pre-admit co-morbid procedure or intervention CCI", 0, 1162,  7, 210));
            layout.Add(new RecordLayout("", "InteruptReasonICD02", "Pre-admit co-morbid procedure or intervention CCI", 0, 1169,  7, 211));
            layout.Add(new RecordLayout("", "InteruptReasonICD03", "Pre-admit co-morbid procedure or intervention CCI", 0, 1176,  7, 212));
            // One-character mode field at 1183, right after the third CCI field ends at 1182.
            layout.Add(new RecordLayout("", "WalkMode", "Locomotion:walk/wheelchair—FIM™ instrument mode", 0, 1183,  1, 213));
            // Each project slot is a 6-character code followed by a 200-character data field, 206
            // characters per slot: the first spans 1184 to 1389 and the second 1390 to 1595.
            layout.Add(new RecordLayout("", "ProjectCode1", "ProjectCode1",       0, 1184,  6, 214)); 
            layout.Add(new RecordLayout("", "ProjectData1", "ProjectData1",       0, 1190,200, 215)); 
            layout.Add(new RecordLayout("", "ProjectCode2", "ProjectCode2",       0, 1390,  6, 216));
            layout.Add(new RecordLayout("", "ProjectData2", "ProjectData2",       0, 1396,200, 217));
            // The two waiting-reason fields are 3 characters each, 1596 and 1599.
            layout.Add(new RecordLayout("", "PrimaryReasonWaiting", "PrimaryReasonWaiting", 0, 1596, 3, 218));
            layout.Add(new RecordLayout("", "SecondaryReasonWaiting", "SecondaryReasonWaiting", 0, 1599, 3, 219));
            // Interruption groups 04 and 05 have no 4-character reason field, so each is 8 + 8 + 1
            // = 17 characters wide: 1602 to 1618 and 1619 to 1635.
            layout.Add(new RecordLayout("", "InteruptStartDate04", "InteruptStartDate",    0, 1602,  8, 220));
            layout.Add(new RecordLayout("", "InteruptReturnDate04", "InteruptReturnDate",  0, 1610,  8, 221));
            layout.Add(new RecordLayout("", "InteruptTransfer04", "InteruptTransfer",      0, 1618,  1, 222));
            layout.Add(new RecordLayout("", "InteruptStartDate05", "InteruptStartDate",    0, 1619,  8, 223));
            layout.Add(new RecordLayout("", "InteruptReturnDate05", "InteruptReturnDate",  0, 1627,  8, 224));
            layout.Add(new RecordLayout("", "InteruptTransfer05", "InteruptTransfer",      0, 1635,  1, 225));
            // The CCI fields for 04 and 05 sit after both groups, at 1636 and 1643, not inside
            // them.
            layout.Add(new RecordLayout("", "InteruptReasonICD04", "Pre-admit co-morbid procedure or intervention CCI", 0, 1636,  7, 226));
            layout.Add(new RecordLayout("", "InteruptReasonICD05", "Pre-admit co-morbid procedure or intervention CCI", 0, 1643,  7, 227));
            // These two mode fields and the six therapy-time fields after them have empty second
            // names but still take their columns.
            layout.Add(new RecordLayout("", "ComprehensionMode", "", 0, 1650,  1, 228));
            layout.Add(new RecordLayout("", "ExpressionMode", "", 0, 1651,  1, 229));
            // The therapy-time fields are 5 characters each, starting at 1652 and stepping by 5 to
            // 1677, so the block ends at 1681.
            layout.Add(new RecordLayout("", "TherapyTimeOT", "",                  0, 1652, 5,230)); 
            layout.Add(new RecordLayout("", "TherapyTimePT", "",                  0, 1657, 5,231)); 
            layout.Add(new RecordLayout("", "TherapyTimeSLP", "",                 0, 1662, 5,232));
            layout.Add(new RecordLayout("", "TherapyTimeOTA", "",                 0, 1667, 5,233));
            layout.Add(new RecordLayout("", "TherapyTimePTA", "",                 0, 1672, 5,234));
            layout.Add(new RecordLayout("", "TherapyTimeCDA", "",                 0, 1677, 5,235));
            // ---------------------------------------------------------------------------------
            // End Interruptions
            layout.Add(new RecordLayout("", "BatchYear", "FiscalYearOfSubmission",  0, 1682,  4, 236));
            layout.Add(new RecordLayout("", "FileCreateDate", "DateOfSubmission",  0, 1686,  8, 237));
			// BatchPeriod is the last field, one character at 1694 with order 238. That fixes the
			// record width at 1694 characters, so any field added after it must start at 1695.
			layout.Add(new RecordLayout("", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 1694,  1, 238));
		}
	}
}
