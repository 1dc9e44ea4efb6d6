namespace DBConversion
{
    /// <summary>
    /// The conversion writes VH_CJRR_Parts with its file occurrence in every occurrence column;
    /// this splits the file occurrence into the CJRR, component and part occurrences.
    /// </summary>
    public static class PostConversion_CJRR
    {
        private const string SplitOccurrence = @"
update VH_CJRR_Parts
set CJRROccurrence = dbo.xc_Get_CJRR_Occurrence(FileOccurrence, 1),
    ComponentOccurrence = dbo.xc_Get_CJRR_Occurrence(FileOccurrence, 2),
    PartOccurrence = dbo.xc_Get_CJRR_Occurrence(FileOccurrence, 3)
";

        public static void Execute(ConnectionInfo conn)
        {
            conn.ExecuteCommand(SplitOccurrence, 3600);
        }
    }
}
