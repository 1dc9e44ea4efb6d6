using System.Windows.Forms;

namespace DBConversion
{
    /// <summary>
    /// Declares no members, so it supplies no fields or settings of its own.
    /// </summary>
    class DAD_Layout_2022_2099
    {
    }
}
