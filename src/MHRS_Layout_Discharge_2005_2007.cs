namespace DBConversion
{
    public static class MHRS_Layout_Discharge_2005_2007
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2008 discharge layout, the nearest year the code describes.
            MHRS_Layout_Discharge_2008.Execute(layout);
            layout.AppID = SubmissionType.MHRS_Discharge;
            layout.StartYear = 2005;
            layout.EndYear = 2007;
            layout.IsXML = false;
        }
    }
}
