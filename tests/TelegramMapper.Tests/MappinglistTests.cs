using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace TelegramMapper.Tests
{
    public class MappinglistTests
    {
        [Fact]
        public void ListOperationsKeepTheOrderAndCountTheAddresses()
        {
            TestPackage.set();
            List<string> calls = new List<string>();
            Mappinglist list = TestPackage.newList(calls);

            list.InsertDataset(new Dataset(TypesEnum.Constant, "1", 1, "Big endian", ""), false);
            list.InsertDataset(new Dataset(TypesEnum.AMValue, "10100", 2, "Big endian", ""), true);
            list.Items[0].Selected = true;
            Assert.Equal("transportDataset:1", calls.Last());

            list.InsertDataset(new Dataset(TypesEnum.Index, "7", 1, "Big endian", ""), false);
            Assert.Equal(new[] { "1", "7", "10100 Generator voltage" }, TestPackage.column(list, 4));
            Assert.Equal(new[] { "0", "1", "2" }, TestPackage.column(list, 0));

            list.ReplaceDataset(new Dataset(TypesEnum.Constant, "5", 2, "Big endian", ""));
            Assert.Equal(new[] { "0", "1", "3" }, TestPackage.column(list, 0));
            Assert.Equal(5, list.noOfWordAddresses());

            list.moveDataset(true);
            list.moveDataset(true);
            Assert.Equal(new[] { "5", "1", "10100 Generator voltage" }, TestPackage.column(list, 4));
            Assert.Equal(new[] { "0", "2", "3" }, TestPackage.column(list, 0));

            list.InsertEmptyDataset();
            Assert.Equal(new[] { "0", "", "2", "3" }, TestPackage.column(list, 0));
            Assert.True(list.hasWarning());

            list.DeleteSelectedDataset();
            list.moveDataset(false);
            list.ReplaceDataset(new Dataset(TypesEnum.Constant, "9", 1, "Big endian", ""));
            Assert.Equal(new[] { "5", "1", "10100 Generator voltage" }, TestPackage.column(list, 4));
            Assert.False(list.hasWarning());
            Assert.Equal(5, list.noOfWordAddresses());
        }

        [Fact]
        public void DatasetWarningsFollowTheRulesOfEachType()
        {
            TestPackage.set();
            Func<TypesEnum, string, int, string> warning = (type, value, size) => new Dataset(type, value, size, "Big endian", "").warning();

            Assert.Equal("does not fit 16 bit", warning(TypesEnum.Constant, "65536", 1));
            Assert.Equal("", warning(TypesEnum.Constant, "4294967295", 2));
            Assert.Equal("does not fit 32 bit", warning(TypesEnum.Constant, "-2147483649", 2));
            Assert.Equal("not a number", warning(TypesEnum.Constant, "12x", 1));

            Assert.Equal("AnalogManager 99999 is not in the package", warning(TypesEnum.AMValue, "99999", 1));

            Assert.Equal("", warning(TypesEnum.LMValues, "1,,87", 1));
            Assert.Equal("LogicsManager 5 is not in the package", warning(TypesEnum.LMValues, "1,5", 1));
            Assert.Equal("no LogicsManager entry", warning(TypesEnum.LMValues, ",,", 1));
            Assert.Equal("more than 16 LogicsManager entries", warning(TypesEnum.LMValues, string.Join(",", Enumerable.Repeat("1", 17)), 1));

            Assert.Equal("", warning(TypesEnum.Index, "65535", 1));
            Assert.Equal("not an index in 0..65535", warning(TypesEnum.Index, "65536", 1));

            Assert.Equal("not defined", warning(TypesEnum.infoFromGUI("no such type"), "", 0));
        }

        [Fact]
        public void SavedMappingLoadsWithTheSameLinesAndHeader()
        {
            TestPackage.set();
            Mappinglist saved = TestPackage.newList(new List<string>());
            saved.application = "Demo application";
            saved.handoff = "H-0815";
            saved.packageversion = "2.1.0";
            saved.packagerelease = "2026-11";
            saved.protocol = "65150";
            saved.comment = "first & test";
            foreach (Dataset ds in TestPackage.oneOfEachKind()) saved.InsertDataset(ds, true);
            string file = Path.Combine(Path.GetTempPath(), "TelegramMapperTest.map");
            saved.writeCommandlist(file);

            List<string> calls = new List<string>();
            Mappinglist loaded = TestPackage.newList(calls);
            Assert.Equal("Demo application", loaded.loadCommandlist(file));
            for (int i = 0; i < 7; i++) Assert.Equal(TestPackage.column(saved, i), TestPackage.column(loaded, i));
            Assert.Equal(new[] { "transportComment:first & test", "transportHandoff:H-0815", "transportProtocol:65150",
                "transportPackageversion:2.1.0", "transportPackageRelease:2026-11" }, calls);
        }

        [Fact]
        public void LoadedMappingIsCheckedAgainstTheOpenedPackage()
        {
            TestPackage.set();
            string file = Path.Combine(Path.GetTempPath(), "TelegramMapperOther.map");
            File.WriteAllLines(file, new[] { "Application=Other application", "AM Value\t12345\t1\tBig endian\t" });

            Mappinglist loaded = TestPackage.newList(new List<string>());
            Assert.Equal("Other application", loaded.loadCommandlist(file));
            Assert.Equal(new[] { "AnalogManager 12345 is not in the package" }, TestPackage.column(loaded, 6));
            Assert.True(loaded.hasWarning());
        }
    }
}
