
/*
 * Seeds the xc_Mapping table with fixed mapping rows for two AppIDs, 499999 and 400000, by sending
 * one literal SQL insert per row through ConnectionInfo.ExecuteCommand. Each row ties a named
 * field (CIHIID) to a destination table and column, a numeric FieldID and type codes, and for
 * coded values to a lookup table and lookup ID. The method keeps no state of its own and reads no
 * results back. Rows go out in source order: 15 for AppID 499999, then 50 for AppID 400000. No
 * statement's SQL depends on an earlier one.
 */
namespace DBConversion
{
    public static partial class CreateMappingTable
    {
        /// <summary>
        /// Every call passes the complete SQL text and the same second argument, 30, to
        /// ExecuteCommand. Nothing here checks for existing rows or wraps the inserts in a
        /// transaction, so a second call sends all 65 inserts again. Whether xc_Mapping accepts
        /// such duplicates depends on its own constraints.
        /// </summary>
        public static void AddMapping_CCM(ConnectionInfo conn)
        {
            ////Mapping_CCM
            conn.ExecuteCommand("insert into xc_Mapping(AppID,CIHIID,TableName,ColumnName,FieldID,Occurrence,RecodeID,MainDataType,FieldDataType,LookupTable,LookupID,IsWhere) values(499999,'FileCreateDate','','FileCreateDate',3,0,3,3,100,'',0,0)", 30);
            // This bracketed column list names the same twelve columns, in the same order, as the
            // unbracketed list on the FileCreateDate insert, so values line up by position in both
            // forms. Each insert spells out its own column list, so a new column would have to be
            // added to every statement. The two ChartNumber rows are the only ones with RecodeID
            // 6; date rows use 3 and the rest use 0.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'ChartNumber','VH_Record','ChartNumber',400005,0,6,2,22,'',0,0)", 30);
            // A row with MainDataType 5 names its source in LookupTable. When that is a dedicated
            // table such as INST_LookUp, LookupID is 0. When it is the shared LU_Lookups table,
            // LookupID holds a field number; Gender below, for example, has LookupID 400106, equal
            // to its FieldID.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'InstitutionNumber','VH_Visit','InstitutionNumber',400203,0,0,5,52,'INST_LookUp',0,0)", 30);
            // Plain text rows pair MainDataType 2 with FieldDataType 20 or 22, leave LookupTable
            // empty and set LookupID to 0. Occurrence and IsWhere are 0 on every row in both
            // groups, and ColumnName repeats the CIHIID text on every row.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'LastName','VH_Demographic','LastName',400102,0,0,2,20,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'MaidenName','VH_Demographic','MaidenName',400105,0,0,2,20,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'FirstName','VH_Demographic','FirstName',400104,0,0,2,20,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'MiddleName','VH_Demographic','MiddleName',400103,0,0,2,20,'',0,0)", 30);
            // HCNProvince (400117) and ResponsibleForPayment (400120) follow the same rule as
            // Gender: LU_Lookups with LookupID equal to FieldID.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'Gender','VH_Demographic','Gender',400106,0,0,5,50,'LU_Lookups',400106,0)", 30);
            // Date rows use RecodeID 3, MainDataType 3 and FieldDataType 30. FileCreateDate shares
            // the first two codes but has FieldDataType 100, FieldID 3 and an empty TableName,
            // which makes it the only row with no destination table.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'BirthDate','VH_Demographic','BirthDate',400109,0,3,3,30,'',0,0)", 30);
            // DeathDate goes to CC_Demographic, while BirthDate and the name and health card
            // fields of this group go to VH_Demographic.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'DeathDate','CC_Demographic','DeathDate',400111,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'HealthCareNumber','VH_Demographic','HealthCareNumber',400118,0,0,2,22,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'HCNVersion','VH_Demographic','HCNVersion',400119,0,0,2,22,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'HCNProvince','VH_Demographic','HCNProvince',400117,0,0,5,50,'LU_Lookups',400117,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'ResponsibleForPayment','CC_Demographic','ResponsibleForPayment',400120,0,0,5,50,'LU_Lookups',400120,0)", 30);
            // HostChartNumber appears only under AppID 499999. Its FieldID is 499999, the same
            // number as the AppID; every other FieldID in the method is either 3 or a 400xxx
            // value.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(499999,'HostChartNumber','CC_Demographic','HostChartNumber',499999,0,0,2,20,'',0,0)", 30);

            ////Mapping_CC
            conn.ExecuteCommand("insert into xc_Mapping(AppID,CIHIID,TableName,ColumnName,FieldID,Occurrence,RecodeID,MainDataType,FieldDataType,LookupTable,LookupID,IsWhere) values(400000,'FileCreateDate','','FileCreateDate',3,0,3,3,100,'',0,0)", 30);
            // The AppID 400000 group opens with the same FileCreateDate, ChartNumber and
            // InstitutionNumber rows as the 499999 group, differing only in AppID. An edit to one
            // of these shared fields needs repeating in both blocks to keep the two AppIDs alike.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'ChartNumber','VH_Record','ChartNumber',400005,0,6,2,22,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'InstitutionNumber','VH_Visit','InstitutionNumber',400203,0,0,5,52,'INST_LookUp',0,0)", 30);
            // DiagnosisCode is coded against ICD_Diagnosis10 with FieldDataType 54. Its companion
            // DiagnosisVersion is plain text (MainDataType 2, FieldDataType 22) with no lookup.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'DiagnosisCode','CC_DiseaseRegister','DiagnosisCode',400218,0,0,5,54,'ICD_Diagnosis10',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'DiagnosisVersion','CC_DiseaseRegister','DiagnosisVersion',400217,0,0,2,22,'',0,0)", 30);
            // Each dedicated lookup table keeps one FieldDataType value throughout the method.
            // LU_CC_Topographys uses 65, LU_CC_AJCC_Stage_Value uses 64 and ICD_Diagnosis10 uses
            // 54. LU_CC_Morphologys_O3, LU_Institutions, LU_ResidenceCodes and INST_LookUp all use
            // 52.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'TopographyCode','CC_DiseaseRegister','TopographyCode',400219,0,0,5,65,'LU_CC_Topographys',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'MorphologyCodeO3','CC_DiseaseRegister','MorphologyCodeO3',400222,0,0,5,52,'LU_CC_Morphologys_O3',0,0)", 30);
            // TopoMorphVersion and BasisDiag below use LU_Lookups with LookupID equal to FieldID
            // (400220 and 400214), the same rule as the demographic codes.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'TopoMorphVersion','CC_DiseaseRegister','TopoMorphVersion',400220,0,0,5,50,'LU_Lookups',400220,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'BasisDiag','CC_DiseaseRegister','BasisDiag',400214,0,0,5,50,'LU_Lookups',400214,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'InitalDiagDate','CC_DiseaseRegister','InitalDiagDate',400209,0,3,3,30,'',0,0)", 30);
            // DiagHospitalNum is coded against LU_Institutions, while InstitutionNumber uses
            // INST_LookUp. The two institution fields therefore name different lookup tables,
            // although both have FieldDataType 52 and LookupID 0.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'DiagHospitalNum','CC_DiseaseRegister','DiagHospitalNum',400207,0,0,5,52,'LU_Institutions',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'DiagHospitalChartNum','CC_DiseaseRegister','DiagHospitalChartNum',400208,0,0,2,22,'',0,0)", 30);
            // With PostalCode and AdmitDate, this group writes to VH_Demographic and VH_Visit as
            // well as to its CC tables.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PostalCode','VH_Demographic','PostalCode',400115,0,0,2,20,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'AdmitDate','VH_Visit','AdmitDate',400202,0,3,3,30,'',0,0)", 30);
            // DiseaseSequenceNum is the only row with MainDataType 1 and FieldDataType 10.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'DiseaseSequenceNum','CC_DiseaseRegister','DiseaseSequenceNum',400204,0,0,1,10,'',0,0)", 30);
            // The staging rows form three sets of six. Clinical uses FieldIDs 400304 to 400307
            // plus 400324 and 400325, pathological uses 400309 to 400312 plus 400326 and 400327,
            // and post-therapy uses 400328 to 400333. Each set has an overall stage coded against
            // LU_CC_AJCC_Stage_Value, plain text T, N and M parts, and coded _T_S and _N_S rows.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'ClinicalStageDiagnosis','CC_CancerStages','ClinicalStageDiagnosis',400304,0,0,5,64,'LU_CC_AJCC_Stage_Value',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'ClinicalStageDiagnosis_T','CC_CancerStages','ClinicalStageDiagnosis_T',400305,0,0,2,20,'',0,0)", 30);
            // The clinical _T_S row uses its own FieldID, 400324, as LookupID, and its _N_S row
            // does the same with 400325. The matching pathological and post-therapy rows point to
            // these two numbers.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'ClinicalStageDiagnosis_T_S','CC_CancerStages','ClinicalStageDiagnosis_T_S',400324,0,0,5,50,'LU_Lookups',400324,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'ClinicalStageDiagnosis_N','CC_CancerStages','ClinicalStageDiagnosis_N',400306,0,0,2,20,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'ClinicalStageDiagnosis_N_S','CC_CancerStages','ClinicalStageDiagnosis_N_S',400325,0,0,5,50,'LU_Lookups',400325,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'ClinicalStageDiagnosis_M','CC_CancerStages','ClinicalStageDiagnosis_M',400307,0,0,2,20,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PathologicalStageDiagnosis','CC_CancerStages','PathologicalStageDiagnosis',400309,0,0,5,64,'LU_CC_AJCC_Stage_Value',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PathologicalStageDiagnosis_T','CC_CancerStages','PathologicalStageDiagnosis_T',400310,0,0,2,20,'',0,0)", 30);
            // PathologicalStageDiagnosis_T_S has FieldID 400326 but LookupID 400324, the clinical
            // T_S value. The N_S row below likewise pairs FieldID 400327 with 400325.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PathologicalStageDiagnosis_T_S','CC_CancerStages','PathologicalStageDiagnosis_T_S',400326,0,0,5,50,'LU_Lookups',400324,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PathologicalStageDiagnosis_N','CC_CancerStages','PathologicalStageDiagnosis_N',400311,0,0,2,20,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PathologicalStageDiagnosis_N_S','CC_CancerStages','PathologicalStageDiagnosis_N_S',400327,0,0,5,50,'LU_Lookups',400325,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PathologicalStageDiagnosis_M','CC_CancerStages','PathologicalStageDiagnosis_M',400312,0,0,2,20,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PostTherapyStage','CC_CancerStages','PostTherapyStage',400328,0,0,5,64,'LU_CC_AJCC_Stage_Value',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PostTherapyStage_T','CC_CancerStages','PostTherapyStage_T',400329,0,0,2,20,'',0,0)", 30);
            // The post-therapy _T_S (FieldID 400330) and _N_S (FieldID 400332) rows also carry
            // 400324 and 400325, so all three stage sets share two LookupIDs. These are separate
            // literals: changing the clinical numbers would leave these rows holding the old
            // values.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PostTherapyStage_T_S','CC_CancerStages','PostTherapyStage_T_S',400330,0,0,5,50,'LU_Lookups',400324,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PostTherapyStage_N','CC_CancerStages','PostTherapyStage_N',400331,0,0,2,20,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PostTherapyStage_N_S','CC_CancerStages','PostTherapyStage_N_S',400332,0,0,5,50,'LU_Lookups',400325,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PostTherapyStage_M','CC_CancerStages','PostTherapyStage_M',400333,0,0,2,20,'',0,0)", 30);
            // There is one StagingVersion row, not one per stage set. It is coded through
            // LU_Lookups with LookupID 400302.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'StagingVersion','CC_CancerStages','StagingVersion',400302,0,0,5,50,'LU_Lookups',400302,0)", 30);
            // AnalyticFlag is coded via LU_Lookups with LookupID equal to its FieldID, 400224.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'AnalyticFlag','CC_DiseaseRegister','AnalyticFlag',400224,0,0,5,50,'LU_Lookups',400224,0)", 30);
            // The eleven referral dates all go to CC_ReferralDate with even FieldIDs from 400502
            // to 400524, skipping 400508. Each uses the date codes RecodeID 3, MainDataType 3 and
            // FieldDataType 30.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'MedicalOncologistRefDate','CC_ReferralDate','MedicalOncologistRefDate',400502,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'RadiationOncologistRefDate','CC_ReferralDate','RadiationOncologistRefDate',400504,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'SurgicalOncologistRefDate','CC_ReferralDate','SurgicalOncologistRefDate',400506,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PalliativeRefDate','CC_ReferralDate','PalliativeRefDate',400510,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'SocialWorkCareRefDate','CC_ReferralDate','SocialWorkCareRefDate',400512,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'NutritionalRefDate','CC_ReferralDate','NutritionalRefDate',400514,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PhysiotherapyRefDate','CC_ReferralDate','PhysiotherapyRefDate',400516,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PsychiatryRefDate','CC_ReferralDate','PsychiatryRefDate',400518,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'PsychologyRefDate','CC_ReferralDate','PsychologyRefDate',400520,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'OccupationalRefDate','CC_ReferralDate','OccupationalRefDate',400522,0,3,3,30,'',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'SpeechRefDate','CC_ReferralDate','SpeechRefDate',400524,0,3,3,30,'',0,0)", 30);
            // Laterality is written to CC_CancerStages even though its FieldID, 400223, falls
            // among the disease-register numbers. It is the only LU_Lookups row with FieldDataType
            // 67 instead of 50.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'Laterality','CC_CancerStages','Laterality',400223,0,0,5,67,'LU_Lookups',400223,0)", 30);
            // ResidenceCode goes to CC_Demographic, coded against LU_ResidenceCodes with LookupID
            // 0, whereas PostalCode is plain text in VH_Demographic.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'ResidenceCode','CC_Demographic','ResidenceCode',400116,0,0,5,52,'LU_ResidenceCodes',0,0)", 30);
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'FirstSurgTreatFlag','CC_DiseaseRegister','FirstSurgTreatFlag',400215,0,0,5,50,'LU_Lookups',400215,0)", 30);
            // The last insert pairs the FirstSurgTreatFlag row with FirstSurgTreatDate (400216),
            // which uses the date codes. The method then returns without reading back or counting
            // any rows.
            conn.ExecuteCommand("insert into xc_Mapping([AppID],[CIHIID],[TableName],[ColumnName],[FieldID],[Occurrence],[RecodeID],[MainDataType],[FieldDataType],[LookupTable],[LookupID],[IsWhere]) values(400000,'FirstSurgTreatDate','CC_DiseaseRegister','FirstSurgTreatDate',400216,0,3,3,30,'',0,0)", 30);

        }
    }
}
