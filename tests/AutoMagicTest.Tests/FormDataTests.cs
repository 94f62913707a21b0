/*
 * Tests of the values a form sends. A form is built by hand for a page of a project, with one text
 * field and one checkbox. Its parameters are then created from the dictionary database, from an
 * edited property set and its clone, and from a random-item property on a select. Further tests
 * check the method and address of an analysed POST form, and the licence state.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using AutoMagicTest.Core;
using AutoMagicTest.Forms;
using AutoMagicTest.Forms.Data;
using Xunit;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.Tests
{
    using VersionForm = AutoMagicTest.Core.VersionForm;

    /// <summary>
    /// The values a form sends: from the dictionary data, from a property set and its clone, and
    /// the address a POST form is sent to.
    /// </summary>
    public class FormDataTests
    {
        /// <summary>
        /// Only the method and action vary between tests. The email field is empty, so its value
        /// has to come from the data, while the checkbox sends "yes".
        /// </summary>
        private static Form CreateForm(string method, string action)
        {
            Project project = new Project("http://shop.example.test/");
            Page page = new Page(new Version(project)) { Url = "http://shop.example.test/contact.php" };
            Form form = Form.Create(page, action, method, "contact", new Uri(page.Url), "");
            form.TextInputs.Add(new TextInput(form) { Name = "email", Value = "", Type = "text", MaxLength = 20 });
            form.CheckBoxes.Add(new CheckBox(form) { Name = "agree", Value = "yes" });
            return form;
        }

        [Fact]
        public void DictionaryDataFillsTheFormFieldItNames()
        {
            // The dictionary database as DictionaryData.exe fills it: a text property named
            // "email" (type 2 = Text in AutoMagicTest.DictionaryData).
            string path = TestEnvironment.ApplicationPath + "\\DictionaryData.db";
            // The empty using block opens the database once, so its tables exist before the SQL
            // below fills them over a plain connection.
            using (DictionaryDataDatabase database = new DictionaryDataDatabase(path))
            {
            }
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + path + ";Version=3;"))
            {
                connection.Open();
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    // Earlier rows are deleted, so the email property is the only one.
                    command.CommandText = @"DELETE FROM Property; DELETE FROM PropertyName; DELETE FROM TextProperty;
                                            INSERT INTO Property (Id, Type, Description) VALUES (1, 2, 'E-mail');
                                            INSERT INTO PropertyName (PropertyId, Name) VALUES (1, 'email');
                                            INSERT INTO TextProperty (PropertyId, Text) VALUES (1, 'jan@example.test');";
                    command.ExecuteNonQuery();
                }
            }

            // The data is read again from the file before the parameters are created, and cleared
            // right after so that later tests do not get this email.
            Helper.RefreshDictionaryData();
            var parameters = CreateForm("get", "send.php").CreateParameters();
            Helper.DictionaryData.Clear();

            Assert.Equal("jan@example.test", parameters.Single(x => x.Name == "email").Value);
            Assert.Equal("yes", parameters.Single(x => x.Name == "agree").Value);
        }

        [Fact]
        public void PropertySetAndItsCloneGiveTheSetsValues()
        {
            Form form = CreateForm("post", "send.php");
            // The default set is edited in place: its first property is replaced by a text
            // property for the email field.
            PropertySet set = form.GetDefaultPropertySet();
            TextProperty text = new TextProperty(set) { FormElement = form.TextInputs[0], FormElementType = FormElementType.TextInput };
            text.Texts.Add("anna@example.test");
            set.Properties[0] = text;

            // Each property of the clone must belong to the clone, and the original's properties
            // must stay with the original.
            PropertySet clone = (PropertySet)set.Clone();

            Assert.All(clone.Properties, x => Assert.Same(clone, x.Set));
            Assert.All(set.Properties, x => Assert.Same(set, x.Set));
            // Values are URL-encoded (@ becomes %40) and joined in field order.
            Assert.Equal("email=anna%40example.test&agree=yes", string.Join("&", clone.CreateParameters()));
        }

        [Fact]
        public void RandomItemsOfASelectReachTheirMaximum()
        {
            Form form = CreateForm("get", "send.php");
            Select select = new Select(form) { Name = "colour", Multiple = true };
            select.Options.Add(new SelectOption(select) { Name = "Red", Value = "red" });
            select.Options.Add(new SelectOption(select) { Name = "Blue", Value = "blue" });
            form.Selects.Add(select);
            PropertySet set = form.GetDefaultPropertySet();
            int index = set.Properties.FindIndex(x => x.FormElement == select);
            // The select's default property is replaced by one that picks 1 or 2 of its options at
            // random.
            set.Properties[index] = new RandomItemProperty(set) { FormElement = select, FormElementType = FormElementType.Select, MinItems = 1, MaxItems = 2 };

            // Sixty runs collect the distinct numbers of colour parameters; both 1 and 2 must
            // appear, and nothing else.
            var counts = Enumerable.Range(0, 60).Select(x => set.CreateParameters().Count(y => y.Name == "colour")).Distinct().OrderBy(x => x);

            Assert.Equal(new[] { 1, 2 }, counts);
        }

        [Fact]
        public void PostFormKeepsTheQueryOfItsAction()
        {
            Form form = CreateForm("post", "send.php?step=2");
            Version version = new Version(form.Project);
            Page page = new Page(version) { Url = "http://shop.example.test/contact.php" };

            // The POST form gives a single analysed URL, which keeps the action's query.
            AnalyzedUrl post = AnalyzedUrl.Create(new VersionForm(version, form), page).Single();

            Assert.Equal("POST", post.Method);
            Assert.Equal("http://shop.example.test/send.php?step=2", post.Url);
            // A root-relative action keeps the port of the page's address.
            Assert.Equal("http://shop.example.test:8080/send.php", Form.Create(page, "/send.php", "post", "contact", new Uri("http://shop.example.test:8080/contact.php"), "").Action);
        }

        [Fact]
        public void LicenceWithoutCodeAndTimeLeavesTheTimeEnded()
        {
            // With no licence, the time counts as ended.
            Assert.False(Settings.License.Exists);
            Assert.True(Helper.TimeIsEnd);
        }
    }
}
