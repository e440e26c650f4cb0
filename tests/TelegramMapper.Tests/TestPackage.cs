using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Xunit;

// the package and the manager tables are static: the tests run one after another
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelegramMapper.Tests
{
    static class TestPackage
    {
        public static string examplesFolder()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "examples", "package"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(dir, "examples", "package");
        }

        // zip the example package and set it as Files > Set Package does; returns extract's answer
        public static string set()
        {
            string zip = Path.Combine(Path.GetTempPath(), "TelegramMapperTest.zip");
            File.Delete(zip);
            ZipFile.CreateFromDirectory(examplesFolder(), zip);
            string reason = PackageHandler.extract(zip, Path.Combine(Path.GetTempPath(), "TelegramMapperTest"), true);
            ParseManagers.init();
            ManagerValuesEnum.init();
            return reason;
        }

        // a mapping list as Form1 makes it, its callbacks collected as "command:text"
        public static Mappinglist newList(List<string> calls)
        {
            Mappinglist list = new Mappinglist(new Panel(), (command, ds, text) => calls.Add(command + ":" + (ds != null ? ds.value : text)));
            list.CreateControl();
            return list;
        }

        // one dataset of each kind that has an address, and a separator
        public static Dataset[] oneOfEachKind()
        {
            return new Dataset[]
            {
                new Dataset(TypesEnum.Constant, "1234", 1, "Big endian", ""),
                new Dataset(TypesEnum.AMValue, "10102", 2, "Big endian", "freq <b>"),
                new Dataset(TypesEnum.Constant, "-2", 2, "Little endian", ""),
                new Dataset(TypesEnum.LMValues, "1,86,,87", 1, "", ""),
                new Dataset(TypesEnum.Index, "300", 1, "Big endian", ""),
                new Dataset(TypesEnum.Separator, "Group B", 0, "", "")
            };
        }

        // the given column of every line of the list
        public static string[] column(Mappinglist list, int index)
        {
            List<string> texts = new List<string>();
            foreach (ListViewItem item in list.Items) texts.Add(item.SubItems[index].Text);
            return texts.ToArray();
        }
    }
}
