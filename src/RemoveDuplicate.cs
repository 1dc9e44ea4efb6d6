/*
 * Removes duplicate records from a submission type's staging table xc_Data_<AppID>, keeping one
 * row per key. GetSelectColumn gives the key columns, and GetSelectSQL turns them into a select
 * list and a join condition. Command then emits one batch: drop old work tables, normalise some
 * code columns, find keys with several rows, pick a survivor per key, copy the other rows to Dup_3
 * and delete them. Execute sends the whole batch as a single command with no result.
 */
using System.Text;

namespace DBConversion
{
    public static class RemoveDuplicate
    {
        private const string sqlStep1 =
"select a.InstitutionNumber, a.ChartNumber, a.AdmitDate, count(*) cc, max(FileCreateDate) maxCreateDate" + "\r\n" +
"    into dbo.xc_Data_100000_Dup_1" + "\r\n" +
"from dbo.xc_Data_100000 a" + "\r\n" +
"group by a.InstitutionNumber, a.ChartNumber, a.AdmitDate" + "\r\n" +
"having count(*) > 1" + "\r\n" +

"" + "\r\n" +
"" + "\r\n";

        private const string selectNRS_Admission = "a.InstitutionNumber, a.ChartNumber, a.AdmitDate";
        private const string selectNRS_Discharge = "a.InstitutionNumber, a.ChartNumber, a.DischargeDate";
        private const string selectNRS_Followup = "a.InstitutionNumber, a.ChartNumber, a.FollowupDate";

        private const string selectCCRS = @"
select InstitutionNumber, AdmitDate as VisitDate from [dbo].[xc_Data_200000]
union all 
select InstitutionNumber, Z12 from [dbo].[xc_Data_200002]
union all 
select InstitutionNumber, A3 from [dbo].[xc_Data_200003]
union all 
select InstitutionNumber, A3 from [dbo].[xc_Data_200005]
union all 
select InstitutionNumber, R3a from [dbo].[xc_Data_200009]
";
        private const string selectMHRS = @"
select InstitutionNumber, A1 as VisitDate from [dbo].[xc_Data_300000]
union all 
select InstitutionNumber, A1 from [dbo].[xc_Data_300001]
union all 
select InstitutionNumber, A1 from [dbo].[xc_Data_300002]
union all 
select InstitutionNumber, A1 from [dbo].[xc_Data_300003]
union all 
select InstitutionNumber, A1 from [dbo].[xc_Data_300004]
";
        private const string selectNACRS = @"
select InstitutionNumber, AdmitDate as VisitDate, AdmitTime from [dbo].[xc_Data_30000]
";

