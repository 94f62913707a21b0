using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;
using Xunit;

namespace DictionaryData.Tests
{
    public class MainProgramTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "dd-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string _file;

        public MainProgramTests()
        {
            Directory.CreateDirectory(_folder);
            _file = Path.Combine(_folder, "DictionaryData.db");
            Log.FileName = Path.Combine(_folder, "log.txt");
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void MainProgramReadsWhatDictionaryDataStored()
        {
            List<IProperty> properties = DatabaseTests.Sample();
            AutoMagicTestDictionaryData.Database db = new AutoMagicTestDictionaryData.Database(_file);
            foreach (IProperty property in properties)
                db.AddProperty(property);

            AutoMagicTest.DictionaryDataDatabase main = new AutoMagicTest.DictionaryDataDatabase(_file);
            List<IProperty> read = main.GetAllProperty();
            main.Dispose();

            Assert.Equal(properties.Select(DatabaseTests.Describe), read.OrderBy(x => x.Id).Select(DatabaseTests.Describe));
        }
    }
}
