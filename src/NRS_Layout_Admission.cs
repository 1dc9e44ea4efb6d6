/*
 * Describes the fixed-column admission record to a caller-supplied IModuleLayout. Execute stamps
 * the layout with its submission type, a year range and a non-XML flag, then appends one
 * RecordLayout per field in column order. Each field is given by a name, a label, a start column,
 * a width and an ordinal running from 1 to 150. The start columns chain end to end, each start
 * being the previous start plus its width, so the record runs from column 1 through column 1174.
 * All state lives in the layout passed in; the static class keeps none of its own.
 */
namespace DBConversion
{
    //NOTE: MUST have all fields that the database supports
    // NRS admission layout
    public static class NRS_Layout_Admission
    {
        /// <summary>
        /// Writes straight into the layout it is given and returns nothing. The header properties
        /// are set before any field is added, and the fields are added in ascending column and
        /// ordinal order.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            // Tags the layout with the admission submission type, using the enum member exactly as
            // it is spelled.
            layout.AppID = SubmissionType.NRS_Admisison;
            // The layout covers years 2008 to 2099 inclusive, as set by StartYear and EndYear.
            layout.StartYear = 2008;
            layout.EndYear = 2099;
            // False because every field below is placed by column position and width rather than
            // by element name.
            layout.IsXML = false;

