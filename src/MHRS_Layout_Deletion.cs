/*
 * Builds the fixed-width, non-XML layout for deletion submissions covering 2005 to 2099 by setting
 * the layout's header properties, then adding ten field definitions in order.
 */
using System;

namespace DBConversion
{
    public static class MHRS_Layout_Deletion
    {
        public static void Execute(IModuleLayout layout)
        {
            layout.AppID = SubmissionType.MHRS_Deletion;
            layout.StartYear = 2005;
            layout.EndYear = 2099;
            layout.IsXML = false;
        
            // Each start position equals the previous start plus its width (1+2=3, 3+10=13), and
            // the last argument runs 1 to 10, so changing one width shifts every later start.
            layout.Add(new RecordLayout("Z1", "Z1", "Record type",  0, 1, 2, 1));
            layout.Add(new RecordLayout("X1", "X1", "Record ID", 0, 3, 10, 2));
            layout.Add(new RecordLayout("X2", "X2", "Submission Type",  0, 13, 1, 3));
            layout.Add(new RecordLayout("X30", "X30", "Chart Number",  0, 14, 12, 4));
            layout.Add(new RecordLayout("AA3", "AA3", "Case Record Number",  0, 26, 12, 5));
        
            layout.Add(new RecordLayout("A1", "A1", "Assessment Reference Date",  0, 38, 8, 6));
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "FiscalYearOfSubmission", 0, 46, 4, 7));//4
            layout.Add(new RecordLayout("FileCreateDate",  "FileCreateDate",  "DateOfSubmission",  0,  50, 8, 8));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "FiscalQuarterForThisSubmission",  0, 58,  1, 9));//1;
            // The last field starts at 59 with width 5, so the record ends at position 63.
            layout.Add(new RecordLayout("AA4","AA4", "FacilityNumber",  0, 59, 5, 10));//5
        }
    }
}
