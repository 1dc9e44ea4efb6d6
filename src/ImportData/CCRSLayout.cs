/*
 * Declares an empty class with no members, visible only within its assembly.
 */
namespace DBConversion.ImportData
{
    class CCRSLayout
    {
    }
}
