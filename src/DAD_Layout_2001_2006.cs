namespace DBConversion
{
    class DAD_Layout_2001_2006
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2007-2008 DAD layout, the nearest year the code describes.
            DAD_Layout_2007_2008.Execute(layout);
            layout.AppID = SubmissionType.DAD;
            layout.StartYear = 2001;
            layout.EndYear = 2006;
            layout.IsXML = false;
        }
    }
}
