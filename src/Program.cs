/*
 * Starts the main window once per product name. Before that it chooses the UI culture from the
 * host's language setting and takes the standard from the first command-line argument.
 */
using System;
using System.Windows.Forms;

namespace MIVOLOR
{
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Runs before any resource string is read, so the duplicate-instance message also uses
            // the chosen culture.
            SetLanguage();
            
            bool createdNew;

            // The mutex is named after ProductName; createdNew is false when another running
            // instance already owns it, and the owner keeps it until its using block ends.
            using(System.Threading.Mutex mutex = new System.Threading.Mutex(true,
                System.Windows.Forms.Application.ProductName, out createdNew))
            {
                if (createdNew)
                {
                    string standard = "";

                    try
                    {
                        // Drops the first character, so "-GB" becomes "GB"; a missing or empty
                        // argument throws, and the standard falls back to "GB".
                        standard = args[0].Substring(1, args[0].Length - 1);
                    }
                    catch
                    {
                        standard = "GB";
                    }

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new FormMain(standard));
                }
                else
                {
                    MessageBox.Show(Properties.Resources.String20);
                }
            }
        }

        private static void SetLanguage()
        {
            ZWPATHSERVICELib.ZWPath pathService = new ZWPATHSERVICELib.ZWPath();
            string language = pathService.ZwcadmISOABBLanguage;

            // Any language other than the two Chinese ones falls back to en-US, and both culture
            // settings below use it.
            if (language != "zh-CN" && language != "zh-TW")
                language = "en-US";

            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(language);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(language);
        }
    }
}
