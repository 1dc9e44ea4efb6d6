/*
 * Resets the xc_Recode lookup table and fills it with 33 numbered recode rules. Each RecodeText is
 * a T-SQL expression fragment stored as text, not run here. Most rules apply to z.@@, while others
 * read a fixed z column or yield a constant. Every statement is a separate ExecuteCommand call,
 * and the drop and create must run before the inserts.
 */
using System;

namespace DBConversion
{
    public static class CreateRecodeTable
    {
        public static void Execute(ConnectionInfo conn)
        {
            // Dropping first lets this method run again. Without the drop, the create fails on the
            // existing table, and the primary key on RecodeID would reject the same IDs a second
            // time.
            conn.ExecuteCommand("if object_id(N'[dbo].[xc_Recode]') > 0 drop table dbo.xc_Recode", 30);
            conn.ExecuteCommand(@"create table dbo.xc_Recode(
    RecodeID int primary key,
    RecodeName varchar(50),
    RecodeText varchar(1000)
)", 30);

            // Quotes are doubled twice over. The SQL literal '''Y''' stores the text 'Y' with its
            // quotes, so the stored fragment is itself a quoted string literal.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(1, 'Value Y', '''Y''')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(2, 'Value N', '''N''')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(3, 'Convert Date', '[dbo].[ConvertToDateString]([dbo].[ConvertToDate](z.@@), 111)')", 30);
            // A four-character value is split into hours and minutes, so 0930 becomes 09:30. Any
            // other length yields an empty string.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(4, 'Convert Time', '(case when len(z.@@) = 4 then left(z.@@, 2) + '':'' + right(z.@@, 2) else '''' end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(5, 'Correction - Rehab', '(case z.@@ when ''3'' then ''R'' else ''N'' end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(6, 'Remove leading zero', 'dbo.xc_recode_0006(z.@@)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(7, 'Value M', '''M''')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(8, 'Value W', '''W''')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(9, 'Value 1', '''1''')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(10, 'Value 2', '''2''')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(11, 'Convert Number', 'dbo.ConvertToNumber(z.@@)')", 30);
            // Rules 12 to 15 read a fixed column, Y3 or X2, instead of z.@@. The corrections map N
            // to N and anything else to R, and the deletions give 1 only for D.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(12, 'Correction - CCRS', '(case z.Y3 when ''N'' then ''N'' else ''R'' end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(13, 'Correction - MHRS', '(case z.X2 when ''N'' then ''N'' else ''R'' end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(14, 'Deletion - CCRS', '(case z.Y3 when ''D'' then 1 else 0 end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(15, 'Deletion - MHRS', '(case z.X2 when ''D'' then 1 else 0 end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(16, 'Privider to size 5', 'dbo.xc_recode_0016(z.@@)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(17, 'OtherSysteMRN - CCRS', 'z.A6a')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(18, 'OtherSysteMRN - MHRS', 'z.X30')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(19, 'OtherSysteMRN - NRS', 'z.ChartNumber')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(20, 'Deletion - NACRS', '(case when z.CIHIReturnStatus = ''2'' then 1 else 0 end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(21, 'Correction - NACRS', '(case when z.CIHIReturnStatus = ''4'' then ''R'' else ''N'' end)')", 30);
            // Places a decimal point four digits from the right in whole numbers of 1 to 8
            // characters. For example, 12345 gives 1.2345, and 123 is padded to 0.0123. Values
            // that already contain a point, are not numeric, or are longer pass through unchanged.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(22, 'Format Weight/RIW 9999.9999', '(case when CharIndex(''.'', z.@@, 1) = 0 and isnumeric(z.@@) = 1 and len(z.@@) between 1 and 8 then (case when len(z.@@) < 5 then ''0'' else left(z.@@, len(z.@@) - 4) end) + ''.'' + right(''0000'' + z.@@, 4)  else z.@@ end)')", 30);
            // Uses three decimals instead. 70500 becomes 70.500, while a value under four
            // characters just gets .000 appended, so 75 becomes 75.000.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(23, 'Format Weight/Height 999.999', '(case when CharIndex(''.'', z.@@, 1) = 0 and isnumeric(z.@@) = 1 and len(z.@@) between 1 and 6 then (case when len(z.@@) < 4 then z.@@ + ''.000'' else left(z.@@, len(z.@@) - 3) + ''.'' + right(z.@@, 3) end) else z.@@ end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(24, 'GrouperYear', 'z.BatchYear')", 30);
            // Uses one decimal place. 655 becomes 65.5 and 65 becomes 65.0, and anything over four
            // characters passes through.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(25, 'Format CCRS Weight(K2b) 999.9', '(case when CharIndex(''.'', z.@@, 1) = 0 and isnumeric(z.@@) = 1 and len(z.@@) between 1 and 4 then (case when len(z.@@) < 3 then z.@@ + ''.0'' else left(z.@@, len(z.@@) - 1) + ''.'' + right(z.@@, 1) end) else z.@@ end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(26, 'Deletion - OCAN', '(case z.assessmentStatus when ''Cancelled'' then 1 else 0 end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(27, 'RecentEnterDate(YYYY/MM) - OCAN', 'z.firstEntryDate_entryYear + ''/'' + z.firstEntryDate_entryMonth')", 30);
            // Style 14 renders hh:mi:ss:mmm on a 24-hour clock, so the first five characters keep
            // hours and minutes. Text that isdate rejects becomes empty.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(28, 'Convert Time String', '(case when isdate(z.@@) = 1 then left(convert(varchar(20), cast(z.@@ as datetime), 14), 5) else '''' end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(29, 'OCAN ClientStatus', '(case z.@@ when ''Active'' then ''A'' when ''Inactive'' then ''I''  else z.@@ end)')", 30);
            // Left-pads a single character with a zero, so 5 becomes 05.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(30, 'OCAN IncomeSupport', '(case when len(z.@@) = 1 then ''0'' + z.@@ else z.@@ end)')", 30);
            // Unlike rule 22, this trims first and has no numeric or length check. So ' 12345 '
            // becomes 1.2345, while 1234, or anything containing a point, is only trimmed.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(31, 'Grouper Weight', '(case when len(ltrim(rtrim(z.@@))) > 4 and CHARINDEX(''.'', z.@@, 1) = 0 then left(ltrim(rtrim(z.@@)), len(ltrim(rtrim(z.@@))) - 4) + ''.'' + right(ltrim(rtrim(z.@@)), 4) else ltrim(rtrim(z.@@)) end)')", 30);
            // Only O maps to N; every other value, empty included, maps to R.
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(32, 'Correction - DAD', '(case z.@@ when ''O'' then ''N'' else ''R'' end)')", 30);
            conn.ExecuteCommand(@"Insert into xc_Recode(RecodeID, RecodeName, RecodeText) values(33, 'Deletion - DAD', '(case when z.RecordType = ''D'' then 1 else 0 end)')", 30);
        }
    }
}
