/*
 * Defines one operation, Execute, which receives the name of a file.
 */
namespace DBConversion
{
    public interface IImportData
    {
        void Execute(string fileName);
    }
}
