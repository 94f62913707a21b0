/*
 * Checks that each language plugin in the product's bin/languages folder loads only for the
 * destiny it targets, and that it exposes the sections and strings the programs read. Each test
 * first calls Load with the other destiny and expects nothing. It then calls Load with its own
 * destiny and expects one file with Code "ru". Finally it selects that file on the shared
 * LanguageManager and reads SelectedSections.
 */
using System.IO;
using System.Linq;
using AutoMagicTest.Custom;
using Xunit;

namespace Language.Tests
{
    public class PluginTests
    {
        // tests/Language.Tests/bin/ -> bin/languages/ of the product output
        private static readonly string LanguagesPath = Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(typeof(PluginTests).Assembly.Location), "../../../bin/languages/"));

        // LanguageManager is a singleton whose Files accumulate, so each call returns only the files it added.
        private static LanguageFile[] Load(string fileName, string destiny)
        {
            LanguageManager manager = LanguageManager.Instance;
            // The count is taken before loading, so if LoadFilesFromPath adds nothing,
            // Skip(before) yields an empty array; the wrong-destiny asserts rely on that.
            int before = manager.Files.Count;

            manager.LoadFilesFromPath(LanguagesPath, fileName, destiny);

            return manager.Files.Skip(before).ToArray();
        }

        [Fact]
        public void MainProgramPluginLoadsForItsDestinyWithTheSectionsTheProgramReads()
        {
            // The same file name with the dictionary-data destiny must load nothing, so the
            // destiny filters files and not just the name.
            Assert.Empty(Load("Language", "AutoMagicTestDictionaryData"));
            LanguageFile file = Assert.Single(Load("Language", "AutoMagicTest"));
            Assert.Equal("ru", file.Code);

            LanguageManager.Instance.SelectFile(file);
            var sections = LanguageManager.Instance.SelectedSections;

            Assert.Equal("Некорректный Url \"{0}\"", sections["General"].GetString("errorIncorrectUrl"));
            // The extra argument fills the string's placeholder; the expected text shows x placed
            // after a CRLF.
            Assert.Equal("Файл был успешно сохранен:\r\nx", sections["General"].GetString("messageExportSuccessful", "x"));
            // A result equal to the key would also come from the missing-key fallback shown in
            // CustomTests, so these lines mainly check that the sections can be looked up.
            Assert.Equal("formTitle1", sections["ConfigForm"].GetString("formTitle1"));
            Assert.Equal("formTitle", sections["LanguagesForm"].GetString("formTitle"));
            // The first argument is the superset, so all four form names must be among the loaded
            // section keys; extra sections are allowed.
            Assert.Subset(sections.Keys.ToHashSet(), new[] { "AnalysisForm", "CompareVersionsForm", "DownloadForm", "FormsForm" }.ToHashSet());
        }

        [Fact]
        public void DictionaryDataPluginLoadsForItsDestiny()
        {
            // Mirror of the first test: the dd file must be ignored when the destiny is the main
            // program.
            Assert.Empty(Load("dd", "AutoMagicTest"));
            LanguageFile file = Assert.Single(Load("dd", "AutoMagicTestDictionaryData"));
            Assert.Equal("ru", file.Code);

            LanguageManager.Instance.SelectFile(file);
            var sections = LanguageManager.Instance.SelectedSections;

            Assert.Equal("Не должно быть пустым", sections["General"].GetString("errorNotEmpty"));
            Assert.Equal("formTitle", sections["MainForm"].GetString("formTitle"));
            Assert.Equal("formTitle", sections["PropertyForm"].GetString("formTitle"));
            Assert.Equal("formTitle", sections["LanguagesForm"].GetString("formTitle"));
        }
    }
}
