using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DBConversion
{
    /// <summary>
    /// DAD files also carry SDS data: a record whose institution INST_LookUp lists under the SDS
    /// link goes to the xc_Data_20000 tables, every other to the xc_Data_10000 ones, each field
    /// into the table its Name gives. The staging tables number no rows themselves, so one
    /// importer numbers the records of all the run's files, DAD and SDS with one counter, so no
    /// two records of a run share a RecordID (the key tables add both to one max AbstractID).
    /// </summary>
    public class cImportData_DAD : cImportData
    {
        private const string sqlSDSInstitutions = "select ValidateCode from INST_LookUp where FilterLink = 20000";

        private HashSet<string> SDSInstitutions { get; set; }
        private int RecordID { get; set; }

        public cImportData_DAD(ConnectionInfo conn, List<IModuleLayout> moduleLayoutList, bool xml) : base(conn, moduleLayoutList, xml)
        {
        }

        protected override void Insert(IModuleLayout layout)
        {
            // looked up once per run, when the first record is read
            if (SDSInstitutions == null)
                using (DataSet ds = new DataSet())
                {
                    Conn.FillDataSet(ds, sqlSDSInstitutions, "Institutions");
                    SDSInstitutions = new HashSet<string>(ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim()));
                }

            SubmissionType type = SDSInstitutions.Contains(layout.Records["InstitutionNumber"].Value) ? SubmissionType.SDS : SubmissionType.DAD;
            Insert(layout, ++RecordID, table => table.Replace(((int)SubmissionType.DAD).ToString(), ((int)type).ToString()));
        }
    }
}
