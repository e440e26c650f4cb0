using System.Collections.Generic;

namespace TelegramMapper
{
    // the (number, name) rows of the manager tables of the extracted package
    public static class ParseManagers
    {
        public static List<KeyValuePair<string, string>> analogManagerRows = new List<KeyValuePair<string, string>>();
        public static List<KeyValuePair<string, string>> logicsManagerRows = new List<KeyValuePair<string, string>>();

        // read AnalogManager.txt and LogicsManager.txt, one "number;name" a line
        public static void init()
        {
            analogManagerRows = PackageHandler.readPairs("AnalogManager.txt", ';');
            logicsManagerRows = PackageHandler.readPairs("LogicsManager.txt", ';');
        }
    }
}
