using System.Windows.Forms;

namespace DBConversion
{
    class DAD_Layout_2022_2099
    {
        public static void Execute(IModuleLayout layout)
        {
            // Takes the fields of the 2014-2017 DAD layout, the nearest year the code describes.
            DAD_Layout_2014_2017.Execute(layout);
            layout.AppID = SubmissionType.DAD;
            layout.StartYear = 2022;
            layout.EndYear = 2099;
            layout.IsXML = false;
        }
    }
}