        public static void Execute(ConnectionInfo conn, SubmissionType type)
        {
            conn.ExecuteCommand(Command(type), 3600);//[group by] is very slow, increase the timeout
        }
        private static string Command(SubmissionType type)
        {
            // The integer value names every table; a value of 100000 yields xc_Data_100000 and
            // xc_Data_100000_Dup_1.
            string AppID = ((int)type).ToString();
            string[] columns = GetSelectColumn(type);
            string selectSQL, joinSQL;
            StringBuilder sb = new StringBuilder();

            GetSelectSQL(columns, out selectSQL, out joinSQL);

            // SELECT INTO fails if its target exists, so work tables left by an earlier run are
            // dropped first.
            sb.AppendLine("if OBJECT_ID('xc_Data_" + AppID + "_Dup_1') > 0 drop table xc_Data_" + AppID + "_Dup_1");
            sb.AppendLine("if OBJECT_ID('xc_Data_" + AppID + "_Dup_2') > 0 drop table xc_Data_" + AppID + "_Dup_2");
            sb.AppendLine("if OBJECT_ID('xc_Data_" + AppID + "_Dup_3') > 0 drop table xc_Data_" + AppID + "_Dup_3");

            // Strips one leading zero and keeps up to 10 following characters, so '05' becomes '5'
            // and '005' becomes '05'.
            if (type == SubmissionType.CCRS_Admisison)
                sb.AppendLine("update dbo.xc_Data_" + AppID + " set AA7 = substring(AA7, 2, 10) where left(AA7, 1) = '0' ");

            if (type == SubmissionType.CCRS_Full)
            {
                sb.AppendLine("update dbo.xc_Data_" + AppID + " set AA8 = substring(AA8, 2, 10) where left(AA8, 1) = '0' ");

                // Rows with AA8 '4' take AA8 from a row sharing AA6, A6a, AA1 and A3 whose AA8 is
                // not '4'. If several rows match, which value lands is not determined.
                sb.AppendLine("update a set AA8 = z.AA8  ");
                sb.AppendLine("from dbo.xc_Data_" + AppID + " a inner join (select * from dbo.xc_Data_" + AppID + " where AA8 <> '4') z ");
                sb.AppendLine("on a.AA6 = z.AA6 and a.A6a = z.A6a and a.AA1 = z.AA1 and a.A3 = z.A3 ");
                sb.AppendLine("where a.AA8 = '4' ");

                // Any '4' left without a match becomes '1'.
                sb.AppendLine("update dbo.xc_Data_" + AppID + " set AA8 = '1' where AA8 = '4'");
            }

            if (type == SubmissionType.CCRS_Quarterly)
            {
                sb.AppendLine("update dbo.xc_Data_" + AppID + " set AA8 = substring(AA8, 2, 10) where left(AA8, 1) = '0' ");
                // Runs after the zero strip, so '010' first becomes '10' and then '5'.
                sb.AppendLine("update dbo.xc_Data_" + AppID + " set AA8 = '5' where AA8 = '10' ");
            }

            if (type == SubmissionType.CCRS_Medicine)
            {
                sb.AppendLine("update dbo.xc_Data_" + AppID + " set AA8 = substring(AA8, 2, 10) where left(AA8, 1) = '0' ");
                sb.AppendLine("update dbo.xc_Data_" + AppID + " set AA8 = '5' where AA8 = '10' ");

                // Same fill as the full case, but it also matches on Y1 and skips sources coded
                // '4' or '5'.
                sb.AppendLine("update a set AA8 = z.AA8  ");
                sb.AppendLine("from dbo.xc_Data_" + AppID + " a inner join (select * from dbo.xc_Data_" + AppID + " where AA8 not in ('4', '5')) z ");
                sb.AppendLine("on a.AA6 = z.AA6 and a.A6a = z.A6a and a.AA1 = z.AA1 and a.A3 = z.A3 and a.Y1 = z.Y1 ");
                sb.AppendLine("where a.AA8 = '4' ");

                sb.AppendLine("update dbo.xc_Data_" + AppID + " set AA8 = '1' where AA8 = '4'");
            }

            if (type == SubmissionType.CCRS_Discharge)
                sb.AppendLine("update dbo.xc_Data_" + AppID + " set AA9 = substring(AA9, 2, 10) where left(AA9, 1) = '0' ");

            // Every row gets one fixed FileCreateDate, so dates tie within each key and the
            // highest RecordID alone picks the survivor.
            if (type == SubmissionType.CCM_Registration || type == SubmissionType.CCM_Patient)
                sb.AppendLine("update dbo.xc_Data_" + AppID + " set FileCreateDate = '2020/04/01' ");

            // Dup_1 lists keys with more than one row and their latest FileCreateDate. For
            // example, RecordIDs 5, 7 and 9 dated D1, D2 and D2 give cc 3 and maxCreateDate D2.
            sb.AppendLine("select " + selectSQL + ", count(*) cc, max(FileCreateDate) maxCreateDate ");
            sb.AppendLine("    into dbo.xc_Data_" + AppID + "_Dup_1 ");
            sb.AppendLine("from dbo.xc_Data_" + AppID + " a ");
            sb.AppendLine("group by " + selectSQL + " ");
            sb.AppendLine("having count(*) > 1 ");

            // Only rows dated maxCreateDate join, so maxID is 9 in that example. A key whose dates
            // are all null joins nothing and keeps all its rows.
            sb.AppendLine("select " + selectSQL + ", a.FileCreateDate, max(a.RecordID) maxID ");
            sb.AppendLine("    into dbo.xc_Data_" + AppID + "_Dup_2 ");
            sb.AppendLine("from dbo.xc_Data_" + AppID + " a ");
            sb.AppendLine("    inner join dbo.xc_Data_" + AppID + "_Dup_1 d on " + joinSQL + " and a.FileCreateDate = d.maxCreateDate ");
            sb.AppendLine("group by " + selectSQL + ", a.FileCreateDate ");

            // keep all useful data into Dup_3
            sb.AppendLine("select a.* into dbo.xc_Data_" + AppID + "_Dup_3 ");
            // The join is on the key alone, so rows 5 and 7 are both copied, including the
            // older-dated 5. This copy must run before the delete below.
            sb.AppendLine("from dbo.xc_Data_" + AppID + " a ");
            sb.AppendLine("    inner join dbo.xc_Data_" + AppID + "_Dup_2 d on " + joinSQL + " ");
            sb.AppendLine("where a.RecordID <> d.maxID ");

            // Deletes the same set copied to Dup_3, leaving one row per key. Rows with a null key
            // column never satisfy the equality join and stay.
            sb.AppendLine("Delete a ");
            sb.AppendLine("from dbo.xc_Data_" + AppID + " a ");
            sb.AppendLine("    inner join dbo.xc_Data_" + AppID + "_Dup_2 d on " + joinSQL + " ");
            sb.AppendLine("where a.RecordID <> d.maxID");

            return sb.ToString();
        }

