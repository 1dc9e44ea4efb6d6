using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using System.Data.SqlClient;

namespace DBConversion
{
    partial class DAD_Layout_2018_2021
    {
        /// <summary>
        /// Parameterless constructor does nothing; new instances start with no state set.
        /// </summary>
        public DAD_Layout_2018_2021()
        {
        }

        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2014-2017 DAD layout, the nearest year the code describes.
            DAD_Layout_2014_2017.Execute(layout);
            layout.AppID = SubmissionType.DAD;
            layout.StartYear = 2018;
            layout.EndYear = 2021;
            layout.IsXML = false;
        }
    }
}
