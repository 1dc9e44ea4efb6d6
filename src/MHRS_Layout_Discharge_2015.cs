namespace DBConversion
{
    public static class MHRS_Layout_Discharge_2015
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2013-2014 discharge layout, the nearest year the code describes.
            MHRS_Layout_Discharge_2013_2014.Execute(layout);
            layout.AppID = SubmissionType.MHRS_Discharge;
            layout.StartYear = 2015;
            layout.EndYear = 2015;
            layout.IsXML = false;
        }
    }
}
