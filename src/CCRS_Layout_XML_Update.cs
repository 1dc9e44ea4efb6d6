/*
 * Fills a caller-supplied IModuleLayout with an update record definition. Execute sets AppID to
 * CCRS_Update, the same year span as the admission layouts and IsXML true, then adds 18
 * RecordLayout entries. The fifth argument of each entry is the previous fifth plus sixth, from 1
 * to 124, and the seventh counts from 1 to 18.
 */
using System;

namespace DBConversion
{
    public static class CCRS_Layout_XML_Update
    {
        public static void Execute(IModuleLayout layout)
        {
            layout.AppID = SubmissionType.CCRS_Update;
            layout.StartYear = 2012;
            layout.EndYear = 2099;
            layout.IsXML = true;

            layout.Add(new RecordLayout("Y2", "Y2", "Data Record Type", 0, 1, 2, 1));
            layout.Add(new RecordLayout("Z12", "Z12", "Element effective date", 0, 3, 8, 2));
            layout.Add(new RecordLayout("AA1", "AA1", "Unique Register Identifier", 0, 11, 20, 3));
            layout.Add(new RecordLayout("AA6", "AA6", "Facility number", 0, 31, 5, 4));
            // Reason for assessment appears under AA8 here, while the admission layouts use AA7.
            // Both entries have a sixth value of 2.
            layout.Add(new RecordLayout("AA8", "AA8", "Reason for Assessment", 0, 36, 2, 5));
            layout.Add(new RecordLayout("AD1", "AD1", "Private pay resident flag", 0, 38, 1, 6));
            layout.Add(new RecordLayout("AD2", "AD2", "Bed type", 0, 39, 4, 7));
            layout.Add(new RecordLayout("AD3", "AD3", "Unit- MIS Functional Centre account", 0, 43, 9, 8));
            layout.Add(new RecordLayout("AD4", "AD4", "Program Type", 0, 52, 5, 9));
            layout.Add(new RecordLayout("AA5a", "AA5a", "Health Card Number", 0, 57, 12, 10));
            layout.Add(new RecordLayout("AA5b", "AA5b", "P/T Issuing Health Card Number", 0, 69, 2, 11));
            layout.Add(new RecordLayout("A6a", "A6a", "Health record number", 0, 71, 12, 12));
            // AB1 keeps a sixth value of 8, as in the admission layouts, but its fifth value here
            // is 83 rather than 3.
            layout.Add(new RecordLayout("AB1", "AB1", "Admission Date", 0, 83, 8, 13));

            layout.Add(new RecordLayout("Y1", "Y1", "Unique Record ID -- Y1", 0, 91, 20, 14));
            layout.Add(new RecordLayout("Y3", "Y3", "Submission Type", 0, 111, 1, 15));
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "BatchYear", 0, 112, 4, 16));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 116, 8, 17));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 124, 1, 18));
        }
    }
}
