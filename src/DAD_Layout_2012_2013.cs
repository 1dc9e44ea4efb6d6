/*
 * Builds one fixed-width record layout as data: a single static method sets four header values on
 * a caller-supplied IModuleLayout, then adds 774 field entries, one Add call each, in ascending
 * start position and sequence number. In every entry the source name and the destination column
 * are identical, so where a field goes depends only on the table argument and the repeat index.
 * Fields that occur once use index 0 in xc_Data_10000, and repeating groups number their index
 * from 1. Intervention groups go to xc_Data_10000_Intervention and project groups to
 * xc_Data_10000_Project. The passed layout is the only state the method touches.
 */
namespace DBConversion
{
    /// <summary>
    /// Field map for fixed-width discharge abstract records of the 2012 to 2013 submission years.
    /// Each entry gives a source name, a destination column, a destination table, a repeat index, a
    /// start position, a width and a running sequence number. Start positions are 1-based and each
    /// field begins where the one before it ends. For example, InstitutionNumber starts at 1 with
    /// width 5, so BatchYear starts at 6. EndFiller starts at 2780 with width 21, and the last
    /// field, FileCreateDate, follows at 2801, so a record spans positions 1 to 2808.
    /// </summary>
    class DAD_Layout_2012_2013
    {
        /// <summary>
        /// Works only through its argument: it sets AppID, StartYear, EndYear and IsXML, then calls
        /// Add 774 times with literal values, computing nothing and returning nothing. Nothing here
        /// removes entries already on the layout, so what a second call on the same object leaves
        /// depends on Add. A null argument fails at the first property assignment with a
        /// NullReferenceException, before any entry is added. The starts are written out as
        /// literals rather than summed from widths. To change one field's width, edit that entry
        /// and then shift every later start by the same difference.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            // The four header values are all assigned before the first Add call, so the layout
            // carries its submission type, year pair and format flag before it holds any entries.
            layout.AppID = SubmissionType.DAD;
            // 2012 here and 2013 on the next line are the year pair set on the layout, the same
            // digits the class name carries. Change the name and both values together so they stay
            // matched.
            layout.StartYear = 2012;
            layout.EndYear = 2013;
            // False matches the entries below: each one locates its text by a start column and a
            // character width, and none names an element or tag.
            layout.IsXML = false;
            // Argument pattern, read from this entry: source and destination are both
            // InstitutionNumber, the table is xc_Data_10000, index 0 marks a field that occurs
            // once, then start 1, width 5 and sequence 1. A field's last position is start plus
            // width minus one, so this one covers positions 1 to 5. As a zero-based string offset
            // that is index 0 with length 5.
            layout.Add(new RecordLayout("InstitutionNumber", "InstitutionNumber", "xc_Data_10000", 0, 1, 5, 1));
            // BatchYear, BatchPeriod and BatchNumber take 4, 2 and 2 characters at 6, 10 and 12.
            // Together they fill positions 6 to 13, which puts AbstractNumber at 14.
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "xc_Data_10000", 0, 6, 4, 2));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "xc_Data_10000", 0, 10, 2, 3));
            layout.Add(new RecordLayout("BatchNumber", "BatchNumber", "xc_Data_10000", 0, 12, 2, 4));
            // AbstractNumber is 3 wide, at 14 to 16, and the one-character RecordType sits alone
            // at 17. Every sequence number in this file is one more than the one before it, so
            // sequence order and start order agree from the first entry to the last.
            layout.Add(new RecordLayout("AbstractNumber", "AbstractNumber", "xc_Data_10000", 0, 14, 3, 5));
            layout.Add(new RecordLayout("RecordType", "RecordType", "xc_Data_10000", 0, 17, 1, 6));
            // CoderNumber covers 18 and 19. ChartNumber then runs 10 wide from 20 to 29, the first
            // field in the record wider than eight characters.
            layout.Add(new RecordLayout("CoderNumber", "CoderNumber", "xc_Data_10000", 0, 18, 2, 7));
            layout.Add(new RecordLayout("ChartNumber", "ChartNumber", "xc_Data_10000", 0, 20, 10, 8));
            // RegisterNumber is 7 wide, at 30 to 36. Two 10-wide fields follow it:
            // SecondChartRegNumber at 37 to 46 and NewbornChart at 47 to 56.
            layout.Add(new RecordLayout("RegisterNumber", "RegisterNumber", "xc_Data_10000", 0, 30, 7, 9));
            layout.Add(new RecordLayout("SecondChartRegNumber", "SecondChartRegNumber", "xc_Data_10000", 0, 37, 10, 10));
            layout.Add(new RecordLayout("NewbornChart", "NewbornChart", "xc_Data_10000", 0, 47, 10, 11));
            // HealthCareNumber is 12 wide, at 57 to 68. A shorter value still takes all 12
            // positions, because PostalCode is pinned to start at 69.
            layout.Add(new RecordLayout("HealthCareNumber", "HealthCareNumber", "xc_Data_10000", 0, 57, 12, 12));
            // PostalCode takes 6 characters at 69 to 74 and ResidenceCode 7 at 75 to 81. That
            // leaves Gender as a single character at 82.
            layout.Add(new RecordLayout("PostalCode", "PostalCode", "xc_Data_10000", 0, 69, 6, 13));
            layout.Add(new RecordLayout("ResidenceCode", "ResidenceCode", "xc_Data_10000", 0, 75, 7, 14));
            layout.Add(new RecordLayout("Gender", "Gender", "xc_Data_10000", 0, 82, 1, 15));
            // HCNProvince and ResponsiblePayment are 2 wide each, at 83 to 84 and 85 to 86, ending
            // just before BirthDate.
            layout.Add(new RecordLayout("HCNProvince", "HCNProvince", "xc_Data_10000", 0, 83, 2, 16));
            layout.Add(new RecordLayout("ResponsiblePayment", "ResponsiblePayment", "xc_Data_10000", 0, 85, 2, 17));
            // BirthDate is 8 wide, at 87 to 94. Every date field in this file is 8 wide, including
            // AdmitDate, DischargeDate, IntervDate, SCUAdmitDate, LastMensesDate and
            // FileCreateDate. Every time field, from AdmitTime to DeliveryTime, is 4 wide.
            layout.Add(new RecordLayout("BirthDate", "BirthDate", "xc_Data_10000", 0, 87, 8, 18));
            // BirthdateEstimated is one character at 95, immediately after the 8-character
            // BirthDate. It is a separate single field with index 0.
            layout.Add(new RecordLayout("BirthdateEstimated", "BirthdateEstimated", "xc_Data_10000", 0, 95, 1, 19));
            // AncillaryField1 to AncillaryField17 are one character each and carry index 0 like
            // other single fields, rather than indices 1 to 17. Field n sits at 95 + n, so
            // AncillaryField10 is at 105 and AncillaryField17 is at 112.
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
            // AncillaryField17, at 112, closes the run of seventeen one-character fields, and
            // AdmitDate begins at 113.
            layout.Add(new RecordLayout("AncillaryField17", "AncillaryField17", "xc_Data_10000", 0, 112, 1, 36));
            // AdmitDate takes 113 to 120 and AdmitTime 121 to 124. InstitutionFrom follows at 125
            // to 129, 5 wide like InstitutionNumber.
            layout.Add(new RecordLayout("AdmitDate", "AdmitDate", "xc_Data_10000", 0, 113, 8, 37));
            layout.Add(new RecordLayout("AdmitTime", "AdmitTime", "xc_Data_10000", 0, 121, 4, 38));
            layout.Add(new RecordLayout("InstitutionFrom", "InstitutionFrom", "xc_Data_10000", 0, 125, 5, 39));
            // AdmitCategory, EntryCode, AdmitAmbulance and ReAdmitCode are one character each, at
            // 130, 131, 132 and 133.
            layout.Add(new RecordLayout("AdmitCategory", "AdmitCategory", "xc_Data_10000", 0, 130, 1, 40));
            layout.Add(new RecordLayout("EntryCode", "EntryCode", "xc_Data_10000", 0, 131, 1, 41));
            layout.Add(new RecordLayout("AdmitAmbulance", "AdmitAmbulance", "xc_Data_10000", 0, 132, 1, 42));
            layout.Add(new RecordLayout("ReAdmitCode", "ReAdmitCode", "xc_Data_10000", 0, 133, 1, 43));
            // DateLeftER and TimeLeftER occupy 134 to 145, using the same 8 plus 4 split as the
            // admit date and time pair.
            layout.Add(new RecordLayout("DateLeftER", "DateLeftER", "xc_Data_10000", 0, 134, 8, 44));
            layout.Add(new RecordLayout("TimeLeftER", "TimeLeftER", "xc_Data_10000", 0, 142, 4, 45));
            // DischargeDate takes 146 to 153 and DischargeTime 154 to 157. They precede
            // InstitutionTo, another 5-wide institution field at 158 to 162, and the 2-wide
            // DispositionCode at 163 to 164.
            layout.Add(new RecordLayout("DischargeDate", "DischargeDate", "xc_Data_10000", 0, 146, 8, 46));
            layout.Add(new RecordLayout("DischargeTime", "DischargeTime", "xc_Data_10000", 0, 154, 4, 47));
            layout.Add(new RecordLayout("InstitutionTo", "InstitutionTo", "xc_Data_10000", 0, 158, 5, 48));
            layout.Add(new RecordLayout("DispositionCode", "DispositionCode", "xc_Data_10000", 0, 163, 2, 49));
            // PatientService_01 carries repeat index 1 but has no ServiceDays partner. Weight and
            // AbstractOverFlow, both index 0, come between it and PatientService_02. The first
            // occurrence is therefore 3 characters at 165 to 167, while occurrences 2 to 4 are
            // each a 3-character service followed by a 5-character day count.
            layout.Add(new RecordLayout("PatientService_01", "PatientService_01", "xc_Data_10000", 1, 165, 3, 50));
            // Weight is 4 wide, at 168 to 171, and AbstractOverFlow is one character at 172. Both
            // are single fields placed inside the patient service area, so they move if the first
            // service field ever changes width.
            layout.Add(new RecordLayout("Weight", "Weight", "xc_Data_10000", 0, 168, 4, 51));
            layout.Add(new RecordLayout("AbstractOverFlow", "AbstractOverFlow", "xc_Data_10000", 0, 172, 1, 52));
            // From here each patient service pair is 8 wide, so occurrence n starts at 173 + 8 ×
            // (n − 2): occurrence 3 at 181 and occurrence 4 at 189. The last pair ends at 196. In
            // every repeating entry of this file, the repeat index equals the two-digit suffix of
            // the name.
            layout.Add(new RecordLayout("PatientService_02", "PatientService_02", "xc_Data_10000", 2, 173, 3, 53));
            // ServiceDays_02 starts 3 positions after its service code, at 176, and takes 5
            // characters, to 180. Both entries of the pair carry index 2.
            layout.Add(new RecordLayout("ServiceDays_02", "ServiceDays_02", "xc_Data_10000", 2, 176, 5, 54));
            layout.Add(new RecordLayout("PatientService_03", "PatientService_03", "xc_Data_10000", 3, 181, 3, 55));
            layout.Add(new RecordLayout("ServiceDays_03", "ServiceDays_03", "xc_Data_10000", 3, 184, 5, 56));
            // PatientService_04 and ServiceDays_04 form the last pair. A fifth pair would push
            // every later start, from ProviderType_01 at 197 onward, by 8.
            layout.Add(new RecordLayout("PatientService_04", "PatientService_04", "xc_Data_10000", 4, 189, 3, 57));
            layout.Add(new RecordLayout("ServiceDays_04", "ServiceDays_04", "xc_Data_10000", 4, 192, 5, 58));
            // Eight provider groups follow. Each is a 1-character type, a 15-character number and
            // a 5-character service, 21 characters in all, so group n starts at 197 + 21 × (n −
            // 1). All three fields of a group share the group's repeat index and go to the main
            // table xc_Data_10000.
            layout.Add(new RecordLayout("ProviderType_01", "ProviderType_01", "xc_Data_10000", 1, 197, 1, 59));
            // ProviderNumber_01 spans 198 to 212. At 15 characters it is one of the widest fields
            // in the record, the same width as IntervProviderNumber and IntervAnaestID.
            layout.Add(new RecordLayout("ProviderNumber_01", "ProviderNumber_01", "xc_Data_10000", 1, 198, 15, 60));
            // ProviderService_01, at 213 to 217, closes group 1. Group 2 begins at 218 = 197 + 21.
            layout.Add(new RecordLayout("ProviderService_01", "ProviderService_01", "xc_Data_10000", 1, 213, 5, 61));
            layout.Add(new RecordLayout("ProviderType_02", "ProviderType_02", "xc_Data_10000", 2, 218, 1, 62));
            layout.Add(new RecordLayout("ProviderNumber_02", "ProviderNumber_02", "xc_Data_10000", 2, 219, 15, 63));
            layout.Add(new RecordLayout("ProviderService_02", "ProviderService_02", "xc_Data_10000", 2, 234, 5, 64));
            // Group 3 starts at 239 = 197 + 2 × 21, with sequence numbers 65 to 67.
            layout.Add(new RecordLayout("ProviderType_03", "ProviderType_03", "xc_Data_10000", 3, 239, 1, 65));
            layout.Add(new RecordLayout("ProviderNumber_03", "ProviderNumber_03", "xc_Data_10000", 3, 240, 15, 66));
            layout.Add(new RecordLayout("ProviderService_03", "ProviderService_03", "xc_Data_10000", 3, 255, 5, 67));
            layout.Add(new RecordLayout("ProviderType_04", "ProviderType_04", "xc_Data_10000", 4, 260, 1, 68));
            layout.Add(new RecordLayout("ProviderNumber_04", "ProviderNumber_04", "xc_Data_10000", 4, 261, 15, 69));
            layout.Add(new RecordLayout("ProviderService_04", "ProviderService_04", "xc_Data_10000", 4, 276, 5, 70));
            // Group 5 starts at 281 = 197 + 4 × 21. Each group's type entry has sequence 59 + 3 ×
            // (n − 1), which gives 71 here.
            layout.Add(new RecordLayout("ProviderType_05", "ProviderType_05", "xc_Data_10000", 5, 281, 1, 71));
            layout.Add(new RecordLayout("ProviderNumber_05", "ProviderNumber_05", "xc_Data_10000", 5, 282, 15, 72));
            layout.Add(new RecordLayout("ProviderService_05", "ProviderService_05", "xc_Data_10000", 5, 297, 5, 73));
            // Group 6 starts at 302 = 197 + 5 × 21, and its 15-wide number runs from 303 to 317.
            layout.Add(new RecordLayout("ProviderType_06", "ProviderType_06", "xc_Data_10000", 6, 302, 1, 74));
            layout.Add(new RecordLayout("ProviderNumber_06", "ProviderNumber_06", "xc_Data_10000", 6, 303, 15, 75));
            layout.Add(new RecordLayout("ProviderService_06", "ProviderService_06", "xc_Data_10000", 6, 318, 5, 76));
            layout.Add(new RecordLayout("ProviderType_07", "ProviderType_07", "xc_Data_10000", 7, 323, 1, 77));
            layout.Add(new RecordLayout("ProviderNumber_07", "ProviderNumber_07", "xc_Data_10000", 7, 324, 15, 78));
            layout.Add(new RecordLayout("ProviderService_07", "ProviderService_07", "xc_Data_10000", 7, 339, 5, 79));
            // ProviderType_08, at 344, begins the last provider group. Its service field ends at
            // 364, one position before the diagnosis groups start.
            layout.Add(new RecordLayout("ProviderType_08", "ProviderType_08", "xc_Data_10000", 8, 344, 1, 80));
            layout.Add(new RecordLayout("ProviderNumber_08", "ProviderNumber_08", "xc_Data_10000", 8, 345, 15, 81));
            layout.Add(new RecordLayout("ProviderService_08", "ProviderService_08", "xc_Data_10000", 8, 360, 5, 82));
            // Twenty-five diagnosis groups follow, each 10 wide: prefix 1, code 7, type 1 and
            // cluster 1. Group n starts at 365 + 10 × (n − 1). Its code covers start + 1 to start
            // + 7, its type is at start + 8 and its cluster at start + 9. For group 1 these are
            // 365, 366 to 372, 373 and 374.
            layout.Add(new RecordLayout("DiagnosisPrefix_01", "DiagnosisPrefix_01", "xc_Data_10000", 1, 365, 1, 83));
            // DiagnosisCode_01 is 7 wide, so a shorter code still leaves DiagnosisType_01 at a
            // fixed 373.
            layout.Add(new RecordLayout("DiagnosisCode_01", "DiagnosisCode_01", "xc_Data_10000", 1, 366, 7, 84));
            layout.Add(new RecordLayout("DiagnosisType_01", "DiagnosisType_01", "xc_Data_10000", 1, 373, 1, 85));
            layout.Add(new RecordLayout("DiagnosisCluster_01", "DiagnosisCluster_01", "xc_Data_10000", 1, 374, 1, 86));
            // Group 2 starts at 375. A group's four sequence numbers begin at 83 + 4 × (n − 1),
            // which gives 87 to 90 here.
            layout.Add(new RecordLayout("DiagnosisPrefix_02", "DiagnosisPrefix_02", "xc_Data_10000", 2, 375, 1, 87));
            layout.Add(new RecordLayout("DiagnosisCode_02", "DiagnosisCode_02", "xc_Data_10000", 2, 376, 7, 88));
            layout.Add(new RecordLayout("DiagnosisType_02", "DiagnosisType_02", "xc_Data_10000", 2, 383, 1, 89));
            layout.Add(new RecordLayout("DiagnosisCluster_02", "DiagnosisCluster_02", "xc_Data_10000", 2, 384, 1, 90));
            layout.Add(new RecordLayout("DiagnosisPrefix_03", "DiagnosisPrefix_03", "xc_Data_10000", 3, 385, 1, 91));
            layout.Add(new RecordLayout("DiagnosisCode_03", "DiagnosisCode_03", "xc_Data_10000", 3, 386, 7, 92));
            layout.Add(new RecordLayout("DiagnosisType_03", "DiagnosisType_03", "xc_Data_10000", 3, 393, 1, 93));
            layout.Add(new RecordLayout("DiagnosisCluster_03", "DiagnosisCluster_03", "xc_Data_10000", 3, 394, 1, 94));
            layout.Add(new RecordLayout("DiagnosisPrefix_04", "DiagnosisPrefix_04", "xc_Data_10000", 4, 395, 1, 95));
            layout.Add(new RecordLayout("DiagnosisCode_04", "DiagnosisCode_04", "xc_Data_10000", 4, 396, 7, 96));
            layout.Add(new RecordLayout("DiagnosisType_04", "DiagnosisType_04", "xc_Data_10000", 4, 403, 1, 97));
            layout.Add(new RecordLayout("DiagnosisCluster_04", "DiagnosisCluster_04", "xc_Data_10000", 4, 404, 1, 98));
            // Group 5 starts at 405 = 365 + 4 × 10. Its code covers 406 to 412 and its cluster is
            // at 414.
            layout.Add(new RecordLayout("DiagnosisPrefix_05", "DiagnosisPrefix_05", "xc_Data_10000", 5, 405, 1, 99));
            layout.Add(new RecordLayout("DiagnosisCode_05", "DiagnosisCode_05", "xc_Data_10000", 5, 406, 7, 100));
            layout.Add(new RecordLayout("DiagnosisType_05", "DiagnosisType_05", "xc_Data_10000", 5, 413, 1, 101));
            layout.Add(new RecordLayout("DiagnosisCluster_05", "DiagnosisCluster_05", "xc_Data_10000", 5, 414, 1, 102));
            layout.Add(new RecordLayout("DiagnosisPrefix_06", "DiagnosisPrefix_06", "xc_Data_10000", 6, 415, 1, 103));
            layout.Add(new RecordLayout("DiagnosisCode_06", "DiagnosisCode_06", "xc_Data_10000", 6, 416, 7, 104));
            layout.Add(new RecordLayout("DiagnosisType_06", "DiagnosisType_06", "xc_Data_10000", 6, 423, 1, 105));
            layout.Add(new RecordLayout("DiagnosisCluster_06", "DiagnosisCluster_06", "xc_Data_10000", 6, 424, 1, 106));
            layout.Add(new RecordLayout("DiagnosisPrefix_07", "DiagnosisPrefix_07", "xc_Data_10000", 7, 425, 1, 107));
            layout.Add(new RecordLayout("DiagnosisCode_07", "DiagnosisCode_07", "xc_Data_10000", 7, 426, 7, 108));
            layout.Add(new RecordLayout("DiagnosisType_07", "DiagnosisType_07", "xc_Data_10000", 7, 433, 1, 109));
            layout.Add(new RecordLayout("DiagnosisCluster_07", "DiagnosisCluster_07", "xc_Data_10000", 7, 434, 1, 110));
            layout.Add(new RecordLayout("DiagnosisPrefix_08", "DiagnosisPrefix_08", "xc_Data_10000", 8, 435, 1, 111));
            layout.Add(new RecordLayout("DiagnosisCode_08", "DiagnosisCode_08", "xc_Data_10000", 8, 436, 7, 112));
            layout.Add(new RecordLayout("DiagnosisType_08", "DiagnosisType_08", "xc_Data_10000", 8, 443, 1, 113));
            layout.Add(new RecordLayout("DiagnosisCluster_08", "DiagnosisCluster_08", "xc_Data_10000", 8, 444, 1, 114));
            layout.Add(new RecordLayout("DiagnosisPrefix_09", "DiagnosisPrefix_09", "xc_Data_10000", 9, 445, 1, 115));
            layout.Add(new RecordLayout("DiagnosisCode_09", "DiagnosisCode_09", "xc_Data_10000", 9, 446, 7, 116));
            layout.Add(new RecordLayout("DiagnosisType_09", "DiagnosisType_09", "xc_Data_10000", 9, 453, 1, 117));
            layout.Add(new RecordLayout("DiagnosisCluster_09", "DiagnosisCluster_09", "xc_Data_10000", 9, 454, 1, 118));
            // Group 10 starts at 455 = 365 + 9 × 10, with sequence numbers 119 to 122.
            layout.Add(new RecordLayout("DiagnosisPrefix_10", "DiagnosisPrefix_10", "xc_Data_10000", 10, 455, 1, 119));
            layout.Add(new RecordLayout("DiagnosisCode_10", "DiagnosisCode_10", "xc_Data_10000", 10, 456, 7, 120));
            layout.Add(new RecordLayout("DiagnosisType_10", "DiagnosisType_10", "xc_Data_10000", 10, 463, 1, 121));
            layout.Add(new RecordLayout("DiagnosisCluster_10", "DiagnosisCluster_10", "xc_Data_10000", 10, 464, 1, 122));
            layout.Add(new RecordLayout("DiagnosisPrefix_11", "DiagnosisPrefix_11", "xc_Data_10000", 11, 465, 1, 123));
            layout.Add(new RecordLayout("DiagnosisCode_11", "DiagnosisCode_11", "xc_Data_10000", 11, 466, 7, 124));
            layout.Add(new RecordLayout("DiagnosisType_11", "DiagnosisType_11", "xc_Data_10000", 11, 473, 1, 125));
            layout.Add(new RecordLayout("DiagnosisCluster_11", "DiagnosisCluster_11", "xc_Data_10000", 11, 474, 1, 126));
            layout.Add(new RecordLayout("DiagnosisPrefix_12", "DiagnosisPrefix_12", "xc_Data_10000", 12, 475, 1, 127));
            layout.Add(new RecordLayout("DiagnosisCode_12", "DiagnosisCode_12", "xc_Data_10000", 12, 476, 7, 128));
            layout.Add(new RecordLayout("DiagnosisType_12", "DiagnosisType_12", "xc_Data_10000", 12, 483, 1, 129));
            layout.Add(new RecordLayout("DiagnosisCluster_12", "DiagnosisCluster_12", "xc_Data_10000", 12, 484, 1, 130));
            layout.Add(new RecordLayout("DiagnosisPrefix_13", "DiagnosisPrefix_13", "xc_Data_10000", 13, 485, 1, 131));
            layout.Add(new RecordLayout("DiagnosisCode_13", "DiagnosisCode_13", "xc_Data_10000", 13, 486, 7, 132));
            layout.Add(new RecordLayout("DiagnosisType_13", "DiagnosisType_13", "xc_Data_10000", 13, 493, 1, 133));
            layout.Add(new RecordLayout("DiagnosisCluster_13", "DiagnosisCluster_13", "xc_Data_10000", 13, 494, 1, 134));
            layout.Add(new RecordLayout("DiagnosisPrefix_14", "DiagnosisPrefix_14", "xc_Data_10000", 14, 495, 1, 135));
            layout.Add(new RecordLayout("DiagnosisCode_14", "DiagnosisCode_14", "xc_Data_10000", 14, 496, 7, 136));
            layout.Add(new RecordLayout("DiagnosisType_14", "DiagnosisType_14", "xc_Data_10000", 14, 503, 1, 137));
            layout.Add(new RecordLayout("DiagnosisCluster_14", "DiagnosisCluster_14", "xc_Data_10000", 14, 504, 1, 138));
            // Group 15 starts at 505. The type field is at 505 + 8 = 513 and the cluster at 514.
            layout.Add(new RecordLayout("DiagnosisPrefix_15", "DiagnosisPrefix_15", "xc_Data_10000", 15, 505, 1, 139));
            layout.Add(new RecordLayout("DiagnosisCode_15", "DiagnosisCode_15", "xc_Data_10000", 15, 506, 7, 140));
            layout.Add(new RecordLayout("DiagnosisType_15", "DiagnosisType_15", "xc_Data_10000", 15, 513, 1, 141));
            layout.Add(new RecordLayout("DiagnosisCluster_15", "DiagnosisCluster_15", "xc_Data_10000", 15, 514, 1, 142));
            layout.Add(new RecordLayout("DiagnosisPrefix_16", "DiagnosisPrefix_16", "xc_Data_10000", 16, 515, 1, 143));
            layout.Add(new RecordLayout("DiagnosisCode_16", "DiagnosisCode_16", "xc_Data_10000", 16, 516, 7, 144));
            layout.Add(new RecordLayout("DiagnosisType_16", "DiagnosisType_16", "xc_Data_10000", 16, 523, 1, 145));
            layout.Add(new RecordLayout("DiagnosisCluster_16", "DiagnosisCluster_16", "xc_Data_10000", 16, 524, 1, 146));
            layout.Add(new RecordLayout("DiagnosisPrefix_17", "DiagnosisPrefix_17", "xc_Data_10000", 17, 525, 1, 147));
            layout.Add(new RecordLayout("DiagnosisCode_17", "DiagnosisCode_17", "xc_Data_10000", 17, 526, 7, 148));
            layout.Add(new RecordLayout("DiagnosisType_17", "DiagnosisType_17", "xc_Data_10000", 17, 533, 1, 149));
            layout.Add(new RecordLayout("DiagnosisCluster_17", "DiagnosisCluster_17", "xc_Data_10000", 17, 534, 1, 150));
            layout.Add(new RecordLayout("DiagnosisPrefix_18", "DiagnosisPrefix_18", "xc_Data_10000", 18, 535, 1, 151));
            layout.Add(new RecordLayout("DiagnosisCode_18", "DiagnosisCode_18", "xc_Data_10000", 18, 536, 7, 152));
            layout.Add(new RecordLayout("DiagnosisType_18", "DiagnosisType_18", "xc_Data_10000", 18, 543, 1, 153));
            layout.Add(new RecordLayout("DiagnosisCluster_18", "DiagnosisCluster_18", "xc_Data_10000", 18, 544, 1, 154));
            layout.Add(new RecordLayout("DiagnosisPrefix_19", "DiagnosisPrefix_19", "xc_Data_10000", 19, 545, 1, 155));
            layout.Add(new RecordLayout("DiagnosisCode_19", "DiagnosisCode_19", "xc_Data_10000", 19, 546, 7, 156));
            layout.Add(new RecordLayout("DiagnosisType_19", "DiagnosisType_19", "xc_Data_10000", 19, 553, 1, 157));
            layout.Add(new RecordLayout("DiagnosisCluster_19", "DiagnosisCluster_19", "xc_Data_10000", 19, 554, 1, 158));
            // Group 20 starts at 555 = 365 + 19 × 10, and its code runs from 556 to 562.
            layout.Add(new RecordLayout("DiagnosisPrefix_20", "DiagnosisPrefix_20", "xc_Data_10000", 20, 555, 1, 159));
            layout.Add(new RecordLayout("DiagnosisCode_20", "DiagnosisCode_20", "xc_Data_10000", 20, 556, 7, 160));
            layout.Add(new RecordLayout("DiagnosisType_20", "DiagnosisType_20", "xc_Data_10000", 20, 563, 1, 161));
            layout.Add(new RecordLayout("DiagnosisCluster_20", "DiagnosisCluster_20", "xc_Data_10000", 20, 564, 1, 162));
            layout.Add(new RecordLayout("DiagnosisPrefix_21", "DiagnosisPrefix_21", "xc_Data_10000", 21, 565, 1, 163));
            layout.Add(new RecordLayout("DiagnosisCode_21", "DiagnosisCode_21", "xc_Data_10000", 21, 566, 7, 164));
            layout.Add(new RecordLayout("DiagnosisType_21", "DiagnosisType_21", "xc_Data_10000", 21, 573, 1, 165));
            layout.Add(new RecordLayout("DiagnosisCluster_21", "DiagnosisCluster_21", "xc_Data_10000", 21, 574, 1, 166));
            layout.Add(new RecordLayout("DiagnosisPrefix_22", "DiagnosisPrefix_22", "xc_Data_10000", 22, 575, 1, 167));
            layout.Add(new RecordLayout("DiagnosisCode_22", "DiagnosisCode_22", "xc_Data_10000", 22, 576, 7, 168));
            layout.Add(new RecordLayout("DiagnosisType_22", "DiagnosisType_22", "xc_Data_10000", 22, 583, 1, 169));
            layout.Add(new RecordLayout("DiagnosisCluster_22", "DiagnosisCluster_22", "xc_Data_10000", 22, 584, 1, 170));
            layout.Add(new RecordLayout("DiagnosisPrefix_23", "DiagnosisPrefix_23", "xc_Data_10000", 23, 585, 1, 171));
            layout.Add(new RecordLayout("DiagnosisCode_23", "DiagnosisCode_23", "xc_Data_10000", 23, 586, 7, 172));
            layout.Add(new RecordLayout("DiagnosisType_23", "DiagnosisType_23", "xc_Data_10000", 23, 593, 1, 173));
            layout.Add(new RecordLayout("DiagnosisCluster_23", "DiagnosisCluster_23", "xc_Data_10000", 23, 594, 1, 174));
            layout.Add(new RecordLayout("DiagnosisPrefix_24", "DiagnosisPrefix_24", "xc_Data_10000", 24, 595, 1, 175));
            layout.Add(new RecordLayout("DiagnosisCode_24", "DiagnosisCode_24", "xc_Data_10000", 24, 596, 7, 176));
            layout.Add(new RecordLayout("DiagnosisType_24", "DiagnosisType_24", "xc_Data_10000", 24, 603, 1, 177));
            layout.Add(new RecordLayout("DiagnosisCluster_24", "DiagnosisCluster_24", "xc_Data_10000", 24, 604, 1, 178));
            // DiagnosisPrefix_25, at 605, opens the last diagnosis group. Its cluster, at 614, is
            // the final diagnosis position and carries sequence 182 = 83 + 4 × 24 + 3.
            layout.Add(new RecordLayout("DiagnosisPrefix_25", "DiagnosisPrefix_25", "xc_Data_10000", 25, 605, 1, 179));
            layout.Add(new RecordLayout("DiagnosisCode_25", "DiagnosisCode_25", "xc_Data_10000", 25, 606, 7, 180));
            layout.Add(new RecordLayout("DiagnosisType_25", "DiagnosisType_25", "xc_Data_10000", 25, 613, 1, 181));
            layout.Add(new RecordLayout("DiagnosisCluster_25", "DiagnosisCluster_25", "xc_Data_10000", 25, 614, 1, 182));
            // Seven single main-table fields follow the diagnoses. ClinicalTumor, ClinicalNode and
            // ClinicalMetastasis are 2, 2 and 1 wide, covering 615 to 619.
            layout.Add(new RecordLayout("ClinicalTumor", "ClinicalTumor", "xc_Data_10000", 0, 615, 2, 183));
            layout.Add(new RecordLayout("ClinicalNode", "ClinicalNode", "xc_Data_10000", 0, 617, 2, 184));
            layout.Add(new RecordLayout("ClinicalMetastasis", "ClinicalMetastasis", "xc_Data_10000", 0, 619, 1, 185));
            // PathTumor, PathNode and PathMetastasis repeat the 2, 2, 1 widths of the clinical
            // fields, at 620, 622 and 624.
            layout.Add(new RecordLayout("PathTumor", "PathTumor", "xc_Data_10000", 0, 620, 2, 186));
            layout.Add(new RecordLayout("PathNode", "PathNode", "xc_Data_10000", 0, 622, 2, 187));
            layout.Add(new RecordLayout("PathMetastasis", "PathMetastasis", "xc_Data_10000", 0, 624, 1, 188));
            // SummaryStage is 4 wide, at 625 to 628, the last position before the intervention
            // groups.
            layout.Add(new RecordLayout("SummaryStage", "SummaryStage", "xc_Data_10000", 0, 625, 4, 189));
            // This is the first entry routed to xc_Data_10000_Intervention. Twenty groups of 18
            // fields, 87 characters each, follow; group n starts at 629 + 87 × (n − 1), so group
            // 20 covers 2282 to 2368. Every field of group n carries repeat index n. Each group's
            // first sequence number is 190 + 18 × (n − 1), for example 532 for group 20.
            layout.Add(new RecordLayout("IntervDate_01", "IntervDate_01", "xc_Data_10000_Intervention", 1, 629, 8, 190));
            // Offsets from a group's start are: IntervDate 0, IntervTimeIn 8, IntervDateOut 12,
            // IntervTimeOut 20, IntervPreAdmitFlag 24 and IntervCode 25. In group 1 that places
            // IntervTimeIn_01 at 637 and IntervCode_01 at 654.
            layout.Add(new RecordLayout("IntervTimeIn_01", "IntervTimeIn_01", "xc_Data_10000_Intervention", 1, 637, 4, 191));
            // IntervDateOut_01 at 641 and IntervTimeOut_01 at 649 mirror the date and time pair
            // above, 8 and 4 wide.
            layout.Add(new RecordLayout("IntervDateOut_01", "IntervDateOut_01", "xc_Data_10000_Intervention", 1, 641, 8, 192));
            layout.Add(new RecordLayout("IntervTimeOut_01", "IntervTimeOut_01", "xc_Data_10000_Intervention", 1, 649, 4, 193));
            // IntervPreAdmitFlag_01 is a single character at 653, between the time out field and
            // the code.
            layout.Add(new RecordLayout("IntervPreAdmitFlag_01", "IntervPreAdmitFlag_01", "xc_Data_10000_Intervention", 1, 653, 1, 194));
            // IntervCode_01 is 10 wide, at 654 to 663. Apart from the two 15-wide identifiers, it
            // is the widest field in the group.
            layout.Add(new RecordLayout("IntervCode_01", "IntervCode_01", "xc_Data_10000_Intervention", 1, 654, 10, 195));
            // IntervAttribStatus, IntervAttribLocation and IntervAttribExtent are 2 wide each, at
            // offsets 35, 37 and 39. In group 1 that is 664, 666 and 668.
            layout.Add(new RecordLayout("IntervAttribStatus_01", "IntervAttribStatus_01", "xc_Data_10000_Intervention", 1, 664, 2, 196));
            layout.Add(new RecordLayout("IntervAttribLocation_01", "IntervAttribLocation_01", "xc_Data_10000_Intervention", 1, 666, 2, 197));
            layout.Add(new RecordLayout("IntervAttribExtent_01", "IntervAttribExtent_01", "xc_Data_10000_Intervention", 1, 668, 2, 198));
            // IntervProviderNumber_01 is 15 wide at offset 41, covering 670 to 684. The 5-wide
            // IntervProviderService_01 follows at offset 56, covering 685 to 689, the same 15 plus
            // 5 split as the provider groups.
            layout.Add(new RecordLayout("IntervProviderNumber_01", "IntervProviderNumber_01", "xc_Data_10000_Intervention", 1, 670, 15, 199));
            layout.Add(new RecordLayout("IntervProviderService_01", "IntervProviderService_01", "xc_Data_10000_Intervention", 1, 685, 5, 200));
            // IntervTissueCode_01 is at offset 61 (position 690) and the 2-wide IntervLocation_01
            // at offset 62 (positions 691 to 692). Both come before IntervAnaestID_01.
            layout.Add(new RecordLayout("IntervTissueCode_01", "IntervTissueCode_01", "xc_Data_10000_Intervention", 1, 690, 1, 201));
            layout.Add(new RecordLayout("IntervLocation_01", "IntervLocation_01", "xc_Data_10000_Intervention", 1, 691, 2, 202));
            // IntervAnaestID_01 is 15 wide at offset 64, covering 693 to 707.
            // IntervAnaestTechnique_01 follows as one character at 708, offset 79.
            layout.Add(new RecordLayout("IntervAnaestID_01", "IntervAnaestID_01", "xc_Data_10000_Intervention", 1, 693, 15, 203));
            layout.Add(new RecordLayout("IntervAnaestTechnique_01", "IntervAnaestTechnique_01", "xc_Data_10000_Intervention", 1, 708, 1, 204));
            // IntervOOHIndicator_01 is one character at 709, offset 80. IntervOOHInstitution_01 is
            // 5 wide at offset 81, covering 710 to 714, the same width as InstitutionNumber.
            layout.Add(new RecordLayout("IntervOOHIndicator_01", "IntervOOHIndicator_01", "xc_Data_10000_Intervention", 1, 709, 1, 205));
            layout.Add(new RecordLayout("IntervOOHInstitution_01", "IntervOOHInstitution_01", "xc_Data_10000_Intervention", 1, 710, 5, 206));
            // IntervUnplanReturn_01, at offset 86 and position 715, is the last field of group 1.
            // Group 2 begins at 629 + 87 = 716.
            layout.Add(new RecordLayout("IntervUnplanReturn_01", "IntervUnplanReturn_01", "xc_Data_10000_Intervention", 1, 715, 1, 207));
            // Group 2 repeats the 18 offsets from 716, with repeat index 2 and sequence numbers
            // 208 to 225.
            layout.Add(new RecordLayout("IntervDate_02", "IntervDate_02", "xc_Data_10000_Intervention", 2, 716, 8, 208));
            layout.Add(new RecordLayout("IntervTimeIn_02", "IntervTimeIn_02", "xc_Data_10000_Intervention", 2, 724, 4, 209));
            layout.Add(new RecordLayout("IntervDateOut_02", "IntervDateOut_02", "xc_Data_10000_Intervention", 2, 728, 8, 210));
            layout.Add(new RecordLayout("IntervTimeOut_02", "IntervTimeOut_02", "xc_Data_10000_Intervention", 2, 736, 4, 211));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_02", "IntervPreAdmitFlag_02", "xc_Data_10000_Intervention", 2, 740, 1, 212));
            layout.Add(new RecordLayout("IntervCode_02", "IntervCode_02", "xc_Data_10000_Intervention", 2, 741, 10, 213));
            layout.Add(new RecordLayout("IntervAttribStatus_02", "IntervAttribStatus_02", "xc_Data_10000_Intervention", 2, 751, 2, 214));
            layout.Add(new RecordLayout("IntervAttribLocation_02", "IntervAttribLocation_02", "xc_Data_10000_Intervention", 2, 753, 2, 215));
            layout.Add(new RecordLayout("IntervAttribExtent_02", "IntervAttribExtent_02", "xc_Data_10000_Intervention", 2, 755, 2, 216));
            layout.Add(new RecordLayout("IntervProviderNumber_02", "IntervProviderNumber_02", "xc_Data_10000_Intervention", 2, 757, 15, 217));
            layout.Add(new RecordLayout("IntervProviderService_02", "IntervProviderService_02", "xc_Data_10000_Intervention", 2, 772, 5, 218));
            layout.Add(new RecordLayout("IntervTissueCode_02", "IntervTissueCode_02", "xc_Data_10000_Intervention", 2, 777, 1, 219));
            layout.Add(new RecordLayout("IntervLocation_02", "IntervLocation_02", "xc_Data_10000_Intervention", 2, 778, 2, 220));
            layout.Add(new RecordLayout("IntervAnaestID_02", "IntervAnaestID_02", "xc_Data_10000_Intervention", 2, 780, 15, 221));
            layout.Add(new RecordLayout("IntervAnaestTechnique_02", "IntervAnaestTechnique_02", "xc_Data_10000_Intervention", 2, 795, 1, 222));
            layout.Add(new RecordLayout("IntervOOHIndicator_02", "IntervOOHIndicator_02", "xc_Data_10000_Intervention", 2, 796, 1, 223));
            layout.Add(new RecordLayout("IntervOOHInstitution_02", "IntervOOHInstitution_02", "xc_Data_10000_Intervention", 2, 797, 5, 224));
            layout.Add(new RecordLayout("IntervUnplanReturn_02", "IntervUnplanReturn_02", "xc_Data_10000_Intervention", 2, 802, 1, 225));
            // Group 3 begins at 803 = 629 + 2 × 87, with first sequence 226 = 190 + 18 × 2.
            layout.Add(new RecordLayout("IntervDate_03", "IntervDate_03", "xc_Data_10000_Intervention", 3, 803, 8, 226));
            layout.Add(new RecordLayout("IntervTimeIn_03", "IntervTimeIn_03", "xc_Data_10000_Intervention", 3, 811, 4, 227));
            layout.Add(new RecordLayout("IntervDateOut_03", "IntervDateOut_03", "xc_Data_10000_Intervention", 3, 815, 8, 228));
            layout.Add(new RecordLayout("IntervTimeOut_03", "IntervTimeOut_03", "xc_Data_10000_Intervention", 3, 823, 4, 229));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_03", "IntervPreAdmitFlag_03", "xc_Data_10000_Intervention", 3, 827, 1, 230));
            layout.Add(new RecordLayout("IntervCode_03", "IntervCode_03", "xc_Data_10000_Intervention", 3, 828, 10, 231));
            layout.Add(new RecordLayout("IntervAttribStatus_03", "IntervAttribStatus_03", "xc_Data_10000_Intervention", 3, 838, 2, 232));
            layout.Add(new RecordLayout("IntervAttribLocation_03", "IntervAttribLocation_03", "xc_Data_10000_Intervention", 3, 840, 2, 233));
            layout.Add(new RecordLayout("IntervAttribExtent_03", "IntervAttribExtent_03", "xc_Data_10000_Intervention", 3, 842, 2, 234));
            layout.Add(new RecordLayout("IntervProviderNumber_03", "IntervProviderNumber_03", "xc_Data_10000_Intervention", 3, 844, 15, 235));
            layout.Add(new RecordLayout("IntervProviderService_03", "IntervProviderService_03", "xc_Data_10000_Intervention", 3, 859, 5, 236));
            layout.Add(new RecordLayout("IntervTissueCode_03", "IntervTissueCode_03", "xc_Data_10000_Intervention", 3, 864, 1, 237));
            layout.Add(new RecordLayout("IntervLocation_03", "IntervLocation_03", "xc_Data_10000_Intervention", 3, 865, 2, 238));
            layout.Add(new RecordLayout("IntervAnaestID_03", "IntervAnaestID_03", "xc_Data_10000_Intervention", 3, 867, 15, 239));
            layout.Add(new RecordLayout("IntervAnaestTechnique_03", "IntervAnaestTechnique_03", "xc_Data_10000_Intervention", 3, 882, 1, 240));
            layout.Add(new RecordLayout("IntervOOHIndicator_03", "IntervOOHIndicator_03", "xc_Data_10000_Intervention", 3, 883, 1, 241));
            layout.Add(new RecordLayout("IntervOOHInstitution_03", "IntervOOHInstitution_03", "xc_Data_10000_Intervention", 3, 884, 5, 242));
            layout.Add(new RecordLayout("IntervUnplanReturn_03", "IntervUnplanReturn_03", "xc_Data_10000_Intervention", 3, 889, 1, 243));
            // Group 4 begins at 890. Its IntervAttribStatus_04 is at 890 + 35 = 925, and its first
            // sequence is 244.
            layout.Add(new RecordLayout("IntervDate_04", "IntervDate_04", "xc_Data_10000_Intervention", 4, 890, 8, 244));
            layout.Add(new RecordLayout("IntervTimeIn_04", "IntervTimeIn_04", "xc_Data_10000_Intervention", 4, 898, 4, 245));
            layout.Add(new RecordLayout("IntervDateOut_04", "IntervDateOut_04", "xc_Data_10000_Intervention", 4, 902, 8, 246));
            layout.Add(new RecordLayout("IntervTimeOut_04", "IntervTimeOut_04", "xc_Data_10000_Intervention", 4, 910, 4, 247));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_04", "IntervPreAdmitFlag_04", "xc_Data_10000_Intervention", 4, 914, 1, 248));
            layout.Add(new RecordLayout("IntervCode_04", "IntervCode_04", "xc_Data_10000_Intervention", 4, 915, 10, 249));
            layout.Add(new RecordLayout("IntervAttribStatus_04", "IntervAttribStatus_04", "xc_Data_10000_Intervention", 4, 925, 2, 250));
            layout.Add(new RecordLayout("IntervAttribLocation_04", "IntervAttribLocation_04", "xc_Data_10000_Intervention", 4, 927, 2, 251));
            layout.Add(new RecordLayout("IntervAttribExtent_04", "IntervAttribExtent_04", "xc_Data_10000_Intervention", 4, 929, 2, 252));
            layout.Add(new RecordLayout("IntervProviderNumber_04", "IntervProviderNumber_04", "xc_Data_10000_Intervention", 4, 931, 15, 253));
            layout.Add(new RecordLayout("IntervProviderService_04", "IntervProviderService_04", "xc_Data_10000_Intervention", 4, 946, 5, 254));
            layout.Add(new RecordLayout("IntervTissueCode_04", "IntervTissueCode_04", "xc_Data_10000_Intervention", 4, 951, 1, 255));
            layout.Add(new RecordLayout("IntervLocation_04", "IntervLocation_04", "xc_Data_10000_Intervention", 4, 952, 2, 256));
            layout.Add(new RecordLayout("IntervAnaestID_04", "IntervAnaestID_04", "xc_Data_10000_Intervention", 4, 954, 15, 257));
            layout.Add(new RecordLayout("IntervAnaestTechnique_04", "IntervAnaestTechnique_04", "xc_Data_10000_Intervention", 4, 969, 1, 258));
            layout.Add(new RecordLayout("IntervOOHIndicator_04", "IntervOOHIndicator_04", "xc_Data_10000_Intervention", 4, 970, 1, 259));
            layout.Add(new RecordLayout("IntervOOHInstitution_04", "IntervOOHInstitution_04", "xc_Data_10000_Intervention", 4, 971, 5, 260));
            layout.Add(new RecordLayout("IntervUnplanReturn_04", "IntervUnplanReturn_04", "xc_Data_10000_Intervention", 4, 976, 1, 261));
            // Group 5 begins at 977 = 629 + 4 × 87. IntervCode_05 is therefore at 977 + 25 = 1002
            // and runs to 1011.
            layout.Add(new RecordLayout("IntervDate_05", "IntervDate_05", "xc_Data_10000_Intervention", 5, 977, 8, 262));
            layout.Add(new RecordLayout("IntervTimeIn_05", "IntervTimeIn_05", "xc_Data_10000_Intervention", 5, 985, 4, 263));
            layout.Add(new RecordLayout("IntervDateOut_05", "IntervDateOut_05", "xc_Data_10000_Intervention", 5, 989, 8, 264));
            layout.Add(new RecordLayout("IntervTimeOut_05", "IntervTimeOut_05", "xc_Data_10000_Intervention", 5, 997, 4, 265));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_05", "IntervPreAdmitFlag_05", "xc_Data_10000_Intervention", 5, 1001, 1, 266));
            layout.Add(new RecordLayout("IntervCode_05", "IntervCode_05", "xc_Data_10000_Intervention", 5, 1002, 10, 267));
            layout.Add(new RecordLayout("IntervAttribStatus_05", "IntervAttribStatus_05", "xc_Data_10000_Intervention", 5, 1012, 2, 268));
            layout.Add(new RecordLayout("IntervAttribLocation_05", "IntervAttribLocation_05", "xc_Data_10000_Intervention", 5, 1014, 2, 269));
            layout.Add(new RecordLayout("IntervAttribExtent_05", "IntervAttribExtent_05", "xc_Data_10000_Intervention", 5, 1016, 2, 270));
            layout.Add(new RecordLayout("IntervProviderNumber_05", "IntervProviderNumber_05", "xc_Data_10000_Intervention", 5, 1018, 15, 271));
            layout.Add(new RecordLayout("IntervProviderService_05", "IntervProviderService_05", "xc_Data_10000_Intervention", 5, 1033, 5, 272));
            layout.Add(new RecordLayout("IntervTissueCode_05", "IntervTissueCode_05", "xc_Data_10000_Intervention", 5, 1038, 1, 273));
            layout.Add(new RecordLayout("IntervLocation_05", "IntervLocation_05", "xc_Data_10000_Intervention", 5, 1039, 2, 274));
            layout.Add(new RecordLayout("IntervAnaestID_05", "IntervAnaestID_05", "xc_Data_10000_Intervention", 5, 1041, 15, 275));
            layout.Add(new RecordLayout("IntervAnaestTechnique_05", "IntervAnaestTechnique_05", "xc_Data_10000_Intervention", 5, 1056, 1, 276));
            layout.Add(new RecordLayout("IntervOOHIndicator_05", "IntervOOHIndicator_05", "xc_Data_10000_Intervention", 5, 1057, 1, 277));
            layout.Add(new RecordLayout("IntervOOHInstitution_05", "IntervOOHInstitution_05", "xc_Data_10000_Intervention", 5, 1058, 5, 278));
            layout.Add(new RecordLayout("IntervUnplanReturn_05", "IntervUnplanReturn_05", "xc_Data_10000_Intervention", 5, 1063, 1, 279));
            // Group 6 begins at 1064 = 629 + 5 × 87, which puts IntervCode_06 at 1064 + 25 = 1089.
            layout.Add(new RecordLayout("IntervDate_06", "IntervDate_06", "xc_Data_10000_Intervention", 6, 1064, 8, 280));
            layout.Add(new RecordLayout("IntervTimeIn_06", "IntervTimeIn_06", "xc_Data_10000_Intervention", 6, 1072, 4, 281));
            layout.Add(new RecordLayout("IntervDateOut_06", "IntervDateOut_06", "xc_Data_10000_Intervention", 6, 1076, 8, 282));
            layout.Add(new RecordLayout("IntervTimeOut_06", "IntervTimeOut_06", "xc_Data_10000_Intervention", 6, 1084, 4, 283));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_06", "IntervPreAdmitFlag_06", "xc_Data_10000_Intervention", 6, 1088, 1, 284));
            layout.Add(new RecordLayout("IntervCode_06", "IntervCode_06", "xc_Data_10000_Intervention", 6, 1089, 10, 285));
            layout.Add(new RecordLayout("IntervAttribStatus_06", "IntervAttribStatus_06", "xc_Data_10000_Intervention", 6, 1099, 2, 286));
            layout.Add(new RecordLayout("IntervAttribLocation_06", "IntervAttribLocation_06", "xc_Data_10000_Intervention", 6, 1101, 2, 287));
            layout.Add(new RecordLayout("IntervAttribExtent_06", "IntervAttribExtent_06", "xc_Data_10000_Intervention", 6, 1103, 2, 288));
            layout.Add(new RecordLayout("IntervProviderNumber_06", "IntervProviderNumber_06", "xc_Data_10000_Intervention", 6, 1105, 15, 289));
            layout.Add(new RecordLayout("IntervProviderService_06", "IntervProviderService_06", "xc_Data_10000_Intervention", 6, 1120, 5, 290));
            layout.Add(new RecordLayout("IntervTissueCode_06", "IntervTissueCode_06", "xc_Data_10000_Intervention", 6, 1125, 1, 291));
            layout.Add(new RecordLayout("IntervLocation_06", "IntervLocation_06", "xc_Data_10000_Intervention", 6, 1126, 2, 292));
            layout.Add(new RecordLayout("IntervAnaestID_06", "IntervAnaestID_06", "xc_Data_10000_Intervention", 6, 1128, 15, 293));
            layout.Add(new RecordLayout("IntervAnaestTechnique_06", "IntervAnaestTechnique_06", "xc_Data_10000_Intervention", 6, 1143, 1, 294));
            layout.Add(new RecordLayout("IntervOOHIndicator_06", "IntervOOHIndicator_06", "xc_Data_10000_Intervention", 6, 1144, 1, 295));
            layout.Add(new RecordLayout("IntervOOHInstitution_06", "IntervOOHInstitution_06", "xc_Data_10000_Intervention", 6, 1145, 5, 296));
            layout.Add(new RecordLayout("IntervUnplanReturn_06", "IntervUnplanReturn_06", "xc_Data_10000_Intervention", 6, 1150, 1, 297));
            // Group 7 begins at 1151. IntervAnaestID_07 is at 1151 + 64 = 1215, and the group's
            // first sequence is 298.
            layout.Add(new RecordLayout("IntervDate_07", "IntervDate_07", "xc_Data_10000_Intervention", 7, 1151, 8, 298));
            layout.Add(new RecordLayout("IntervTimeIn_07", "IntervTimeIn_07", "xc_Data_10000_Intervention", 7, 1159, 4, 299));
            layout.Add(new RecordLayout("IntervDateOut_07", "IntervDateOut_07", "xc_Data_10000_Intervention", 7, 1163, 8, 300));
            layout.Add(new RecordLayout("IntervTimeOut_07", "IntervTimeOut_07", "xc_Data_10000_Intervention", 7, 1171, 4, 301));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_07", "IntervPreAdmitFlag_07", "xc_Data_10000_Intervention", 7, 1175, 1, 302));
            layout.Add(new RecordLayout("IntervCode_07", "IntervCode_07", "xc_Data_10000_Intervention", 7, 1176, 10, 303));
            layout.Add(new RecordLayout("IntervAttribStatus_07", "IntervAttribStatus_07", "xc_Data_10000_Intervention", 7, 1186, 2, 304));
            layout.Add(new RecordLayout("IntervAttribLocation_07", "IntervAttribLocation_07", "xc_Data_10000_Intervention", 7, 1188, 2, 305));
            layout.Add(new RecordLayout("IntervAttribExtent_07", "IntervAttribExtent_07", "xc_Data_10000_Intervention", 7, 1190, 2, 306));
            layout.Add(new RecordLayout("IntervProviderNumber_07", "IntervProviderNumber_07", "xc_Data_10000_Intervention", 7, 1192, 15, 307));
            layout.Add(new RecordLayout("IntervProviderService_07", "IntervProviderService_07", "xc_Data_10000_Intervention", 7, 1207, 5, 308));
            layout.Add(new RecordLayout("IntervTissueCode_07", "IntervTissueCode_07", "xc_Data_10000_Intervention", 7, 1212, 1, 309));
            layout.Add(new RecordLayout("IntervLocation_07", "IntervLocation_07", "xc_Data_10000_Intervention", 7, 1213, 2, 310));
            layout.Add(new RecordLayout("IntervAnaestID_07", "IntervAnaestID_07", "xc_Data_10000_Intervention", 7, 1215, 15, 311));
            layout.Add(new RecordLayout("IntervAnaestTechnique_07", "IntervAnaestTechnique_07", "xc_Data_10000_Intervention", 7, 1230, 1, 312));
            layout.Add(new RecordLayout("IntervOOHIndicator_07", "IntervOOHIndicator_07", "xc_Data_10000_Intervention", 7, 1231, 1, 313));
            layout.Add(new RecordLayout("IntervOOHInstitution_07", "IntervOOHInstitution_07", "xc_Data_10000_Intervention", 7, 1232, 5, 314));
            layout.Add(new RecordLayout("IntervUnplanReturn_07", "IntervUnplanReturn_07", "xc_Data_10000_Intervention", 7, 1237, 1, 315));
            // Group 8 begins at 1238, and IntervProviderNumber_08 is at 1238 + 41 = 1279.
            layout.Add(new RecordLayout("IntervDate_08", "IntervDate_08", "xc_Data_10000_Intervention", 8, 1238, 8, 316));
            layout.Add(new RecordLayout("IntervTimeIn_08", "IntervTimeIn_08", "xc_Data_10000_Intervention", 8, 1246, 4, 317));
            layout.Add(new RecordLayout("IntervDateOut_08", "IntervDateOut_08", "xc_Data_10000_Intervention", 8, 1250, 8, 318));
            layout.Add(new RecordLayout("IntervTimeOut_08", "IntervTimeOut_08", "xc_Data_10000_Intervention", 8, 1258, 4, 319));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_08", "IntervPreAdmitFlag_08", "xc_Data_10000_Intervention", 8, 1262, 1, 320));
            layout.Add(new RecordLayout("IntervCode_08", "IntervCode_08", "xc_Data_10000_Intervention", 8, 1263, 10, 321));
            layout.Add(new RecordLayout("IntervAttribStatus_08", "IntervAttribStatus_08", "xc_Data_10000_Intervention", 8, 1273, 2, 322));
            layout.Add(new RecordLayout("IntervAttribLocation_08", "IntervAttribLocation_08", "xc_Data_10000_Intervention", 8, 1275, 2, 323));
            layout.Add(new RecordLayout("IntervAttribExtent_08", "IntervAttribExtent_08", "xc_Data_10000_Intervention", 8, 1277, 2, 324));
            layout.Add(new RecordLayout("IntervProviderNumber_08", "IntervProviderNumber_08", "xc_Data_10000_Intervention", 8, 1279, 15, 325));
            layout.Add(new RecordLayout("IntervProviderService_08", "IntervProviderService_08", "xc_Data_10000_Intervention", 8, 1294, 5, 326));
            layout.Add(new RecordLayout("IntervTissueCode_08", "IntervTissueCode_08", "xc_Data_10000_Intervention", 8, 1299, 1, 327));
            layout.Add(new RecordLayout("IntervLocation_08", "IntervLocation_08", "xc_Data_10000_Intervention", 8, 1300, 2, 328));
            layout.Add(new RecordLayout("IntervAnaestID_08", "IntervAnaestID_08", "xc_Data_10000_Intervention", 8, 1302, 15, 329));
            layout.Add(new RecordLayout("IntervAnaestTechnique_08", "IntervAnaestTechnique_08", "xc_Data_10000_Intervention", 8, 1317, 1, 330));
            layout.Add(new RecordLayout("IntervOOHIndicator_08", "IntervOOHIndicator_08", "xc_Data_10000_Intervention", 8, 1318, 1, 331));
            layout.Add(new RecordLayout("IntervOOHInstitution_08", "IntervOOHInstitution_08", "xc_Data_10000_Intervention", 8, 1319, 5, 332));
            layout.Add(new RecordLayout("IntervUnplanReturn_08", "IntervUnplanReturn_08", "xc_Data_10000_Intervention", 8, 1324, 1, 333));
            // Group 9 begins at 1325, and IntervOOHInstitution_09 is at 1325 + 81 = 1406.
            layout.Add(new RecordLayout("IntervDate_09", "IntervDate_09", "xc_Data_10000_Intervention", 9, 1325, 8, 334));
            layout.Add(new RecordLayout("IntervTimeIn_09", "IntervTimeIn_09", "xc_Data_10000_Intervention", 9, 1333, 4, 335));
            layout.Add(new RecordLayout("IntervDateOut_09", "IntervDateOut_09", "xc_Data_10000_Intervention", 9, 1337, 8, 336));
            layout.Add(new RecordLayout("IntervTimeOut_09", "IntervTimeOut_09", "xc_Data_10000_Intervention", 9, 1345, 4, 337));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_09", "IntervPreAdmitFlag_09", "xc_Data_10000_Intervention", 9, 1349, 1, 338));
            layout.Add(new RecordLayout("IntervCode_09", "IntervCode_09", "xc_Data_10000_Intervention", 9, 1350, 10, 339));
            layout.Add(new RecordLayout("IntervAttribStatus_09", "IntervAttribStatus_09", "xc_Data_10000_Intervention", 9, 1360, 2, 340));
            layout.Add(new RecordLayout("IntervAttribLocation_09", "IntervAttribLocation_09", "xc_Data_10000_Intervention", 9, 1362, 2, 341));
            layout.Add(new RecordLayout("IntervAttribExtent_09", "IntervAttribExtent_09", "xc_Data_10000_Intervention", 9, 1364, 2, 342));
            layout.Add(new RecordLayout("IntervProviderNumber_09", "IntervProviderNumber_09", "xc_Data_10000_Intervention", 9, 1366, 15, 343));
            layout.Add(new RecordLayout("IntervProviderService_09", "IntervProviderService_09", "xc_Data_10000_Intervention", 9, 1381, 5, 344));
            layout.Add(new RecordLayout("IntervTissueCode_09", "IntervTissueCode_09", "xc_Data_10000_Intervention", 9, 1386, 1, 345));
            layout.Add(new RecordLayout("IntervLocation_09", "IntervLocation_09", "xc_Data_10000_Intervention", 9, 1387, 2, 346));
            layout.Add(new RecordLayout("IntervAnaestID_09", "IntervAnaestID_09", "xc_Data_10000_Intervention", 9, 1389, 15, 347));
            layout.Add(new RecordLayout("IntervAnaestTechnique_09", "IntervAnaestTechnique_09", "xc_Data_10000_Intervention", 9, 1404, 1, 348));
            layout.Add(new RecordLayout("IntervOOHIndicator_09", "IntervOOHIndicator_09", "xc_Data_10000_Intervention", 9, 1405, 1, 349));
            layout.Add(new RecordLayout("IntervOOHInstitution_09", "IntervOOHInstitution_09", "xc_Data_10000_Intervention", 9, 1406, 5, 350));
            layout.Add(new RecordLayout("IntervUnplanReturn_09", "IntervUnplanReturn_09", "xc_Data_10000_Intervention", 9, 1411, 1, 351));
            // Group 10 begins at 1412 = 629 + 9 × 87. Its first sequence is 352 = 190 + 18 × 9.
            layout.Add(new RecordLayout("IntervDate_10", "IntervDate_10", "xc_Data_10000_Intervention", 10, 1412, 8, 352));
            layout.Add(new RecordLayout("IntervTimeIn_10", "IntervTimeIn_10", "xc_Data_10000_Intervention", 10, 1420, 4, 353));
            layout.Add(new RecordLayout("IntervDateOut_10", "IntervDateOut_10", "xc_Data_10000_Intervention", 10, 1424, 8, 354));
            layout.Add(new RecordLayout("IntervTimeOut_10", "IntervTimeOut_10", "xc_Data_10000_Intervention", 10, 1432, 4, 355));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_10", "IntervPreAdmitFlag_10", "xc_Data_10000_Intervention", 10, 1436, 1, 356));
            layout.Add(new RecordLayout("IntervCode_10", "IntervCode_10", "xc_Data_10000_Intervention", 10, 1437, 10, 357));
            layout.Add(new RecordLayout("IntervAttribStatus_10", "IntervAttribStatus_10", "xc_Data_10000_Intervention", 10, 1447, 2, 358));
            layout.Add(new RecordLayout("IntervAttribLocation_10", "IntervAttribLocation_10", "xc_Data_10000_Intervention", 10, 1449, 2, 359));
            layout.Add(new RecordLayout("IntervAttribExtent_10", "IntervAttribExtent_10", "xc_Data_10000_Intervention", 10, 1451, 2, 360));
            layout.Add(new RecordLayout("IntervProviderNumber_10", "IntervProviderNumber_10", "xc_Data_10000_Intervention", 10, 1453, 15, 361));
            layout.Add(new RecordLayout("IntervProviderService_10", "IntervProviderService_10", "xc_Data_10000_Intervention", 10, 1468, 5, 362));
            layout.Add(new RecordLayout("IntervTissueCode_10", "IntervTissueCode_10", "xc_Data_10000_Intervention", 10, 1473, 1, 363));
            layout.Add(new RecordLayout("IntervLocation_10", "IntervLocation_10", "xc_Data_10000_Intervention", 10, 1474, 2, 364));
            layout.Add(new RecordLayout("IntervAnaestID_10", "IntervAnaestID_10", "xc_Data_10000_Intervention", 10, 1476, 15, 365));
            layout.Add(new RecordLayout("IntervAnaestTechnique_10", "IntervAnaestTechnique_10", "xc_Data_10000_Intervention", 10, 1491, 1, 366));
            layout.Add(new RecordLayout("IntervOOHIndicator_10", "IntervOOHIndicator_10", "xc_Data_10000_Intervention", 10, 1492, 1, 367));
            layout.Add(new RecordLayout("IntervOOHInstitution_10", "IntervOOHInstitution_10", "xc_Data_10000_Intervention", 10, 1493, 5, 368));
            layout.Add(new RecordLayout("IntervUnplanReturn_10", "IntervUnplanReturn_10", "xc_Data_10000_Intervention", 10, 1498, 1, 369));
            // Group 11 begins at 1499, and IntervAttribExtent_11 is at 1499 + 39 = 1538.
            layout.Add(new RecordLayout("IntervDate_11", "IntervDate_11", "xc_Data_10000_Intervention", 11, 1499, 8, 370));
            layout.Add(new RecordLayout("IntervTimeIn_11", "IntervTimeIn_11", "xc_Data_10000_Intervention", 11, 1507, 4, 371));
            layout.Add(new RecordLayout("IntervDateOut_11", "IntervDateOut_11", "xc_Data_10000_Intervention", 11, 1511, 8, 372));
            layout.Add(new RecordLayout("IntervTimeOut_11", "IntervTimeOut_11", "xc_Data_10000_Intervention", 11, 1519, 4, 373));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_11", "IntervPreAdmitFlag_11", "xc_Data_10000_Intervention", 11, 1523, 1, 374));
            layout.Add(new RecordLayout("IntervCode_11", "IntervCode_11", "xc_Data_10000_Intervention", 11, 1524, 10, 375));
            layout.Add(new RecordLayout("IntervAttribStatus_11", "IntervAttribStatus_11", "xc_Data_10000_Intervention", 11, 1534, 2, 376));
            layout.Add(new RecordLayout("IntervAttribLocation_11", "IntervAttribLocation_11", "xc_Data_10000_Intervention", 11, 1536, 2, 377));
            layout.Add(new RecordLayout("IntervAttribExtent_11", "IntervAttribExtent_11", "xc_Data_10000_Intervention", 11, 1538, 2, 378));
            layout.Add(new RecordLayout("IntervProviderNumber_11", "IntervProviderNumber_11", "xc_Data_10000_Intervention", 11, 1540, 15, 379));
            layout.Add(new RecordLayout("IntervProviderService_11", "IntervProviderService_11", "xc_Data_10000_Intervention", 11, 1555, 5, 380));
            layout.Add(new RecordLayout("IntervTissueCode_11", "IntervTissueCode_11", "xc_Data_10000_Intervention", 11, 1560, 1, 381));
            layout.Add(new RecordLayout("IntervLocation_11", "IntervLocation_11", "xc_Data_10000_Intervention", 11, 1561, 2, 382));
            layout.Add(new RecordLayout("IntervAnaestID_11", "IntervAnaestID_11", "xc_Data_10000_Intervention", 11, 1563, 15, 383));
            layout.Add(new RecordLayout("IntervAnaestTechnique_11", "IntervAnaestTechnique_11", "xc_Data_10000_Intervention", 11, 1578, 1, 384));
            layout.Add(new RecordLayout("IntervOOHIndicator_11", "IntervOOHIndicator_11", "xc_Data_10000_Intervention", 11, 1579, 1, 385));
            layout.Add(new RecordLayout("IntervOOHInstitution_11", "IntervOOHInstitution_11", "xc_Data_10000_Intervention", 11, 1580, 5, 386));
            layout.Add(new RecordLayout("IntervUnplanReturn_11", "IntervUnplanReturn_11", "xc_Data_10000_Intervention", 11, 1585, 1, 387));
            // Group 12 begins at 1586, and IntervTissueCode_12 is at 1586 + 61 = 1647.
            layout.Add(new RecordLayout("IntervDate_12", "IntervDate_12", "xc_Data_10000_Intervention", 12, 1586, 8, 388));
            layout.Add(new RecordLayout("IntervTimeIn_12", "IntervTimeIn_12", "xc_Data_10000_Intervention", 12, 1594, 4, 389));
            layout.Add(new RecordLayout("IntervDateOut_12", "IntervDateOut_12", "xc_Data_10000_Intervention", 12, 1598, 8, 390));
            layout.Add(new RecordLayout("IntervTimeOut_12", "IntervTimeOut_12", "xc_Data_10000_Intervention", 12, 1606, 4, 391));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_12", "IntervPreAdmitFlag_12", "xc_Data_10000_Intervention", 12, 1610, 1, 392));
            layout.Add(new RecordLayout("IntervCode_12", "IntervCode_12", "xc_Data_10000_Intervention", 12, 1611, 10, 393));
            layout.Add(new RecordLayout("IntervAttribStatus_12", "IntervAttribStatus_12", "xc_Data_10000_Intervention", 12, 1621, 2, 394));
            layout.Add(new RecordLayout("IntervAttribLocation_12", "IntervAttribLocation_12", "xc_Data_10000_Intervention", 12, 1623, 2, 395));
            layout.Add(new RecordLayout("IntervAttribExtent_12", "IntervAttribExtent_12", "xc_Data_10000_Intervention", 12, 1625, 2, 396));
            layout.Add(new RecordLayout("IntervProviderNumber_12", "IntervProviderNumber_12", "xc_Data_10000_Intervention", 12, 1627, 15, 397));
            layout.Add(new RecordLayout("IntervProviderService_12", "IntervProviderService_12", "xc_Data_10000_Intervention", 12, 1642, 5, 398));
            layout.Add(new RecordLayout("IntervTissueCode_12", "IntervTissueCode_12", "xc_Data_10000_Intervention", 12, 1647, 1, 399));
            layout.Add(new RecordLayout("IntervLocation_12", "IntervLocation_12", "xc_Data_10000_Intervention", 12, 1648, 2, 400));
            layout.Add(new RecordLayout("IntervAnaestID_12", "IntervAnaestID_12", "xc_Data_10000_Intervention", 12, 1650, 15, 401));
            layout.Add(new RecordLayout("IntervAnaestTechnique_12", "IntervAnaestTechnique_12", "xc_Data_10000_Intervention", 12, 1665, 1, 402));
            layout.Add(new RecordLayout("IntervOOHIndicator_12", "IntervOOHIndicator_12", "xc_Data_10000_Intervention", 12, 1666, 1, 403));
            layout.Add(new RecordLayout("IntervOOHInstitution_12", "IntervOOHInstitution_12", "xc_Data_10000_Intervention", 12, 1667, 5, 404));
            layout.Add(new RecordLayout("IntervUnplanReturn_12", "IntervUnplanReturn_12", "xc_Data_10000_Intervention", 12, 1672, 1, 405));
            // Group 13 begins at 1673, and IntervTimeOut_13 is at 1673 + 20 = 1693.
            layout.Add(new RecordLayout("IntervDate_13", "IntervDate_13", "xc_Data_10000_Intervention", 13, 1673, 8, 406));
            layout.Add(new RecordLayout("IntervTimeIn_13", "IntervTimeIn_13", "xc_Data_10000_Intervention", 13, 1681, 4, 407));
            layout.Add(new RecordLayout("IntervDateOut_13", "IntervDateOut_13", "xc_Data_10000_Intervention", 13, 1685, 8, 408));
            layout.Add(new RecordLayout("IntervTimeOut_13", "IntervTimeOut_13", "xc_Data_10000_Intervention", 13, 1693, 4, 409));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_13", "IntervPreAdmitFlag_13", "xc_Data_10000_Intervention", 13, 1697, 1, 410));
            layout.Add(new RecordLayout("IntervCode_13", "IntervCode_13", "xc_Data_10000_Intervention", 13, 1698, 10, 411));
            layout.Add(new RecordLayout("IntervAttribStatus_13", "IntervAttribStatus_13", "xc_Data_10000_Intervention", 13, 1708, 2, 412));
            layout.Add(new RecordLayout("IntervAttribLocation_13", "IntervAttribLocation_13", "xc_Data_10000_Intervention", 13, 1710, 2, 413));
            layout.Add(new RecordLayout("IntervAttribExtent_13", "IntervAttribExtent_13", "xc_Data_10000_Intervention", 13, 1712, 2, 414));
            layout.Add(new RecordLayout("IntervProviderNumber_13", "IntervProviderNumber_13", "xc_Data_10000_Intervention", 13, 1714, 15, 415));
            layout.Add(new RecordLayout("IntervProviderService_13", "IntervProviderService_13", "xc_Data_10000_Intervention", 13, 1729, 5, 416));
            layout.Add(new RecordLayout("IntervTissueCode_13", "IntervTissueCode_13", "xc_Data_10000_Intervention", 13, 1734, 1, 417));
            layout.Add(new RecordLayout("IntervLocation_13", "IntervLocation_13", "xc_Data_10000_Intervention", 13, 1735, 2, 418));
            layout.Add(new RecordLayout("IntervAnaestID_13", "IntervAnaestID_13", "xc_Data_10000_Intervention", 13, 1737, 15, 419));
            layout.Add(new RecordLayout("IntervAnaestTechnique_13", "IntervAnaestTechnique_13", "xc_Data_10000_Intervention", 13, 1752, 1, 420));
            layout.Add(new RecordLayout("IntervOOHIndicator_13", "IntervOOHIndicator_13", "xc_Data_10000_Intervention", 13, 1753, 1, 421));
            layout.Add(new RecordLayout("IntervOOHInstitution_13", "IntervOOHInstitution_13", "xc_Data_10000_Intervention", 13, 1754, 5, 422));
            layout.Add(new RecordLayout("IntervUnplanReturn_13", "IntervUnplanReturn_13", "xc_Data_10000_Intervention", 13, 1759, 1, 423));
            // Group 14 begins at 1760, and IntervLocation_14 is at 1760 + 62 = 1822.
            layout.Add(new RecordLayout("IntervDate_14", "IntervDate_14", "xc_Data_10000_Intervention", 14, 1760, 8, 424));
            layout.Add(new RecordLayout("IntervTimeIn_14", "IntervTimeIn_14", "xc_Data_10000_Intervention", 14, 1768, 4, 425));
            layout.Add(new RecordLayout("IntervDateOut_14", "IntervDateOut_14", "xc_Data_10000_Intervention", 14, 1772, 8, 426));
            layout.Add(new RecordLayout("IntervTimeOut_14", "IntervTimeOut_14", "xc_Data_10000_Intervention", 14, 1780, 4, 427));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_14", "IntervPreAdmitFlag_14", "xc_Data_10000_Intervention", 14, 1784, 1, 428));
            layout.Add(new RecordLayout("IntervCode_14", "IntervCode_14", "xc_Data_10000_Intervention", 14, 1785, 10, 429));
            layout.Add(new RecordLayout("IntervAttribStatus_14", "IntervAttribStatus_14", "xc_Data_10000_Intervention", 14, 1795, 2, 430));
            layout.Add(new RecordLayout("IntervAttribLocation_14", "IntervAttribLocation_14", "xc_Data_10000_Intervention", 14, 1797, 2, 431));
            layout.Add(new RecordLayout("IntervAttribExtent_14", "IntervAttribExtent_14", "xc_Data_10000_Intervention", 14, 1799, 2, 432));
            layout.Add(new RecordLayout("IntervProviderNumber_14", "IntervProviderNumber_14", "xc_Data_10000_Intervention", 14, 1801, 15, 433));
            layout.Add(new RecordLayout("IntervProviderService_14", "IntervProviderService_14", "xc_Data_10000_Intervention", 14, 1816, 5, 434));
            layout.Add(new RecordLayout("IntervTissueCode_14", "IntervTissueCode_14", "xc_Data_10000_Intervention", 14, 1821, 1, 435));
            layout.Add(new RecordLayout("IntervLocation_14", "IntervLocation_14", "xc_Data_10000_Intervention", 14, 1822, 2, 436));
            layout.Add(new RecordLayout("IntervAnaestID_14", "IntervAnaestID_14", "xc_Data_10000_Intervention", 14, 1824, 15, 437));
            layout.Add(new RecordLayout("IntervAnaestTechnique_14", "IntervAnaestTechnique_14", "xc_Data_10000_Intervention", 14, 1839, 1, 438));
            layout.Add(new RecordLayout("IntervOOHIndicator_14", "IntervOOHIndicator_14", "xc_Data_10000_Intervention", 14, 1840, 1, 439));
            layout.Add(new RecordLayout("IntervOOHInstitution_14", "IntervOOHInstitution_14", "xc_Data_10000_Intervention", 14, 1841, 5, 440));
            layout.Add(new RecordLayout("IntervUnplanReturn_14", "IntervUnplanReturn_14", "xc_Data_10000_Intervention", 14, 1846, 1, 441));
            // Group 15 begins at 1847 = 629 + 14 × 87. Its first sequence is 442.
            layout.Add(new RecordLayout("IntervDate_15", "IntervDate_15", "xc_Data_10000_Intervention", 15, 1847, 8, 442));
            layout.Add(new RecordLayout("IntervTimeIn_15", "IntervTimeIn_15", "xc_Data_10000_Intervention", 15, 1855, 4, 443));
            layout.Add(new RecordLayout("IntervDateOut_15", "IntervDateOut_15", "xc_Data_10000_Intervention", 15, 1859, 8, 444));
            layout.Add(new RecordLayout("IntervTimeOut_15", "IntervTimeOut_15", "xc_Data_10000_Intervention", 15, 1867, 4, 445));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_15", "IntervPreAdmitFlag_15", "xc_Data_10000_Intervention", 15, 1871, 1, 446));
            layout.Add(new RecordLayout("IntervCode_15", "IntervCode_15", "xc_Data_10000_Intervention", 15, 1872, 10, 447));
            layout.Add(new RecordLayout("IntervAttribStatus_15", "IntervAttribStatus_15", "xc_Data_10000_Intervention", 15, 1882, 2, 448));
            layout.Add(new RecordLayout("IntervAttribLocation_15", "IntervAttribLocation_15", "xc_Data_10000_Intervention", 15, 1884, 2, 449));
            layout.Add(new RecordLayout("IntervAttribExtent_15", "IntervAttribExtent_15", "xc_Data_10000_Intervention", 15, 1886, 2, 450));
            layout.Add(new RecordLayout("IntervProviderNumber_15", "IntervProviderNumber_15", "xc_Data_10000_Intervention", 15, 1888, 15, 451));
            layout.Add(new RecordLayout("IntervProviderService_15", "IntervProviderService_15", "xc_Data_10000_Intervention", 15, 1903, 5, 452));
            layout.Add(new RecordLayout("IntervTissueCode_15", "IntervTissueCode_15", "xc_Data_10000_Intervention", 15, 1908, 1, 453));
            layout.Add(new RecordLayout("IntervLocation_15", "IntervLocation_15", "xc_Data_10000_Intervention", 15, 1909, 2, 454));
            layout.Add(new RecordLayout("IntervAnaestID_15", "IntervAnaestID_15", "xc_Data_10000_Intervention", 15, 1911, 15, 455));
            layout.Add(new RecordLayout("IntervAnaestTechnique_15", "IntervAnaestTechnique_15", "xc_Data_10000_Intervention", 15, 1926, 1, 456));
            layout.Add(new RecordLayout("IntervOOHIndicator_15", "IntervOOHIndicator_15", "xc_Data_10000_Intervention", 15, 1927, 1, 457));
            layout.Add(new RecordLayout("IntervOOHInstitution_15", "IntervOOHInstitution_15", "xc_Data_10000_Intervention", 15, 1928, 5, 458));
            layout.Add(new RecordLayout("IntervUnplanReturn_15", "IntervUnplanReturn_15", "xc_Data_10000_Intervention", 15, 1933, 1, 459));
            // Group 16 begins at 1934, and IntervAnaestTechnique_16 is at 1934 + 79 = 2013.
            layout.Add(new RecordLayout("IntervDate_16", "IntervDate_16", "xc_Data_10000_Intervention", 16, 1934, 8, 460));
            layout.Add(new RecordLayout("IntervTimeIn_16", "IntervTimeIn_16", "xc_Data_10000_Intervention", 16, 1942, 4, 461));
            layout.Add(new RecordLayout("IntervDateOut_16", "IntervDateOut_16", "xc_Data_10000_Intervention", 16, 1946, 8, 462));
            layout.Add(new RecordLayout("IntervTimeOut_16", "IntervTimeOut_16", "xc_Data_10000_Intervention", 16, 1954, 4, 463));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_16", "IntervPreAdmitFlag_16", "xc_Data_10000_Intervention", 16, 1958, 1, 464));
            layout.Add(new RecordLayout("IntervCode_16", "IntervCode_16", "xc_Data_10000_Intervention", 16, 1959, 10, 465));
            layout.Add(new RecordLayout("IntervAttribStatus_16", "IntervAttribStatus_16", "xc_Data_10000_Intervention", 16, 1969, 2, 466));
            layout.Add(new RecordLayout("IntervAttribLocation_16", "IntervAttribLocation_16", "xc_Data_10000_Intervention", 16, 1971, 2, 467));
            layout.Add(new RecordLayout("IntervAttribExtent_16", "IntervAttribExtent_16", "xc_Data_10000_Intervention", 16, 1973, 2, 468));
            layout.Add(new RecordLayout("IntervProviderNumber_16", "IntervProviderNumber_16", "xc_Data_10000_Intervention", 16, 1975, 15, 469));
            layout.Add(new RecordLayout("IntervProviderService_16", "IntervProviderService_16", "xc_Data_10000_Intervention", 16, 1990, 5, 470));
            layout.Add(new RecordLayout("IntervTissueCode_16", "IntervTissueCode_16", "xc_Data_10000_Intervention", 16, 1995, 1, 471));
            layout.Add(new RecordLayout("IntervLocation_16", "IntervLocation_16", "xc_Data_10000_Intervention", 16, 1996, 2, 472));
            layout.Add(new RecordLayout("IntervAnaestID_16", "IntervAnaestID_16", "xc_Data_10000_Intervention", 16, 1998, 15, 473));
            layout.Add(new RecordLayout("IntervAnaestTechnique_16", "IntervAnaestTechnique_16", "xc_Data_10000_Intervention", 16, 2013, 1, 474));
            layout.Add(new RecordLayout("IntervOOHIndicator_16", "IntervOOHIndicator_16", "xc_Data_10000_Intervention", 16, 2014, 1, 475));
            layout.Add(new RecordLayout("IntervOOHInstitution_16", "IntervOOHInstitution_16", "xc_Data_10000_Intervention", 16, 2015, 5, 476));
            layout.Add(new RecordLayout("IntervUnplanReturn_16", "IntervUnplanReturn_16", "xc_Data_10000_Intervention", 16, 2020, 1, 477));
            // Group 17 begins at 2021, and IntervDateOut_17 is at 2021 + 12 = 2033.
            layout.Add(new RecordLayout("IntervDate_17", "IntervDate_17", "xc_Data_10000_Intervention", 17, 2021, 8, 478));
            layout.Add(new RecordLayout("IntervTimeIn_17", "IntervTimeIn_17", "xc_Data_10000_Intervention", 17, 2029, 4, 479));
            layout.Add(new RecordLayout("IntervDateOut_17", "IntervDateOut_17", "xc_Data_10000_Intervention", 17, 2033, 8, 480));
            layout.Add(new RecordLayout("IntervTimeOut_17", "IntervTimeOut_17", "xc_Data_10000_Intervention", 17, 2041, 4, 481));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_17", "IntervPreAdmitFlag_17", "xc_Data_10000_Intervention", 17, 2045, 1, 482));
            layout.Add(new RecordLayout("IntervCode_17", "IntervCode_17", "xc_Data_10000_Intervention", 17, 2046, 10, 483));
            layout.Add(new RecordLayout("IntervAttribStatus_17", "IntervAttribStatus_17", "xc_Data_10000_Intervention", 17, 2056, 2, 484));
            layout.Add(new RecordLayout("IntervAttribLocation_17", "IntervAttribLocation_17", "xc_Data_10000_Intervention", 17, 2058, 2, 485));
            layout.Add(new RecordLayout("IntervAttribExtent_17", "IntervAttribExtent_17", "xc_Data_10000_Intervention", 17, 2060, 2, 486));
            layout.Add(new RecordLayout("IntervProviderNumber_17", "IntervProviderNumber_17", "xc_Data_10000_Intervention", 17, 2062, 15, 487));
            layout.Add(new RecordLayout("IntervProviderService_17", "IntervProviderService_17", "xc_Data_10000_Intervention", 17, 2077, 5, 488));
            layout.Add(new RecordLayout("IntervTissueCode_17", "IntervTissueCode_17", "xc_Data_10000_Intervention", 17, 2082, 1, 489));
            layout.Add(new RecordLayout("IntervLocation_17", "IntervLocation_17", "xc_Data_10000_Intervention", 17, 2083, 2, 490));
            layout.Add(new RecordLayout("IntervAnaestID_17", "IntervAnaestID_17", "xc_Data_10000_Intervention", 17, 2085, 15, 491));
            layout.Add(new RecordLayout("IntervAnaestTechnique_17", "IntervAnaestTechnique_17", "xc_Data_10000_Intervention", 17, 2100, 1, 492));
            layout.Add(new RecordLayout("IntervOOHIndicator_17", "IntervOOHIndicator_17", "xc_Data_10000_Intervention", 17, 2101, 1, 493));
            layout.Add(new RecordLayout("IntervOOHInstitution_17", "IntervOOHInstitution_17", "xc_Data_10000_Intervention", 17, 2102, 5, 494));
            layout.Add(new RecordLayout("IntervUnplanReturn_17", "IntervUnplanReturn_17", "xc_Data_10000_Intervention", 17, 2107, 1, 495));
            // Group 18 begins at 2108, and IntervProviderService_18 is at 2108 + 56 = 2164.
            layout.Add(new RecordLayout("IntervDate_18", "IntervDate_18", "xc_Data_10000_Intervention", 18, 2108, 8, 496));
            layout.Add(new RecordLayout("IntervTimeIn_18", "IntervTimeIn_18", "xc_Data_10000_Intervention", 18, 2116, 4, 497));
            layout.Add(new RecordLayout("IntervDateOut_18", "IntervDateOut_18", "xc_Data_10000_Intervention", 18, 2120, 8, 498));
            layout.Add(new RecordLayout("IntervTimeOut_18", "IntervTimeOut_18", "xc_Data_10000_Intervention", 18, 2128, 4, 499));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_18", "IntervPreAdmitFlag_18", "xc_Data_10000_Intervention", 18, 2132, 1, 500));
            layout.Add(new RecordLayout("IntervCode_18", "IntervCode_18", "xc_Data_10000_Intervention", 18, 2133, 10, 501));
            layout.Add(new RecordLayout("IntervAttribStatus_18", "IntervAttribStatus_18", "xc_Data_10000_Intervention", 18, 2143, 2, 502));
            layout.Add(new RecordLayout("IntervAttribLocation_18", "IntervAttribLocation_18", "xc_Data_10000_Intervention", 18, 2145, 2, 503));
            layout.Add(new RecordLayout("IntervAttribExtent_18", "IntervAttribExtent_18", "xc_Data_10000_Intervention", 18, 2147, 2, 504));
            layout.Add(new RecordLayout("IntervProviderNumber_18", "IntervProviderNumber_18", "xc_Data_10000_Intervention", 18, 2149, 15, 505));
            layout.Add(new RecordLayout("IntervProviderService_18", "IntervProviderService_18", "xc_Data_10000_Intervention", 18, 2164, 5, 506));
            layout.Add(new RecordLayout("IntervTissueCode_18", "IntervTissueCode_18", "xc_Data_10000_Intervention", 18, 2169, 1, 507));
            layout.Add(new RecordLayout("IntervLocation_18", "IntervLocation_18", "xc_Data_10000_Intervention", 18, 2170, 2, 508));
            layout.Add(new RecordLayout("IntervAnaestID_18", "IntervAnaestID_18", "xc_Data_10000_Intervention", 18, 2172, 15, 509));
            layout.Add(new RecordLayout("IntervAnaestTechnique_18", "IntervAnaestTechnique_18", "xc_Data_10000_Intervention", 18, 2187, 1, 510));
            layout.Add(new RecordLayout("IntervOOHIndicator_18", "IntervOOHIndicator_18", "xc_Data_10000_Intervention", 18, 2188, 1, 511));
            layout.Add(new RecordLayout("IntervOOHInstitution_18", "IntervOOHInstitution_18", "xc_Data_10000_Intervention", 18, 2189, 5, 512));
            layout.Add(new RecordLayout("IntervUnplanReturn_18", "IntervUnplanReturn_18", "xc_Data_10000_Intervention", 18, 2194, 1, 513));
            // Group 19 begins at 2195, and IntervUnplanReturn_19 is at 2195 + 86 = 2281.
            layout.Add(new RecordLayout("IntervDate_19", "IntervDate_19", "xc_Data_10000_Intervention", 19, 2195, 8, 514));
            layout.Add(new RecordLayout("IntervTimeIn_19", "IntervTimeIn_19", "xc_Data_10000_Intervention", 19, 2203, 4, 515));
            layout.Add(new RecordLayout("IntervDateOut_19", "IntervDateOut_19", "xc_Data_10000_Intervention", 19, 2207, 8, 516));
            layout.Add(new RecordLayout("IntervTimeOut_19", "IntervTimeOut_19", "xc_Data_10000_Intervention", 19, 2215, 4, 517));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_19", "IntervPreAdmitFlag_19", "xc_Data_10000_Intervention", 19, 2219, 1, 518));
            layout.Add(new RecordLayout("IntervCode_19", "IntervCode_19", "xc_Data_10000_Intervention", 19, 2220, 10, 519));
            layout.Add(new RecordLayout("IntervAttribStatus_19", "IntervAttribStatus_19", "xc_Data_10000_Intervention", 19, 2230, 2, 520));
            layout.Add(new RecordLayout("IntervAttribLocation_19", "IntervAttribLocation_19", "xc_Data_10000_Intervention", 19, 2232, 2, 521));
            layout.Add(new RecordLayout("IntervAttribExtent_19", "IntervAttribExtent_19", "xc_Data_10000_Intervention", 19, 2234, 2, 522));
            layout.Add(new RecordLayout("IntervProviderNumber_19", "IntervProviderNumber_19", "xc_Data_10000_Intervention", 19, 2236, 15, 523));
            layout.Add(new RecordLayout("IntervProviderService_19", "IntervProviderService_19", "xc_Data_10000_Intervention", 19, 2251, 5, 524));
            layout.Add(new RecordLayout("IntervTissueCode_19", "IntervTissueCode_19", "xc_Data_10000_Intervention", 19, 2256, 1, 525));
            layout.Add(new RecordLayout("IntervLocation_19", "IntervLocation_19", "xc_Data_10000_Intervention", 19, 2257, 2, 526));
            layout.Add(new RecordLayout("IntervAnaestID_19", "IntervAnaestID_19", "xc_Data_10000_Intervention", 19, 2259, 15, 527));
            layout.Add(new RecordLayout("IntervAnaestTechnique_19", "IntervAnaestTechnique_19", "xc_Data_10000_Intervention", 19, 2274, 1, 528));
            layout.Add(new RecordLayout("IntervOOHIndicator_19", "IntervOOHIndicator_19", "xc_Data_10000_Intervention", 19, 2275, 1, 529));
            layout.Add(new RecordLayout("IntervOOHInstitution_19", "IntervOOHInstitution_19", "xc_Data_10000_Intervention", 19, 2276, 5, 530));
            layout.Add(new RecordLayout("IntervUnplanReturn_19", "IntervUnplanReturn_19", "xc_Data_10000_Intervention", 19, 2281, 1, 531));
            // Group 20, the last, begins at 2282, with first sequence 532.
            layout.Add(new RecordLayout("IntervDate_20", "IntervDate_20", "xc_Data_10000_Intervention", 20, 2282, 8, 532));
            layout.Add(new RecordLayout("IntervTimeIn_20", "IntervTimeIn_20", "xc_Data_10000_Intervention", 20, 2290, 4, 533));
            layout.Add(new RecordLayout("IntervDateOut_20", "IntervDateOut_20", "xc_Data_10000_Intervention", 20, 2294, 8, 534));
            layout.Add(new RecordLayout("IntervTimeOut_20", "IntervTimeOut_20", "xc_Data_10000_Intervention", 20, 2302, 4, 535));
            layout.Add(new RecordLayout("IntervPreAdmitFlag_20", "IntervPreAdmitFlag_20", "xc_Data_10000_Intervention", 20, 2306, 1, 536));
            layout.Add(new RecordLayout("IntervCode_20", "IntervCode_20", "xc_Data_10000_Intervention", 20, 2307, 10, 537));
            layout.Add(new RecordLayout("IntervAttribStatus_20", "IntervAttribStatus_20", "xc_Data_10000_Intervention", 20, 2317, 2, 538));
            layout.Add(new RecordLayout("IntervAttribLocation_20", "IntervAttribLocation_20", "xc_Data_10000_Intervention", 20, 2319, 2, 539));
            layout.Add(new RecordLayout("IntervAttribExtent_20", "IntervAttribExtent_20", "xc_Data_10000_Intervention", 20, 2321, 2, 540));
            layout.Add(new RecordLayout("IntervProviderNumber_20", "IntervProviderNumber_20", "xc_Data_10000_Intervention", 20, 2323, 15, 541));
            layout.Add(new RecordLayout("IntervProviderService_20", "IntervProviderService_20", "xc_Data_10000_Intervention", 20, 2338, 5, 542));
            layout.Add(new RecordLayout("IntervTissueCode_20", "IntervTissueCode_20", "xc_Data_10000_Intervention", 20, 2343, 1, 543));
            layout.Add(new RecordLayout("IntervLocation_20", "IntervLocation_20", "xc_Data_10000_Intervention", 20, 2344, 2, 544));
            layout.Add(new RecordLayout("IntervAnaestID_20", "IntervAnaestID_20", "xc_Data_10000_Intervention", 20, 2346, 15, 545));
            layout.Add(new RecordLayout("IntervAnaestTechnique_20", "IntervAnaestTechnique_20", "xc_Data_10000_Intervention", 20, 2361, 1, 546));
            layout.Add(new RecordLayout("IntervOOHIndicator_20", "IntervOOHIndicator_20", "xc_Data_10000_Intervention", 20, 2362, 1, 547));
            layout.Add(new RecordLayout("IntervOOHInstitution_20", "IntervOOHInstitution_20", "xc_Data_10000_Intervention", 20, 2363, 5, 548));
            // IntervUnplanReturn_20, at 2282 + 86 = 2368, is the final intervention position, and
            // the table switches back to xc_Data_10000 after it. A 21st group would need 87 more
            // positions and would move every later start, including FileCreateDate, by that
            // amount.
            layout.Add(new RecordLayout("IntervUnplanReturn_20", "IntervUnplanReturn_20", "xc_Data_10000_Intervention", 20, 2368, 1, 549));
            // DeathInOR and DeathInSCU are one-character single fields at 2369 and 2370, back in
            // the main table with index 0.
            layout.Add(new RecordLayout("DeathInOR", "DeathInOR", "xc_Data_10000", 0, 2369, 1, 550));
            layout.Add(new RecordLayout("DeathInSCU", "DeathInSCU", "xc_Data_10000", 0, 2370, 1, 551));
            // Six SCU groups follow in the main table. Each has a 2-wide number, 8-wide admit
            // date, 4-wide admit time, 8-wide discharge date and 4-wide discharge time, 26
            // characters in all. Group n starts at 2371 + 26 × (n − 1) and uses repeat index n, so
            // group 6 covers 2501 to 2526.
            layout.Add(new RecordLayout("SCUNumber_01", "SCUNumber_01", "xc_Data_10000", 1, 2371, 2, 552));
            // The offsets within an SCU group are 0, 2, 10, 14 and 22. In group 1 those are
            // positions 2371, 2373, 2381, 2385 and 2393.
            layout.Add(new RecordLayout("SCUAdmitDate_01", "SCUAdmitDate_01", "xc_Data_10000", 1, 2373, 8, 553));
            layout.Add(new RecordLayout("SCUAdmitTime_01", "SCUAdmitTime_01", "xc_Data_10000", 1, 2381, 4, 554));
            layout.Add(new RecordLayout("SCUDischDate_01", "SCUDischDate_01", "xc_Data_10000", 1, 2385, 8, 555));
            layout.Add(new RecordLayout("SCUDischTime_01", "SCUDischTime_01", "xc_Data_10000", 1, 2393, 4, 556));
            // Group 2 starts at 2397 = 2371 + 26, with sequence numbers 557 to 561, five more than
            // group 1.
            layout.Add(new RecordLayout("SCUNumber_02", "SCUNumber_02", "xc_Data_10000", 2, 2397, 2, 557));
            layout.Add(new RecordLayout("SCUAdmitDate_02", "SCUAdmitDate_02", "xc_Data_10000", 2, 2399, 8, 558));
            layout.Add(new RecordLayout("SCUAdmitTime_02", "SCUAdmitTime_02", "xc_Data_10000", 2, 2407, 4, 559));
            layout.Add(new RecordLayout("SCUDischDate_02", "SCUDischDate_02", "xc_Data_10000", 2, 2411, 8, 560));
            layout.Add(new RecordLayout("SCUDischTime_02", "SCUDischTime_02", "xc_Data_10000", 2, 2419, 4, 561));
            layout.Add(new RecordLayout("SCUNumber_03", "SCUNumber_03", "xc_Data_10000", 3, 2423, 2, 562));
            layout.Add(new RecordLayout("SCUAdmitDate_03", "SCUAdmitDate_03", "xc_Data_10000", 3, 2425, 8, 563));
            layout.Add(new RecordLayout("SCUAdmitTime_03", "SCUAdmitTime_03", "xc_Data_10000", 3, 2433, 4, 564));
            layout.Add(new RecordLayout("SCUDischDate_03", "SCUDischDate_03", "xc_Data_10000", 3, 2437, 8, 565));
            layout.Add(new RecordLayout("SCUDischTime_03", "SCUDischTime_03", "xc_Data_10000", 3, 2445, 4, 566));
            // Group 4 starts at 2449 = 2371 + 3 × 26, and its admit date is at 2451.
            layout.Add(new RecordLayout("SCUNumber_04", "SCUNumber_04", "xc_Data_10000", 4, 2449, 2, 567));
            layout.Add(new RecordLayout("SCUAdmitDate_04", "SCUAdmitDate_04", "xc_Data_10000", 4, 2451, 8, 568));
            layout.Add(new RecordLayout("SCUAdmitTime_04", "SCUAdmitTime_04", "xc_Data_10000", 4, 2459, 4, 569));
            layout.Add(new RecordLayout("SCUDischDate_04", "SCUDischDate_04", "xc_Data_10000", 4, 2463, 8, 570));
            layout.Add(new RecordLayout("SCUDischTime_04", "SCUDischTime_04", "xc_Data_10000", 4, 2471, 4, 571));
            layout.Add(new RecordLayout("SCUNumber_05", "SCUNumber_05", "xc_Data_10000", 5, 2475, 2, 572));
            layout.Add(new RecordLayout("SCUAdmitDate_05", "SCUAdmitDate_05", "xc_Data_10000", 5, 2477, 8, 573));
            layout.Add(new RecordLayout("SCUAdmitTime_05", "SCUAdmitTime_05", "xc_Data_10000", 5, 2485, 4, 574));
            layout.Add(new RecordLayout("SCUDischDate_05", "SCUDischDate_05", "xc_Data_10000", 5, 2489, 8, 575));
            layout.Add(new RecordLayout("SCUDischTime_05", "SCUDischTime_05", "xc_Data_10000", 5, 2497, 4, 576));
            // SCUNumber_06, at 2501, begins the last SCU group, and SCUDischTime_06 ends at 2526.
            layout.Add(new RecordLayout("SCUNumber_06", "SCUNumber_06", "xc_Data_10000", 6, 2501, 2, 577));
            layout.Add(new RecordLayout("SCUAdmitDate_06", "SCUAdmitDate_06", "xc_Data_10000", 6, 2503, 8, 578));
            layout.Add(new RecordLayout("SCUAdmitTime_06", "SCUAdmitTime_06", "xc_Data_10000", 6, 2511, 4, 579));
            layout.Add(new RecordLayout("SCUDischDate_06", "SCUDischDate_06", "xc_Data_10000", 6, 2515, 8, 580));
            layout.Add(new RecordLayout("SCUDischTime_06", "SCUDischTime_06", "xc_Data_10000", 6, 2523, 4, 581));
            // GlasgowComaScale is 2 wide, at 2527 to 2528, a single field with index 0.
            layout.Add(new RecordLayout("GlasgowComaScale", "GlasgowComaScale", "xc_Data_10000", 0, 2527, 2, 582));
            // BasicOption1 to BasicOption19 are single fields with index 0, not a repeating group.
            // Options 1 to 16 take one character each at 2528 + n, so BasicOption16 is at 2544.
            layout.Add(new RecordLayout("BasicOption1", "BasicOption1", "xc_Data_10000", 0, 2529, 1, 583));
            layout.Add(new RecordLayout("BasicOption2", "BasicOption2", "xc_Data_10000", 0, 2530, 1, 584));
            layout.Add(new RecordLayout("BasicOption3", "BasicOption3", "xc_Data_10000", 0, 2531, 1, 585));
            layout.Add(new RecordLayout("BasicOption4", "BasicOption4", "xc_Data_10000", 0, 2532, 1, 586));
            layout.Add(new RecordLayout("BasicOption5", "BasicOption5", "xc_Data_10000", 0, 2533, 1, 587));
            layout.Add(new RecordLayout("BasicOption6", "BasicOption6", "xc_Data_10000", 0, 2534, 1, 588));
            layout.Add(new RecordLayout("BasicOption7", "BasicOption7", "xc_Data_10000", 0, 2535, 1, 589));
            layout.Add(new RecordLayout("BasicOption8", "BasicOption8", "xc_Data_10000", 0, 2536, 1, 590));
            layout.Add(new RecordLayout("BasicOption9", "BasicOption9", "xc_Data_10000", 0, 2537, 1, 591));
            layout.Add(new RecordLayout("BasicOption10", "BasicOption10", "xc_Data_10000", 0, 2538, 1, 592));
            layout.Add(new RecordLayout("BasicOption11", "BasicOption11", "xc_Data_10000", 0, 2539, 1, 593));
            layout.Add(new RecordLayout("BasicOption12", "BasicOption12", "xc_Data_10000", 0, 2540, 1, 594));
            layout.Add(new RecordLayout("BasicOption13", "BasicOption13", "xc_Data_10000", 0, 2541, 1, 595));
            layout.Add(new RecordLayout("BasicOption14", "BasicOption14", "xc_Data_10000", 0, 2542, 1, 596));
            layout.Add(new RecordLayout("BasicOption15", "BasicOption15", "xc_Data_10000", 0, 2543, 1, 597));
            layout.Add(new RecordLayout("BasicOption16", "BasicOption16", "xc_Data_10000", 0, 2544, 1, 598));
            // From BasicOption17 onward the widths change. Options 17 and 18 are 2 wide, at 2545
            // and 2547, and option 19 is 4 wide, at 2549 to 2552, so the nineteen options span 24
            // characters.
            layout.Add(new RecordLayout("BasicOption17", "BasicOption17", "xc_Data_10000", 0, 2545, 2, 599));
            layout.Add(new RecordLayout("BasicOption18", "BasicOption18", "xc_Data_10000", 0, 2547, 2, 600));
            layout.Add(new RecordLayout("BasicOption19", "BasicOption19", "xc_Data_10000", 0, 2549, 4, 601));
            // Thirteen Mental fields follow at 2553 to 2565. All are one character except
            // MentalNumberECT.
            layout.Add(new RecordLayout("MentalReferralSource", "MentalReferralSource", "xc_Data_10000", 0, 2553, 1, 602));
            layout.Add(new RecordLayout("MentalAdmitMethod", "MentalAdmitMethod", "xc_Data_10000", 0, 2554, 1, 603));
            layout.Add(new RecordLayout("MentalLegalStatus", "MentalLegalStatus", "xc_Data_10000", 0, 2555, 1, 604));
            layout.Add(new RecordLayout("MentalAWOL", "MentalAWOL", "xc_Data_10000", 0, 2556, 1, 605));
            layout.Add(new RecordLayout("MentalSuicide", "MentalSuicide", "xc_Data_10000", 0, 2557, 1, 606));
            layout.Add(new RecordLayout("MentalPrevPsych", "MentalPrevPsych", "xc_Data_10000", 0, 2558, 1, 607));
            layout.Add(new RecordLayout("MentalReferralTo", "MentalReferralTo", "xc_Data_10000", 0, 2559, 1, 608));
            layout.Add(new RecordLayout("MentalECTTreatment", "MentalECTTreatment", "xc_Data_10000", 0, 2560, 1, 609));
            // MentalNumberECT is the only 2-wide Mental field, at 2561 to 2562. That puts
            // MentalEducation at 2563 rather than 2562.
            layout.Add(new RecordLayout("MentalNumberECT", "MentalNumberECT", "xc_Data_10000", 0, 2561, 2, 610));
            layout.Add(new RecordLayout("MentalEducation", "MentalEducation", "xc_Data_10000", 0, 2563, 1, 611));
            layout.Add(new RecordLayout("MentalEmployment", "MentalEmployment", "xc_Data_10000", 0, 2564, 1, 612));
            // MentalFinancial, at 2565, is the last main-table field before the project groups.
            layout.Add(new RecordLayout("MentalFinancial", "MentalFinancial", "xc_Data_10000", 0, 2565, 1, 613));
            // This is the first entry routed to xc_Data_10000_Project. Five project groups follow,
            // each a 3-wide project number and 24 one-character questions, 27 characters in all.
            // Group n starts at 2566 + 27 × (n − 1) and carries repeat index n, so group 5 covers
            // 2674 to 2700.
            layout.Add(new RecordLayout("ProjectNumber_01", "ProjectNumber_01", "xc_Data_10000_Project", 1, 2566, 3, 614));
            // Question k of a group sits at the group start + 2 + k, so Question1_01 is at 2569
            // and Question24_01 at 2592. The names put the question number before the underscore
            // and the group number after it.
            layout.Add(new RecordLayout("Question1_01", "Question1_01", "xc_Data_10000_Project", 1, 2569, 1, 615));
            layout.Add(new RecordLayout("Question2_01", "Question2_01", "xc_Data_10000_Project", 1, 2570, 1, 616));
            layout.Add(new RecordLayout("Question3_01", "Question3_01", "xc_Data_10000_Project", 1, 2571, 1, 617));
            layout.Add(new RecordLayout("Question4_01", "Question4_01", "xc_Data_10000_Project", 1, 2572, 1, 618));
            layout.Add(new RecordLayout("Question5_01", "Question5_01", "xc_Data_10000_Project", 1, 2573, 1, 619));
            layout.Add(new RecordLayout("Question6_01", "Question6_01", "xc_Data_10000_Project", 1, 2574, 1, 620));
            layout.Add(new RecordLayout("Question7_01", "Question7_01", "xc_Data_10000_Project", 1, 2575, 1, 621));
            layout.Add(new RecordLayout("Question8_01", "Question8_01", "xc_Data_10000_Project", 1, 2576, 1, 622));
            layout.Add(new RecordLayout("Question9_01", "Question9_01", "xc_Data_10000_Project", 1, 2577, 1, 623));
            layout.Add(new RecordLayout("Question10_01", "Question10_01", "xc_Data_10000_Project", 1, 2578, 1, 624));
            layout.Add(new RecordLayout("Question11_01", "Question11_01", "xc_Data_10000_Project", 1, 2579, 1, 625));
            layout.Add(new RecordLayout("Question12_01", "Question12_01", "xc_Data_10000_Project", 1, 2580, 1, 626));
            layout.Add(new RecordLayout("Question13_01", "Question13_01", "xc_Data_10000_Project", 1, 2581, 1, 627));
            layout.Add(new RecordLayout("Question14_01", "Question14_01", "xc_Data_10000_Project", 1, 2582, 1, 628));
            layout.Add(new RecordLayout("Question15_01", "Question15_01", "xc_Data_10000_Project", 1, 2583, 1, 629));
            layout.Add(new RecordLayout("Question16_01", "Question16_01", "xc_Data_10000_Project", 1, 2584, 1, 630));
            layout.Add(new RecordLayout("Question17_01", "Question17_01", "xc_Data_10000_Project", 1, 2585, 1, 631));
            layout.Add(new RecordLayout("Question18_01", "Question18_01", "xc_Data_10000_Project", 1, 2586, 1, 632));
            layout.Add(new RecordLayout("Question19_01", "Question19_01", "xc_Data_10000_Project", 1, 2587, 1, 633));
            layout.Add(new RecordLayout("Question20_01", "Question20_01", "xc_Data_10000_Project", 1, 2588, 1, 634));
            layout.Add(new RecordLayout("Question21_01", "Question21_01", "xc_Data_10000_Project", 1, 2589, 1, 635));
            layout.Add(new RecordLayout("Question22_01", "Question22_01", "xc_Data_10000_Project", 1, 2590, 1, 636));
            layout.Add(new RecordLayout("Question23_01", "Question23_01", "xc_Data_10000_Project", 1, 2591, 1, 637));
            layout.Add(new RecordLayout("Question24_01", "Question24_01", "xc_Data_10000_Project", 1, 2592, 1, 638));
            // Group 2 starts at 2593 = 2566 + 27. Each group's ProjectNumber sequence is 614 + 25
            // × (n − 1), here 639.
            layout.Add(new RecordLayout("ProjectNumber_02", "ProjectNumber_02", "xc_Data_10000_Project", 2, 2593, 3, 639));
            layout.Add(new RecordLayout("Question1_02", "Question1_02", "xc_Data_10000_Project", 2, 2596, 1, 640));
            layout.Add(new RecordLayout("Question2_02", "Question2_02", "xc_Data_10000_Project", 2, 2597, 1, 641));
            layout.Add(new RecordLayout("Question3_02", "Question3_02", "xc_Data_10000_Project", 2, 2598, 1, 642));
            layout.Add(new RecordLayout("Question4_02", "Question4_02", "xc_Data_10000_Project", 2, 2599, 1, 643));
            layout.Add(new RecordLayout("Question5_02", "Question5_02", "xc_Data_10000_Project", 2, 2600, 1, 644));
            layout.Add(new RecordLayout("Question6_02", "Question6_02", "xc_Data_10000_Project", 2, 2601, 1, 645));
            layout.Add(new RecordLayout("Question7_02", "Question7_02", "xc_Data_10000_Project", 2, 2602, 1, 646));
            layout.Add(new RecordLayout("Question8_02", "Question8_02", "xc_Data_10000_Project", 2, 2603, 1, 647));
            layout.Add(new RecordLayout("Question9_02", "Question9_02", "xc_Data_10000_Project", 2, 2604, 1, 648));
            layout.Add(new RecordLayout("Question10_02", "Question10_02", "xc_Data_10000_Project", 2, 2605, 1, 649));
            layout.Add(new RecordLayout("Question11_02", "Question11_02", "xc_Data_10000_Project", 2, 2606, 1, 650));
            layout.Add(new RecordLayout("Question12_02", "Question12_02", "xc_Data_10000_Project", 2, 2607, 1, 651));
            layout.Add(new RecordLayout("Question13_02", "Question13_02", "xc_Data_10000_Project", 2, 2608, 1, 652));
            layout.Add(new RecordLayout("Question14_02", "Question14_02", "xc_Data_10000_Project", 2, 2609, 1, 653));
            layout.Add(new RecordLayout("Question15_02", "Question15_02", "xc_Data_10000_Project", 2, 2610, 1, 654));
            layout.Add(new RecordLayout("Question16_02", "Question16_02", "xc_Data_10000_Project", 2, 2611, 1, 655));
            layout.Add(new RecordLayout("Question17_02", "Question17_02", "xc_Data_10000_Project", 2, 2612, 1, 656));
            layout.Add(new RecordLayout("Question18_02", "Question18_02", "xc_Data_10000_Project", 2, 2613, 1, 657));
            layout.Add(new RecordLayout("Question19_02", "Question19_02", "xc_Data_10000_Project", 2, 2614, 1, 658));
            layout.Add(new RecordLayout("Question20_02", "Question20_02", "xc_Data_10000_Project", 2, 2615, 1, 659));
            layout.Add(new RecordLayout("Question21_02", "Question21_02", "xc_Data_10000_Project", 2, 2616, 1, 660));
            layout.Add(new RecordLayout("Question22_02", "Question22_02", "xc_Data_10000_Project", 2, 2617, 1, 661));
            layout.Add(new RecordLayout("Question23_02", "Question23_02", "xc_Data_10000_Project", 2, 2618, 1, 662));
            layout.Add(new RecordLayout("Question24_02", "Question24_02", "xc_Data_10000_Project", 2, 2619, 1, 663));
            // Group 3 starts at 2620, with ProjectNumber_03 at sequence 664, and its Question24_03
            // is at 2620 + 26 = 2646.
            layout.Add(new RecordLayout("ProjectNumber_03", "ProjectNumber_03", "xc_Data_10000_Project", 3, 2620, 3, 664));
            layout.Add(new RecordLayout("Question1_03", "Question1_03", "xc_Data_10000_Project", 3, 2623, 1, 665));
            layout.Add(new RecordLayout("Question2_03", "Question2_03", "xc_Data_10000_Project", 3, 2624, 1, 666));
            layout.Add(new RecordLayout("Question3_03", "Question3_03", "xc_Data_10000_Project", 3, 2625, 1, 667));
            layout.Add(new RecordLayout("Question4_03", "Question4_03", "xc_Data_10000_Project", 3, 2626, 1, 668));
            layout.Add(new RecordLayout("Question5_03", "Question5_03", "xc_Data_10000_Project", 3, 2627, 1, 669));
            layout.Add(new RecordLayout("Question6_03", "Question6_03", "xc_Data_10000_Project", 3, 2628, 1, 670));
            layout.Add(new RecordLayout("Question7_03", "Question7_03", "xc_Data_10000_Project", 3, 2629, 1, 671));
            layout.Add(new RecordLayout("Question8_03", "Question8_03", "xc_Data_10000_Project", 3, 2630, 1, 672));
            layout.Add(new RecordLayout("Question9_03", "Question9_03", "xc_Data_10000_Project", 3, 2631, 1, 673));
            layout.Add(new RecordLayout("Question10_03", "Question10_03", "xc_Data_10000_Project", 3, 2632, 1, 674));
            layout.Add(new RecordLayout("Question11_03", "Question11_03", "xc_Data_10000_Project", 3, 2633, 1, 675));
            layout.Add(new RecordLayout("Question12_03", "Question12_03", "xc_Data_10000_Project", 3, 2634, 1, 676));
            layout.Add(new RecordLayout("Question13_03", "Question13_03", "xc_Data_10000_Project", 3, 2635, 1, 677));
            layout.Add(new RecordLayout("Question14_03", "Question14_03", "xc_Data_10000_Project", 3, 2636, 1, 678));
            layout.Add(new RecordLayout("Question15_03", "Question15_03", "xc_Data_10000_Project", 3, 2637, 1, 679));
            layout.Add(new RecordLayout("Question16_03", "Question16_03", "xc_Data_10000_Project", 3, 2638, 1, 680));
            layout.Add(new RecordLayout("Question17_03", "Question17_03", "xc_Data_10000_Project", 3, 2639, 1, 681));
            layout.Add(new RecordLayout("Question18_03", "Question18_03", "xc_Data_10000_Project", 3, 2640, 1, 682));
            layout.Add(new RecordLayout("Question19_03", "Question19_03", "xc_Data_10000_Project", 3, 2641, 1, 683));
            layout.Add(new RecordLayout("Question20_03", "Question20_03", "xc_Data_10000_Project", 3, 2642, 1, 684));
            layout.Add(new RecordLayout("Question21_03", "Question21_03", "xc_Data_10000_Project", 3, 2643, 1, 685));
            layout.Add(new RecordLayout("Question22_03", "Question22_03", "xc_Data_10000_Project", 3, 2644, 1, 686));
            layout.Add(new RecordLayout("Question23_03", "Question23_03", "xc_Data_10000_Project", 3, 2645, 1, 687));
            layout.Add(new RecordLayout("Question24_03", "Question24_03", "xc_Data_10000_Project", 3, 2646, 1, 688));
            // Group 4 starts at 2647, with ProjectNumber_04 at sequence 689.
            layout.Add(new RecordLayout("ProjectNumber_04", "ProjectNumber_04", "xc_Data_10000_Project", 4, 2647, 3, 689));
            layout.Add(new RecordLayout("Question1_04", "Question1_04", "xc_Data_10000_Project", 4, 2650, 1, 690));
            layout.Add(new RecordLayout("Question2_04", "Question2_04", "xc_Data_10000_Project", 4, 2651, 1, 691));
            layout.Add(new RecordLayout("Question3_04", "Question3_04", "xc_Data_10000_Project", 4, 2652, 1, 692));
            layout.Add(new RecordLayout("Question4_04", "Question4_04", "xc_Data_10000_Project", 4, 2653, 1, 693));
            layout.Add(new RecordLayout("Question5_04", "Question5_04", "xc_Data_10000_Project", 4, 2654, 1, 694));
            layout.Add(new RecordLayout("Question6_04", "Question6_04", "xc_Data_10000_Project", 4, 2655, 1, 695));
            layout.Add(new RecordLayout("Question7_04", "Question7_04", "xc_Data_10000_Project", 4, 2656, 1, 696));
            layout.Add(new RecordLayout("Question8_04", "Question8_04", "xc_Data_10000_Project", 4, 2657, 1, 697));
            layout.Add(new RecordLayout("Question9_04", "Question9_04", "xc_Data_10000_Project", 4, 2658, 1, 698));
            layout.Add(new RecordLayout("Question10_04", "Question10_04", "xc_Data_10000_Project", 4, 2659, 1, 699));
            layout.Add(new RecordLayout("Question11_04", "Question11_04", "xc_Data_10000_Project", 4, 2660, 1, 700));
            layout.Add(new RecordLayout("Question12_04", "Question12_04", "xc_Data_10000_Project", 4, 2661, 1, 701));
            layout.Add(new RecordLayout("Question13_04", "Question13_04", "xc_Data_10000_Project", 4, 2662, 1, 702));
            layout.Add(new RecordLayout("Question14_04", "Question14_04", "xc_Data_10000_Project", 4, 2663, 1, 703));
            layout.Add(new RecordLayout("Question15_04", "Question15_04", "xc_Data_10000_Project", 4, 2664, 1, 704));
            layout.Add(new RecordLayout("Question16_04", "Question16_04", "xc_Data_10000_Project", 4, 2665, 1, 705));
            layout.Add(new RecordLayout("Question17_04", "Question17_04", "xc_Data_10000_Project", 4, 2666, 1, 706));
            layout.Add(new RecordLayout("Question18_04", "Question18_04", "xc_Data_10000_Project", 4, 2667, 1, 707));
            layout.Add(new RecordLayout("Question19_04", "Question19_04", "xc_Data_10000_Project", 4, 2668, 1, 708));
            layout.Add(new RecordLayout("Question20_04", "Question20_04", "xc_Data_10000_Project", 4, 2669, 1, 709));
            layout.Add(new RecordLayout("Question21_04", "Question21_04", "xc_Data_10000_Project", 4, 2670, 1, 710));
            layout.Add(new RecordLayout("Question22_04", "Question22_04", "xc_Data_10000_Project", 4, 2671, 1, 711));
            layout.Add(new RecordLayout("Question23_04", "Question23_04", "xc_Data_10000_Project", 4, 2672, 1, 712));
            layout.Add(new RecordLayout("Question24_04", "Question24_04", "xc_Data_10000_Project", 4, 2673, 1, 713));
            // Group 5 starts at 2674, with ProjectNumber_05 at sequence 714 = 614 + 25 × 4.
            layout.Add(new RecordLayout("ProjectNumber_05", "ProjectNumber_05", "xc_Data_10000_Project", 5, 2674, 3, 714));
            layout.Add(new RecordLayout("Question1_05", "Question1_05", "xc_Data_10000_Project", 5, 2677, 1, 715));
            layout.Add(new RecordLayout("Question2_05", "Question2_05", "xc_Data_10000_Project", 5, 2678, 1, 716));
            layout.Add(new RecordLayout("Question3_05", "Question3_05", "xc_Data_10000_Project", 5, 2679, 1, 717));
            layout.Add(new RecordLayout("Question4_05", "Question4_05", "xc_Data_10000_Project", 5, 2680, 1, 718));
            layout.Add(new RecordLayout("Question5_05", "Question5_05", "xc_Data_10000_Project", 5, 2681, 1, 719));
            layout.Add(new RecordLayout("Question6_05", "Question6_05", "xc_Data_10000_Project", 5, 2682, 1, 720));
            layout.Add(new RecordLayout("Question7_05", "Question7_05", "xc_Data_10000_Project", 5, 2683, 1, 721));
            layout.Add(new RecordLayout("Question8_05", "Question8_05", "xc_Data_10000_Project", 5, 2684, 1, 722));
            layout.Add(new RecordLayout("Question9_05", "Question9_05", "xc_Data_10000_Project", 5, 2685, 1, 723));
            layout.Add(new RecordLayout("Question10_05", "Question10_05", "xc_Data_10000_Project", 5, 2686, 1, 724));
            layout.Add(new RecordLayout("Question11_05", "Question11_05", "xc_Data_10000_Project", 5, 2687, 1, 725));
            layout.Add(new RecordLayout("Question12_05", "Question12_05", "xc_Data_10000_Project", 5, 2688, 1, 726));
            layout.Add(new RecordLayout("Question13_05", "Question13_05", "xc_Data_10000_Project", 5, 2689, 1, 727));
            layout.Add(new RecordLayout("Question14_05", "Question14_05", "xc_Data_10000_Project", 5, 2690, 1, 728));
            layout.Add(new RecordLayout("Question15_05", "Question15_05", "xc_Data_10000_Project", 5, 2691, 1, 729));
            layout.Add(new RecordLayout("Question16_05", "Question16_05", "xc_Data_10000_Project", 5, 2692, 1, 730));
            layout.Add(new RecordLayout("Question17_05", "Question17_05", "xc_Data_10000_Project", 5, 2693, 1, 731));
            layout.Add(new RecordLayout("Question18_05", "Question18_05", "xc_Data_10000_Project", 5, 2694, 1, 732));
            layout.Add(new RecordLayout("Question19_05", "Question19_05", "xc_Data_10000_Project", 5, 2695, 1, 733));
            layout.Add(new RecordLayout("Question20_05", "Question20_05", "xc_Data_10000_Project", 5, 2696, 1, 734));
            layout.Add(new RecordLayout("Question21_05", "Question21_05", "xc_Data_10000_Project", 5, 2697, 1, 735));
            layout.Add(new RecordLayout("Question22_05", "Question22_05", "xc_Data_10000_Project", 5, 2698, 1, 736));
            layout.Add(new RecordLayout("Question23_05", "Question23_05", "xc_Data_10000_Project", 5, 2699, 1, 737));
            // Question24_05, at 2700, is the last project position. TransfusionIndicator returns
            // to the main table at 2701.
            layout.Add(new RecordLayout("Question24_05", "Question24_05", "xc_Data_10000_Project", 5, 2700, 1, 738));
            // Seven one-character main-table fields follow at 2701 to 2707, from
            // TransfusionIndicator to AutoTransfusion.
            layout.Add(new RecordLayout("TransfusionIndicator", "TransfusionIndicator", "xc_Data_10000", 0, 2701, 1, 739));
            layout.Add(new RecordLayout("RedBloodCell", "RedBloodCell", "xc_Data_10000", 0, 2702, 1, 740));
            layout.Add(new RecordLayout("Platelets", "Platelets", "xc_Data_10000", 0, 2703, 1, 741));
            layout.Add(new RecordLayout("Plasma", "Plasma", "xc_Data_10000", 0, 2704, 1, 742));
            layout.Add(new RecordLayout("Albumin", "Albumin", "xc_Data_10000", 0, 2705, 1, 743));
            layout.Add(new RecordLayout("OtherBlood", "OtherBlood", "xc_Data_10000", 0, 2706, 1, 744));
            layout.Add(new RecordLayout("AutoTransfusion", "AutoTransfusion", "xc_Data_10000", 0, 2707, 1, 745));
            // Five 2-wide fields follow at 2708, 2710, 2712, 2714 and 2716, from PrevTermDelivery
            // to PrevLiveBirths. Each gets exactly two positions, so a value needing three
            // characters does not fit.
            layout.Add(new RecordLayout("PrevTermDelivery", "PrevTermDelivery", "xc_Data_10000", 0, 2708, 2, 746));
            layout.Add(new RecordLayout("PrevPreTermDelivery", "PrevPreTermDelivery", "xc_Data_10000", 0, 2710, 2, 747));
            layout.Add(new RecordLayout("PrevSpontAbortions", "PrevSpontAbortions", "xc_Data_10000", 0, 2712, 2, 748));
            layout.Add(new RecordLayout("PrevInduceAbortions", "PrevInduceAbortions", "xc_Data_10000", 0, 2714, 2, 749));
            layout.Add(new RecordLayout("PrevLiveBirths", "PrevLiveBirths", "xc_Data_10000", 0, 2716, 2, 750));
            // GestationalAge is 2 wide, at 2718 to 2719. DeliveryTime is 4 wide, at 2720 to 2723,
            // and LastMensesDate 8 wide, at 2724 to 2731.
            layout.Add(new RecordLayout("GestationalAge", "GestationalAge", "xc_Data_10000", 0, 2718, 2, 751));
            layout.Add(new RecordLayout("DeliveryTime", "DeliveryTime", "xc_Data_10000", 0, 2720, 4, 752));
            layout.Add(new RecordLayout("LastMensesDate", "LastMensesDate", "xc_Data_10000", 0, 2724, 8, 753));
            // BreastFeeding is a single character at 2732.
            layout.Add(new RecordLayout("BreastFeeding", "BreastFeeding", "xc_Data_10000", 0, 2732, 1, 754));
            // MCC, 2 wide at 2733, and CMG, 3 wide at 2735 to 2737, open a run of single
            // main-table fields that lasts until EndFiller.
            layout.Add(new RecordLayout("MCC", "MCC", "xc_Data_10000", 0, 2733, 2, 755));
            layout.Add(new RecordLayout("CMG", "CMG", "xc_Data_10000", 0, 2735, 3, 756));
            // CMGAgeCategory, Comorbidity, FlaggedIntervFactorCount, InterventionEvent and
            // InterventionOOH are one character each, at 2738 to 2742.
            layout.Add(new RecordLayout("CMGAgeCategory", "CMGAgeCategory", "xc_Data_10000", 0, 2738, 1, 757));
            layout.Add(new RecordLayout("Comorbidity", "Comorbidity", "xc_Data_10000", 0, 2739, 1, 758));
            layout.Add(new RecordLayout("FlaggedIntervFactorCount", "FlaggedIntervFactorCount", "xc_Data_10000", 0, 2740, 1, 759));
            layout.Add(new RecordLayout("InterventionEvent", "InterventionEvent", "xc_Data_10000", 0, 2741, 1, 760));
            layout.Add(new RecordLayout("InterventionOOH", "InterventionOOH", "xc_Data_10000", 0, 2742, 1, 761));
            // InpatientRIWCode is 2 wide, at 2743 to 2744, and ELOSDays 5 wide, at 2745 to 2749.
            layout.Add(new RecordLayout("InpatientRIWCode", "InpatientRIWCode", "xc_Data_10000", 0, 2743, 2, 762));
            layout.Add(new RecordLayout("ELOSDays", "ELOSDays", "xc_Data_10000", 0, 2745, 5, 763));
            // InpatientRILevel is a single character at 2750.
            layout.Add(new RecordLayout("InpatientRILevel", "InpatientRILevel", "xc_Data_10000", 0, 2750, 1, 764));
            // CaseWeight is 9 wide, at 2751 to 2759. Like every entry here, it carries only names,
            // table, index, position, width and sequence, with no type or scale argument.
            layout.Add(new RecordLayout("CaseWeight", "CaseWeight", "xc_Data_10000", 0, 2751, 9, 765));
            // CACSCode is 4 wide, at 2760 to 2763.
            layout.Add(new RecordLayout("CACSCode", "CACSCode", "xc_Data_10000", 0, 2760, 4, 766));
            // VendorGroupID and VendorID are 5 wide each, at 2764 to 2768 and 2769 to 2773.
            layout.Add(new RecordLayout("VendorGroupID", "VendorGroupID", "xc_Data_10000", 0, 2764, 5, 767));
            layout.Add(new RecordLayout("VendorID", "VendorID", "xc_Data_10000", 0, 2769, 5, 768));
            // MAC is 2 wide, at 2774 to 2775.
            layout.Add(new RecordLayout("MAC", "MAC", "xc_Data_10000", 0, 2774, 2, 769));
            // CACSAgeCode at 2776 and CACSAnesthCode at 2777 are single characters. CACSMITCode
            // then takes 2778 to 2779.
            layout.Add(new RecordLayout("CACSAgeCode", "CACSAgeCode", "xc_Data_10000", 0, 2776, 1, 770));
            layout.Add(new RecordLayout("CACSAnesthCode", "CACSAnesthCode", "xc_Data_10000", 0, 2777, 1, 771));
            // CACSMITCode ends at 2779, directly before EndFiller's start. If its width changed,
            // EndFiller's start and width would have to change with it to keep the positions
            // adjacent.
            layout.Add(new RecordLayout("CACSMITCode", "CACSMITCode", "xc_Data_10000", 0, 2778, 2, 772));
            // EndFiller covers 2780 to 2800, before FileCreateDate. A field added before it would
            // have to take its space from here to keep the record length.
            layout.Add(new RecordLayout("EndFiller", "EndFiller", "xc_Data_10000", 0, 2780, 21, 773));
            // FileCreateDate carries sequence 774, the end of a run that starts at 1 and rises by
            // one at every entry, so its sequence number equals the number of entries. It is 8
            // wide, like every other date field.
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "xc_Data_10000", 0, 2801, 8, 774));

        }
    }
}
