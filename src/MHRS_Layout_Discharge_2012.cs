namespace DBConversion
{
    public static class MHRS_Layout_Discharge_2012
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2011 discharge layout, the nearest year the code describes.
            MHRS_Layout_Discharge_2011.Execute(layout);
            layout.AppID = SubmissionType.MHRS_Discharge;
            layout.StartYear = 2012;
            layout.EndYear = 2012;
            layout.IsXML = false;
        }
    }
}
