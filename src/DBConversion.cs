/*
 * Describes how each field of a submission record is named and placed, and fills per-module lists
 * of those descriptions. RecordLayout holds one field: three names, a numeric occurrence,
 * position, length and sequence, plus a Value string that starts empty and can be reset with
 * ClearValue. Each static Execute method takes a caller-supplied IModuleLayout and sets its module
 * id, year range and IsXML flag. It then adds one RecordLayout per field in ascending Sequence
 * order. The two CCM modules give every field length 50 with positions counting up by one, while
 * the CCRS discharge layout packs fields end to end by character offset.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.Odbc;
using System.Data.OleDb;

namespace DBConversion {
    /// <summary>
    /// RecordLayout - used to write data to a flat file or an XML file.
    /// The RecordLayouts need to be created in a special file
    /// </summary>
    public class RecordLayout {
        /// <summary>
        /// Builds a field from a string array read element by element. Indexes 0 to 2 are read
        /// before the try, so an array shorter than three elements throws out of the constructor.
        /// Indexes 3 to 6 are parsed inside the try. Any parse failure or a missing element there
        /// resets all four numbers and IsNumber to -1, even ones already parsed. For example,
        /// {"a","b","c","1","x","5","2"} gives Occurrence -1, not 1.
        /// </summary>
        public RecordLayout(string[] record) {
            this.XMLName = record[0];
            this.CIHIID = record[1];
            this.Name = record[2];
            try {
                this.Occurrence = int.Parse(record[3]);
                this.TextPosition = int.Parse(record[4]);
                this.Length = int.Parse(record[5]);
                this.Sequence = int.Parse(record[6]);
                // IsNumber is 0 only when all four numeric elements parsed.
                this.IsNumber = 0;
            } catch {
                Occurrence = -1;
                TextPosition = -1;
                Length = -1;
                Sequence = -1;
                // Shared failure marker: callers can test IsNumber, or any numeric field, for -1
                // to tell a rejected row from a parsed one.
                IsNumber = -1;
            }
            // Value starts as an empty string rather than null, matching what ClearValue sets
            // between records.
            this.Value = "";
        }

        /// <summary>
        /// Builds a field from values that are already integers, so IsNumber ends at 0. Arguments
        /// follow the same order as the string-array constructor: the three names, then occurrence,
        /// position, length and sequence.
        /// </summary>
        public RecordLayout(string _XMLName, string _CIHIID, string _Name, int _Occurrence, int _TextPosition, int _Length,
            int _Sequence) {
            this.XMLName = _XMLName;
            this.CIHIID = _CIHIID;
            this.Name = _Name;
            try {
                this.Occurrence = _Occurrence;
                this.TextPosition = _TextPosition;
                this.Length = _Length;
                this.Sequence = _Sequence;
                this.IsNumber = 0;
            } catch {
                Occurrence = -1;
                TextPosition = -1;
                Length = -1;
                Sequence = -1;
                IsNumber = -1;
            }
            this.Value = "";
        }

        public string XMLName { get; set; }
        public string CIHIID { get; set; }
        public string Name { get; set; }
        public int Occurrence { get; set; }
        public int TextPosition { get; set; }
        public int Length { get; set; }
        public int Sequence { get; set; }
        /// <summary>
        /// 0 after a successful construction, -1 after the string-array constructor failed to parse
        /// its numbers.
        /// </summary>
        public int IsNumber { get; set; }
        /// <summary>
        /// Holds the data for this field in the record currently being processed; the layout keeps
        /// it between calls until ClearValue resets it.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Clears the value (so it doesn't get carried over to the next record.
        /// </summary>
        public void ClearValue() {
            // Resets to an empty string rather than null, the same state both constructors leave.
            this.Value = "";
        }
    }

    /// <summary>
    /// Patient-module layout: 15 fields, all with the same Name value, occurrence 0 and length 50.
    /// </summary>
    public static class CCM_Patient_Layout {
        /// <summary>
        /// Only sets properties on and adds entries to the layout it is given; it returns nothing
        /// and creates no layout of its own.
        /// </summary>
        public static void Execute(DBConversion.IModuleLayout layout) {
            // ---------------------------------------------------------------------------
            // Build table layout for the CCM_Patient module.
            // ---------------------------------------------------------------------------
            layout.AppID = DBConversion.SubmissionType.CCM_Patient;
            // StartYear and EndYear bound the years this layout is set up for, here 2001 to 2099.
            layout.StartYear = 2001;
            layout.EndYear = 2099;
            // Marks the layout as not XML, even though each field still carries an XMLName.
            layout.IsXML = false;

            // Argument order traced for this entry: XMLName "patient_chart_number", CIHIID
            // "ChartNumber", Name "xc_Data_499999", Occurrence 0, TextPosition 1, Length 50,
            // Sequence 1. In this module TextPosition and Sequence are always equal.
            layout.Add(new RecordLayout("patient_chart_number", "ChartNumber", "xc_Data_499999", 0, 1, 50, 1));
            layout.Add(new RecordLayout("submitting_hospital_number", "InstitutionNumber", "xc_Data_499999", 0, 2, 50, 2));
            layout.Add(new RecordLayout("patient_surname", "LastName", "xc_Data_499999", 0, 3, 50, 3));
            layout.Add(new RecordLayout("patient_maiden_name", "MaidenName", "xc_Data_499999", 0, 4, 50, 4));
            layout.Add(new RecordLayout("patient_first_name", "FirstName", "xc_Data_499999", 0, 5, 50, 5));
            layout.Add(new RecordLayout("patient_middle_name", "MiddleName", "xc_Data_499999", 0, 6, 50, 6));
            layout.Add(new RecordLayout("patient_gender", "Gender", "xc_Data_499999", 0, 7, 50, 7));
            layout.Add(new RecordLayout("patient_birth_date", "BirthDate", "xc_Data_499999", 0, 8, 50, 8));
            layout.Add(new RecordLayout("patient_death_date", "DeathDate", "xc_Data_499999", 0, 9, 50, 9));
            layout.Add(new RecordLayout("health_card_number", "HealthCareNumber", "xc_Data_499999", 0, 10, 50, 10));
            layout.Add(new RecordLayout("health_card_version", "HCNVersion", "xc_Data_499999", 0, 11, 50, 11));
            layout.Add(new RecordLayout("province_issuing_health_card", "HCNProvince", "xc_Data_499999", 0, 12, 50, 12));
            layout.Add(new RecordLayout("responsibility_for_payment", "ResponsibleForPayment", "xc_Data_499999", 0, 13, 50, 13));
            layout.Add(new RecordLayout("host_hospital_patient_chart_num", "HostChartNumber", "xc_Data_499999", 0, 14, 50, 14));
            // Last field: TextPosition and Sequence 15, so the patient layout holds 15 entries.
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "xc_Data_499999", 0, 15, 50, 15));
        }
    }

    /// <summary>
    /// Registration-module layout: 50 fields, each with TextPosition equal to Sequence, length 50,
    /// occurrence 0 and the shared Name "xc_Data_400000".
    /// </summary>
    public static class CCM_Layout {
        public static void Execute(DBConversion.IModuleLayout layout) {
            // ---------------------------------------------------------------------------
            // Build table layout for the CCM (tumour registration) module.
            // ---------------------------------------------------------------------------
            layout.AppID = DBConversion.SubmissionType.CCM_Registration;
            // Same 2001 to 2099 year range and non-XML setting as the patient layout.
            layout.StartYear = 2001;
            layout.EndYear = 2099;
            layout.IsXML = false;

            // The first two fields, chart number and submitting hospital number, match the first
            // two of the patient layout in XMLName and CIHIID.
            layout.Add(new RecordLayout("patient_chart_number", "ChartNumber", "xc_Data_400000", 0, 1, 50, 1));
            layout.Add(new RecordLayout("submitting_hospital_number", "InstitutionNumber", "xc_Data_400000", 0, 2, 50, 2));
            layout.Add(new RecordLayout("diagnosis_code", "DiagnosisCode", "xc_Data_400000", 0, 3, 50, 3));
            layout.Add(new RecordLayout("diagnosis_code_version", "DiagnosisVersion", "xc_Data_400000", 0, 4, 50, 4));
            layout.Add(new RecordLayout("topography_code", "TopographyCode", "xc_Data_400000", 0, 5, 50, 5));
            layout.Add(new RecordLayout("morphology_code", "MorphologyCodeO3", "xc_Data_400000", 0, 6, 50, 6));
            layout.Add(new RecordLayout("topography_morphology_version", "TopoMorphVersion", "xc_Data_400000", 0, 7, 50, 7));
            layout.Add(new RecordLayout("basis_of_diagnosis", "BasisDiag", "xc_Data_400000", 0, 8, 50, 8));
            layout.Add(new RecordLayout("date_of_initial_diagnosis", "InitalDiagDate", "xc_Data_400000", 0, 9, 50, 9));
            layout.Add(new RecordLayout("diagnosis_hospital_number", "DiagHospitalNum", "xc_Data_400000", 0, 10, 50, 10));
            layout.Add(new RecordLayout("diagnosis_hospital_chart_number", "DiagHospitalChartNum", "xc_Data_400000", 0, 11, 50, 11));
            layout.Add(new RecordLayout("patient_postal_code_at_diag", "PostalCode", "xc_Data_400000", 0, 12, 50, 12));
            layout.Add(new RecordLayout("registration_date", "AdmitDate", "xc_Data_400000", 0, 13, 50, 13));
            layout.Add(new RecordLayout("disease_sequence_number", "DiseaseSequenceNum", "xc_Data_400000", 0, 14, 50, 14));
            layout.Add(new RecordLayout("clinical_stage_at_diag", "ClinicalStageDiagnosis", "xc_Data_400000", 0, 15, 50, 15));
            layout.Add(new RecordLayout("clinical_stage_t_at_diag", "ClinicalStageDiagnosis_T", "xc_Data_400000", 0, 16, 50, 16));
            layout.Add(new RecordLayout("clinical_stage_t_suffix_at_diag", "ClinicalStageDiagnosis_T_S", "xc_Data_400000", 0, 17, 50, 17));
            layout.Add(new RecordLayout("clinical_stage_n_at_diag", "ClinicalStageDiagnosis_N", "xc_Data_400000", 0, 18, 50, 18));
            layout.Add(new RecordLayout("clinical_stage_n_suffix_at_diag", "ClinicalStageDiagnosis_N_S", "xc_Data_400000", 0, 19, 50, 19));
            layout.Add(new RecordLayout("clinical_stage_m_at_diag", "ClinicalStageDiagnosis_M", "xc_Data_400000", 0, 20, 50, 20));
            layout.Add(new RecordLayout("path_stage_at_diag", "PathologicalStageDiagnosis", "xc_Data_400000", 0, 21, 50, 21));
            layout.Add(new RecordLayout("path_stage_t_at_diag", "PathologicalStageDiagnosis_T", "xc_Data_400000", 0, 22, 50, 22));
            layout.Add(new RecordLayout("path_stage_t_suffix_at_diag", "PathologicalStageDiagnosis_T_S", "xc_Data_400000", 0, 23, 50, 23));
            layout.Add(new RecordLayout("path_stage_n_at_diag", "PathologicalStageDiagnosis_N", "xc_Data_400000", 0, 24, 50, 24));
            layout.Add(new RecordLayout("path_stage_n_suffix_at_diag", "PathologicalStageDiagnosis_N_S", "xc_Data_400000", 0, 25, 50, 25));
            layout.Add(new RecordLayout("path_stage_m_at_diag", "PathologicalStageDiagnosis_M", "xc_Data_400000", 0, 26, 50, 26));
            layout.Add(new RecordLayout("post_therapy_stage_at_diag", "PostTherapyStage", "xc_Data_400000", 0, 27, 50, 27));
            layout.Add(new RecordLayout("post_therapy_t_at_diag", "PostTherapyStage_T", "xc_Data_400000", 0, 28, 50, 28));
            layout.Add(new RecordLayout("post_therapy_t_suffix_at_diag", "PostTherapyStage_T_S", "xc_Data_400000", 0, 29, 50, 29));
            layout.Add(new RecordLayout("post_therapy_n_at_diag", "PostTherapyStage_N", "xc_Data_400000", 0, 30, 50, 30));
            layout.Add(new RecordLayout("post_therapy_n_suffix_at_diag", "PostTherapyStage_N_S", "xc_Data_400000", 0, 31, 50, 31));
            layout.Add(new RecordLayout("post_therapy_m_at_diag", "PostTherapyStage_M", "xc_Data_400000", 0, 32, 50, 32));
            layout.Add(new RecordLayout("staging_version", "StagingVersion", "xc_Data_400000", 0, 33, 50, 33));
            layout.Add(new RecordLayout("analytic_flag", "AnalyticFlag", "xc_Data_400000", 0, 34, 50, 34));
            layout.Add(new RecordLayout("date_referral_med_oncologist", "MedicalOncologistRefDate", "xc_Data_400000", 0, 35, 50, 35));
            layout.Add(new RecordLayout("date_referral_rad_oncologist", "RadiationOncologistRefDate", "xc_Data_400000", 0, 36, 50, 36));
            layout.Add(new RecordLayout("date_referral_surg_oncologist", "SurgicalOncologistRefDate", "xc_Data_400000", 0, 37, 50, 37));
            layout.Add(new RecordLayout("date_referral_pall_prog", "PalliativeRefDate", "xc_Data_400000", 0, 38, 50, 38));
            layout.Add(new RecordLayout("date_referral_social_work", "SocialWorkCareRefDate", "xc_Data_400000", 0, 39, 50, 39));
            layout.Add(new RecordLayout("date_referral_nutri_therapy", "NutritionalRefDate", "xc_Data_400000", 0, 40, 50, 40));
            layout.Add(new RecordLayout("date_referral_physio", "PhysiotherapyRefDate", "xc_Data_400000", 0, 41, 50, 41));
            layout.Add(new RecordLayout("date_referral_psychiatry", "PsychiatryRefDate", "xc_Data_400000", 0, 42, 50, 42));
            layout.Add(new RecordLayout("date_referral_psychology", "PsychologyRefDate", "xc_Data_400000", 0, 43, 50, 43));
            layout.Add(new RecordLayout("date_referral_ot", "OccupationalRefDate", "xc_Data_400000", 0, 44, 50, 44));
            layout.Add(new RecordLayout("date_referral_speech_lang_path", "SpeechRefDate", "xc_Data_400000", 0, 45, 50, 45));
            layout.Add(new RecordLayout("laterality", "Laterality", "xc_Data_400000", 0, 46, 50, 46));
            layout.Add(new RecordLayout("patient_mohltc_resid_at_diag", "ResidenceCode", "xc_Data_400000", 0, 47, 50, 47));
            layout.Add(new RecordLayout("surgical_treatment_flag", "FirstSurgTreatFlag", "xc_Data_400000", 0, 48, 50, 48));
            layout.Add(new RecordLayout("surgical_treatment_date", "FirstSurgTreatDate", "xc_Data_400000", 0, 49, 50, 49));
            // Position 50 closes the list, so the count of entries equals the largest TextPosition
            // and Sequence.
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "xc_Data_400000", 0, 50, 50, 50));
        }
    }
    /// <summary>
    /// CCRS discharge layout: 15 fields packed as fixed-width columns, where TextPosition is a
    /// 1-based character offset and Length is a character count.
    /// </summary>
    public static class CCRS_Layout_Discharge {
        public static void Execute(DBConversion.IModuleLayout layout) {
            // ---------------------------------------------------------------------------
            // Build table layout for the CCRS 2012 Discharge module.
            // ---------------------------------------------------------------------------
            layout.AppID = DBConversion.SubmissionType.CCRS_Discharge;
            // This layout starts at 2012 rather than 2001 and runs to 2099.
            layout.StartYear = 2012;
            layout.EndYear = 2099;
            layout.IsXML = false;

            // Add layouts.
            layout.Add(new RecordLayout("Y2", "Y2", "Data Record Type", 0, 1, 2, 1));
            // Each start is the previous start plus the previous length. Y2 starts at 1 with
            // length 2, so R4 starts at 3. R4 has length 8, so AA1 starts at 11. AA1 has length
            // 20, so AA6 starts at 31.
            layout.Add(new RecordLayout("R4", "R4", "Discharge Date", 0, 3, 8, 2));
            // Here CIHIID repeats XMLName, and Name holds a readable label instead of a shared
            // value.
            layout.Add(new RecordLayout("AA1", "AA1", "Unique Register Identifier", 0, 11, 20, 3));
            layout.Add(new RecordLayout("AA6", "AA6", "Facility number", 0, 31, 5, 4));
            layout.Add(new RecordLayout("AA9", "AA9", "Reason for Assessment", 0, 36, 2, 5));
            layout.Add(new RecordLayout("R3a", "R3a", "Discharge Status", 0, 38, 2, 6));
            layout.Add(new RecordLayout("R3b", "R3b", "Discharged to Facility Number", 0, 40, 5, 7));
            layout.Add(new RecordLayout("A6a", "A6a", "Health record number", 0, 45, 12, 8));
            layout.Add(new RecordLayout("AB1", "AB1", "Admission Date", 0, 57, 8, 9));
            // Y1 starts at 65 because AB1 covers 57 to 64; its 20 characters end at 84, putting Y3
            // at 85.
            layout.Add(new RecordLayout("Y1", "Y1", "Unique Record ID -- Y1", 0, 65, 20, 10));
            layout.Add(new RecordLayout("Y3", "Y3", "Submission Type", 0, 85, 1, 11));
            layout.Add(new RecordLayout("R3c", "R3c", "COVID-19 Status", 0, 86, 1, 12));
            // BatchYear covers columns 87 to 90, so FileCreateDate begins at 91 and spans 8
            // characters, to 98.
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "BatchYear", 0, 87, 4, 13));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 91, 8, 14));
            // BatchPeriod takes column 99 alone, so a full record is 99 characters wide. Changing
            // any length means shifting every later TextPosition to keep the columns contiguous.
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 99, 1, 15));
        }
    }
}
