namespace DBConversion
{
    /// <summary>
    /// Creates xc_MissingData, the list of the records that the key tables leave out because a
    /// value they need is missing or unknown, when it is absent. Its rows are kept across runs.
    /// </summary>
    public static class CreateMissingDataTable
    {
        private const string sql = @"
if OBJECT_ID('xc_MissingData') is null
    create table xc_MissingData(
        AppID int,
        RecordID int,
        IsValid int
    )";

        public static void Execute(ConnectionInfo conn)
        {
            conn.ExecuteCommand(sql, 30);
        }
    }
}
