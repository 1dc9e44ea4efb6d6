namespace DBConversion
{
    public static class MHRS_Layout_ChangeStatus_2013_2014
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2012 change of status layout, the nearest year the code describes.
            MHRS_Layout_ChangeStatus_2012.Execute(layout);
            layout.AppID = SubmissionType.MHRS_ChangeStatus;
            layout.StartYear = 2013;
            layout.EndYear = 2014;
            layout.IsXML = false;
        }
    }
}