            // Argument pattern used throughout: the second argument is the field name, the third
            // is its label, the fifth is the 1-based start column, the sixth is the width, and the
            // seventh is the ordinal. Here DataRecordType takes column 1 only, so the next field
            // starts at 1 + 1 = 2.
            layout.Add(new RecordLayout("", "DataRecordType", "DataRecordType", 0, 1, 1, 1));
            // Five columns wide starting at 2, so it covers columns 2 to 6 and AssessmentType
            // begins at 2 + 5 = 7.
            layout.Add(new RecordLayout("", "InstitutionNumber", "InstitutionNumber", 0, 2, 5, 2));
            layout.Add(new RecordLayout("", "AssessmentType", "AssessmentType", 0, 7, 1, 3));
            // This two-column field exists only in the admission layout. In the deletion layout
            // its absence pulls ChartNumber forward from column 10 to column 8.
            layout.Add(new RecordLayout("", "ProgramType", "ProgramType", 0, 8, 2, 4));
            layout.Add(new RecordLayout("", "ChartNumber", "ChartNumber", 0, 10, 10, 5));
            // Twelve columns wide, covering 20 to 31, so HCNProvince starts at 32.
            layout.Add(new RecordLayout("", "HealthCareNumber", "HealthCareNumber", 0, 20, 12, 6));
            layout.Add(new RecordLayout("", "HCNProvince", "HCNProvince", 0, 32, 3, 7));
            layout.Add(new RecordLayout("", "Gender", "Gender", 0, 35, 1, 8));
            // Dates take eight columns each, here 36 to 43. BirthDate, ReadyAdmitDate, AdmitDate,
            // TherapyDate, DischargeDate, DateOnset and FileCreateDate all use this width.
            layout.Add(new RecordLayout("", "BirthDate", "BirthDate", 0, 36, 8, 9));
            layout.Add(new RecordLayout("", "BirthDateEstimated", "BirthDateEstimated", 0, 44, 1, 10));
            layout.Add(new RecordLayout("", "LanguageISO", "LanguageISO", 0, 45, 3, 11));
            layout.Add(new RecordLayout("", "ResidenceCountry", "ResidenceCountry", 0, 48, 1, 12));
            layout.Add(new RecordLayout("", "PostalCode", "PostalCode", 0, 49, 6, 13));
            layout.Add(new RecordLayout("", "Province", "Province", 0, 55, 3, 14));
            // The seven Living fields are three columns each and run from 58 through 78, so the
            // next field starts at 79.
            layout.Add(new RecordLayout("", "LivingSpouse", "LivingSpouse", 0, 58, 3, 15));
            layout.Add(new RecordLayout("", "LivingFamily", "LivingFamily", 0, 61, 3, 16));
            layout.Add(new RecordLayout("", "LivingUnPaid", "LivingUnPaid", 0, 64, 3, 17));
            layout.Add(new RecordLayout("", "LivingPaid", "LivingPaid", 0, 67, 3, 18));
            layout.Add(new RecordLayout("", "LivingAlone", "LivingAlone", 0, 70, 3, 19));
            layout.Add(new RecordLayout("", "LivingHospital", "LivingHospital", 0, 73, 3, 20));
            layout.Add(new RecordLayout("", "LivingOther", "LivingOther", 0, 76, 3, 21));
            // Five columns from 79 through 82 are held by this field so that LivingSetting lands
            // on 83. The number in its name is not its start column.
            layout.Add(new RecordLayout("", "ForFutureCIHIUse78", "ForFutureCIHIUse78", 0, 79, 4, 22));
            layout.Add(new RecordLayout("", "LivingSetting", "LivingSetting", 0, 83, 3, 23));
            layout.Add(new RecordLayout("", "InformalSupport", "InformalSupport", 0, 86, 1, 24));
            // The next thirteen three-column fields, from PaidFullTime through VocationNone, fill
            // columns 87 to 125.
            layout.Add(new RecordLayout("", "PaidFullTime", "PaidFullTime", 0, 87, 3, 25));
            layout.Add(new RecordLayout("", "PaidPartTime", "PaidPartTime", 0, 90, 3, 26));
            layout.Add(new RecordLayout("", "PaidAdjusted", "PaidAdjusted", 0, 93, 3, 27));
            layout.Add(new RecordLayout("", "UnPaidFullTime", "UnPaidFullTime", 0, 96, 3, 28));
            layout.Add(new RecordLayout("", "UnPaidPartTime", "UnPaidPartTime", 0, 99, 3, 29));
            layout.Add(new RecordLayout("", "UnPaidAdjusted", "UnPaidAdjusted", 0, 102, 3, 30));
            layout.Add(new RecordLayout("", "StudentFullTime", "StudentFullTime", 0, 105, 3, 31));
            layout.Add(new RecordLayout("", "StudentPartTime", "StudentPartTime", 0, 108, 3, 32));
            layout.Add(new RecordLayout("", "StudentAdjusted", "StudentAdjusted", 0, 111, 3, 33));
            layout.Add(new RecordLayout("", "UnEmployed", "UnEmployed", 0, 114, 3, 34));
            layout.Add(new RecordLayout("", "RetiredAge", "RetiredAge", 0, 117, 3, 35));
            layout.Add(new RecordLayout("", "RetiredDisable", "RetiredDisable", 0, 120, 3, 36));
            layout.Add(new RecordLayout("", "VocationNone", "VocationNone", 0, 123, 3, 37));
            // Occupies columns 126 to 130, leaving the single-column admission flags to start at
            // 131.
            layout.Add(new RecordLayout("", "ForFutureCIHIUse126", "ForFutureCIHIUse126", 0, 126, 5, 38));
            layout.Add(new RecordLayout("", "AdmitClass", "AdmitClass", 0, 131, 1, 39));
            layout.Add(new RecordLayout("", "ReAdmit", "ReAdmit", 0, 132, 1, 40));
            layout.Add(new RecordLayout("", "PlanReAdmit", "PlanReAdmit", 0, 133, 1, 41));
            layout.Add(new RecordLayout("", "ReadyAdmitKnown", "ReadyAdmitKnown", 0, 134, 1, 42));
            // ReadyAdmitDate (135 to 142) and AdmitDate (143 to 150) sit back to back, eight
            // columns each.
            layout.Add(new RecordLayout("", "ReadyAdmitDate", "ReadyAdmitDate", 0, 135, 8, 43));
            layout.Add(new RecordLayout("", "AdmitDate", "AdmitDate", 0, 143, 8, 44));
            layout.Add(new RecordLayout("", "ReferredFrom", "ReferredFrom", 0, 151, 3, 45));
            layout.Add(new RecordLayout("", "ReferralProvince", "ReferralProvince", 0, 154, 3, 46));
            layout.Add(new RecordLayout("", "InstitutionFrom", "InstitutionFrom", 0, 157, 5, 47));
            // Ten three-column fields with the RP_ prefix follow, running 162 through 191. The
            // three-column field after them ends the block at 194.
            layout.Add(new RecordLayout("", "RP_ProvincePlan", "RP_ProvincePlan", 0, 162, 3, 48));
            layout.Add(new RecordLayout("", "RP_WCB_WSIB", "RP_WCB_WSIB", 0, 165, 3, 49));
            layout.Add(new RecordLayout("", "RP_OtherProvince", "RP_OtherProvince", 0, 168, 3, 50));
            layout.Add(new RecordLayout("", "RP_Fed_DVA", "RP_Fed_DVA", 0, 171, 3, 51));
            layout.Add(new RecordLayout("", "RP_Fed_FNIHB", "RP_Fed_FNIHB", 0, 174, 3, 52));
            layout.Add(new RecordLayout("", "RP_Fed_Other", "RP_Fed_Other", 0, 177, 3, 53));
            layout.Add(new RecordLayout("", "RP_CanadaSelf", "RP_CanadaSelf", 0, 180, 3, 54));
            layout.Add(new RecordLayout("", "RP_CanadaInsure", "RP_CanadaInsure", 0, 183, 3, 55));
            layout.Add(new RecordLayout("", "RP_OtherSelf", "RP_OtherSelf", 0, 186, 3, 56));
            layout.Add(new RecordLayout("", "RP_ProvinceDefinition", "RP_ProvinceDefinition", 0, 189, 3, 57));
            layout.Add(new RecordLayout("", "ForFutureCIHIUse192", "ForFutureCIHIUse192", 0, 192, 3, 58));
            layout.Add(new RecordLayout("", "TherapyDate", "TherapyDate", 0, 195, 8, 59));
            layout.Add(new RecordLayout("", "DischargeDate", "DischargeDate", 0, 203, 8, 60));
            layout.Add(new RecordLayout("", "ClientGroup", "ClientGroup", 0, 211, 6, 61));
            // The eleven DiagnosisCode fields share the label "DiagnosisCode" and differ only by
            // name. Column order does not follow the number in the name: 01 comes before
            // WrittenConditionMain, 02 to 11 come after it, and 12 comes after the three numbered
            // written conditions.
            layout.Add(new RecordLayout("", "DiagnosisCode01", "DiagnosisCode", 0, 217, 4, 62));
            // Free-text conditions are 50 columns wide, so 221 + 50 = 271 is where DiagnosisCode02
            // starts.
            layout.Add(new RecordLayout("", "WrittenConditionMain", "WrittenConditionMain", 0, 221, 50, 63));
            layout.Add(new RecordLayout("", "DiagnosisCode02", "DiagnosisCode", 0, 271, 4, 64));
            layout.Add(new RecordLayout("", "DiagnosisCode03", "DiagnosisCode", 0, 275, 4, 65));
            layout.Add(new RecordLayout("", "DiagnosisCode04", "DiagnosisCode", 0, 279, 4, 66));
            layout.Add(new RecordLayout("", "DiagnosisCode05", "DiagnosisCode", 0, 283, 4, 67));
            layout.Add(new RecordLayout("", "DiagnosisCode06", "DiagnosisCode", 0, 287, 4, 68));
            layout.Add(new RecordLayout("", "DiagnosisCode07", "DiagnosisCode", 0, 291, 4, 69));
            layout.Add(new RecordLayout("", "DiagnosisCode08", "DiagnosisCode", 0, 295, 4, 70));
            layout.Add(new RecordLayout("", "DiagnosisCode09", "DiagnosisCode", 0, 299, 4, 71));
            layout.Add(new RecordLayout("", "DiagnosisCode10", "DiagnosisCode", 0, 303, 4, 72));
            layout.Add(new RecordLayout("", "DiagnosisCode11", "DiagnosisCode", 0, 307, 4, 73));
            layout.Add(new RecordLayout("", "WrittenCondition1", "WrittenCondition1", 0, 311, 50, 74));
            layout.Add(new RecordLayout("", "WrittenCondition2", "WrittenCondition2", 0, 361, 50, 75));
            layout.Add(new RecordLayout("", "WrittenCondition3", "WrittenCondition3", 0, 411, 50, 76));
            // Starts at 461 because WrittenCondition3 takes 411 + 50.
            layout.Add(new RecordLayout("", "DiagnosisCode12", "DiagnosisCode", 0, 461, 4, 77));
            layout.Add(new RecordLayout("", "WrittenConditionTrans", "WrittenConditionTrans", 0, 465, 50, 78));
            layout.Add(new RecordLayout("", "ASIAScale", "ASIAScale", 0, 515, 1, 79));
            layout.Add(new RecordLayout("", "DateOnset", "DateOnset", 0, 516, 8, 80));
            // Height covers 524 to 529 and Weight covers 530 to 535, six columns each.
            layout.Add(new RecordLayout("", "Height", "Height", 0, 524, 6, 81));
            layout.Add(new RecordLayout("", "Weight", "Weight", 0, 530, 6, 82));
            // From here through GlassHear, 37 one-column items fill columns 536 to 572 with
            // ordinals 83 to 119.
            layout.Add(new RecordLayout("", "Eating", "Eating", 0, 536, 1, 83));
            layout.Add(new RecordLayout("", "Grooming", "Grooming", 0, 537, 1, 84));
            layout.Add(new RecordLayout("", "Bathing", "Bathing", 0, 538, 1, 85));
            layout.Add(new RecordLayout("", "DressUpper", "DressUpper", 0, 539, 1, 86));
            layout.Add(new RecordLayout("", "DressLower", "DressLower", 0, 540, 1, 87));
            layout.Add(new RecordLayout("", "Toileting", "Toileting", 0, 541, 1, 88));
            layout.Add(new RecordLayout("", "Bladder", "Bladder", 0, 542, 1, 89));
            layout.Add(new RecordLayout("", "Bowel", "Bowel", 0, 543, 1, 90));
            layout.Add(new RecordLayout("", "BedTransfer", "BedTransfer", 0, 544, 1, 91));
            layout.Add(new RecordLayout("", "ToiletTransfer", "ToiletTransfer", 0, 545, 1, 92));
            layout.Add(new RecordLayout("", "ShowerTransfer", "ShowerTransfer", 0, 546, 1, 93));
            layout.Add(new RecordLayout("", "WalkMode", "WalkMode", 0, 547, 1, 94));
            layout.Add(new RecordLayout("", "Walk", "Walk", 0, 548, 1, 95));
            layout.Add(new RecordLayout("", "Stairs", "Stairs", 0, 549, 1, 96));
            layout.Add(new RecordLayout("", "ComprehensionMode", "ComprehensionMode", 0, 550, 1, 97));
            layout.Add(new RecordLayout("", "Comprehension", "Comprehension", 0, 551, 1, 98));
            layout.Add(new RecordLayout("", "ExpressionMode", "ExpressionMode", 0, 552, 1, 99));
            layout.Add(new RecordLayout("", "Expression", "Expression", 0, 553, 1, 100));
            layout.Add(new RecordLayout("", "SocialInteract", "SocialInteract", 0, 554, 1, 101));
            layout.Add(new RecordLayout("", "ProblemSolve", "ProblemSolve", 0, 555, 1, 102));
            layout.Add(new RecordLayout("", "Memory", "Memory", 0, 556, 1, 103));
            layout.Add(new RecordLayout("", "PainPresence", "PainPresence", 0, 557, 1, 104));
            layout.Add(new RecordLayout("", "PainIntensity", "PainIntensity", 0, 558, 1, 105));
            layout.Add(new RecordLayout("", "PainImpact", "PainImpact", 0, 559, 1, 106));
            layout.Add(new RecordLayout("", "MealPreparation", "MealPreparation", 0, 560, 1, 107));
            layout.Add(new RecordLayout("", "HouseworkLight", "HouseworkLight", 0, 561, 1, 108));
            layout.Add(new RecordLayout("", "HouseworkHeavy", "HouseworkHeavy", 0, 562, 1, 109));
            layout.Add(new RecordLayout("", "ImpairmentPresence", "ImpairmentPresence", 0, 563, 1, 110));
            layout.Add(new RecordLayout("", "VerbalCom", "VerbalCom", 0, 564, 1, 111));
            layout.Add(new RecordLayout("", "WrittenCom", "WrittenCom", 0, 565, 1, 112));
            layout.Add(new RecordLayout("", "AuditoryCom", "AuditoryCom", 0, 566, 1, 113));
            layout.Add(new RecordLayout("", "ReadingCom", "ReadingCom", 0, 567, 1, 114));
            layout.Add(new RecordLayout("", "FinanceManage", "FinanceManage", 0, 568, 1, 115));
            layout.Add(new RecordLayout("", "Orientation", "Orientation", 0, 569, 1, 116));
            layout.Add(new RecordLayout("", "HealthStatRespondent", "HealthStatRespondent", 0, 570, 1, 117));
            layout.Add(new RecordLayout("", "HealthStatus", "HealthStatus", 0, 571, 1, 118));
            layout.Add(new RecordLayout("", "GlassHear", "Glasses/Hearing Aid Flag", 0, 572, 1, 119));
            // Seventeen ICD fields, seven columns each, share one label. The block starts at 573
            // and ends where 573 + 17 × 7 = 692 begins IntervCode01.
            layout.Add(new RecordLayout("", "DiagnosisICD01", "Health Condition ICD-10-CA", 0, 573, 7, 120));
            layout.Add(new RecordLayout("", "DiagnosisICD02", "Health Condition ICD-10-CA", 0, 580, 7, 121));
            layout.Add(new RecordLayout("", "DiagnosisICD03", "Health Condition ICD-10-CA", 0, 587, 7, 122));
            layout.Add(new RecordLayout("", "DiagnosisICD04", "Health Condition ICD-10-CA", 0, 594, 7, 123));
            layout.Add(new RecordLayout("", "DiagnosisICD05", "Health Condition ICD-10-CA", 0, 601, 7, 124));
            layout.Add(new RecordLayout("", "DiagnosisICD06", "Health Condition ICD-10-CA", 0, 608, 7, 125));
            layout.Add(new RecordLayout("", "DiagnosisICD07", "Health Condition ICD-10-CA", 0, 615, 7, 126));
            layout.Add(new RecordLayout("", "DiagnosisICD08", "Health Condition ICD-10-CA", 0, 622, 7, 127));
            layout.Add(new RecordLayout("", "DiagnosisICD09", "Health Condition ICD-10-CA", 0, 629, 7, 128));
            layout.Add(new RecordLayout("", "DiagnosisICD10", "Health Condition ICD-10-CA", 0, 636, 7, 129));
            layout.Add(new RecordLayout("", "DiagnosisICD11", "Health Condition ICD-10-CA", 0, 643, 7, 130));
            layout.Add(new RecordLayout("", "DiagnosisICD12", "Health Condition ICD-10-CA", 0, 650, 7, 131));
            layout.Add(new RecordLayout("", "DiagnosisICD13", "Health Condition ICD-10-CA", 0, 657, 7, 132));
            layout.Add(new RecordLayout("", "DiagnosisICD14", "Health Condition ICD-10-CA", 0, 664, 7, 133));
            layout.Add(new RecordLayout("", "DiagnosisICD15", "Health Condition ICD-10-CA", 0, 671, 7, 134));
            layout.Add(new RecordLayout("", "DiagnosisICD16", "Health Condition ICD-10-CA", 0, 678, 7, 135));
            layout.Add(new RecordLayout("", "DiagnosisICD17", "Health Condition ICD-10-CA", 0, 685, 7, 136));
            // Intervention codes are ten columns wide. 01 to 03 fill 692 to 721, while 04 and 05
            // sit later at 1135 and 1145.
            layout.Add(new RecordLayout("", "IntervCode01", "Pre-admit co-morbid procedure or intervention CCI", 0, 692, 10, 137));
            layout.Add(new RecordLayout("", "IntervCode02", "Pre-admit co-morbid procedure or intervention CCI", 0, 702, 10, 138));
            layout.Add(new RecordLayout("", "IntervCode03", "Pre-admit co-morbid procedure or intervention CCI", 0, 712, 10, 139));
            layout.Add(new RecordLayout("", "AboriginalStatus", "Problem Cluster", 0, 722, 1, 140));
            // Each ProjectCode and ProjectData pair takes 6 + 200 = 206 columns: the first pair
            // runs from 723 to 928, and the second from 929 to 1134.
            layout.Add(new RecordLayout("", "ProjectCode1", "ProjectCode1", 0, 723, 6, 141));
            layout.Add(new RecordLayout("", "ProjectData1", "ProjectData1", 0, 729, 200, 142));
            layout.Add(new RecordLayout("", "ProjectCode2", "ProjectCode2", 0, 929, 6, 143));
            layout.Add(new RecordLayout("", "ProjectData2", "ProjectData2", 0, 935, 200, 144));
            // Starts right after ProjectData2, at 935 + 200 = 1135.
            layout.Add(new RecordLayout("", "IntervCode04", "Pre-admit co-morbid procedure or intervention CCI", 0, 1135, 10, 145));
            layout.Add(new RecordLayout("", "IntervCode05", "Pre-admit co-morbid procedure or intervention CCI", 0, 1145, 10, 146));
            layout.Add(new RecordLayout("", "ResidenceCode", "ResidenceCode", 0, 1155, 7, 147));
            // The name and the label differ here: the name is BatchYear and the label is the
            // fiscal-year text. The same three trailing batch fields also close the deletion
            // layout.
            layout.Add(new RecordLayout("", "BatchYear", "FiscalYearOfSubmission", 0, 1162, 4, 148));
            layout.Add(new RecordLayout("", "FileCreateDate", "DateOfSubmission", 0, 1166, 8, 149));
            // Last field, ordinal 150, one column at 1174, which makes the whole record 1174
            // columns long.
            layout.Add(new RecordLayout("", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 1174, 1, 150));
        }
    }
}