        /// <summary>
        /// Key columns that define a duplicate for each type. Several types share one key, and the
        /// medicine variants add one extra column.
        /// </summary>
        private static string[] GetSelectColumn(SubmissionType type)
        {
            switch (type)
            {
                case SubmissionType.NRS_Admisison:
                    return new string[] { "InstitutionNumber", "ChartNumber", "AdmitDate" };
                case SubmissionType.NRS_Discharge:
                    return new string[] { "InstitutionNumber", "ChartNumber", "DischargeDate" };
                case SubmissionType.NRS_FollowUp:
                    return new string[] { "InstitutionNumber", "ChartNumber", "FollowupDate" };

                case SubmissionType.CCRS_Admisison:
                    return new string[] { "AA6", "A6a", "AA1", "AB1" };
                case SubmissionType.CCRS_Update:
                    return new string[] { "AA6", "A6a", "AA1", "Z12" };
                case SubmissionType.CCRS_Quarterly:
                case SubmissionType.CCRS_Full:
                    return new string[] { "AA6", "A6a", "AA1", "A3" };
                case SubmissionType.CCRS_Discharge:
                    return new string[] { "AA6", "A6a", "AA1", "R4" };
                case SubmissionType.CCRS_Medicine:
                    return new string[] { "AA6", "A6a", "AA1", "A3", "Y1" };

                case SubmissionType.MHRS_Admisison:
                case SubmissionType.MHRS_ShortStay:
                case SubmissionType.MHRS_ChangeStatus:
                case SubmissionType.MHRS_Quarterly:
                case SubmissionType.MHRS_Discharge:
                    return new string[] { "AA4", "X30", "AA3", "A1", "Z1" };
                case SubmissionType.MHRS_Medicine:
                    return new string[] { "AA4", "X30", "AA3", "A1", "Z1", "X1" };

                case SubmissionType.NACRS:
                    return new string[] { "InstitutionNumber", "BatchYear", "BatchPeriod", "AbstractNumber" };

                case SubmissionType.NACRS_CJRR:
                    return new string[] { "InstitutionNumber", "BatchYear", "BatchPeriod", "AbstractNumber" };

                case SubmissionType.OCAN:
                    return new string[] { "clientID", "OrganizationID", "startDate" };

                case SubmissionType.DAD:
                    return new string[] { "InstitutionNumber", "BatchYear", "BatchPeriod", "BatchNumber", "AbstractNumber" };
                case SubmissionType.SDS:
                    return new string[] { "InstitutionNumber", "BatchYear", "BatchPeriod", "BatchNumber", "AbstractNumber" };

                case SubmissionType.CCM_Registration:
                    return new string[] { "InstitutionNumber", "ChartNumber", "AdmitDate" };

                case SubmissionType.CCM_Patient:
                    return new string[] { "InstitutionNumber", "ChartNumber" };

                default:
                    return new string[3];
            }
        }
        /// <summary>
        /// For {InstitutionNumber, ChartNumber} this yields "a.InstitutionNumber, a.ChartNumber"
        /// and "a.InstitutionNumber = d.InstitutionNumber and a.ChartNumber = d.ChartNumber".
        /// SELECT INTO names the Dup columns without the prefix, which the d.&lt;column&gt; side of
        /// the join relies on.
        /// </summary>
        private static void GetSelectSQL(string[] columns, out string selectSQL, out string joinSQL)
        {
            StringBuilder s1 = new StringBuilder();
            StringBuilder s2 = new StringBuilder();

            for (int i = 0; i < columns.Length; i++)
            {
                if (i > 0)
                {
                    s1.Append(", ");
                    s2.Append(" and ");
                }
                s1.Append("a." + columns[i]);
                s2.Append("a." + columns[i] + " = d." + columns[i]);
            }
            selectSQL = s1.ToString();
            joinSQL = s2.ToString();
        }



    }
}
