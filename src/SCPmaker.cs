using System.Collections.Generic;
using System.IO;

namespace TelegramMapper
{
    // writes the .scp script for the USP: one "address=source" line a word address
    public static class SCPmaker
    {
        public static void make(string mapFileName, string application, string scpFileName, bool debug)
        {
            Dictionary<string, string> header = new Dictionary<string, string>();
            List<Dataset> datasets = Mappinglist.readCommandlist(Path.Combine(PackageHandler.extractionPath, mapFileName), header);
            string protocol;
            header.TryGetValue("Protocol", out protocol);

            List<string> lines = new List<string>();
            lines.Add("; " + application + " protocol " + protocol);
            int address = 0;
            foreach (Dataset ds in datasets)
            {
                if (debug) lines.Add("; " + ds.mapLine());

                // length check: a value that does not fit its words gets no address line
                string error = ds.valueError();
                if (error != "")
                {
                    lines.Add("; ERROR " + address + ": " + error);
                }
                else
                {
                    int wordAddress = address;
                    foreach (string source in sources(ds))
                    {
                        lines.Add(wordAddress++ + "=" + source);
                    }
                }
                address += ds.size;
            }
            File.WriteAllLines(Path.Combine(PackageHandler.extractionPath, scpFileName), lines);
        }


        // the source of each word of a dataset, in the order of its endianness
        private static List<string> sources(Dataset ds)
        {
            List<string> words = new List<string>();
            switch (ds.theType.nameForGUI)
            {
                case "Constant":
                    // the high word of a 2-word value, then the low word
                    long number = long.Parse(ds.value);
                    if (ds.size != 1) words.Add("C " + ((number >> 16) & 0xFFFF).ToString("X4"));
                    words.Add("C " + (number & 0xFFFF).ToString("X4"));
                    break;
                case "AM Value":
                    words.AddRange(parts(ds, "AM "));
                    break;
                case "Index":
                    words.AddRange(parts(ds, "IX "));
                    break;
                case "LM Values":
                    List<string> entries = new List<string>(ds.lmEntries());
                    while (entries.Count < 16) entries.Add("");
                    string line = "LM";
                    foreach (string entry in entries) line += " " + ((entry == "") ? "0" : entry);
                    words.Add(line);
                    break;
            }
            // a 2-word value is written high word first; Little endian turns the order round
            if (ds.endianness == "Little endian") words.Reverse();
            return words;
        }

        // W for a 1-word value, H and L for the two words of a 2-word value
        private static List<string> parts(Dataset ds, string prefix)
        {
            if (ds.size == 1) return new List<string> { prefix + ds.value + " W" };
            return new List<string> { prefix + ds.value + " H", prefix + ds.value + " L" };
        }
    }
}
