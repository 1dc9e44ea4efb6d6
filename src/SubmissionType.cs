/*
 * Lists submission kinds used as IModuleLayout.AppID and by GenerateSQL, each family in its own
 * numeric block.
 */
namespace DBConversion
{
    public enum SubmissionType
    {
        /// <summary>
        /// DAD, SDS and NACRS share the block below 100000, each starting at a multiple of 10000.
        /// </summary>
        DAD             = 10000,
        DAD_Deletion    = 19999,
        SDS             = 20000,
        SDS_Deletion    = 29999,
        NACRS           = 30000,
        NACRS_CJRR      = 38888,

        /// <summary>
        /// Later families take blocks of 100000, e.g. NRS spans 100000 to 199999.
        /// </summary>
        NRS_Admisison   = 100000,
        NRS_Discharge   = 100001,
        NRS_FollowUp    = 100002,
        NRS_Deletion    = 199999,

        CCRS_Admisison  = 200000,
        CCRS_Update     = 200002,
        CCRS_Quarterly  = 200003,
        CCRS_Full       = 200005,
        CCRS_Discharge  = 200009,
        CCRS_Medicine   = 299998,

        MHRS_Admisison  = 300000,
        MHRS_ShortStay  = 300001,
        MHRS_ChangeStatus = 300002,
        MHRS_Quarterly  = 300003,
        MHRS_Discharge  = 300004,
        MHRS_Medicine   = 399998,
        MHRS_Deletion   = 399999,

        CCM_Registration = 400000,
        CCM_Patient = 499999,

        OCAN            = 600000,
    }
}
