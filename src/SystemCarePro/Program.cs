using System;
using System.Windows.Forms;
using SystemCarePro.App_Code;

namespace SystemCarePro
{
    static class Program
    {
        /// <summary>
        /// No argument opens the scan window and "uninstall" the uninstaller; "check" and
        /// "register", each with a product key and a licence key, show the licence server's answer.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            switch (args.Length > 0 ? args[0] : "")
            {
                case "uninstall":
                    Application.Run(new FrmUnistaller());
                    break;
                case "check":
                    MessageBox.Show(new cLicenseCheck().CheckLicense(args[1], args[2]));
                    break;
                case "register":
                    MessageBox.Show(new cLicenseCheck().InsertLicense(args[1], args[2]));
                    break;
                default:
                    Application.Run(new FrmScan(MainMethods.LoadSections(), MainMethods.LoadProgramSettings()));
                    break;
            }
        }
    }
}
