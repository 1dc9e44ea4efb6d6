namespace DBConversion
{
    public static class MHRS_Layout_Admission_2010
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2009 admission layout, the nearest year the code describes.
            MHRS_Layout_Admission_2009.Execute(layout);
            layout.AppID = SubmissionType.MHRS_Admisison;
            layout.StartYear = 2010;
            layout.EndYear = 2010;
            layout.IsXML = false;
        }
    }
}
