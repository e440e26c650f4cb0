/*
 * Holds the AnalogManager and LogicsManager look-ups used by Dataset and the editors. init copies
 * the rows that ParseManagers read into a name list and two dictionaries per manager, so
 * ParseManagers.init must run first.
 */
using System.Collections.Generic;

namespace TelegramMapper
{
    // enumerations of the manager values that the editors offer, and the look-ups number <-> name
    public static class ManagerValuesEnum
    {
        public static List<string> analogNames = new List<string>();
        public static Dictionary<string, string> analogNameOf = new Dictionary<string, string>();
        public static Dictionary<string, string> analogNumberOf = new Dictionary<string, string>();

        public static List<string> logicNames = new List<string>();
        public static Dictionary<string, string> logicNameOf = new Dictionary<string, string>();
        public static Dictionary<string, string> logicNumberOf = new Dictionary<string, string>();

        // build the enumerations from the rows that ParseManagers has read
        public static void init()
        {
            build(ParseManagers.analogManagerRows, analogNames, analogNameOf, analogNumberOf);
            build(ParseManagers.logicsManagerRows, logicNames, logicNameOf, logicNumberOf);
        }

        private static void build(List<KeyValuePair<string, string>> rows, List<string> names, Dictionary<string, string> nameOf, Dictionary<string, string> numberOf)
        {
            // Clearing first lets init run again for a newly opened package without keeping old
            // entries.
            names.Clear();
            nameOf.Clear();
            numberOf.Clear();
            foreach (KeyValuePair<string, string> row in rows)
            {
                names.Add(row.Value);
                // On duplicates the later row wins in each dictionary, while names keeps both:
                // rows ("5","A"), ("5","B") give nameOf["5"]="B", and both A and B map to "5".
                nameOf[row.Key] = row.Value;
                numberOf[row.Value] = row.Key;
            }
        }
    }
}
