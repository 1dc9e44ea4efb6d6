namespace DBConversion
{
    public static class MHRS_Layout_ChangeStatus_2019
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2016-2018 change of status layout, the nearest year the code describes.
            MHRS_Layout_ChangeStatus_2016_2018.Execute(layout);
            layout.AppID = SubmissionType.MHRS_ChangeStatus;
            layout.StartYear = 2019;
            layout.EndYear = 2099;
            layout.IsXML = false;
        }
    }
}
