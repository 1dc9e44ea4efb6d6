/*
 * Fills a caller-supplied module layout for the NRS follow-up submission type. It sets the
 * layout's type, year range and XML flag, then appends one field definition per column of a
 * fixed-width record. Fields are added in record order, each with a name, a description, a start
 * position, a width and a sequence number. The positions tile the record from position 1 through
 * 663 with no gaps or overlaps. Nothing here reads data; it only records where each value sits.
 */
using System;


namespace DBConversion
{
    public static class NRS_Layout_FollowUp
    {
        /// <summary>
        /// Changes the passed layout in place and returns nothing. A null layout throws a
        /// NullReferenceException at the first property assignment. A second call on the same
        /// object runs every Add call again, because none of them is guarded.
        /// </summary>
        public static void Execute(IModuleLayout layout) {
            // Sets the submission type before any field is added, so the layout is tagged even if
            // a later Add throws.
            layout.AppID = SubmissionType.NRS_FollowUp;

            // The bounds 2008 and 2099 are stored as given. This method does not compare them with
            // any field value, such as BatchYear.
            layout.StartYear = 2008;
            layout.EndYear = 2099;
            // Set to false, which matches the positional, fixed-width field list built below.
            layout.IsXML = false;

            // The two numbers before the last argument act as a start position and a width,
            // because each start equals the previous start plus its width. DataRecordType occupies
            // position 1. InstitutionNumber starts at 2 with width 5, so it covers 2 through 6 and
            // leaves 7 for AssessmentType. The first argument is empty and the fourth is 0 for
            // every field in this layout. The last argument numbers the fields 1 to 100 in the
            // order they are added.
            layout.Add(new RecordLayout("", "DataRecordType", "DataRecordType", 0, 1, 1, 1));
            layout.Add(new RecordLayout("", "InstitutionNumber", "InstitutionNumber", 0, 2, 5, 2));
            layout.Add(new RecordLayout("", "AssessmentType", "AssessmentType", 0, 7, 1, 3));
            layout.Add(new RecordLayout("", "ChartNumber", "ChartNumber", 0, 8, 10, 4));
            layout.Add(new RecordLayout("", "HealthCareNumber", "HealthCareNumber", 0, 18, 12, 5));
            layout.Add(new RecordLayout("", "BirthDate", "BirthDate", 0, 30, 8, 6));
            layout.Add(new RecordLayout("", "BirthDateEstimated", "BirthDateEstimated", 0, 38, 1, 7));
            layout.Add(new RecordLayout("", "PostalCode", "PostalCode", 0, 39, 6, 8));
            layout.Add(new RecordLayout("", "Province", "Province", 0, 45, 3, 9));
            layout.Add(new RecordLayout("", "AdmitDate", "AdmitDate", 0, 48, 8, 10));
            layout.Add(new RecordLayout("", "DischargeDate", "DischargeDate", 0, 56, 8, 11));
            layout.Add(new RecordLayout("", "FollowUpDate", "FollowUpDate", 0, 64, 8, 12));
            layout.Add(new RecordLayout("", "HospDischarge", "HospDischarge", 0, 72, 3, 13));
            layout.Add(new RecordLayout("", "HospDays", "HospDays", 0, 75, 3, 14));
            // The three diagnosis slots share one description and differ only in name and
            // position. Each is 4 wide, so they cover 78–81, 82–85 and 86–89, and ClientGroup
            // begins at 90.
            layout.Add(new RecordLayout("", "DiagnosisCode01", "DiagnosisCode", 0, 78, 4, 15));
            layout.Add(new RecordLayout("", "DiagnosisCode02", "DiagnosisCode", 0, 82, 4, 16));
            layout.Add(new RecordLayout("", "DiagnosisCode03", "DiagnosisCode", 0, 86, 4, 17));
            layout.Add(new RecordLayout("", "ClientGroup", "ClientGroup", 0, 90, 6, 18));
            layout.Add(new RecordLayout("", "RespondentType", "RespondentType", 0, 96, 1, 19));
            layout.Add(new RecordLayout("", "LivingSpouse", "LivingSpouse", 0, 97, 3, 20));
            layout.Add(new RecordLayout("", "LivingFamily", "LivingFamily", 0, 100, 3, 21));
            layout.Add(new RecordLayout("", "LivingUnPaid", "LivingUnPaid", 0, 103, 3, 22));
            layout.Add(new RecordLayout("", "LivingPaid", "LivingPaid", 0, 106, 3, 23));
            layout.Add(new RecordLayout("", "LivingAlone", "LivingAlone", 0, 109, 3, 24));
            layout.Add(new RecordLayout("", "LivingHospital", "LivingHospital", 0, 112, 3, 25));
            layout.Add(new RecordLayout("", "LivingOther", "LivingOther", 0, 115, 3, 26));
            // A 5-wide block at 118–122 sits between LivingOther and LivingSetting, so
            // LivingSetting starts at 123. Removing it without shifting every later start would
            // leave a 5-character gap in the layout.
            layout.Add(new RecordLayout("", "ForFutureCIHIUse118", "ForFutureCIHIUse118", 0, 118, 5, 27));
            layout.Add(new RecordLayout("", "LivingSetting", "LivingSetting", 0, 123, 3, 28));
            layout.Add(new RecordLayout("", "InformalSupport", "InformalSupport", 0, 126, 1, 29));
            layout.Add(new RecordLayout("", "PaidFullTime", "PaidFullTime", 0, 127, 3, 30));
            layout.Add(new RecordLayout("", "PaidPartTime", "PaidPartTime", 0, 130, 3, 31));
            layout.Add(new RecordLayout("", "PaidAdjusted", "PaidAdjusted", 0, 133, 3, 32));
            layout.Add(new RecordLayout("", "UnPaidFullTime", "UnPaidFullTime", 0, 136, 3, 33));
            layout.Add(new RecordLayout("", "UnPaidPartTime", "UnPaidPartTime", 0, 139, 3, 34));
            layout.Add(new RecordLayout("", "UnPaidAdjusted", "UnPaidAdjusted", 0, 142, 3, 35));
            layout.Add(new RecordLayout("", "StudentFullTime", "StudentFullTime", 0, 145, 3, 36));
            layout.Add(new RecordLayout("", "StudentPartTime", "StudentPartTime", 0, 148, 3, 37));
            layout.Add(new RecordLayout("", "StudentAdjusted", "StudentAdjusted", 0, 151, 3, 38));
            layout.Add(new RecordLayout("", "UnEmployed", "UnEmployed", 0, 154, 3, 39));
            layout.Add(new RecordLayout("", "RetiredAge", "RetiredAge", 0, 157, 3, 40));
            layout.Add(new RecordLayout("", "RetiredDisable", "RetiredDisable", 0, 160, 3, 41));
            layout.Add(new RecordLayout("", "VocationNone", "VocationNone", 0, 163, 3, 42));
            // A second 5-wide block covers 166–170, so the single-character items that follow
            // start at 171.
            layout.Add(new RecordLayout("", "ForFutureCIHIUse166", "ForFutureCIHIUse166", 0, 166, 5, 43));
            // From Eating through GlassHear, every field is one character wide. Their positions
            // run 171 to 214, and their sequence numbers run 44 to 87, each one above the last.
            layout.Add(new RecordLayout("", "Eating", "Eating", 0, 171, 1, 44));
            layout.Add(new RecordLayout("", "Grooming", "Grooming", 0, 172, 1, 45));
            layout.Add(new RecordLayout("", "Bathing", "Bathing", 0, 173, 1, 46));
            layout.Add(new RecordLayout("", "DressUpper", "DressUpper", 0, 174, 1, 47));
            layout.Add(new RecordLayout("", "DressLower", "DressLower", 0, 175, 1, 48));
            layout.Add(new RecordLayout("", "Toileting", "Toileting", 0, 176, 1, 49));
            layout.Add(new RecordLayout("", "Bladder", "Bladder", 0, 177, 1, 50));
            layout.Add(new RecordLayout("", "Bowel", "Bowel", 0, 178, 1, 51));
            layout.Add(new RecordLayout("", "BedTransfer", "BedTransfer", 0, 179, 1, 52));
            layout.Add(new RecordLayout("", "ToiletTransfer", "ToiletTransfer", 0, 180, 1, 53));
            layout.Add(new RecordLayout("", "ShowerTransfer", "ShowerTransfer", 0, 181, 1, 54));
            layout.Add(new RecordLayout("", "Walk", "Walk", 0, 182, 1, 55));
            layout.Add(new RecordLayout("", "Stairs", "Stairs", 0, 183, 1, 56));
            layout.Add(new RecordLayout("", "Comprehension", "Comprehension", 0, 184, 1, 57));
            layout.Add(new RecordLayout("", "Expression", "Expression", 0, 185, 1, 58));
            layout.Add(new RecordLayout("", "SocialInteract", "SocialInteract", 0, 186, 1, 59));
            layout.Add(new RecordLayout("", "ProblemSolve", "ProblemSolve", 0, 187, 1, 60));
            layout.Add(new RecordLayout("", "Memory", "Memory", 0, 188, 1, 61));
            layout.Add(new RecordLayout("", "PainPresence", "PainPresence", 0, 189, 1, 62));
            layout.Add(new RecordLayout("", "PainIntensity", "PainIntensity", 0, 190, 1, 63));
            layout.Add(new RecordLayout("", "PainImpact", "PainImpact", 0, 191, 1, 64));
            layout.Add(new RecordLayout("", "MealPreparation", "MealPreparation", 0, 192, 1, 65));
            layout.Add(new RecordLayout("", "HouseworkLight", "HouseworkLight", 0, 193, 1, 66));
            layout.Add(new RecordLayout("", "HouseworkHeavy", "HouseworkHeavy", 0, 194, 1, 67));
            layout.Add(new RecordLayout("", "VerbalCom", "VerbalCom", 0, 195, 1, 68));
            layout.Add(new RecordLayout("", "WrittenCom", "WrittenCom", 0, 196, 1, 69));
            layout.Add(new RecordLayout("", "AuditoryCom", "AuditoryCom", 0, 197, 1, 70));
            layout.Add(new RecordLayout("", "ReadingCom", "ReadingCom", 0, 198, 1, 71));
            layout.Add(new RecordLayout("", "FinanceManage", "FinanceManage", 0, 199, 1, 72));
            layout.Add(new RecordLayout("", "Orientation", "Orientation", 0, 200, 1, 73));
            layout.Add(new RecordLayout("", "HealthStatRespondent", "HealthStatRespondent", 0, 201, 1, 74));
            layout.Add(new RecordLayout("", "HealthStatus", "HealthStatus", 0, 202, 1, 75));
            layout.Add(new RecordLayout("", "LivingQuarters", "LivingQuarters", 0, 203, 1, 76));
            layout.Add(new RecordLayout("", "Community", "Community", 0, 204, 1, 77));
            layout.Add(new RecordLayout("", "TownTrips", "TownTrips", 0, 205, 1, 78));
            layout.Add(new RecordLayout("", "SelfCare", "SelfCare", 0, 206, 1, 79));
            layout.Add(new RecordLayout("", "WorkActivity", "WorkActivity", 0, 207, 1, 80));
            layout.Add(new RecordLayout("", "Recreational", "Recreational", 0, 208, 1, 81));
            layout.Add(new RecordLayout("", "SocialActivity", "SocialActivity", 0, 209, 1, 82));
            layout.Add(new RecordLayout("", "FamilyRole", "FamilyRole", 0, 210, 1, 83));
            layout.Add(new RecordLayout("", "PersonalRelation", "PersonalRelation", 0, 211, 1, 84));
            layout.Add(new RecordLayout("", "PersonalComfort", "PersonalComfort", 0, 212, 1, 85));
            layout.Add(new RecordLayout("", "LifeEvents", "LifeEvents", 0, 213, 1, 86));
            // This field's description differs from its name, unlike most fields before it. The
            // same is true for the ICD slots, WalkMode and the last three fields.
            layout.Add(new RecordLayout("", "GlassHear", "Glasses/Hearing Aid Flag", 0, 214, 1, 87));
            // The ICD slots are 7 wide, giving 215–221, 222–228 and 229–235. That is wider than
            // the 4-character DiagnosisCode slots earlier in the record.
            layout.Add(new RecordLayout("", "DiagnosisICD01", "Health Condition ICD-10-CA", 0, 215, 7, 88));
            layout.Add(new RecordLayout("", "DiagnosisICD02", "Health Condition ICD-10-CA", 0, 222, 7, 89));
            layout.Add(new RecordLayout("", "DiagnosisICD03", "Health Condition ICD-10-CA", 0, 229, 7, 90));
            // A one-character field at 236 fills the single position between the last ICD slot and
            // ProjectCode1 at 237.
            layout.Add(new RecordLayout("", "WalkMode", "Locomotion:walk/wheelchair—FIM™ instrument mode", 0, 236, 1, 91));
            layout.Add(new RecordLayout("", "ProjectCode1", "ProjectCode1", 0, 237, 6, 92));
            // The two project data blocks are the widest fields, at 200 characters each.
            // ProjectData1 spans 243–442 and ProjectData2 spans 449–648, and each is preceded by a
            // 6-wide code.
            layout.Add(new RecordLayout("", "ProjectData1", "ProjectData1", 0, 243, 200, 93));
            layout.Add(new RecordLayout("", "ProjectCode2", "ProjectCode2", 0, 443, 6, 94));
            layout.Add(new RecordLayout("", "ProjectData2", "ProjectData2", 0, 449, 200, 95));
            // Two one-character fields at 649 and 650 follow the second project block. They are
            // placed far from Comprehension and Expression at 184 and 185.
            layout.Add(new RecordLayout("", "ComprehensionMode", "ComprehensionMode", 0, 649, 1, 96));
            layout.Add(new RecordLayout("", "ExpressionMode", "ExpressionMode", 0, 650, 1, 97));
            // The final three fields describe the submission: a 4-wide year at 651–654, an 8-wide
            // date at 655–662, and a 1-wide period at 663.
            layout.Add(new RecordLayout("", "BatchYear", "FiscalYearOfSubmission", 0, 651, 4, 98));
            layout.Add(new RecordLayout("", "FileCreateDate", "DateOfSubmission", 0, 655, 8, 99));
            // As the last field, this one ends the record at position 663 (start 663, width 1). A
            // field appended after it would need to start at 664 with sequence number 101 to keep
            // both runs unbroken.
            layout.Add(new RecordLayout("", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 663, 1, 100));
        }
    }
}
