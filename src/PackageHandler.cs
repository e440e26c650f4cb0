using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace TelegramMapper
{
    // a package is a zip with package.txt, AnalogManager.txt and LogicsManager.txt at its root
    public static class PackageHandler
    {
        // folder of the last extraction, the result files are written there as well
        public static string extractionPath = "";

        // key=value lines of package.txt
        private static Dictionary<string, string> packageValues = new Dictionary<string, string>();


        // unzip the package into path; returns "" on success, else the reason
        public static string extract(string packageFile, string path, bool clean)
        {
            if (!File.Exists(packageFile))
            {
                return "The package " + packageFile + " does not exist.";
            }

            // remove what an earlier extraction left
            if (clean && Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            Directory.CreateDirectory(path);

            try
            {
                ZipFile.ExtractToDirectory(packageFile, path);
            }
            catch (InvalidDataException)
            {
                return "The file " + packageFile + " is no zip file.";
            }

            foreach (string neededFile in new string[] { "package.txt", "AnalogManager.txt", "LogicsManager.txt" })
            {
                if (!File.Exists(Path.Combine(path, neededFile)))
                {
                    return "The package " + packageFile + " lacks " + neededFile + ".";
                }
            }

            extractionPath = path;
            packageValues.Clear();
            foreach (KeyValuePair<string, string> pair in readPairs("package.txt", '='))
            {
                packageValues[pair.Key] = pair.Value;
            }
            return "";
        }


        // read the non-empty lines of a file of the extracted package, each split at its first separator
        public static List<KeyValuePair<string, string>> readPairs(string fileName, char separator)
        {
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            foreach (string line in File.ReadAllLines(Path.Combine(extractionPath, fileName), Encoding.UTF8))
            {
                string[] parts = line.Split(new char[] { separator }, 2);
                if (parts.Length == 2)
                {
                    pairs.Add(new KeyValuePair<string, string>(parts[0].Trim(), parts[1].Trim()));
                }
            }
            return pairs;
        }


        private static string packageValue(string key)
        {
            string theValue;
            return packageValues.TryGetValue(key, out theValue) ? theValue : "";
        }

        public static string getApplication()
        {
            return packageValue("Application");
        }

        public static string getHandoff()
        {
            return packageValue("Handoff");
        }

        public static string getPackageversion()
        {
            return packageValue("Packageversion");
        }

        public static string getRelease()
        {
            return packageValue("Release");
        }
    }
}
