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
    }
}
