using System.Collections.Generic;

namespace TelegramMapper
{
    // one line of the mapping list: one or two word addresses of the telegram, or a separator
    public class Dataset
    {
        public TypesEnum theType;
        public string value;
        public int size;                // number of words
        public string endianness;       // "Big endian" or "Little endian"
        public string comment;

        public Dataset(TypesEnum theType, string value, int size, string endianness, string comment)
        {
            this.theType = theType;
            this.value = value;
            this.size = size;
            this.endianness = endianness;
            this.comment = comment;
        }


        // the line of this dataset in a .map file
        public string mapLine()
        {
            return string.Join("\t", theType.nameForGUI, value, size, endianness, comment);
        }


        // LogicsManager numbers of an LM Values dataset, bit 0 first, "" for an unused bit
        public string[] lmEntries()
        {
            string[] entries = value.Split(',');
            for (int i = 0; i < entries.Length; i++) entries[i] = entries[i].Trim();
            return entries;
        }


        // text shown in the list and the HTML table
        public string description()
        {
            switch (theType.nameForGUI)
            {
                case "AM Value":
                    string name;
                    ManagerValuesEnum.analogNameOf.TryGetValue(value, out name);
                    return value + " " + name;
                case "LM Values":
                    List<string> names = new List<string>();
                    foreach (string entry in lmEntries())
                    {
                        if (entry == "") continue;
                        names.Add(ManagerValuesEnum.logicNameOf.ContainsKey(entry) ? ManagerValuesEnum.logicNameOf[entry] : entry);
                    }
                    return string.Join(", ", names);
                default:
                    return value;
            }
        }


        // reason why the value does not fit its words, "" when it does
        public string valueError()
        {
            switch (theType.nameForGUI)
            {
                case "Constant":
                    long number;
                    if (!long.TryParse(value, out number)) return "not a number";
                    // signed or unsigned 16 or 32 bit
                    int bits = (size == 1) ? 16 : 32;
                    if ((number < -(1L << (bits - 1))) || (number > (1L << bits) - 1)) return "does not fit " + bits + " bit";
                    break;
                case "LM Values":
                    if (lmEntries().Length > 16) return "more than 16 LogicsManager entries";
                    break;
                case "Index":
                    int index;
                    if (!int.TryParse(value, out index) || (index < 0) || (index > 65535)) return "not an index in 0..65535";
                    break;
            }
            return "";
        }


        // warning shown in the list, "" when none
        public string warning()
        {
            string error = valueError();
            if (error != "") return error;

            switch (theType.nameForGUI)
            {
                case "Empty":
                    return "not defined";
                case "AM Value":
                    if (!ManagerValuesEnum.analogNameOf.ContainsKey(value)) return "AnalogManager " + value + " is not in the package";
                    break;
                case "LM Values":
                    int used = 0;
                    foreach (string entry in lmEntries())
                    {
                        if (entry == "") continue;
                        if (!ManagerValuesEnum.logicNameOf.ContainsKey(entry)) return "LogicsManager " + entry + " is not in the package";
                        used++;
                    }
                    if (used == 0) return "no LogicsManager entry";
                    break;
            }
            return "";
        }
    }
}
