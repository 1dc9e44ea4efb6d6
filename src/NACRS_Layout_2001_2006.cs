namespace DBConversion
{
    public static class NACRS_Layout_2001_2006
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2007-2010 NACRS layout, the nearest year the code describes.
            NACRS_Layout_2007_2010.Execute(layout);
            layout.AppID = SubmissionType.NACRS;
            layout.StartYear = 2001;
            layout.EndYear = 2006;
            layout.IsXML = false;
        }
    }
}
