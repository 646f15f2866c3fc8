// Stand-in for the CAD's COM path service ZWPATHSERVICELib.ZWPath, which exists only inside the
// CAD. The language is the system UI culture; the paths lie under the folder named by the
// environment variable MIVOLOR_ROOT, else under the program's own folder.
using System;
using System.Globalization;
using System.IO;

namespace ZWPATHSERVICELib
{
    public class ZWPath
    {
        public string ZwcadmISOABBLanguage
        {
            get { return CultureInfo.InstalledUICulture.Name; }
        }

        public string StyleDir { get; set; }

        public string get_ZWPath(string relativePath)
        {
            string root = Environment.GetEnvironmentVariable("MIVOLOR_ROOT") ?? AppDomain.CurrentDomain.BaseDirectory;
            return Path.Combine(root, StyleDir, relativePath.Replace('\\', '/'));
        }
    }
}
