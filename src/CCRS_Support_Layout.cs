/*
 * Defines the fixed field layouts for four CCRS submission formats: flat-file Medicine, flat-file
 * Update, XML Medicine and XML Discharge. Each static Execute method fills the IModuleLayout it is
 * given. It sets the submission type, a 2012–2099 year range and the XML flag, then appends one
 * RecordLayout per field. In every list, each entry's fifth argument equals the previous entry's
 * fifth plus sixth, so the fields read as back-to-back start/width pairs. The last argument counts
 * up by one from 1.
 */
using System;
using System.Xml.XPath;

namespace DBConversion
{
    //************************************************************
    public static class CCRS_Layout_Medicine
    {
        /// <summary>
        /// Fills the layout for the flat-file Medicine format with IsXML false and 17 entries, Y2
        /// through BatchPeriod. Entries are appended in the order written and change only the
        /// layout object passed in.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            layout.AppID     = SubmissionType.CCRS_Medicine;
            // The same 2012–2099 span is set in all four layouts, so widening the accepted years
            // means editing each Execute method.
            layout.StartYear = 2012;
            layout.EndYear   = 2099;
            layout.IsXML     = false;

            // Positions chain from here: Y2 starts at 1 with width 2, so A3 starts at 3. A3 has
            // width 8, so AA1 starts at 11, and AA1's width of 20 puts AA6 at 31. Inserting or
            // resizing a field means shifting every later start and renumbering the final
            // argument.
            layout.Add(new RecordLayout("Y2", "Y2", "Data record type", 0, 1, 2, 1));
            layout.Add(new RecordLayout("A3", "A3", "Date of Assessment", 0, 3, 8, 2));
            layout.Add(new RecordLayout("AA1", "AA1", "Unique resident identifier", 0, 11, 20, 3));
            layout.Add(new RecordLayout("AA6", "AA6", "Facility number", 0, 31, 5, 4));
            layout.Add(new RecordLayout("AA8", "AA8", "Reason for assessment", 0, 36, 2, 5));
            layout.Add(new RecordLayout("U6", "U6", "Drug Information Number (D.I.N.) Code", 0, 38, 8, 6));
            layout.Add(new RecordLayout("U2", "U2", "Route of Administration", 0, 46, 2, 7));
            layout.Add(new RecordLayout("U3", "U3", "Frequency", 0, 48, 4, 8));
            layout.Add(new RecordLayout("U4", "U4", "Amount Administered", 0, 52, 4, 9));
            layout.Add(new RecordLayout("U5", "U5", "Number of Doses", 0, 56, 2, 10));
            layout.Add(new RecordLayout("A6a", "A6a", "Health record number", 0, 58, 12, 11));
            layout.Add(new RecordLayout("AB1", "AB1", "Admission Date", 0, 70, 8, 12));
            layout.Add(new RecordLayout("Y1", "Y1", "Unique Record ID -- Y1", 0, 78, 20, 13));
            layout.Add(new RecordLayout("Y3", "Y3", "Submission Type", 0, 98, 1, 14));
            // BatchYear, FileCreateDate and BatchPeriod come after Y3 at the tail of every layout
            // in this file, so batch data sits after the record-specific fields.
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "BatchYear", 0, 99, 4, 15));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 103, 8, 16));
            // BatchPeriod starts at 111 with width 1, so a Medicine record spans positions 1
            // through 111.
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 111, 1, 17));
  
        }
    }
    //************************************************************
    public static class CCRS_Layout_Update
    {
        /// <summary>
        /// Fills the flat-file Update layout with 18 entries. It reuses the Y2/AA1/AA6/AA8 header
        /// slots, then adds resident and bed fields in place of the drug fields.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            layout.AppID     = SubmissionType.CCRS_Update;
            layout.StartYear = 2012;
            layout.EndYear   = 2099;
            layout.IsXML     = false;

            // Record ID
            layout.Add(new RecordLayout ("Y2", "Y2", "Data Record Type", 0, 1, 2, 1));
            // Z12 takes the same start 3 and width 8 that A3 has in the Medicine layout. That
            // keeps positions 1 through 37 aligned between the two flat formats.
            layout.Add(new RecordLayout ("Z12", "Z12", "Element effective date", 0, 3, 8, 2));
            layout.Add(new RecordLayout ("AA1", "AA1", "Unique Register Identifier", 0, 11, 20, 3));
            layout.Add(new RecordLayout ("AA6", "AA6", "Facility number", 0, 31, 5, 4));
            layout.Add(new RecordLayout ("AA8", "AA8", "Reason for Assessment", 0, 36, 2, 5));
            layout.Add(new RecordLayout ("AD1", "AD1", "Private pay resident flag", 0, 38, 1, 6));
            layout.Add(new RecordLayout ("AD2", "AD2", "Bed type", 0, 39, 4, 7));
            layout.Add(new RecordLayout ("AD3", "AD3", "Unit- MIS Functional Centre account", 0, 43, 9, 8));
            layout.Add(new RecordLayout ("AD4", "AD4", "Program Type", 0, 52, 5, 9));
            // AA5a (12) and AA5b (2) add 14 positions. That moves A6a to 71 here, compared with 58
            // in Medicine.
            layout.Add(new RecordLayout ("AA5a", "AA5a", "Health Card Number", 0, 57, 12, 10));
            layout.Add(new RecordLayout ("AA5b", "AA5b", "P/T Issuing Health Card Number", 0, 69, 2, 11));
            layout.Add(new RecordLayout ("A6a", "A6a", "Health record number", 0, 71, 12, 12));
            layout.Add(new RecordLayout ("AB1", "AB1", "Admission Date", 0, 83, 8, 13));
            layout.Add(new RecordLayout ("Y1", "Y1", "Unique Record ID -- Y1", 0, 91, 20, 14));
            layout.Add(new RecordLayout ("Y3", "Y3", "Submission Type", 0, 111, 1, 15));
            layout.Add(new RecordLayout ("BatchYear", "BatchYear", "BatchYear", 0, 112, 4, 16));
            layout.Add(new RecordLayout ("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 116, 8, 17));
            // BatchPeriod at 124 with width 1 makes an Update record 124 positions long.
            layout.Add(new RecordLayout ("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 124, 1, 18));

        }
    }
    //************************************************************
    public static class CCRS_Layout_XML_Medicine
    {
        /// <summary>
        /// Sets the same submission type and the same 17 entries, with the same starts, widths and
        /// numbering, as the flat Medicine layout. Only IsXML differs, being true here, so a field
        /// change made in one list has to be repeated in the other.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            layout.AppID = SubmissionType.CCRS_Medicine;
            layout.StartYear = 2012;
            layout.EndYear = 2099;
            layout.IsXML = true;

            layout.Add(new RecordLayout("Y2", "Y2", "Data record type", 0, 1, 2, 1));
            layout.Add(new RecordLayout("A3", "A3", "Date of Assessment", 0, 3, 8, 2));
            layout.Add(new RecordLayout("AA1", "AA1", "Unique resident identifier", 0, 11, 20, 3));
            layout.Add(new RecordLayout("AA6", "AA6", "Facility number", 0, 31, 5, 4));
            layout.Add(new RecordLayout("AA8", "AA8", "Reason for assessment", 0, 36, 2, 5));
            layout.Add(new RecordLayout("U6", "U6", "Drug Information Number (D.I.N.) Code", 0, 38, 8, 6));
            layout.Add(new RecordLayout("U2", "U2", "Route of Administration", 0, 46, 2, 7));
            layout.Add(new RecordLayout("U3", "U3", "Frequency", 0, 48, 4, 8));
            layout.Add(new RecordLayout("U4", "U4", "Amount Administered", 0, 52, 4, 9));
            layout.Add(new RecordLayout("U5", "U5", "Number of Doses", 0, 56, 2, 10));
            layout.Add(new RecordLayout("A6a", "A6a", "Health record number", 0, 58, 12, 11));
            layout.Add(new RecordLayout("AB1", "AB1", "Admission Date", 0, 70, 8, 12));
            layout.Add(new RecordLayout("Y1", "Y1", "Unique Record ID -- Y1", 0, 78, 20, 13));
            layout.Add(new RecordLayout("Y3", "Y3", "Submission Type", 0, 98, 1, 14));
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "BatchYear", 0, 99, 4, 15));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 103, 8, 16));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 111, 1, 17));

        }
    }
    //************************************************************
    public static class CCRS_Layout_XML_Discharge
    {
        /// <summary>
        /// Fills the XML Discharge layout with 15 entries. The discharge fields R4, R3a and R3b
        /// take the slots that other layouts use for assessment and drug data.
        /// </summary>
        public static void Execute(IModuleLayout layout)
        {
            layout.AppID = SubmissionType.CCRS_Discharge;
            layout.StartYear = 2012;
            layout.EndYear = 2099;
            layout.IsXML = true;

            layout.Add(new RecordLayout("Y2", "Y2", "Data Record Type", 0, 1, 2, 1));
            // R4 fills the 8-wide slot at position 3 that holds A3 in Medicine and Z12 in Update.
            layout.Add(new RecordLayout("R4", "R4", "Discharge Date", 0, 3, 8, 2));
            layout.Add(new RecordLayout("AA1", "AA1", "Unique Register Identifier", 0, 11, 20, 3));
            layout.Add(new RecordLayout("AA6", "AA6", "Facility number", 0, 31, 5, 4));
            layout.Add(new RecordLayout("AA9", "AA9", "Reason for Assessment", 0, 36, 2, 5));
            layout.Add(new RecordLayout("R3a", "R3a", "Discharge Status", 0, 38, 2, 6));
            layout.Add(new RecordLayout("R3b", "R3b", "Discharged to Facility Number", 0, 40, 5, 7));
            layout.Add(new RecordLayout("A6a", "A6a", "Health record number", 0, 45, 12, 8));
            layout.Add(new RecordLayout("AB1", "AB1", "Admission Date", 0, 57, 8, 9));
            layout.Add(new RecordLayout("Y1", "Y1", "Unique Record ID -- Y1", 0, 65, 20, 10));
            layout.Add(new RecordLayout("Y3", "Y3", "Submission Type", 0, 85, 1, 11));
            // R3c is placed between Y3 and BatchYear, starting at 86 with width 1. This pushes
            // BatchYear to 87 and ends the record at position 99.
            layout.Add(new RecordLayout("R3c", "R3c", "COVID-19 Status", 0, 86, 1, 12));
            layout.Add(new RecordLayout("BatchYear", "BatchYear", "BatchYear", 0, 87, 4, 13));
            layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "FileCreateDate", 0, 91, 8, 14));
            layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "BatchPeriod", 0, 99, 1, 15));
        }
    }
    //************************************************************
}
