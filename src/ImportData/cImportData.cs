using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace DBConversion
{
    /// <summary>
    /// What the importers share: a flat file is read line by line, blank lines skipped, and each
    /// line goes to the first layout of the list that it fits, then into its staging table. A line
    /// fits a layout when its length is the layout's record width and, where the layout has a
    /// BatchYear field, the year read through the layout lies within StartYear..EndYear. A line
    /// that fits none is skipped. Nothing touches a table before Execute.
    /// </summary>
    public abstract class cImportData : IImportData
    {
        protected ConnectionInfo Conn { get; set; }
        protected List<IModuleLayout> ModuleLayoutList { get; set; }
        private Dictionary<IModuleLayout, int> Widths { get; set; }

        protected cImportData(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml)
        {
            Conn = conn;
            ModuleLayoutList = moduleLayoutList;
            Widths = new Dictionary<IModuleLayout, int>();
        }

        public virtual void Execute(string fileName)
        {
            foreach (string line in File.ReadLines(fileName))
            {
                if (line.Trim().Length == 0)
                    continue;
                IModuleLayout layout = ModuleLayoutList.FirstOrDefault(l => Fits(l, line));
                if (layout != null)
                    Insert(layout);
            }
        }

        private bool Fits(IModuleLayout layout, string line)
        {
            if (!Widths.ContainsKey(layout))
                Widths[layout] = layout.Records.Values.Max(r => r.TextPosition + r.Length - 1);
            if (Widths[layout] != line.Length)
                return false;
            layout.ParsingFlatFile(line);
            return InYears(layout);
        }

        /// <summary>
        /// A layout without a BatchYear field takes every year.
        /// </summary>
        private static bool InYears(IModuleLayout layout)
        {
            int year;
            if (!layout.Records.ContainsKey("BatchYear"))
                return true;
            return int.TryParse(layout.Records["BatchYear"].Value, out year) && year >= layout.StartYear && year <= layout.EndYear;
        }

        /// <summary>
        /// The layout that holds the most of the names (XMLName) and, among those, the fewest
        /// fields; the first registered wins a tie.
        /// </summary>
        protected IModuleLayout BestFit(ICollection<string> names)
        {
            return ModuleLayoutList.OrderByDescending(l => l.Records.Values.Count(f => names.Contains(f.XMLName))).ThenBy(l => l.Records.Count).First();
        }

        /// <summary>
        /// Inserts the layout's current record into xc_Data_&lt;AppID&gt;.
        /// </summary>
        protected virtual void Insert(IModuleLayout layout)
        {
            Insert(layout.GenerateSQL(), layout.Records.Values);
        }

        /// <summary>
        /// Inserts the current record, numbered recordID, into each table its fields name; target
        /// gives the table to insert into in place of the one named.
        /// </summary>
        protected void Insert(IModuleLayout layout, int recordID, Func<string, string> target)
        {
            foreach (string table in layout.Records.Values.Where(r => r.CIHIID.Length > 0).Select(r => r.Name).Distinct().ToList())
            {
                string sql = layout.GenerateSQL(recordID, table).Replace("insert into " + table + "(", "insert into " + target(table) + "(");
                Insert(sql, layout.Records.Values.Where(r => r.Name == table), new SqlParameter("@RecordID", recordID));
            }
        }

        /// <summary>
        /// Runs an insert of GenerateSQL with the fields' values as its parameters.
        /// </summary>
        protected void Insert(string sql, IEnumerable<RecordLayout> fields, params SqlParameter[] more)
        {
            List<SqlParameter> parameters = fields.Where(r => r.CIHIID.Length > 0).Select(r => new SqlParameter("@" + r.CIHIID, r.Value ?? "")).ToList();
            parameters.AddRange(more);
            Conn.ExecuteCommand(sql, 30, parameters.ToArray());
        }
    }

    public class cImportData_NRS : cImportData
    {
        public cImportData_NRS(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml) { }
    }

    public class cImportData_CCRS : cImportData
    {
        public cImportData_CCRS(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml) { }
    }

    public class cImportData_MHRS : cImportData
    {
        public cImportData_MHRS(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml) { }
    }

    /// <summary>
    /// The NACRS CJRR layout stands in the same list and takes the lines of its own width.
    /// </summary>
    public class cImportData_NACRS : cImportData
    {
        public cImportData_NACRS(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml) { }
    }
}
