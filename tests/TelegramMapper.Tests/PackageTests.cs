using System.IO;
using System.IO.Compression;
using Xunit;

namespace TelegramMapper.Tests
{
    public class PackageTests
    {
        [Fact]
        public void SetPackageGivesPackageValuesAndManagerNames()
        {
            Assert.Equal("", TestPackage.set());
            Assert.Equal("Demo application", PackageHandler.getApplication());
            Assert.Equal("H-0815", PackageHandler.getHandoff());
            Assert.Equal("2.1.0", PackageHandler.getPackageversion());
            Assert.Equal("2026-11", PackageHandler.getRelease());
            Assert.Equal(new[] { "Generator voltage", "Generator current", "Generator frequency", "Mains voltage", "Mains frequency" }, ManagerValuesEnum.analogNames);
            Assert.Equal("Engine running", ManagerValuesEnum.logicNames[3]);
            Assert.Equal("10102", ManagerValuesEnum.analogNumberOf["Generator frequency"]);
            Assert.Equal("Breaker closed", ManagerValuesEnum.logicNameOf["87"]);
        }

        [Fact]
        public void ExtractRefusesWhatIsNoCompletePackage()
        {
            string folder = Path.Combine(Path.GetTempPath(), "TelegramMapperRefused");
            string missing = Path.Combine(Path.GetTempPath(), "no such package.zip");
            Assert.Equal("The package " + missing + " does not exist.", PackageHandler.extract(missing, folder, true));

            string text = Path.Combine(Path.GetTempPath(), "TelegramMapperTest.txt");
            File.WriteAllText(text, "no zip");
            Assert.Equal("The file " + text + " is no zip file.", PackageHandler.extract(text, folder, true));

            string zip = Path.Combine(Path.GetTempPath(), "TelegramMapperIncomplete.zip");
            File.Delete(zip);
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(Path.Combine(TestPackage.examplesFolder(), "package.txt"), "package.txt");
                archive.CreateEntryFromFile(Path.Combine(TestPackage.examplesFolder(), "AnalogManager.txt"), "AnalogManager.txt");
            }
            Assert.Equal("The package " + zip + " lacks LogicsManager.txt.", PackageHandler.extract(zip, folder, true));
        }
    }
}
