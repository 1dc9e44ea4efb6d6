namespace DBConversion
{
    public static class CCRS_Layout_XML_Quarterly
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the flat quarterly layout: the CCRS XML layouts are their flat twins
            // with IsXML true.
            CCRS_Layout_Quarterly.Execute(layout);
            layout.AppID = SubmissionType.CCRS_Quarterly;
            layout.StartYear = 2012;
            layout.EndYear = 2099;
            layout.IsXML = true;
        }
    }
}
