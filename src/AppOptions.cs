/*
 * Four settings live in public static fields with built-in defaults. The static constructor
 * overlays them from DEVICE-independent KEY=value lines on the first use of the class. Callers
 * such as the options dialog assign the fields directly and must then call Save, or the change
 * lasts only until exit.
 */
using System;
using System.IO;

namespace DataCollection
{
    // The program's settings, kept as KEY=value lines in a file beside the program. The file is
    // read once at start; Save writes the current values back.
    static class AppOptions
    {
        private static readonly string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataCollection.options");

        public static string CommPort = "COM1";
        public static string CommParams = "9600,n,8,1";
        public static int DeviceType = 0;
        public static bool EnableClear = false;

        static AppOptions()
        {
            // With no file, the defaults above stay in force.
            if (!File.Exists(fileName))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(fileName))
            {
                // The line is split at the first '=', so a value may itself contain '='. Lines
                // without one are skipped, unknown keys fall through the switch, and a repeated
                // key lets the later line win.
                int n = line.IndexOf('=');
                if (n < 0)
                {
                    continue;
                }
                string value = line.Substring(n + 1);
                switch (line.Substring(0, n))
                {
                    case "CommPort": CommPort = value; break;
                    case "CommParams": CommParams = value; break;
                    // TryParse writes its out argument even when it fails. So "DeviceType=abc"
                    // sets 0, and an unparsable EnableClear sets false, rather than keeping the
                    // default.
                    case "DeviceType": int.TryParse(value, out DeviceType); break;
                    case "EnableClear": bool.TryParse(value, out EnableClear); break;
                }
            }
        }

        public static void Save()
        {
            // The whole file is rewritten. The bool is written as "True" or "False", which
            // bool.TryParse reads back.
            File.WriteAllLines(fileName, new string[] {
                "CommPort=" + CommPort,
                "CommParams=" + CommParams,
                "DeviceType=" + DeviceType,
                "EnableClear=" + EnableClear });
        }
    }
}
