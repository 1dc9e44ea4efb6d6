using System.Collections.Generic;

using System.Data.SqlClient;

namespace DBConversion
{
    public interface IModuleLayout
    {
        #region Parmater
        /// <summary>
        /// Selects which submission layout and SQL the module produces.
        /// </summary>
        SubmissionType AppID { get; set; }

        int StartYear { get; set; }
        int EndYear { get; set; }

        bool IsXML { get; set; }

        /// <summary>
        /// Record layouts keyed by string.
        /// </summary>
        Dictionary<string, RecordLayout> Records { get; set; }
        #endregion

        #region Method

        #region Record Management
        void Add(RecordLayout record);
        void Clear();
        /// <summary>
        /// Put the value in field to last record
        /// </summary>
        void Fill(string field, string value);



        string GenerateSQL();
        /// <summary>
        /// Create the SQL based on the SubmissionType enumeration except XML format string
        /// </summary>
        string GenerateSQL(SubmissionType appID);

        /// <summary>
        /// Builds SQL for one record identified by number, aimed at the given table name.
        /// </summary>
        string GenerateSQL(int recordID, string table);
        #endregion

        #region Data Pasring
        /// <summary>
        /// Parsing the text file base on field's name properites
        /// </summary>
        void ParsingFlatFile(string data);

        /// <summary>
        /// Parsing the *.CSV, *.TAB format text file
        /// </summary>
        void ParsingDelimeterFile(string data, char delimeter);
        #endregion
        #endregion
    }
}
