using System.Data.SqlClient;

namespace DBConversion
{
    /// <summary>
    /// Lists in xc_MissingData each record of a submission type that its key table left out for a
    /// missing or unknown value (IsValid 1 to 10: no institution, chart number, date, assessment
    /// type or batch field), after clearing the type's rows of an earlier run.
    /// </summary>
    public static class PostConversion_CheckMissing
    {
        private const string sql = @"
delete from xc_MissingData where AppID = @AppID

insert into xc_MissingData(AppID, RecordID, IsValid)
select @AppID, RecordID, IsValid
from xc_Data_****_Key
where IsValid between 1 and 10
";

        /// <summary>
        /// The type's number names its key table, xc_Data_&lt;type&gt;_Key.
        /// </summary>
        public static void Execute(ConnectionInfo conn, SubmissionType type)
        {
            conn.ExecuteCommand(sql.Replace("****", ((int)type).ToString()), 3600, new SqlParameter("@AppID", (int)type));
        }
    }
}
