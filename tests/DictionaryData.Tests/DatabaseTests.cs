/*
 * Gives each test its own temporary folder for the database file and the log, and deletes it
 * afterwards. Sample builds three properties, one of each kind: text, random and default. Describe
 * turns a property into one line, so two lists can be compared as strings. The tests add, save and
 * delete properties, read them back with a new Database object, and read the same file with the
 * main program's DictionaryDataDatabase.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DictionaryData.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so every test starts
    /// with no database file.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "dd-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string _file;

        public DatabaseTests()
        {
            Directory.CreateDirectory(_folder);
            _file = Path.Combine(_folder, "DictionaryData.db");
            // The log is written inside the test folder, so deleting the folder removes it too.
            Log.FileName = Path.Combine(_folder, "log.txt");
        }

        public void Dispose()
        {
            // Deletes the folder recursively, together with the database file and the log.
            Directory.Delete(_folder, true);
        }

        /// <summary>A property as one line: type, description, names, values.</summary>
        internal static string Describe(IProperty property)
        {
            // A DefaultProperty has no values of its own, so its line ends after the names.
            string values = string.Empty;
            if (property is TextProperty)
                values = string.Join(",", (property as TextProperty).Texts);
            else if (property is RandomProperty)
            {
                RandomProperty r = property as RandomProperty;
                // The booleans are joined as True or False. Sample's Login gives "6-12
                // TrueFalseTrue _-": small letters on, big letters off, digits on.
                values = r.MinCharacters + "-" + r.MaxCharacters + " " + r.SmallLetters + r.BigLetters + r.Digits + " " + r.OtherCharacters;
            }
            // The id comes first, so a property that gets a different id never describes the same
            // as before.
            return property.Id + " " + property.Type + " " + property.Description + " [" + string.Join(",", property.Names) + "] " + values;
        }

        /// <summary>
        /// The ids are left unset here; AddProperty fills them in the order the properties are
        /// added.
        /// </summary>
        internal static List<IProperty> Sample()
        {
            TextProperty text = new TextProperty { Description = "E-mail" };
            text.Names.AddRange(new[] { "email", "e-mail", "mail" });
            text.Texts.AddRange(new[] { "jan@example.com", "anna@example.com" });
            RandomProperty random = new RandomProperty { Description = "Login", MinCharacters = 6, MaxCharacters = 12, SmallLetters = true, Digits = true, OtherCharacters = "_-" };
            random.Names.Add("login");
            DefaultProperty other = new DefaultProperty { Description = "Komentarz" };
            other.Names.AddRange(new[] { "comment", "uwagi" });
            return new List<IProperty> { text, random, other };
        }

        [Fact]
        public void AddedPropertiesReadBackWithAllTheirNamesAndValues()
        {
            List<IProperty> properties = Sample();
            // The file is created under the test's own folder, which starts empty.
            AutoMagicTestDictionaryData.Database db = new AutoMagicTestDictionaryData.Database(_file);
            foreach (IProperty property in properties)
                Assert.True(db.AddProperty(property));

            // A second Database object reads the file again, so nothing held in memory by the
            // first one can affect the result.
            List<IProperty> read = new AutoMagicTestDictionaryData.Database(_file).GetAllProperty();

            // Adding to an empty database sets the ids 1, 2 and 3 on the same objects that were
            // passed in.
            Assert.Equal(new long[] { 1, 2, 3 }, properties.Select(x => x.Id));
            // Sorted by id, so the test does not depend on the order GetAllProperty returns.
            Assert.Equal(properties.Select(Describe), read.OrderBy(x => x.Id).Select(Describe));
        }

        [Fact]
        public void SavedPropertyReplacesItsNamesAndTakesTheNewType()
        {
            AutoMagicTestDictionaryData.Database db = new AutoMagicTestDictionaryData.Database(_file);
            List<IProperty> properties = Sample();
            foreach (IProperty property in properties)
                db.AddProperty(property);

            // What PropertyForm returns for an edit: a new object with the old id.
            RandomProperty edited = new RandomProperty { Id = properties[0].Id, Description = "Adres", MinCharacters = 3, MaxCharacters = 3, BigLetters = true, OtherCharacters = "" };
            edited.Names.Add("address");
            // Id 1 was the text property: the save turns it into a random property, replaces its
            // three names with "address" and drops its two texts.
            Assert.True(db.SaveProperty(edited));

            List<IProperty> read = db.GetAllProperty().OrderBy(x => x.Id).ToList();
            // The other two properties must come back unchanged.
            Assert.Equal(new[] { edited, properties[1], properties[2] }.Select(Describe), read.Select(Describe));
        }

        [Fact]
        public void DeletedPropertyIsGoneWithItsNamesAndTexts()
        {
            AutoMagicTestDictionaryData.Database db = new AutoMagicTestDictionaryData.Database(_file);
            List<IProperty> properties = Sample();
            foreach (IProperty property in properties)
                db.AddProperty(property);

            // Deletes the text property, which has id 1.
            Assert.True(db.DeleteProperty(properties[0]));

            Assert.Equal(properties.Skip(1).Select(Describe), db.GetAllProperty().OrderBy(x => x.Id).Select(Describe));
            // Counts per table: 2 properties are left, 3 names remain (1 for login and 2 for
            // comment), and no text rows, because only the deleted property had texts.
            Assert.Equal(2L, db.Count("Property", "", ""));
            Assert.Equal(3L, db.Count("PropertyName", "", ""));
            Assert.Equal(0L, db.Count("TextProperty", "", ""));
        }

        [Fact]
        public void MainProgramReadsWhatDictionaryDataStored()
        {
            List<IProperty> properties = Sample();
            AutoMagicTestDictionaryData.Database db = new AutoMagicTestDictionaryData.Database(_file);
            foreach (IProperty property in properties)
                db.AddProperty(property);

            // The main program's own reader opens the same file; it is disposed before the asserts
            // run.
            AutoMagicTest.DictionaryDataDatabase main = new AutoMagicTest.DictionaryDataDatabase(_file);
            List<IProperty> read = main.GetAllProperty();
            main.Dispose();

            Assert.Equal(properties.Select(Describe), read.OrderBy(x => x.Id).Select(Describe));
        }
    }
}
