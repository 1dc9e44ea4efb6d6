namespace DBConversion
{
    public static class MHRS_Layout_Quarterly_2005_2007
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2005-2007 change of status layout: Quarterly and Change Status
            // 2008 are the same field for field.
            MHRS_Layout_ChangeStatus_2005_2007.Execute(layout);
            layout.AppID = SubmissionType.MHRS_Quarterly;
            layout.StartYear = 2005;
            layout.EndYear = 2007;
            layout.IsXML = false;
        }
    }
}
