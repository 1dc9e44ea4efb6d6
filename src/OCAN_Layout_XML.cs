namespace DBConversion
{
    /// <summary>
    /// Builds the OCAN assessment layout: the fields that the conversion SQL reads, each its own
    /// element name and staging column, all in xc_Data_600000. Names joined by "_" stand for
    /// nested elements.
    /// </summary>
    public static class OCAN_Layout_XML
    {
        public static void Execute(IModuleLayout layout)
        {
            layout.AppID = SubmissionType.OCAN;
            layout.StartYear = 2001;
            layout.EndYear = 2099;
            layout.IsXML = true;

            layout.Add(new RecordLayout("clientID", "clientID", "xc_Data_600000", 0, 0, 50, 0));
            layout.Add(new RecordLayout("OrganizationID", "OrganizationID", "xc_Data_600000", 0, 50, 50, 1));
            layout.Add(new RecordLayout("OrganizationName", "OrganizationName", "xc_Data_600000", 0, 100, 50, 2));
            layout.Add(new RecordLayout("startDate", "startDate", "xc_Data_600000", 0, 150, 50, 3));
            layout.Add(new RecordLayout("OCANType", "OCANType", "xc_Data_600000", 0, 200, 50, 4));
            layout.Add(new RecordLayout("assessmentStatus", "assessmentStatus", "xc_Data_600000", 0, 250, 50, 5));
            layout.Add(new RecordLayout("firstEntryDate_entryYear", "firstEntryDate_entryYear", "xc_Data_600000", 0, 300, 50, 6));
            layout.Add(new RecordLayout("firstEntryDate_entryMonth", "firstEntryDate_entryMonth", "xc_Data_600000", 0, 350, 50, 7));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "xc_Data_600000", 0, 400, 50, 8));
        }
    }
}
