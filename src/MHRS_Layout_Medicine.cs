/*
 * Describes one fixed-width medication record to the layout it is given: it sets the submission
 * type, a year range and a non-XML format, then appends sixteen field definitions in column order.
 */
using System;
namespace DBConversion
{
  public static class MHRS_Layout_Medicine
  {
    public static void Execute(IModuleLayout layout)
    {
      layout.AppID = SubmissionType.MHRS_Medicine;
      layout.StartYear = 2005;
      layout.EndYear = 2099;
      layout.IsXML = false;

      // The fifth argument is a 1-based start column and the sixth a width, so each field begins
      // where the last one ends (1 + 2 = 3 for Record ID); the seventh argument counts 1 to 16.
      layout.Add(new RecordLayout("Z1", "Z1", "Record type", 0, 1, 2, 1));
      layout.Add(new RecordLayout("X1", "X1", "Record ID", 0, 3, 10, 2));
      layout.Add(new RecordLayout("X2", "X2", "Submission Type", 0, 13, 1, 3));
      layout.Add(new RecordLayout("X30", "X30", "Chart Number", 0, 14, 12, 4));
      layout.Add(new RecordLayout("AA3", "AA3", "Case Record Number", 0, 26, 12, 5));
      layout.Add(new RecordLayout("A1", "A1", "Assessment Reference Date", 0, 38, 8, 6));
      // Changing any width here means shifting the start column of every later field.
      layout.Add(new RecordLayout("X70", "X70", "Drug Identification Number (DIN)", 0, 46, 8, 7));
      layout.Add(new RecordLayout("R2b", "R2b", "Medication Dose", 0, 54, 20, 8));
      layout.Add(new RecordLayout("R2c", "R2c", "Form", 0, 74, 3, 9));
      layout.Add(new RecordLayout("R2d", "R2d", "Frequency", 0, 77, 3, 10));
      layout.Add(new RecordLayout("R2e", "R2e", "PRN", 0, 80, 1, 11));
      layout.Add(new RecordLayout("R2f", "R2f", "Discontinued", 0, 81, 1, 12));
      layout.Add(new RecordLayout("BatchYear", "BatchYear", "FiscalYearOfSubmission", 0, 82, 4, 13));
      layout.Add(new RecordLayout("FileCreateDate", "FileCreateDate", "DateOfSubmission", 0, 86, 8, 14));
      layout.Add(new RecordLayout("BatchPeriod", "BatchPeriod", "FiscalQuarterForThisSubmission", 0, 94, 1, 15));
      // This last field spans columns 95 to 99, so a full record is 99 characters long.
      layout.Add(new RecordLayout("AA4", "AA4", "FacilityNumber", 0, 95, 5, 16));
    }
  }
}
